namespace SyvaTro
{
    partial class frm_Help_DouCat
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Help_DouCat));
            this.pctbx_casedrawing = new System.Windows.Forms.PictureBox();
            this.rdbtn_cm8 = new System.Windows.Forms.RadioButton();
            this.rdbtn_cm7 = new System.Windows.Forms.RadioButton();
            this.rdbtn_cm6 = new System.Windows.Forms.RadioButton();
            this.rdbtn_cm5 = new System.Windows.Forms.RadioButton();
            this.rdbtn_cm4 = new System.Windows.Forms.RadioButton();
            this.rdbtn_cm3 = new System.Windows.Forms.RadioButton();
            this.rdbtn_cm2 = new System.Windows.Forms.RadioButton();
            this.rdbtn_cm1 = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.pctbx_casedrawing)).BeginInit();
            this.SuspendLayout();
            // 
            // pctbx_casedrawing
            // 
            this.pctbx_casedrawing.Image = global::SyvaTro.Properties.Resources.Case1_X_Y1_Y2;
            this.pctbx_casedrawing.InitialImage = null;
            this.pctbx_casedrawing.Location = new System.Drawing.Point(12, 58);
            this.pctbx_casedrawing.Name = "pctbx_casedrawing";
            this.pctbx_casedrawing.Size = new System.Drawing.Size(541, 450);
            this.pctbx_casedrawing.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctbx_casedrawing.TabIndex = 0;
            this.pctbx_casedrawing.TabStop = false;
            // 
            // rdbtn_cm8
            // 
            this.rdbtn_cm8.AutoSize = true;
            this.rdbtn_cm8.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.rdbtn_cm8.Location = new System.Drawing.Point(454, 35);
            this.rdbtn_cm8.Name = "rdbtn_cm8";
            this.rdbtn_cm8.Size = new System.Drawing.Size(92, 17);
            this.rdbtn_cm8.TabIndex = 59;
            this.rdbtn_cm8.Text = "X - DeltaY - S";
            this.rdbtn_cm8.UseVisualStyleBackColor = true;
            // 
            // rdbtn_cm7
            // 
            this.rdbtn_cm7.AutoSize = true;
            this.rdbtn_cm7.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.rdbtn_cm7.Location = new System.Drawing.Point(302, 35);
            this.rdbtn_cm7.Name = "rdbtn_cm7";
            this.rdbtn_cm7.Size = new System.Drawing.Size(113, 17);
            this.rdbtn_cm7.TabIndex = 58;
            this.rdbtn_cm7.Text = "X - DeltaY - Alfa1";
            this.rdbtn_cm7.UseVisualStyleBackColor = true;
            // 
            // rdbtn_cm6
            // 
            this.rdbtn_cm6.AutoSize = true;
            this.rdbtn_cm6.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.rdbtn_cm6.Location = new System.Drawing.Point(151, 35);
            this.rdbtn_cm6.Name = "rdbtn_cm6";
            this.rdbtn_cm6.Size = new System.Drawing.Size(85, 17);
            this.rdbtn_cm6.TabIndex = 57;
            this.rdbtn_cm6.Text = "X - S - Alfa1";
            this.rdbtn_cm6.UseVisualStyleBackColor = true;
            // 
            // rdbtn_cm5
            // 
            this.rdbtn_cm5.AutoSize = true;
            this.rdbtn_cm5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.rdbtn_cm5.Location = new System.Drawing.Point(12, 35);
            this.rdbtn_cm5.Name = "rdbtn_cm5";
            this.rdbtn_cm5.Size = new System.Drawing.Size(112, 17);
            this.rdbtn_cm5.TabIndex = 56;
            this.rdbtn_cm5.Text = "DeltaY - S - Alfa1";
            this.rdbtn_cm5.UseVisualStyleBackColor = true;
            // 
            // rdbtn_cm4
            // 
            this.rdbtn_cm4.AutoSize = true;
            this.rdbtn_cm4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.rdbtn_cm4.Location = new System.Drawing.Point(454, 12);
            this.rdbtn_cm4.Name = "rdbtn_cm4";
            this.rdbtn_cm4.Size = new System.Drawing.Size(98, 17);
            this.rdbtn_cm4.TabIndex = 55;
            this.rdbtn_cm4.Text = "DeltaY - S - Th";
            this.rdbtn_cm4.UseVisualStyleBackColor = true;
            // 
            // rdbtn_cm3
            // 
            this.rdbtn_cm3.AutoSize = true;
            this.rdbtn_cm3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.rdbtn_cm3.Location = new System.Drawing.Point(302, 12);
            this.rdbtn_cm3.Name = "rdbtn_cm3";
            this.rdbtn_cm3.Size = new System.Drawing.Size(91, 17);
            this.rdbtn_cm3.TabIndex = 54;
            this.rdbtn_cm3.Text = "S - Alfa1 - Th";
            this.rdbtn_cm3.UseVisualStyleBackColor = true;
            // 
            // rdbtn_cm2
            // 
            this.rdbtn_cm2.AutoSize = true;
            this.rdbtn_cm2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.rdbtn_cm2.Location = new System.Drawing.Point(151, 12);
            this.rdbtn_cm2.Name = "rdbtn_cm2";
            this.rdbtn_cm2.Size = new System.Drawing.Size(90, 17);
            this.rdbtn_cm2.TabIndex = 53;
            this.rdbtn_cm2.Text = "S - Alfa1 - T1";
            this.rdbtn_cm2.UseVisualStyleBackColor = true;
            // 
            // rdbtn_cm1
            // 
            this.rdbtn_cm1.AutoSize = true;
            this.rdbtn_cm1.Checked = true;
            this.rdbtn_cm1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.rdbtn_cm1.Location = new System.Drawing.Point(12, 12);
            this.rdbtn_cm1.Name = "rdbtn_cm1";
            this.rdbtn_cm1.Size = new System.Drawing.Size(78, 17);
            this.rdbtn_cm1.TabIndex = 52;
            this.rdbtn_cm1.TabStop = true;
            this.rdbtn_cm1.Text = "X - Y1 - Y2";
            this.rdbtn_cm1.UseVisualStyleBackColor = true;
            // 
            // frm_Help_DouCat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.ClientSize = new System.Drawing.Size(566, 522);
            this.Controls.Add(this.rdbtn_cm8);
            this.Controls.Add(this.rdbtn_cm7);
            this.Controls.Add(this.rdbtn_cm6);
            this.Controls.Add(this.rdbtn_cm5);
            this.Controls.Add(this.rdbtn_cm4);
            this.Controls.Add(this.rdbtn_cm3);
            this.Controls.Add(this.rdbtn_cm2);
            this.Controls.Add(this.rdbtn_cm1);
            this.Controls.Add(this.pctbx_casedrawing);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_Help_DouCat";
            this.Text = "Help";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Help_DouCat_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pctbx_casedrawing)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox pctbx_casedrawing;
        private System.Windows.Forms.RadioButton rdbtn_cm8;
        private System.Windows.Forms.RadioButton rdbtn_cm7;
        private System.Windows.Forms.RadioButton rdbtn_cm6;
        private System.Windows.Forms.RadioButton rdbtn_cm5;
        private System.Windows.Forms.RadioButton rdbtn_cm4;
        private System.Windows.Forms.RadioButton rdbtn_cm3;
        private System.Windows.Forms.RadioButton rdbtn_cm2;
        private System.Windows.Forms.RadioButton rdbtn_cm1;
    }
}
