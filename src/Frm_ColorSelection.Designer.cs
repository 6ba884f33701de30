namespace SyvaTro
{
    partial class Frm_ColorSelection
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
            panel1 = new Panel();
            panel2 = new Panel();
            panel3 = new Panel();
            panel4 = new Panel();
            panel5 = new Panel();
            panel6 = new Panel();
            panel7 = new Panel();
            panel8 = new Panel();
            panel12 = new Panel();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = Color.Black;
            panel1.Location = new Point(10, 9);
            panel1.Name = "panel1";
            panel1.Size = new Size(40, 40);
            panel1.TabIndex = 0;
            panel1.Click += panel_Click;
            // 
            // panel2
            // 
            panel2.BackColor = Color.Red;
            panel2.Location = new Point(50, 9);
            panel2.Name = "panel2";
            panel2.Size = new Size(40, 40);
            panel2.TabIndex = 1;
            panel2.Click += panel_Click;
            // 
            // panel3
            // 
            panel3.BackColor = Color.DarkOrange;
            panel3.Location = new Point(90, 9);
            panel3.Name = "panel3";
            panel3.Size = new Size(40, 40);
            panel3.TabIndex = 2;
            panel3.Click += panel_Click;
            panel3.Paint += panel3_Paint;
            // 
            // panel4
            // 
            panel4.BackColor = Color.SpringGreen;
            panel4.Location = new Point(10, 49);
            panel4.Name = "panel4";
            panel4.Size = new Size(40, 40);
            panel4.TabIndex = 3;
            panel4.Click += panel_Click;
            // 
            // panel5
            // 
            panel5.BackColor = Color.Blue;
            panel5.Location = new Point(50, 49);
            panel5.Name = "panel5";
            panel5.Size = new Size(40, 40);
            panel5.TabIndex = 4;
            panel5.Click += panel_Click;
            // 
            // panel6
            // 
            panel6.BackColor = Color.BlueViolet;
            panel6.Location = new Point(90, 49);
            panel6.Name = "panel6";
            panel6.Size = new Size(40, 40);
            panel6.TabIndex = 5;
            panel6.Click += panel_Click;
            // 
            // panel7
            // 
            panel7.BackColor = Color.Gold;
            panel7.Location = new Point(50, 89);
            panel7.Name = "panel7";
            panel7.Size = new Size(40, 40);
            panel7.TabIndex = 7;
            panel7.Click += panel_Click;
            // 
            // panel8
            // 
            panel8.BackColor = Color.MediumVioletRed;
            panel8.Location = new Point(10, 89);
            panel8.Name = "panel8";
            panel8.Size = new Size(40, 40);
            panel8.TabIndex = 6;
            panel8.Click += panel_Click;
            // 
            // panel12
            // 
            panel12.BackColor = Color.Gray;
            panel12.Location = new Point(90, 89);
            panel12.Name = "panel12";
            panel12.Size = new Size(40, 40);
            panel12.TabIndex = 8;
            panel12.Click += panel_Click;
            // 
            // Frm_ColorSelection
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(140, 140);
            Controls.Add(panel12);
            Controls.Add(panel7);
            Controls.Add(panel8);
            Controls.Add(panel6);
            Controls.Add(panel5);
            Controls.Add(panel4);
            Controls.Add(panel3);
            Controls.Add(panel2);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Frm_ColorSelection";
            Text = "SyvaTro - Color Selection";
            ResumeLayout(false);
        }


        #endregion

        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private Panel panel5;
        private Panel panel6;
        private Panel panel7;
        private Panel panel8;
        private Panel panel12;

        //propriedade para acessar a cor selecionada
        public Color SelectedColor { get; private set; } = Color.White;
    }
}
