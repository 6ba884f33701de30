/*
 * Dialog for entering one pipe section ("tramo"): name, linear density, length, outer diameter,
 * two connector masses and a colour. Callers can prefill the boxes with the Set methods before
 * showing it and read them back with the Get methods. The numeric boxes turn commas into dots as
 * the user types, so Save can parse them with the invariant culture. Save then builds a new Tramo
 * into ReturnTramo and closes with OK. The colour panel also marks "no colour yet": while its
 * BackColor is still SystemColors.Control, Save refuses to continue.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SyvaTro
{
    public class Frm_TramosConfig : Form
    {
        public Frm_TramosConfig()
        {
            InitializeComponent();

            // Definir posição inicial na posição atual do cursor do mouse
            StartPosition = FormStartPosition.Manual; // Desativa o posicionamento automático
            // StartPosition must already be Manual here, or the form's own placement would replace
            // Left and Top when it opens; Cursor.Position is in screen coordinates.
            Left = Cursor.Position.X;                 // Posiciona o formulário no X do cursor
            Top = Cursor.Position.Y;                  // Posiciona o formulário no Y do cursor
        }
        // Métodos para configurar e obter o nome do tramo
        public void SetTramoName(string txt)
        {
            txtbx_TramoName.Text = txt;
        }

        /// <summary>
        /// The Get methods return the current box text or panel colour.
        /// </summary>
        public string GetTramoName()
        {
            return txtbx_TramoName.Text;
        }

        // Métodos para configurar e obter a densidade linear
        public void SetLinearDensi(string txt)
        {
            // Assigning Text raises TextChanged, so a prefilled "2,5" is stored as "2.5".
            txtbx_LinearDens.Text = txt;
        }

        public string GetLinearDensi()
        {
            return txtbx_LinearDens.Text;
        }

        // Métodos para configurar e obter o comprimento
        public void SetLength(string txt)
        {
            txtbx_Length.Text = txt;
        }

        public string GetLength()
        {
            return txtbx_Length.Text;
        }

        // Métodos para configurar e obter o diâmetro
        public void SetDiameter(string txt)
        {
            txtbx_TramoDiam.Text = txt;
        }

        public string GetDiameter()
        {
            return txtbx_TramoDiam.Text;
        }

        // Métodos para configurar e obter o peso do conector A
        public void SetConnWeightA(string txt)
        {
            txtbx_ConnWeightA.Text = txt;
        }

        public string GetConnWeightA()
        {
            return txtbx_ConnWeightA.Text;
        }

        // Métodos para configurar e obter o peso do conector B
        public void SetConnWeightB(string txt)
        {
            // This box has no TextChanged or KeyPress handler, so commas stay in it until Save
            // replaces them.
            txtbx_ConnWeightB.Text = txt;
        }

        public string GetConnWeightB()
        {
            return txtbx_ConnWeightB.Text;
        }
        public void SetColor(Color color)
        {
            // Passing SystemColors.Control leaves the section counted as having no colour when
            // Save runs.
            pnl_TramoColor.BackColor = color;
        }

        public Color GetColor()
        {
            return pnl_TramoColor.BackColor;
        }

        // Tramo criado ao salvar
        public Tramo ReturnTramo { get; set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Density, length and connector A get both the comma swap and the key filter, diameter
        /// gets only the swap, and name and connector B get neither; connector B's TabIndex of 18
        /// places it after Cancel in tab order.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_TramosConfig));
            groupBox2 = new GroupBox();
            txtbx_TramoDiam = new TextBox();
            lbl_TramoDiam = new Label();
            pnl_TramoColor = new Panel();
            lbl_TramoColor = new Label();
            btn_Cancel = new Button();
            btn_Save = new Button();
            txtbx_ConnWeightA = new TextBox();
            txtbx_Length = new TextBox();
            txtbx_LinearDens = new TextBox();
            txtbx_TramoName = new TextBox();
            lbl_ConnWeightA = new Label();
            lbl_Length = new Label();
            lbl_LinearDens = new Label();
            lbl_Name = new Label();
            txtbx_ConnWeightB = new TextBox();
            lbl_ConnWeightB = new Label();
            groupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox2
            // 
            groupBox2.BackColor = Color.LightGray;
            groupBox2.Controls.Add(txtbx_ConnWeightB);
            groupBox2.Controls.Add(lbl_ConnWeightB);
            groupBox2.Controls.Add(txtbx_TramoDiam);
            groupBox2.Controls.Add(lbl_TramoDiam);
            groupBox2.Controls.Add(pnl_TramoColor);
            groupBox2.Controls.Add(lbl_TramoColor);
            groupBox2.Controls.Add(btn_Cancel);
            groupBox2.Controls.Add(btn_Save);
            groupBox2.Controls.Add(txtbx_ConnWeightA);
            groupBox2.Controls.Add(txtbx_Length);
            groupBox2.Controls.Add(txtbx_LinearDens);
            groupBox2.Controls.Add(txtbx_TramoName);
            groupBox2.Controls.Add(lbl_ConnWeightA);
            groupBox2.Controls.Add(lbl_Length);
            groupBox2.Controls.Add(lbl_LinearDens);
            groupBox2.Controls.Add(lbl_Name);
            groupBox2.Location = new Point(12, 12);
            groupBox2.Margin = new Padding(3, 2, 3, 2);
            groupBox2.Name = "groupBox2";
            groupBox2.Padding = new Padding(3, 2, 3, 2);
            groupBox2.Size = new Size(327, 267);
            groupBox2.TabIndex = 1;
            groupBox2.TabStop = false;
            groupBox2.Text = "Inclusão de Tramos";
            // 
            // txtbx_TramoDiam
            // 
            txtbx_TramoDiam.Location = new Point(199, 109);
            txtbx_TramoDiam.Margin = new Padding(3, 2, 3, 2);
            txtbx_TramoDiam.Name = "txtbx_TramoDiam";
            txtbx_TramoDiam.Size = new Size(110, 23);
            txtbx_TramoDiam.TabIndex = 4;
            txtbx_TramoDiam.TextChanged += txtbx_TramoDiam_TextChanged;
            // 
            // lbl_TramoDiam
            // 
            lbl_TramoDiam.AutoSize = true;
            lbl_TramoDiam.Location = new Point(6, 112);
            lbl_TramoDiam.Name = "lbl_TramoDiam";
            lbl_TramoDiam.Size = new Size(132, 15);
            lbl_TramoDiam.TabIndex = 17;
            lbl_TramoDiam.Text = "Diâmetro Externo (mm)";
            // 
            // pnl_TramoColor
            // 
            pnl_TramoColor.BackColor = SystemColors.Control;
            pnl_TramoColor.Location = new Point(199, 191);
            pnl_TramoColor.Name = "pnl_TramoColor";
            pnl_TramoColor.Size = new Size(110, 23);
            pnl_TramoColor.TabIndex = 6;
            pnl_TramoColor.Click += panel_Click;
            // 
            // lbl_TramoColor
            // 
            lbl_TramoColor.AutoSize = true;
            lbl_TramoColor.Location = new Point(6, 193);
            lbl_TramoColor.Name = "lbl_TramoColor";
            lbl_TramoColor.Size = new Size(79, 15);
            lbl_TramoColor.TabIndex = 15;
            lbl_TramoColor.Text = "Cor do Tramo";
            // 
            // btn_Cancel
            // 
            btn_Cancel.Location = new Point(83, 229);
            btn_Cancel.Margin = new Padding(3, 2, 3, 2);
            btn_Cancel.Name = "btn_Cancel";
            btn_Cancel.Size = new Size(110, 22);
            btn_Cancel.TabIndex = 8;
            btn_Cancel.Text = "Cancelar";
            btn_Cancel.UseVisualStyleBackColor = true;
            btn_Cancel.Click += btn_Cancel_Click;
            // 
            // btn_Save
            // 
            btn_Save.Location = new Point(199, 229);
            btn_Save.Margin = new Padding(3, 2, 3, 2);
            btn_Save.Name = "btn_Save";
            btn_Save.Size = new Size(110, 22);
            btn_Save.TabIndex = 7;
            btn_Save.Text = "Salvar";
            btn_Save.UseVisualStyleBackColor = true;
            btn_Save.Click += btn_Save_Click;
            // 
            // txtbx_ConnWeightA
            // 
            txtbx_ConnWeightA.Location = new Point(199, 136);
            txtbx_ConnWeightA.Margin = new Padding(3, 2, 3, 2);
            txtbx_ConnWeightA.Name = "txtbx_ConnWeightA";
            txtbx_ConnWeightA.Size = new Size(110, 23);
            txtbx_ConnWeightA.TabIndex = 5;
            txtbx_ConnWeightA.TextChanged += txtbx_ConnWeight_TextChanged;
            txtbx_ConnWeightA.KeyPress += txtbx_KeyPress_NumbersOnly;
            // 
            // txtbx_Length
            // 
            txtbx_Length.Location = new Point(199, 82);
            txtbx_Length.Margin = new Padding(3, 2, 3, 2);
            txtbx_Length.Name = "txtbx_Length";
            txtbx_Length.Size = new Size(110, 23);
            txtbx_Length.TabIndex = 3;
            txtbx_Length.TextChanged += txtbx_Length_TextChanged;
            txtbx_Length.KeyPress += txtbx_KeyPress_NumbersOnly;
            // 
            // txtbx_LinearDens
            // 
            txtbx_LinearDens.Location = new Point(199, 55);
            txtbx_LinearDens.Margin = new Padding(3, 2, 3, 2);
            txtbx_LinearDens.Name = "txtbx_LinearDens";
            txtbx_LinearDens.Size = new Size(110, 23);
            txtbx_LinearDens.TabIndex = 2;
            txtbx_LinearDens.TextChanged += txtbx_LinearDens_TextChanged;
            txtbx_LinearDens.KeyPress += txtbx_KeyPress_NumbersOnly;
            // 
            // txtbx_TramoName
            // 
            txtbx_TramoName.Location = new Point(199, 28);
            txtbx_TramoName.Margin = new Padding(3, 2, 3, 2);
            txtbx_TramoName.Name = "txtbx_TramoName";
            txtbx_TramoName.Size = new Size(110, 23);
            txtbx_TramoName.TabIndex = 1;
            // 
            // lbl_ConnWeightA
            // 
            lbl_ConnWeightA.AutoSize = true;
            lbl_ConnWeightA.Location = new Point(6, 139);
            lbl_ConnWeightA.Name = "lbl_ConnWeightA";
            lbl_ConnWeightA.Size = new Size(144, 15);
            lbl_ConnWeightA.TabIndex = 8;
            lbl_ConnWeightA.Text = "Massa do Conector A (kg)";
            // 
            // lbl_Length
            // 
            lbl_Length.AutoSize = true;
            lbl_Length.Location = new Point(6, 85);
            lbl_Length.Name = "lbl_Length";
            lbl_Length.Size = new Size(104, 15);
            lbl_Length.TabIndex = 7;
            lbl_Length.Text = "Comprimento (m)";
            lbl_Length.Click += lbl_Length_Click;
            // 
            // lbl_LinearDens
            // 
            lbl_LinearDens.AutoSize = true;
            lbl_LinearDens.Location = new Point(6, 58);
            lbl_LinearDens.Name = "lbl_LinearDens";
            lbl_LinearDens.Size = new Size(137, 15);
            lbl_LinearDens.TabIndex = 6;
            lbl_LinearDens.Text = "Densidade Linear (kg/m)";
            // 
            // lbl_Name
            // 
            lbl_Name.AutoSize = true;
            lbl_Name.Location = new Point(6, 31);
            lbl_Name.Name = "lbl_Name";
            lbl_Name.Size = new Size(40, 15);
            lbl_Name.TabIndex = 5;
            lbl_Name.Text = "Nome";
            // 
            // txtbx_ConnWeightB
            // 
            txtbx_ConnWeightB.Location = new Point(199, 163);
            txtbx_ConnWeightB.Margin = new Padding(3, 2, 3, 2);
            txtbx_ConnWeightB.Name = "txtbx_ConnWeightB";
            txtbx_ConnWeightB.Size = new Size(110, 23);
            txtbx_ConnWeightB.TabIndex = 18;
            // 
            // lbl_ConnWeightB
            // 
            lbl_ConnWeightB.AutoSize = true;
            lbl_ConnWeightB.Location = new Point(6, 166);
            lbl_ConnWeightB.Name = "lbl_ConnWeightB";
            lbl_ConnWeightB.Size = new Size(143, 15);
            lbl_ConnWeightB.TabIndex = 19;
            lbl_ConnWeightB.Text = "Massa do Conector B (kg)";
            // 
            // Frm_TramosConfig
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(351, 291);
            Controls.Add(groupBox2);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "Frm_TramosConfig";
            Text = "Novo Tramo";
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ResumeLayout(false);
        }

        // Salva os dados para a classe Tramo
        private void btn_Save_Click(object sender, EventArgs e)
        {

            // Check if the color hasn't been selected
            if (pnl_TramoColor.BackColor == SystemColors.Control)
            {
                MessageBox.Show("Defina uma cor para o tramo.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // DialogResult is left untouched, so the dialog stays open for a colour to be
                // picked.
                return; // Exit the method if color is invalid
            }

            // ReturnTramo is assigned before any parsing, so after a failed parse it holds a new
            // Tramo with only the fields set before the failing line.
            try
            {
                // Define o retorno do método
                ReturnTramo = new Tramo();

                // Atribui os valores ao método ReturnTramo
                ReturnTramo.Name = txtbx_TramoName.Text;
                // The invariant culture takes only '.' as the decimal mark, so "1.5" gives 1.5.
                ReturnTramo.LinearDensi = double.Parse(txtbx_LinearDens.Text, System.Globalization.CultureInfo.InvariantCulture);
                ReturnTramo.Length = double.Parse(txtbx_Length.Text, System.Globalization.CultureInfo.InvariantCulture);
                // The diameter box has no key filter, so typed letters reach this parse and land
                // in the catch.
                ReturnTramo.Diameter = double.Parse(txtbx_TramoDiam.Text, System.Globalization.CultureInfo.InvariantCulture);
                ReturnTramo.ConnWeightA = double.Parse(txtbx_ConnWeightA.Text, System.Globalization.CultureInfo.InvariantCulture);
                // Without this Replace, "1,5" would parse as 15, because the invariant culture
                // reads ',' as a thousands separator.
                ReturnTramo.ConnWeightB = double.Parse(txtbx_ConnWeightB.Text.Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);

                ReturnTramo.SetColor(pnl_TramoColor.BackColor);

                // Define o resultado do método e fecha
                DialogResult = DialogResult.OK;
                // On a modal form, setting DialogResult to OK already ends ShowDialog once this
                // handler returns; the success message shows first.
                MessageBox.Show("Tramo salvo com sucesso!", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            catch (Exception)
            {
                // Reached when any box is empty or not a number. None keeps the modal dialog open,
                // so the boxes can be corrected.
                DialogResult = DialogResult.None;
                MessageBox.Show("Erro ao salvar o tramo. Verifique os todos os campos.: ", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Any re-raised TextChanged from this assignment finds no comma and changes nothing. The
        /// caret goes to the end after every keystroke: typing "3" after the "1" in "12" gives
        /// "132" with the caret at the end.
        /// </summary>
        private void txtbx_LinearDens_TextChanged(object sender, EventArgs e)
        {
            // Troca a vírgula por ponto a medida que o usuário digita
            txtbx_LinearDens.Text = txtbx_LinearDens.Text.Replace(',', '.');

            // Posiciona o cursor no final do texto
            txtbx_LinearDens.SelectionStart = txtbx_LinearDens.Text.Length;
        }
        private void txtbx_Length_TextChanged(object sender, EventArgs e)
        {
            // Troca a vírgula por ponto a medida que o usuário digita
            txtbx_Length.Text = txtbx_Length.Text.Replace(',', '.');

            // Posiciona o cursor no final do texto
            txtbx_Length.SelectionStart = txtbx_Length.Text.Length;
        }
        /// <summary>
        /// Only connector A is wired to this handler, and it touches only that box.
        /// </summary>
        private void txtbx_ConnWeight_TextChanged(object sender, EventArgs e)
        {
            // Troca a vírgula por ponto a medida que o usuário digita
            txtbx_ConnWeightA.Text = txtbx_ConnWeightA.Text.Replace(',', '.');

            // Posiciona o cursor no final do texto
            txtbx_ConnWeightA.SelectionStart = txtbx_ConnWeightA.Text.Length;
        }

        private void txtbx_TramoDiam_TextChanged(object sender, EventArgs e)
        {
            // Troca a vírgula por ponto a medida que o usuário digita
            txtbx_TramoDiam.Text = txtbx_TramoDiam.Text.Replace(',', '.');

            // Posiciona o cursor no final do texto
            txtbx_TramoDiam.SelectionStart = txtbx_TramoDiam.Text.Length;
        }


        /// <summary>
        /// Control characters pass, so Backspace and Ctrl+V still work, and pasted text bypasses
        /// this filter. Repeated dots such as "1..2" are accepted here and fail only at Save.
        /// </summary>
        private void txtbx_KeyPress_NumbersOnly(object sender, KeyPressEventArgs e)
        {
            // Permite apenas números
            if(!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) 
                && e.KeyChar != '.' && e.KeyChar != ',')
            {
                e.Handled = true;
            }
        }

        private void panel_Click(object sender, EventArgs e)
        {
            using (var colorForm = new Frm_ColorSelection())
            {
                var result = colorForm.ShowDialog();
                // SelectedColor is read on every result but applied only on OK, so cancelling the
                // picker keeps the previous colour.
                var selectedColor = colorForm.SelectedColor;

                if (result == DialogResult.OK)
                {
                    pnl_TramoColor.BackColor = selectedColor;
                }
            }
        }

        private void lbl_Length_Click(object sender, EventArgs e)
        {

        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // No DialogResult is set here, so ShowDialog returns Cancel and ReturnTramo keeps
            // whatever it held before.
            Close();
        }

        private System.ComponentModel.IContainer components;
        private GroupBox groupBox2;
        private Button btn_Save;
        private TextBox txtbx_ConnWeightA;
        private TextBox txtbx_Length;
        private TextBox txtbx_LinearDens;
        private TextBox txtbx_TramoName;
        private Label lbl_ConnWeightA;
        private Label lbl_Length;
        private Label lbl_LinearDens;
        private Label lbl_Name;
        private Button btn_Cancel;
        private Label lbl_TramoColor;
        private Panel pnl_TramoColor;
        private TextBox txtbx_TramoDiam;
        private Label lbl_TramoDiam;
        private TextBox txtbx_ConnWeightB;
        private Label lbl_ConnWeightB;
    }
}
