/*
 * Main window of the catenary tool, kept as a partial class. The constructor makes sure the config
 * path exists and a license is present, fixes the thread culture, builds the controls, and loads
 * the tramo and buoy lists. It also creates a companion graph window that stays docked to the
 * right edge of this form. The tramo handlers change the repository and then rebuild
 * lstvw_TramoColl through CarregarTramos. Because that rebuild drops the selection, each handler
 * records the selected index beforehand and restores it afterwards with RestaurarSelecao. The Load
 * handler checks the license a second time and closes the form if it is still invalid.
 */
namespace SyvaTro
{
    public partial class frm_Main : Form
    {
        /// <summary>
        /// Backing store for the tramo library. CarregarTramos reads from it, and the new, edit,
        /// delete and duplicate handlers write to it.
        /// </summary>
        private TramoRepository tramoRepository = new();
        private BuoyRepository buoyRepository = new();
        /// <summary>
        /// The constructor replaces this initial 167 with textBox_distX.Left, so the layout follows
        /// the designer position. The value is then used as the offset in validated_txtbx_x.
        /// </summary>
        private int original_txtbx_x = 167;
        /// <summary>
        /// Unlike original_txtbx_x, this value is never reassigned in the constructor, so the
        /// checkbox offset stays at 6.
        /// </summary>
        private int original_chckbx_x = 6;
        private int caso_bin;
        private Buoy SelectedBuoy = new();
        private strct_calcmods localbuoy = new();
        private List<Tramo> SelectedSectionsList = new();
        private List<Tramo> SectionsListWithBuoys = new();
        private List<bool> flagsBuoyOnSections = new();
        private List<int> sectionsTransitionIndex = new();

        private TextBox[] todosTextBoxes;
        private CheckBox[] todosCheckBoxes;
        private TextBox[] todosTextBoxesDoubleCat;
        private Label[] todosLabelsDoubleCat;

        /// <summary>
        /// Created and shown in the constructor. Until then it is null, which is why frm_Main_Move
        /// checks for null.
        /// </summary>
        private frm_Graph Frm_Graph;
        private frm_Help_DouCat Frm_Help_DouCat;

        /// <summary>
        /// X positions to the right of btn_Validate, computed in the constructor from the button's
        /// right edge plus the original offsets.
        /// </summary>
        private int validated_txtbx_x;
        private int validated_chckbx_x;
        /// <summary>
        /// Left positions of label01 and label02, captured in the constructor as the two column
        /// positions of the double-catenary labels.
        /// </summary>
        private int output_lbl_doublecat;
        private int input_lbl_doublecat;
        private int doublecat_case;

        private string ultimoCaminhoSalvo = "";

        CatenaryType catType;

        double fad;

        /// <summary>
        /// Assigned to the window title in the constructor.
        /// </summary>
        string Program_version = $"{Config.AppName} - {Config.Version}";

        private System.ComponentModel.IContainer components;
        private TabPage TP_Catenaria;
        private TabPage TP_Tramos;
        private TabControl tbctrl_Tabs;
        private Button btn_ShowGraph;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem arquivoToolStripMenuItem;
        private ToolStripMenuItem ajudaToolStripMenuItem;
        private ToolStripMenuItem sobreToolStripMenuItem;
        private ToolTip tltp_Hints;
        private TabPage TP_Boias;
        private Panel panel1;
        private Label label4;
        private Label label11;
        private TextBox txtbx_ExcursionFadval;
        private Button btn_ExcurMark;
        private Button btn_ExcurOK;
        private Label label10;
        private Label label9;
        private TextBox txtbx_ExcursionYval;
        private TextBox txtbx_ExcursionXval;
        private Panel panel2;
        private Label lbl_ConnWeightA;
        private Button btn_AddTramo;
        private Label lbl_Length2;
        private Button btn_RemoveTramo;
        private Label lbl_Densi2;
        private Label lbl_Name2;
        private Label lbl_ConnWeightValA;
        private Label lbl_LengthVal2;
        private Label lbl_DensiVal2;
        private Label lbl_NameVal2;
        private ListBox lstbx_AllTramos;
        private Panel panel3;
        private Button btn_MoveTramoDown;
        private TextBox txtbx_ItubeVal;
        private Button btn_MoveTramoUp;
        private Label label12;
        private Label label14;
        private Label label15;
        private Button btn_TramoRemove;
        private Label lbl_TotalLengthVal;
        private Label lbl_TramoCounterVal;
        private ListBox lstbx_SelectedTramos;
        private Label label2;
        private Panel panel4;
        private RadioButton radioButton4;
        private RadioButton rbtn_DouCat;
        private RadioButton rbtn_SimCat;
        private Label label3;
        private Panel pnl_SimCat;
        private TextBox textBox_raioTdp;
        private CheckBox checkBox_raioTdp;
        private Button btn_Calc;
        private Label label25;
        private TextBox textBox_distY;
        private TextBox textBox_catS;
        private TextBox textBox_tensaoT;
        private TextBox textBox_tensaoV;
        private TextBox textBox_tensaoH;
        private TextBox textBox_angTopo;
        private TextBox textBox_linhaLançada;
        private TextBox textBox_raioMin;
        private TextBox textBox_distX;
        private CheckBox checkBox_raioMin;
        private CheckBox checkBox_tensaoT;
        private CheckBox checkBox_tensaoV;
        private CheckBox checkBox_tensaoH;
        private CheckBox checkBox_angTopo;
        private CheckBox checkBox_linhaLançada;
        private CheckBox checkBox_catS;
        private CheckBox checkBox_distY;
        private CheckBox checkBox_distX;
        private Button btn_Validate;
        private Label label5;
        private Label label1;
        private Panel panel6;
        private ListView lstvw_BuoyColl;
        private ColumnHeader Temp2;
        private ColumnHeader colHead_Id_Buoy;
        private ColumnHeader colHead_Name_Buoy;
        private ColumnHeader colHead_buoyancy_Buoy;
        private ColumnHeader colHead_Length_Buoy;
        private ColumnHeader colHead_InternDiam_Buoy;
        private ColumnHeader colHead_ExternDiam_Buoy;
        private ColumnHeader colHead_Color_Buoy;
        private Button btn_BuoyNew;
        private Button btn_BuoyDel;
        private Button btn_BuoyEdit;
        private Label label6;
        private Panel panel7;
        private ListView lstvw_TramoColl;
        private ColumnHeader Temp;
        private ColumnHeader colHead_Id;
        private ColumnHeader colHead_Name;
        private ColumnHeader colHead_LinDensi;
        private ColumnHeader colHead_Len;
        private ColumnHeader colHead_Diam;
        private ColumnHeader colHead_ConnMassA;
        private ColumnHeader colHead_Color;
        private Button btn_TramoNew;
        private Button btn_TramoDel;
        private Button btn_TramoEdit;
        private Label label7;
        private Panel pnl_Buoys;
        private CheckBox chkbx_ActivateBuoy;
        private RadioButton radioButton3;
        private Label label8;
        private Panel pnl_BuoysFields;
        private TextBox txtbx_BuoyOffsetval;
        private Label label19;
        private TextBox txtbx_BuoyStartPositionval;
        private Label label17;
        private TextBox txtbx_BuoyUnitsval;
        private Label label16;
        private Label label20;
        private ListBox lstbx_AllBuoys;
        private Label lbl_buoyextdiam;
        private Label lbl_buoyintdiam;
        private Label lbl_buoylength;
        private Label lbl_buoyancy;
        private Label lbl_buoyextdiamval;
        private Label lbl_buoyintdiamval;
        private Label lbl_buoylengthval;
        private Label lbl_buoyancyval;
        private Panel panel8;
        private Panel panel9;
        private GroupBox grpbx_Saida;
        private Panel pnl_DouCat;
        private Label label13;
        private TextBox tbx_11;
        private TextBox tbx_12;
        private TextBox tbx_13;
        private TextBox tbx_15;
        private TextBox tbx_14;
        private TextBox tbx_6;
        private TextBox tbx_7;
        private TextBox tbx_8;
        private TextBox tbx_10;
        private TextBox tbx_9;
        private TextBox tbx_1;
        private TextBox tbx_2;
        private TextBox tbx_3;
        private TextBox tbx_4;
        private TextBox tbx_5;
        private GroupBox groupBox1;
        private GroupBox Entrada;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private GroupBox groupBox5;
        private GroupBox groupBox4;
        private GroupBox groupBox6;
        private RadioButton rdbtn_cm8;
        private RadioButton rdbtn_cm7;
        private RadioButton rdbtn_cm6;
        private RadioButton rdbtn_cm5;
        private RadioButton rdbtn_cm4;
        private RadioButton rdbtn_cm3;
        private RadioButton rdbtn_cm2;
        private RadioButton rdbtn_cm1;
        private Label label06;
        private Label label07;
        private Label label01;
        private Label label02;
        private Label label03;
        private Label label04;
        private Label label05;
        private Label label013;
        private Label label012;
        private Label label011;
        private Label label010;
        private Label label09;
        private Label label08;
        private Label label015;
        private Label label014;
        private Button btn_ShowGraph3;
        private Button btn_ShowGraph2;
        private Button btn_ShowHelp;
        private ToolStripMenuItem abrirCenárioToolStripMenuItem;
        private ToolStripMenuItem salvarComoToolStripMenuItem;
        private ToolStripMenuItem salvarToolStripMenuItem;
        private ToolStripMenuItem fecharToolStripMenuItem;
        private OpenFileDialog openFileDialog1;
        private TextBox txtbx_findtramo;
        private TextBox txtbx_findtramo2;
        private ToolStripMenuItem configToolStripMenuItem;
        private ToolStripMenuItem excluirLicençaTemporáriaToolStripMenuItem;
        private ToolStripMenuItem excursToolStripMenuItem;
        private ToolStripMenuItem licenciameToolStripMenuItem;
        private Button btn_TramoDuplica;
        private Button btn_BuoyDuplica;
        private Label lbl_ConnWeightB;
        private Label lbl_ConnWeightValB;
        private ColumnHeader colHead_ConnMassB;
        private Button btn_InverteTramo;
        private ToolStripMenuItem bibliotecaDeTramosToolStripMenuItem;
        private ToolStripMenuItem exportartramosToolStripMenuItem;
        private ToolStripMenuItem importartramosToolStripMenuItem;
        private ToolStripMenuItem bibliotecaDeBóiasToolStripMenuItem;
        private ToolStripMenuItem exportarBoiasToolStripMenuItem1;
        private ToolStripMenuItem importarBoiasToolStripMenuItem1;

        public frm_Main()
        {
            // Runs before the license is read, because ReadLicense and DeleteLicense both work on
            // Config.ConfigPath.
            Config.CheckPath(); // <-- garante que pasta e arquivo existam

            // Garante licença
            if (!LicenseManager.IsValid(LicenseManager.ReadLicense(Config.ConfigPath)))
            {
                // An invalid license file is deleted before the authenticator opens modally. The
                // constructor blocks here until that dialog closes, and frm_Main_Load checks the
                // result.
                LicenseManager.DeleteLicense(Config.ConfigPath);
                Frm_Authenticator _LoginForm = new()
                {
                    StartPosition = FormStartPosition.CenterScreen
                };
                _LoginForm.ShowDialog();
            }

            // force ponto como separador decimal
            System.Globalization.CultureInfo customCulture = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.InvariantCulture.Clone();
            // Sets the thread culture so that number formatting and parsing use a dot. The tramo
            // values that CarregarTramos writes with ToString and that the edit dialog reads back
            // all depend on this.
            customCulture.NumberFormat.NumberDecimalSeparator = ".";

            // Both culture properties are set before InitializeComponent, so the controls are
            // built under this culture.
            System.Threading.Thread.CurrentThread.CurrentCulture = customCulture;
            System.Threading.Thread.CurrentThread.CurrentUICulture = customCulture;

            // Every control reference below is null until this call has run.
            InitializeComponent();

            // Garante que o botão VALIDAR começa travado
            btn_Validate.Enabled = false;
            // The validate button starts disabled and coloured coral.
            btn_Validate.BackColor = Color.LightCoral;

            // Both lists are filled once at start-up. Later tramo edits refill only the tramo
            // list, through CarregarTramos.
            CarregarTramos();
            LoadBuoyList();

            original_txtbx_x = textBox_distX.Left;

            // arrays p/ checar e validar
            todosTextBoxes = new TextBox[]
            {
                textBox_distX,
                textBox_distY,
                textBox_catS,
                textBox_linhaLançada,
                textBox_angTopo,
                textBox_tensaoH,
                textBox_tensaoV,
                textBox_tensaoT,
                textBox_raioMin,
                textBox_raioTdp
            };

            todosCheckBoxes = new CheckBox[]
            {
                checkBox_distX,
                checkBox_distY,
                checkBox_catS,
                checkBox_linhaLançada,
                checkBox_angTopo,
                checkBox_tensaoH,
                checkBox_tensaoV,
                checkBox_tensaoT,
                checkBox_raioMin,
                checkBox_raioTdp
            };

            todosTextBoxesDoubleCat = new TextBox[]
            {
                tbx_1,tbx_2,tbx_3,tbx_4,tbx_5,tbx_6,tbx_7,tbx_8,tbx_9,tbx_10,tbx_11,tbx_12,tbx_13,tbx_14,tbx_15
            };

            todosLabelsDoubleCat = new Label[]
            {
                label01,label02,label03,label04,label05,label06,label07,label08,label09,label010,label011,label012,label013,label014,label015
            };

            // From this point Frm_Graph is not null, so frm_Main_Move starts repositioning it.
            Frm_Graph = new();

            // Ponto inicial de exibição.
            Frm_Graph.StartPosition = FormStartPosition.Manual;
            // Starts the graph 15 px inside the main form's right edge and gives it the same top
            // and height. PosicionarLayout then moves it to the right edge of the screen before it
            // is shown.
            Frm_Graph.Left = this.Left + this.Width - 15;
            Frm_Graph.Top = this.Top;
            Frm_Graph.Height = this.Height;

            // exibir frm_graph à direita da área de trabalho da tela atual.
            PosicionarLayout();

            // Shown as a separate, non-modal window, so it stays open while the user works in the
            // main form.
            Frm_Graph.Show();

            // The form gets a fixed size and position after the graph is shown. With Frm_Graph now
            // set, frm_Main_Move keeps the graph beside the main form whenever it moves.
            this.Width = 1210;
            this.Left = 100;
            this.Top = 100;

            // Botão exibir gráfico
            btn_ShowGraph.BackColor = SystemColors.ControlDark;
            // The same tooltip goes on all three graph buttons. configTooltip sets it again on
            // btn_ShowGraph only when that button is visible.
            tltp_Hints.SetToolTip(btn_ShowGraph, "Exibir/Ocultar gráfico da catenária");
            btn_ShowGraph2.BackColor = SystemColors.ControlDark;
            tltp_Hints.SetToolTip(btn_ShowGraph2, "Exibir/Ocultar gráfico da catenária");
            btn_ShowGraph3.BackColor = SystemColors.ControlDark;
            tltp_Hints.SetToolTip(btn_ShowGraph3, "Exibir/Ocultar gráfico da catenária");

            // Example: with btn_Validate at Left 10 and Width 100, and textBox_distX at Left 167,
            // the validated text-box column sits at 277 and the checkbox column at 116.
            validated_txtbx_x = btn_Validate.Left + btn_Validate.Width + original_txtbx_x;
            validated_chckbx_x = btn_Validate.Left + btn_Validate.Width + original_chckbx_x;

            // Each label's left edge is stored so the label can later be placed in the input
            // column (label01) or the output column (label02).
            input_lbl_doublecat = label01.Left;
            output_lbl_doublecat = label02.Left;

            // The help window is created here but kept hidden. Its manual start position lets code
            // place it explicitly.
            Frm_Help_DouCat = new();
            Frm_Help_DouCat.StartPosition = FormStartPosition.Manual;
            btn_ShowHelp.BackColor = SystemColors.Control;
            tltp_Hints.SetToolTip(btn_ShowHelp, "Exibir/Ocultar ajuda");
            Frm_Help_DouCat.Hide();

            Text = Program_version;
            // Runs after InitializeComponent, because it reads btn_ShowGraph.Visible and sets
            // tooltips on many controls.
            configTooltip();

            // Adicione os ouvintes dos eventos para todos os radio buttons
            rdbtn_cm1.CheckedChanged += rdbtn_cm1_CheckedChanged;
            rdbtn_cm2.CheckedChanged += rdbtn_cm2_CheckedChanged;
            rdbtn_cm3.CheckedChanged += rdbtn_cm3_CheckedChanged;
            rdbtn_cm4.CheckedChanged += rdbtn_cm4_CheckedChanged;
            rdbtn_cm5.CheckedChanged += rdbtn_cm5_CheckedChanged;
            rdbtn_cm6.CheckedChanged += rdbtn_cm6_CheckedChanged;
            rdbtn_cm7.CheckedChanged += rdbtn_cm7_CheckedChanged;
            rdbtn_cm8.CheckedChanged += rdbtn_cm8_CheckedChanged;
            // Called once after the eight handlers are attached, to set the starting state for
            // whichever mode button is checked.
            rdbtn_CheckedChanged();
        }

        // Posiciona o gráfico à direita da área de trabalho da tela atual
        private void PosicionarLayout()
        {
            // Uses the working area of the screen that holds this form, so on a multi-monitor
            // setup the graph follows the current screen.
            Rectangle mainArea = Screen.FromControl(this).WorkingArea;

            int graphWidth = Frm_Graph.Width;
            // Example: with a 1920 px working area and a 500 px graph, the main form maximizes to
            // 1420 px and the graph fills the remaining strip at the right.
            int mainWidth = mainArea.Width - graphWidth;

            // MaximizedBounds keeps a maximized main form from covering the graph strip.
            this.MaximizedBounds = new Rectangle(0, 0, mainWidth, mainArea.Height);
            Frm_Graph.Location = new Point(mainArea.Right - graphWidth, mainArea.Top);
            // The graph takes the full working-area height whatever size the main form has.
            Frm_Graph.Height = mainArea.Height;
        }

        private void frm_Main_ResizeEnd(object sender, EventArgs e)
        {

        }

        // Mover formulario do gráfico junto com o form principal
        private void frm_Main_Move(object sender, EventArgs e)
        {
            // Move can fire while the form is still being built, before Frm_Graph exists. This
            // guard returns early in that case.
            if (Frm_Graph == null) return;
            // Keeps the graph's left edge 15 px inside the main form's right edge. Example: a main
            // form at Left 100 with Width 1210 puts the graph at Left 1295.
            Frm_Graph.Left = this.Left + this.Width - 15;
            Frm_Graph.Top = this.Top;
            Frm_Graph.Height = this.Height;
        }

        private void frm_Main_Load(object sender, EventArgs e)
        {
            // Reads the license again after the constructor. If the authenticator was dismissed
            // without producing a valid license, the check below fails.
            var licenca = LicenseManager.ReadLicense(Config.ConfigPath);

            if (!LicenseManager.IsValid(licenca))
            {
                LicenseManager.DeleteLicense(Config.ConfigPath);
                // The license file is deleted and the form closes during Load, so no work is
                // possible without a valid license.
                this.Close();
                return;
            }
            else
            {
                try
                {
                    // Plan code "00" is treated as lifetime. That disables the option to delete a
                    // temporary license and relabels the menu item. Any other code keeps the
                    // option enabled.
                    if (licenca.PlanCode != "00")
                    {
                        excluirLicençaTemporáriaToolStripMenuItem.Enabled = true;
                    }
                    else
                    {
                        excluirLicençaTemporáriaToolStripMenuItem.Enabled = false;
                        excluirLicençaTemporáriaToolStripMenuItem.Text = "Licença vitalícia.";
                    }
                }
                catch { }
            }
        }

        // Exibir tooltips para cada label
        private void configTooltip()
        {
            // TABS

            tltp_Hints.SetToolTip(btn_TramoNew, "Criar novo tramo");
            tltp_Hints.SetToolTip(btn_TramoEdit, "Editar tramo selecionado");
            tltp_Hints.SetToolTip(btn_TramoDel, "Excluir tramo selecionado");
            tltp_Hints.SetToolTip(btn_AddTramo, "Adicionar tramo selecionado");
            tltp_Hints.SetToolTip(btn_RemoveTramo, "Remover tramo selecionado");
            tltp_Hints.SetToolTip(btn_MoveTramoUp, "Mover tramo selecionado para posção mais próxima ao iníco da linha");
            tltp_Hints.SetToolTip(btn_MoveTramoDown, "Mover tramo selecionado para posição mais próxima ao fim da linha");
            tltp_Hints.SetToolTip(btn_InverteTramo, "Inverter extremidades do tramo selecionado");
            tltp_Hints.SetToolTip(btn_TramoRemove, "Remover todos os tramos");
            tltp_Hints.SetToolTip(btn_Validate, "Validar parâmetros de entrada e saída");

            tltp_Hints.SetToolTip(btn_Calc, "Executar calculos");
            // Only a visible btn_ShowGraph gets its tooltip here. The constructor has already set
            // the same text on all three graph buttons.
            if (btn_ShowGraph.Visible)
            {
                tltp_Hints.SetToolTip(btn_ShowGraph, "Exibir/Ocultar gráfico da catenária");
            }

            tltp_Hints.SetToolTip(chkbx_ActivateBuoy, "Ativar/Desativar uso de bóias");
            tltp_Hints.SetToolTip(txtbx_BuoyStartPositionval, "Posição da primeira bóia em relação ao topo da catenária");
            tltp_Hints.SetToolTip(txtbx_BuoyUnitsval, "Quantidade de boias a serem instaladas");
            tltp_Hints.SetToolTip(txtbx_BuoyOffsetval, "Distância entre boias");
            tltp_Hints.SetToolTip(lstbx_AllBuoys, "Lista de bóias disponíveis");

            tltp_Hints.SetToolTip(lbl_buoyancyval, "Flutuabilidade de cada unidade");
            tltp_Hints.SetToolTip(lbl_buoylengthval, "Comprimento de cada unidade");
            tltp_Hints.SetToolTip(lbl_buoyintdiamval, "Diâmetro interno de cada unidade");
            tltp_Hints.SetToolTip(lbl_buoyextdiamval, "Diâmetro externo de cada unidade");
        }

        private void CarregarTramos()
        {
            // Each call rebuilds the list from scratch, which drops any selection. That is why the
            // handlers below save and restore the selected index.
            lstvw_TramoColl.Items.Clear(); // Limpa lista de tramos na aba Tramos

            var tramos = tramoRepository.LoadTramos();

            foreach (var tramo in tramos)
            {
                // The item's own text is left empty, so the visible columns start at sub-item 1.
                // The handlers below read Id from index 1, Name from 2, the numbers from 3 to 7,
                // and the colour from 8. Changing this order breaks them.
                var item = new ListViewItem("");
                // Without this the item style overrides sub-item colours and the colour cell would
                // not show.
                item.UseItemStyleForSubItems = false;

                item.SubItems.Add(tramo.Id.ToString());
                item.SubItems.Add(tramo.Name);
                // These numbers are written with the dot separator set in the constructor, and the
                // edit dialog reads these same strings back.
                item.SubItems.Add(tramo.LinearDensi.ToString());
                item.SubItems.Add(tramo.Length.ToString());
                item.SubItems.Add(tramo.Diameter.ToString());
                item.SubItems.Add(tramo.ConnWeightA.ToString());
                item.SubItems.Add(tramo.ConnWeightB.ToString());
                // identificador de cor da linha.
                item.SubItems.Add(" ");
                // Sub-item 8 is the blank colour cell added just above. Its background, not its
                // text, holds the tramo colour.
                item.SubItems[8].BackColor = tramo.GetColor();

                lstvw_TramoColl.Items.Add(item);
            }
        }

        private void btn_TramoNew_Click(object sender, EventArgs e)
        {
            using (Frm_TramosConfig TramoWindow = new())
            {
                DialogResult resultado = TramoWindow.ShowDialog();

                if (resultado == DialogResult.OK)
                {
                    // The new Tramo copies the dialog's values field by field. Its Id is left
                    // unset, so the repository decides it in AddTramo.
                    Tramo tramo = new()
                    {
                        Name = TramoWindow.ReturnTramo.Name,
                        LinearDensi = TramoWindow.ReturnTramo.LinearDensi,
                        Length = TramoWindow.ReturnTramo.Length,
                        Diameter = TramoWindow.ReturnTramo.Diameter,
                        ConnWeightA = TramoWindow.ReturnTramo.ConnWeightA,
                        ConnWeightB = TramoWindow.ReturnTramo.ConnWeightB,
                    };
                    tramo.SetColor(TramoWindow.ReturnTramo.GetColor());
                    tramoRepository.AddTramo(tramo);
                    CarregarTramos(); // atualiza lista
                }
            }
        }

        private void btn_TramoDel_Click(object sender, EventArgs e)
        {
            // The index is captured before anything changes, because CarregarTramos rebuilds the
            // list and loses the selection.
            int selectedIndex = lstvw_TramoColl.SelectedIndices.Count > 0 ? lstvw_TramoColl.SelectedIndices[0] : -1;

            if (lstvw_TramoColl.SelectedItems.Count > 0)
            {
                // Sub-item 2 holds the name shown in the confirmation. Deletion itself uses the
                // numeric Id parsed from sub-item 1.
                string nomeTramo = lstvw_TramoColl.SelectedItems[0].SubItems[2].Text;

                DialogResult result = MessageBox.Show(
                    $"Tem certeza que deseja excluir '{nomeTramo}'?",
                    "Confirmar Exclusão",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning
                );

                if (result == DialogResult.Yes)
                {
                    tramoRepository.RemoveTramo(int.Parse(lstvw_TramoColl.SelectedItems[0].SubItems[1].Text));
                    CarregarTramos();
                }
            }
            else
            {
                MessageBox.Show("Selecione um tramo para excluir.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // Runs in every branch. After a delete the same index selects the item that moved up
            // into the deleted one's place. If the last row was deleted, the index is out of range
            // and nothing is selected.
            RestaurarSelecao(selectedIndex, lstvw_TramoColl);
        }

        private void btn_TramoEdit_Click(object sender, EventArgs e)
        {
            int selectedIndex = lstvw_TramoColl.SelectedIndices.Count > 0 ? lstvw_TramoColl.SelectedIndices[0] : -1;

            if (lstvw_TramoColl.SelectedItems.Count > 0)
            {
                Tramo tramo = new Tramo();
                // Only the Id is taken from the row. Every other field is filled from the dialog
                // after OK, so EditTramo receives a complete replacement object.
                tramo.Id = int.Parse(lstvw_TramoColl.SelectedItems[0].SubItems[1].Text);
                using (Frm_TramosConfig TramoWindow = new())
                {
                    TramoWindow.Text = "Editar Tramo " + lstvw_TramoColl.SelectedItems[0].SubItems[2].Text;
                    // The dialog is pre-filled with the row's text, so the values reach it as
                    // shown, with the dot decimal separator.
                    TramoWindow.SetTramoName(lstvw_TramoColl.SelectedItems[0].SubItems[2].Text);
                    TramoWindow.SetLinearDensi(lstvw_TramoColl.SelectedItems[0].SubItems[3].Text);
                    TramoWindow.SetLength(lstvw_TramoColl.SelectedItems[0].SubItems[4].Text);
                    TramoWindow.SetDiameter(lstvw_TramoColl.SelectedItems[0].SubItems[5].Text);
                    TramoWindow.SetConnWeightA(lstvw_TramoColl.SelectedItems[0].SubItems[6].Text);
                    TramoWindow.SetConnWeightB(lstvw_TramoColl.SelectedItems[0].SubItems[7].Text);

                    try
                    {
                        // If reading the colour cell fails, the dialog falls back to the default
                        // control colour and does not abort the edit.
                        TramoWindow.SetColor(lstvw_TramoColl.SelectedItems[0].SubItems[8].BackColor);
                    }
                    catch
                    {
                        TramoWindow.SetColor(SystemColors.Control);
                    }

                    // Passing this form as owner keeps the dialog on top of the main window.
                    // Cancel leaves the repository unchanged.
                    DialogResult resultado = TramoWindow.ShowDialog(this);

                    if (resultado == DialogResult.OK)
                    {

                        tramo.Name = TramoWindow.ReturnTramo.Name;
                        tramo.LinearDensi = TramoWindow.ReturnTramo.LinearDensi;
                        tramo.Length = TramoWindow.ReturnTramo.Length;
                        tramo.Diameter = TramoWindow.ReturnTramo.Diameter;
                        tramo.ConnWeightA = TramoWindow.ReturnTramo.ConnWeightA;
                        tramo.ConnWeightB = TramoWindow.ReturnTramo.ConnWeightB;
                        tramo.SetColor(TramoWindow.ReturnTramo.GetColor());

                        tramoRepository.EditTramo(tramo);
                        CarregarTramos(); // atualiza lista
                    }
                }
            }
            else
            {
                MessageBox.Show("Selecione um tramo para editar.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // The list was rebuilt only if OK was pressed, but the saved index is restored in
            // every case.
            RestaurarSelecao(selectedIndex, lstvw_TramoColl);

        }

        private void btn_TramoDuplica_Click(object sender, EventArgs e)
        {
            int selectedIndex = lstvw_TramoColl.SelectedIndices.Count > 0 ? lstvw_TramoColl.SelectedIndices[0] : -1;

            if (lstvw_TramoColl.SelectedItems.Count > 0)
            {
                // The tramo is found by its displayed name (sub-item 2), not by Id.
                Tramo tramo = tramoRepository.FindTramo(lstvw_TramoColl.SelectedItems[0].SubItems[2].Text);

                if (tramo != null)
                {
                    // Setting Id to -1 and changing the name makes AddTramo store a new entry.
                    // Example: "Riser A" becomes "Riser A (Cópia)".
                    tramo.Id = -1;
                    tramo.Name = tramo.Name + " (Cópia)";
                    tramoRepository.AddTramo(tramo);
                    CarregarTramos();
                }
                else
                {
                    // This early return skips RestaurarSelecao, unlike the other paths in this
                    // handler.
                    MessageBox.Show("Selecione um tramo para duplicar.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                MessageBox.Show("Selecione um tramo para duplicar.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // Reselects the original row by position after the rebuild, not the new copy.
            RestaurarSelecao(selectedIndex, lstvw_TramoColl);
        }

        private void RestaurarSelecao(int indice, ListView localist)
        {
            // Negative or out-of-range indices, such as -1 when nothing was selected or a row
            // removed from the end, leave the list with no selection.
            if (indice >= 0 && indice < localist.Items.Count)
            {
                // Clearing first keeps a single row selected. Focus and EnsureVisible then scroll
                // to that row, and Select moves keyboard focus to the list.
                localist.SelectedItems.Clear();
                localist.Items[indice].Selected = true;
                localist.Items[indice].Focused = true;
                localist.EnsureVisible(indice);
                localist.Select();
            }
        }
    }
}
