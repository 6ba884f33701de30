/*
 * Takes a user name and password, asks LicenseServer for a licence code, and has LicenseManager
 * write the licence from that code to Config.ConfigPath. The dialog ends with OK only after both
 * steps succeed. Blank fields, a refused login or a code that CreateLicense rejects are each shown
 * in a message box and leave the dialog open for another try.
 */
namespace SyvaTro
{
    /// <summary>
    /// The login dialog frm_Main shows when there is no valid licence. The licence server gives
    /// the licence code (DDMMAAXX) for the user, and the licence is written from it; it closes
    /// with OK only then.
    /// </summary>
    public class Frm_Authenticator : Form
    {
        private Label lbl_User;
        private Label lbl_Password;
        private TextBox txtbx_User;
        private TextBox txtbx_Password;
        private Button btn_Entrar;
        private Button btn_Cancelar;

        public Frm_Authenticator()
        {
            InitializeComponent();
        }

        private void btn_Entrar_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtbx_User.Text) || string.IsNullOrWhiteSpace(txtbx_Password.Text))
            {
                MessageBox.Show("Preencha o usuário e a senha.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string? codigo = new LicenseServer().RequestLicenseCode(txtbx_User.Text, txtbx_Password.Text);

            if (codigo == null)
            {
                MessageBox.Show("Licença recusada pelo servidor.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                // Only ArgumentException is caught here; any other exception from CreateLicense
                // leaves the handler uncaught.
                LicenseManager.CreateLicense(codigo, Config.ConfigPath);
            }
            catch (ArgumentException ex)
            {
                MessageBox.Show("Licença inválida: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private void btn_Cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Enter runs btn_Entrar_Click as the AcceptButton, and Esc runs btn_Cancelar_Click as the
        /// CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            lbl_User = new Label();
            lbl_Password = new Label();
            txtbx_User = new TextBox();
            txtbx_Password = new TextBox();
            btn_Entrar = new Button();
            btn_Cancelar = new Button();
            SuspendLayout();
            // 
            // lbl_User
            // 
            lbl_User.AutoSize = true;
            lbl_User.Location = new Point(12, 15);
            lbl_User.Name = "lbl_User";
            lbl_User.Text = "Usuário:";
            // 
            // lbl_Password
            // 
            lbl_Password.AutoSize = true;
            lbl_Password.Location = new Point(12, 47);
            lbl_Password.Name = "lbl_Password";
            lbl_Password.Text = "Senha:";
            // 
            // txtbx_User
            // 
            txtbx_User.Location = new Point(80, 12);
            txtbx_User.Name = "txtbx_User";
            txtbx_User.Size = new Size(200, 23);
            txtbx_User.TabIndex = 0;
            // 
            // txtbx_Password
            // 
            txtbx_Password.Location = new Point(80, 44);
            txtbx_Password.Name = "txtbx_Password";
            txtbx_Password.PasswordChar = '*';
            txtbx_Password.Size = new Size(200, 23);
            txtbx_Password.TabIndex = 1;
            // 
            // btn_Entrar
            // 
            btn_Entrar.Location = new Point(124, 80);
            btn_Entrar.Name = "btn_Entrar";
            btn_Entrar.Size = new Size(75, 27);
            btn_Entrar.TabIndex = 2;
            btn_Entrar.Text = "Entrar";
            btn_Entrar.Click += btn_Entrar_Click;
            // 
            // btn_Cancelar
            // 
            btn_Cancelar.Location = new Point(205, 80);
            btn_Cancelar.Name = "btn_Cancelar";
            btn_Cancelar.Size = new Size(75, 27);
            btn_Cancelar.TabIndex = 3;
            btn_Cancelar.Text = "Cancelar";
            btn_Cancelar.Click += btn_Cancelar_Click;
            // 
            // Frm_Authenticator
            // 
            AcceptButton = btn_Entrar;
            CancelButton = btn_Cancelar;
            ClientSize = new Size(294, 119);
            Controls.Add(lbl_User);
            Controls.Add(lbl_Password);
            Controls.Add(txtbx_User);
            Controls.Add(txtbx_Password);
            Controls.Add(btn_Entrar);
            Controls.Add(btn_Cancelar);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Frm_Authenticator";
            Text = Config.AppName + " - Login";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
