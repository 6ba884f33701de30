using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SyvaTro
{
    public partial class Frm_Report : Form
    {
        /// <summary>
        /// Both properties are set only by the OK button and stay "" after Cancel.
        /// </summary>
        public string ObservacaoTexto { get; private set; } = "";
        public string TituloRelatorio { get; private set; } = "";

        public Frm_Report()
        {
            InitializeComponent();

            // Garante que o TextBox tenha 100 caracteres no total, não 100 "MaxLength" extras
            textBoxObservacao.MaxLength = 100;
            // MaxLength limits typed and pasted text only. In the multiline box each line break
            // counts as two characters.
            textBoxTitulo.MaxLength = 100;
        }

        // Versão correta para múltiplas linhas
        public List<string> ObterLinhasVisuais(System.Windows.Forms.TextBox textBox)
        {
            List<string> linhas = new List<string>();

            // GetLineFromCharIndex(TextLength) retorna o índice da última linha real (começando em 0)
            // Se o texto for "A\r\nB", TextLength é 4, o índice da linha da letra B é 1.
            int totalLinhas = textBox.GetLineFromCharIndex(textBox.TextLength) + 1;

            for (int i = 0; i < totalLinhas; i++)
            {
                int start = textBox.GetFirstCharIndexFromLine(i);

                // Se start for negativo, a linha não existe (pode acontecer se houver linhas vazias no fim)
                if (start < 0) continue;

                int end;
                // Mono counts GetLineFromCharIndex from 1, so the line after the last one may be
                // missing (-1); the text end closes the line then too.
                if (i == totalLinhas - 1 || textBox.GetFirstCharIndexFromLine(i + 1) < 0)
                {
                    // Se for a última linha, o fim é o final do texto total
                    end = textBox.TextLength;
                }
                else
                {
                    // Caso contrário, o fim é o início da próxima
                    end = textBox.GetFirstCharIndexFromLine(i + 1);
                }

                // Wrapped lines have no break to trim. Trailing spaces are kept.
                string linhaTexto = textBox.Text.Substring(start, end - start).TrimEnd('\r', '\n');
                linhas.Add(linhaTexto);
            }
            return linhas;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // Usa o método para pegar todas as linhas que forem necessárias
            List<string> linhasObservacao = ObterLinhasVisuais(textBoxObservacao);

            ObservacaoTexto = string.Join(Environment.NewLine, linhasObservacao);

            // A whitespace-only title falls back to the default. Any other title is kept
            // untrimmed.
            TituloRelatorio = String.IsNullOrWhiteSpace(textBoxTitulo.Text) ?
                "Relatório da Catenária" : textBoxTitulo.Text;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void button_Cancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void FormObservacao_Load(object sender, EventArgs e)
        {
            // The form opens with its top-left corner at the mouse pointer, in screen coordinates.
            this.Left = Control.MousePosition.X;
            this.Top = Control.MousePosition.Y;
        }
    }
}
