namespace SyvaTro
{
    partial class Frm_BuoysConfig
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_BuoysConfig));
            groupBox2 = new GroupBox();
            txtbx_BuoyIntDiam = new TextBox();
            lbl_IntDiam = new Label();
            pnl_BuoyColor = new Panel();
            lbl_BuoyColor = new Label();
            btn_Cancel = new Button();
            btn_Save = new Button();
            txtbx_BuoyExtDiam = new TextBox();
            txtbx_BuoyLength = new TextBox();
            txtbx_Buoyancy = new TextBox();
            txtbx_BuoyName = new TextBox();
            lbl_ExtDiam = new Label();
            lbl_Length = new Label();
            lbl_Buoyancy = new Label();
            lbl_Name = new Label();
            groupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox2
            // 
            groupBox2.BackColor = Color.LightGray;
            groupBox2.Controls.Add(txtbx_BuoyIntDiam);
            groupBox2.Controls.Add(lbl_IntDiam);
            groupBox2.Controls.Add(pnl_BuoyColor);
            groupBox2.Controls.Add(lbl_BuoyColor);
            groupBox2.Controls.Add(btn_Cancel);
            groupBox2.Controls.Add(btn_Save);
            groupBox2.Controls.Add(txtbx_BuoyExtDiam);
            groupBox2.Controls.Add(txtbx_BuoyLength);
            groupBox2.Controls.Add(txtbx_Buoyancy);
            groupBox2.Controls.Add(txtbx_BuoyName);
            groupBox2.Controls.Add(lbl_ExtDiam);
            groupBox2.Controls.Add(lbl_Length);
            groupBox2.Controls.Add(lbl_Buoyancy);
            groupBox2.Controls.Add(lbl_Name);
            groupBox2.Location = new Point(12, 12);
            groupBox2.Margin = new Padding(3, 2, 3, 2);
            groupBox2.Name = "groupBox2";
            groupBox2.Padding = new Padding(3, 2, 3, 2);
            groupBox2.Size = new Size(327, 238);
            groupBox2.TabIndex = 2;
            groupBox2.TabStop = false;
            groupBox2.Text = "Inclusão de Boia";
            // 
            // txtbx_BuoyIntDiam
            // 
            txtbx_BuoyIntDiam.Location = new Point(199, 109);
            txtbx_BuoyIntDiam.Margin = new Padding(3, 2, 3, 2);
            txtbx_BuoyIntDiam.Name = "txtbx_BuoyIntDiam";
            txtbx_BuoyIntDiam.Size = new Size(110, 23);
            txtbx_BuoyIntDiam.TabIndex = 4;
            // 
            // lbl_IntDiam
            // 
            lbl_IntDiam.AutoSize = true;
            lbl_IntDiam.Location = new Point(6, 112);
            lbl_IntDiam.Name = "lbl_IntDiam";
            lbl_IntDiam.Size = new Size(130, 15);
            lbl_IntDiam.TabIndex = 17;
            lbl_IntDiam.Text = "Diâmetro Interno (mm)";
            // 
            // pnl_BuoyColor
            // 
            pnl_BuoyColor.BackColor = SystemColors.Control;
            pnl_BuoyColor.Location = new Point(199, 164);
            pnl_BuoyColor.Name = "pnl_BuoyColor";
            pnl_BuoyColor.Size = new Size(110, 23);
            pnl_BuoyColor.TabIndex = 6;
            pnl_BuoyColor.Click += pnl_BuoyColor_Click;
            // 
            // lbl_BuoyColor
            // 
            lbl_BuoyColor.AutoSize = true;
            lbl_BuoyColor.Location = new Point(6, 166);
            lbl_BuoyColor.Name = "lbl_BuoyColor";
            lbl_BuoyColor.Size = new Size(68, 15);
            lbl_BuoyColor.TabIndex = 15;
            lbl_BuoyColor.Text = "Cor da Boia";
            // 
            // btn_Cancel
            // 
            btn_Cancel.Location = new Point(83, 202);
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
            btn_Save.Location = new Point(199, 202);
            btn_Save.Margin = new Padding(3, 2, 3, 2);
            btn_Save.Name = "btn_Save";
            btn_Save.Size = new Size(110, 22);
            btn_Save.TabIndex = 7;
            btn_Save.Text = "Salvar";
            btn_Save.UseVisualStyleBackColor = true;
            btn_Save.Click += btn_Save_Click;
            // 
            // txtbx_BuoyExtDiam
            // 
            txtbx_BuoyExtDiam.Location = new Point(199, 136);
            txtbx_BuoyExtDiam.Margin = new Padding(3, 2, 3, 2);
            txtbx_BuoyExtDiam.Name = "txtbx_BuoyExtDiam";
            txtbx_BuoyExtDiam.Size = new Size(110, 23);
            txtbx_BuoyExtDiam.TabIndex = 5;
            // 
            // txtbx_BuoyLength
            // 
            txtbx_BuoyLength.Location = new Point(199, 82);
            txtbx_BuoyLength.Margin = new Padding(3, 2, 3, 2);
            txtbx_BuoyLength.Name = "txtbx_BuoyLength";
            txtbx_BuoyLength.Size = new Size(110, 23);
            txtbx_BuoyLength.TabIndex = 3;
            txtbx_BuoyLength.KeyPress += txtbx_KeyPress_NumbersOnly;
            // 
            // txtbx_Buoyancy
            // 
            txtbx_Buoyancy.Location = new Point(199, 55);
            txtbx_Buoyancy.Margin = new Padding(3, 2, 3, 2);
            txtbx_Buoyancy.Name = "txtbx_Buoyancy";
            txtbx_Buoyancy.Size = new Size(110, 23);
            txtbx_Buoyancy.TabIndex = 2;
            txtbx_Buoyancy.KeyPress += txtbx_KeyPress_NumbersOnly;
            // 
            // txtbx_BuoyName
            // 
            txtbx_BuoyName.Location = new Point(199, 28);
            txtbx_BuoyName.Margin = new Padding(3, 2, 3, 2);
            txtbx_BuoyName.Name = "txtbx_BuoyName";
            txtbx_BuoyName.Size = new Size(110, 23);
            txtbx_BuoyName.TabIndex = 1;
            // 
            // lbl_ExtDiam
            // 
            lbl_ExtDiam.AutoSize = true;
            lbl_ExtDiam.Location = new Point(6, 139);
            lbl_ExtDiam.Name = "lbl_ExtDiam";
            lbl_ExtDiam.Size = new Size(132, 15);
            lbl_ExtDiam.TabIndex = 8;
            lbl_ExtDiam.Text = "Diâmetro Externo (mm)";
            // 
            // lbl_Length
            // 
            lbl_Length.AutoSize = true;
            lbl_Length.Location = new Point(6, 85);
            lbl_Length.Name = "lbl_Length";
            lbl_Length.Size = new Size(104, 15);
            lbl_Length.TabIndex = 7;
            lbl_Length.Text = "Comprimento (m)";
            // 
            // lbl_Buoyancy
            // 
            lbl_Buoyancy.AutoSize = true;
            lbl_Buoyancy.Location = new Point(6, 58);
            lbl_Buoyancy.Name = "lbl_Buoyancy";
            lbl_Buoyancy.Size = new Size(110, 15);
            lbl_Buoyancy.TabIndex = 6;
            lbl_Buoyancy.Text = "Flutuabilidade (kgf)";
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
            // Frm_BuoysConfig
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(351, 262);
            Controls.Add(groupBox2);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "Frm_BuoysConfig";
            Text = "Nova Boia";
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private GroupBox groupBox2;
        private TextBox txtbx_BuoyIntDiam;
        private Label lbl_IntDiam;
        private Panel pnl_BuoyColor;
        private Label lbl_BuoyColor;
        private Button btn_Cancel;
        private Button btn_Save;
        private TextBox txtbx_BuoyExtDiam;
        private TextBox txtbx_BuoyLength;
        private TextBox txtbx_Buoyancy;
        private TextBox txtbx_BuoyName;
        private Label lbl_ExtDiam;
        private Label lbl_Length;
        private Label lbl_Buoyancy;
        private Label lbl_Name;
    }
}
