namespace SyvaTro
{
    partial class Frm_Report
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Report));
            textBoxObservacao = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            button_OK = new System.Windows.Forms.Button();
            button_Cancelar = new System.Windows.Forms.Button();
            label2 = new System.Windows.Forms.Label();
            textBoxTitulo = new System.Windows.Forms.TextBox();
            SuspendLayout();
            // 
            // textBoxObservacao
            // 
            textBoxObservacao.Location = new System.Drawing.Point(12, 71);
            textBoxObservacao.Multiline = true;
            textBoxObservacao.Name = "textBoxObservacao";
            textBoxObservacao.Size = new System.Drawing.Size(304, 255);
            textBoxObservacao.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 53);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(222, 15);
            label1.TabIndex = 1;
            label1.Text = "Digite abaixo as observações do relatório";
            // 
            // button_OK
            // 
            button_OK.Location = new System.Drawing.Point(160, 332);
            button_OK.Name = "button_OK";
            button_OK.Size = new System.Drawing.Size(75, 23);
            button_OK.TabIndex = 2;
            button_OK.Text = "OK";
            button_OK.UseVisualStyleBackColor = true;
            button_OK.Click += button_OK_Click;
            // 
            // button_Cancelar
            // 
            button_Cancelar.Location = new System.Drawing.Point(241, 332);
            button_Cancelar.Name = "button_Cancelar";
            button_Cancelar.Size = new System.Drawing.Size(75, 23);
            button_Cancelar.TabIndex = 3;
            button_Cancelar.Text = "Cancelar";
            button_Cancelar.UseVisualStyleBackColor = true;
            button_Cancelar.Click += button_Cancelar_Click;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(12, 9);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(181, 15);
            label2.TabIndex = 4;
            label2.Text = "Digite abaixo o título do relatório";
            // 
            // textBoxTitulo
            // 
            textBoxTitulo.Location = new System.Drawing.Point(12, 27);
            textBoxTitulo.Name = "textBoxTitulo";
            textBoxTitulo.Size = new System.Drawing.Size(304, 23);
            textBoxTitulo.TabIndex = 5;
            // 
            // Frm_Report
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.DarkSeaGreen;
            ClientSize = new System.Drawing.Size(328, 362);
            Controls.Add(textBoxTitulo);
            Controls.Add(label2);
            Controls.Add(button_Cancelar);
            Controls.Add(button_OK);
            Controls.Add(label1);
            Controls.Add(textBoxObservacao);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "Frm_Report";
            Text = "Detalhes do Relatório";
            Load += FormObservacao_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox textBoxObservacao;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancelar;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxTitulo;
    }
}
