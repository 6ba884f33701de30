using System;
using System.Windows.Forms;

namespace SyvaTro
{
    public partial class Frm_ColorSelection : Form
    {

        /// <summary>
        /// Inicializa o formulario e defino sua posição padrão;
        /// </summary>
        public Frm_ColorSelection()
        {
            InitializeComponent();

            //posiciona a janela na posição do mouse
            StartPosition = FormStartPosition.Manual;
            Left = Cursor.Position.X;
            // The popup's top-left corner lands on the cursor.
            Top = Cursor.Position.Y;
        }

        /// <summary>
        /// Every swatch shares this handler, so the clicked panel's BackColor becomes the result.
        /// </summary>
        private void panel_Click(object sender, EventArgs e)
        {
            if (sender is Panel selectedPanel)
            {
                SelectedColor = selectedPanel.BackColor;
                // ShowDialog returns OK only through this path.
                DialogResult = DialogResult.OK;
                Close();
            }
        }
        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }

    }
}
