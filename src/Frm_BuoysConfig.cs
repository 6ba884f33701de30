/*
 * Dialog that collects a buoy's name, buoyancy, length, internal and external diameters and color,
 * with string getters and setters so a caller can prefill or read each field. Clicking the color
 * panel opens Frm_ColorSelection and copies the picked color into the panel. Save rejects an
 * unchosen color, parses the four numeric fields accepting comma or dot decimals, stores a new
 * Buoy in ReturnBuoy and closes with DialogResult.OK; callers should read ReturnBuoy only after
 * that result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SyvaTro
{
    public partial class Frm_BuoysConfig : Form
    {
        public Frm_BuoysConfig()
        {
            InitializeComponent();

            //posiciona a janela na posição do mouse
            StartPosition = FormStartPosition.Manual;
            Left = Cursor.Position.X;
            // Subtracting Height puts the form's bottom edge at the pointer, so the dialog opens
            // above it; with the cursor at Y 400 and a height of 300, Top becomes 100.
            Top = Cursor.Position.Y - Height;
        }




        public void SetBuoyName(string txt)
        {
            txtbx_BuoyName.Text = txt;
        }

        public string GetBuoyName()
        {
            return txtbx_BuoyName.Text;
        }

        public void SetBuoyancy(string txt)
        {
            txtbx_Buoyancy.Text = txt;
        }

        public string GetBuoyancy()
        {
            return txtbx_Buoyancy.Text;
        }

        public void SetLength(string txt)
        {
            txtbx_BuoyLength.Text = txt;
        }

        public string GetLength()
        {
            return txtbx_BuoyLength.Text;
        }

        public void SetIntDiameter(string txt)
        {
            txtbx_BuoyIntDiam.Text = txt;
        }

        public string GetIntDiameter()
        {
            return txtbx_BuoyIntDiam.Text;
        }

        public void SetExtDiameter(string txt)
        {
            txtbx_BuoyExtDiam.Text = txt;
        }

        public string GetExtDiameter()
        {
            return txtbx_BuoyExtDiam.Text;
        }

        public void SetColor(Color color)
        {
            pnl_BuoyColor.BackColor = color;
        }
        public Color GetColor()
        {
            return pnl_BuoyColor.BackColor;
        }


        /// <summary>
        /// Recupera a boia adicionada pelo usuário.
        /// </summary>
        public Buoy ReturnBuoy { get; set; } = null;



        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {

            // The panel starts as SystemColors.Control in the designer, so that color stands for
            // "no color picked yet".
            if (pnl_BuoyColor.BackColor == SystemColors.Control)
            {
                MessageBox.Show("Defina uma cor para a boia.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {


                // ReturnBuoy is assigned before parsing, so a failed parse below leaves it holding
                // a partly filled Buoy.
                ReturnBuoy = new Buoy();

                // Criar nova boia, verificar se campos numéricos são válidos e adicionar ao checklist

                ReturnBuoy.Name = txtbx_BuoyName.Text;
                // Commas become dots and parsing uses the invariant culture, so "2,5" and "2.5"
                // both give 2.5 on any system locale; "1.234,5" becomes "1.234.5" and throws, as
                // does an empty field.
                ReturnBuoy.Buoyancy = double.Parse(txtbx_Buoyancy.Text.Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);
                ReturnBuoy.Length = double.Parse(txtbx_BuoyLength.Text.Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);
                ReturnBuoy.InternalDiameter = double.Parse(txtbx_BuoyIntDiam.Text.Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);
                ReturnBuoy.ExternalDiameter = double.Parse(txtbx_BuoyExtDiam.Text.Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);
                ReturnBuoy.SetColor (pnl_BuoyColor.BackColor);



                DialogResult = DialogResult.OK; // Indica que a boia foi tratada com sucesso.
                MessageBox.Show("Boia salva com sucesso!", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);

                Close();
            }
            catch (Exception)
            {
                // Resetting DialogResult to None keeps the dialog open so the user can correct the
                // fields.
                DialogResult = DialogResult.None;
                MessageBox.Show($"Erro ao salvar a boia. Verifique os todos os campos.: ","Erro",MessageBoxButtons.OK,MessageBoxIcon.Error);
                return;
            }

        }

        /// <summary>
        /// Only typed characters are filtered and only the buoyancy and length boxes use this
        /// handler; pasted text and the diameter boxes still rely on the parse in save.
        /// </summary>
        private void txtbx_KeyPress_NumbersOnly(object sender, KeyPressEventArgs e)
        {
            //só permite números, teclas de controle e ponto/vírgula
            if (!char.IsControl(e.KeyChar) &&
                !char.IsDigit(e.KeyChar) &&
                e.KeyChar != '.' && e.KeyChar != ',')
            {
                e.Handled = true; // bloqueia o caractere inválido
            }
        }



        private void pnl_BuoyColor_Click(object sender, EventArgs e)
        {
            using (var colorForm = new Frm_ColorSelection())
            {
                var result = colorForm.ShowDialog();

                // SelectedColor defaults to White, so it is applied only when the picker returned
                // OK.
                var selectedColor = colorForm.SelectedColor;

                if (result == DialogResult.OK)
                {
                    // Aplica a cor escolhida ao controle
                    pnl_BuoyColor.BackColor = selectedColor;

                }
            }
        }
    }
}
