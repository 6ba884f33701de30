using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SyvaTro
{
    public partial class frm_Main : Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Metodo necessario para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Main));
            this.TP_Catenaria = new System.Windows.Forms.TabPage();
            this.pnl_DouCat = new System.Windows.Forms.Panel();
            this.btn_ShowHelp = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbx_12 = new System.Windows.Forms.TextBox();
            this.tbx_7 = new System.Windows.Forms.TextBox();
            this.tbx_1 = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbx_13 = new System.Windows.Forms.TextBox();
            this.tbx_11 = new System.Windows.Forms.TextBox();
            this.tbx_14 = new System.Windows.Forms.TextBox();
            this.tbx_4 = new System.Windows.Forms.TextBox();
            this.tbx_3 = new System.Windows.Forms.TextBox();
            this.tbx_15 = new System.Windows.Forms.TextBox();
            this.tbx_6 = new System.Windows.Forms.TextBox();
            this.tbx_2 = new System.Windows.Forms.TextBox();
            this.tbx_8 = new System.Windows.Forms.TextBox();
            this.tbx_5 = new System.Windows.Forms.TextBox();
            this.tbx_9 = new System.Windows.Forms.TextBox();
            this.tbx_10 = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label015 = new System.Windows.Forms.Label();
            this.label014 = new System.Windows.Forms.Label();
            this.label013 = new System.Windows.Forms.Label();
            this.label011 = new System.Windows.Forms.Label();
            this.label012 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label06 = new System.Windows.Forms.Label();
            this.label07 = new System.Windows.Forms.Label();
            this.label08 = new System.Windows.Forms.Label();
            this.label010 = new System.Windows.Forms.Label();
            this.label09 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label01 = new System.Windows.Forms.Label();
            this.label02 = new System.Windows.Forms.Label();
            this.label03 = new System.Windows.Forms.Label();
            this.label04 = new System.Windows.Forms.Label();
            this.label05 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.rdbtn_cm8 = new System.Windows.Forms.RadioButton();
            this.rdbtn_cm7 = new System.Windows.Forms.RadioButton();
            this.rdbtn_cm6 = new System.Windows.Forms.RadioButton();
            this.rdbtn_cm5 = new System.Windows.Forms.RadioButton();
            this.rdbtn_cm4 = new System.Windows.Forms.RadioButton();
            this.rdbtn_cm3 = new System.Windows.Forms.RadioButton();
            this.rdbtn_cm2 = new System.Windows.Forms.RadioButton();
            this.rdbtn_cm1 = new System.Windows.Forms.RadioButton();
            this.panel9 = new System.Windows.Forms.Panel();
            this.btn_Calc = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.txtbx_ExcursionFadval = new System.Windows.Forms.TextBox();
            this.pnl_Buoys = new System.Windows.Forms.Panel();
            this.pnl_BuoysFields = new System.Windows.Forms.Panel();
            this.lbl_buoyextdiam = new System.Windows.Forms.Label();
            this.lbl_buoyintdiam = new System.Windows.Forms.Label();
            this.lbl_buoylength = new System.Windows.Forms.Label();
            this.lbl_buoyancy = new System.Windows.Forms.Label();
            this.lbl_buoyextdiamval = new System.Windows.Forms.Label();
            this.lbl_buoyintdiamval = new System.Windows.Forms.Label();
            this.lbl_buoylengthval = new System.Windows.Forms.Label();
            this.lbl_buoyancyval = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lstbx_AllBuoys = new System.Windows.Forms.ListBox();
            this.txtbx_BuoyOffsetval = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtbx_BuoyStartPositionval = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtbx_BuoyUnitsval = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.chkbx_ActivateBuoy = new System.Windows.Forms.CheckBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.pnl_SimCat = new System.Windows.Forms.Panel();
            this.textBox_raioTdp = new System.Windows.Forms.TextBox();
            this.checkBox_raioTdp = new System.Windows.Forms.CheckBox();
            this.textBox_distY = new System.Windows.Forms.TextBox();
            this.textBox_catS = new System.Windows.Forms.TextBox();
            this.textBox_tensaoT = new System.Windows.Forms.TextBox();
            this.textBox_tensaoV = new System.Windows.Forms.TextBox();
            this.textBox_tensaoH = new System.Windows.Forms.TextBox();
            this.textBox_angTopo = new System.Windows.Forms.TextBox();
            this.textBox_linhaLançada = new System.Windows.Forms.TextBox();
            this.textBox_raioMin = new System.Windows.Forms.TextBox();
            this.textBox_distX = new System.Windows.Forms.TextBox();
            this.checkBox_raioMin = new System.Windows.Forms.CheckBox();
            this.checkBox_tensaoT = new System.Windows.Forms.CheckBox();
            this.checkBox_tensaoV = new System.Windows.Forms.CheckBox();
            this.checkBox_tensaoH = new System.Windows.Forms.CheckBox();
            this.checkBox_linhaLançada = new System.Windows.Forms.CheckBox();
            this.checkBox_catS = new System.Windows.Forms.CheckBox();
            this.checkBox_distY = new System.Windows.Forms.CheckBox();
            this.checkBox_distX = new System.Windows.Forms.CheckBox();
            this.btn_Validate = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.Entrada = new System.Windows.Forms.GroupBox();
            this.checkBox_angTopo = new System.Windows.Forms.CheckBox();
            this.label25 = new System.Windows.Forms.Label();
            this.grpbx_Saida = new System.Windows.Forms.GroupBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btn_ShowGraph3 = new System.Windows.Forms.Button();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.rbtn_DouCat = new System.Windows.Forms.RadioButton();
            this.rbtn_SimCat = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btn_InverteTramo = new System.Windows.Forms.Button();
            this.btn_MoveTramoDown = new System.Windows.Forms.Button();
            this.txtbx_ItubeVal = new System.Windows.Forms.TextBox();
            this.btn_MoveTramoUp = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.btn_TramoRemove = new System.Windows.Forms.Button();
            this.lbl_TotalLengthVal = new System.Windows.Forms.Label();
            this.lbl_TramoCounterVal = new System.Windows.Forms.Label();
            this.lstbx_SelectedTramos = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbl_ConnWeightB = new System.Windows.Forms.Label();
            this.lbl_ConnWeightValB = new System.Windows.Forms.Label();
            this.txtbx_findtramo2 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_ConnWeightA = new System.Windows.Forms.Label();
            this.btn_AddTramo = new System.Windows.Forms.Button();
            this.lbl_Length2 = new System.Windows.Forms.Label();
            this.btn_RemoveTramo = new System.Windows.Forms.Button();
            this.lbl_Densi2 = new System.Windows.Forms.Label();
            this.lbl_Name2 = new System.Windows.Forms.Label();
            this.lbl_ConnWeightValA = new System.Windows.Forms.Label();
            this.lbl_LengthVal2 = new System.Windows.Forms.Label();
            this.lbl_DensiVal2 = new System.Windows.Forms.Label();
            this.lbl_NameVal2 = new System.Windows.Forms.Label();
            this.lstbx_AllTramos = new System.Windows.Forms.ListBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_ExcurMark = new System.Windows.Forms.Button();
            this.btn_ExcurOK = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtbx_ExcursionYval = new System.Windows.Forms.TextBox();
            this.txtbx_ExcursionXval = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.TP_Tramos = new System.Windows.Forms.TabPage();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btn_TramoDuplica = new System.Windows.Forms.Button();
            this.txtbx_findtramo = new System.Windows.Forms.TextBox();
            this.btn_ShowGraph = new System.Windows.Forms.Button();
            this.lstvw_TramoColl = new System.Windows.Forms.ListView();
            this.Temp = new System.Windows.Forms.ColumnHeader();
            this.colHead_Id = new System.Windows.Forms.ColumnHeader();
            this.colHead_Name = new System.Windows.Forms.ColumnHeader();
            this.colHead_LinDensi = new System.Windows.Forms.ColumnHeader();
            this.colHead_Len = new System.Windows.Forms.ColumnHeader();
            this.colHead_Diam = new System.Windows.Forms.ColumnHeader();
            this.colHead_ConnMassA = new System.Windows.Forms.ColumnHeader();
            this.colHead_ConnMassB = new System.Windows.Forms.ColumnHeader();
            this.colHead_Color = new System.Windows.Forms.ColumnHeader();
            this.btn_TramoNew = new System.Windows.Forms.Button();
            this.btn_TramoDel = new System.Windows.Forms.Button();
            this.btn_TramoEdit = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.tbctrl_Tabs = new System.Windows.Forms.TabControl();
            this.TP_Boias = new System.Windows.Forms.TabPage();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btn_BuoyDuplica = new System.Windows.Forms.Button();
            this.btn_ShowGraph2 = new System.Windows.Forms.Button();
            this.lstvw_BuoyColl = new System.Windows.Forms.ListView();
            this.Temp2 = new System.Windows.Forms.ColumnHeader();
            this.colHead_Id_Buoy = new System.Windows.Forms.ColumnHeader();
            this.colHead_Name_Buoy = new System.Windows.Forms.ColumnHeader();
            this.colHead_buoyancy_Buoy = new System.Windows.Forms.ColumnHeader();
            this.colHead_Length_Buoy = new System.Windows.Forms.ColumnHeader();
            this.colHead_InternDiam_Buoy = new System.Windows.Forms.ColumnHeader();
            this.colHead_ExternDiam_Buoy = new System.Windows.Forms.ColumnHeader();
            this.colHead_Color_Buoy = new System.Windows.Forms.ColumnHeader();
            this.btn_BuoyNew = new System.Windows.Forms.Button();
            this.btn_BuoyDel = new System.Windows.Forms.Button();
            this.btn_BuoyEdit = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.arquivoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.abrirCenárioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salvarComoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salvarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fecharToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bibliotecaDeTramosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportartramosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importartramosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bibliotecaDeBóiasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportarBoiasToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.importarBoiasToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.excursToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.licenciameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.excluirLicençaTemporáriaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ajudaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sobreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tltp_Hints = new System.Windows.Forms.ToolTip(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.TP_Catenaria.SuspendLayout();
            this.pnl_DouCat.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel8.SuspendLayout();
            this.pnl_Buoys.SuspendLayout();
            this.pnl_BuoysFields.SuspendLayout();
            this.pnl_SimCat.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.TP_Tramos.SuspendLayout();
            this.panel7.SuspendLayout();
            this.tbctrl_Tabs.SuspendLayout();
            this.TP_Boias.SuspendLayout();
            this.panel6.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TP_Catenaria
            // 
            this.TP_Catenaria.BackColor = System.Drawing.SystemColors.Control;
            this.TP_Catenaria.Controls.Add(this.pnl_DouCat);
            this.TP_Catenaria.Controls.Add(this.panel9);
            this.TP_Catenaria.Controls.Add(this.panel8);
            this.TP_Catenaria.Controls.Add(this.pnl_Buoys);
            this.TP_Catenaria.Controls.Add(this.pnl_SimCat);
            this.TP_Catenaria.Controls.Add(this.panel4);
            this.TP_Catenaria.Controls.Add(this.panel3);
            this.TP_Catenaria.Controls.Add(this.panel2);
            this.TP_Catenaria.Location = new System.Drawing.Point(4, 24);
            this.TP_Catenaria.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.TP_Catenaria.Name = "TP_Catenaria";
            this.TP_Catenaria.Size = new System.Drawing.Size(1785, 872);
            this.TP_Catenaria.TabIndex = 2;
            this.TP_Catenaria.Text = "Catenária";
            this.TP_Catenaria.Click += new System.EventHandler(this.Catenaria_Click);
            // 
            // pnl_DouCat
            // 
            this.pnl_DouCat.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.pnl_DouCat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_DouCat.Controls.Add(this.btn_ShowHelp);
            this.pnl_DouCat.Controls.Add(this.label13);
            this.pnl_DouCat.Controls.Add(this.groupBox1);
            this.pnl_DouCat.Controls.Add(this.groupBox2);
            this.pnl_DouCat.Controls.Add(this.groupBox5);
            this.pnl_DouCat.Controls.Add(this.groupBox4);
            this.pnl_DouCat.Controls.Add(this.groupBox3);
            this.pnl_DouCat.Controls.Add(this.groupBox6);
            this.pnl_DouCat.Location = new System.Drawing.Point(1248, 61);
            this.pnl_DouCat.Name = "pnl_DouCat";
            this.pnl_DouCat.Size = new System.Drawing.Size(750, 588);
            this.pnl_DouCat.TabIndex = 58;
            this.pnl_DouCat.Visible = false;
            // 
            // btn_ShowHelp
            // 
            this.btn_ShowHelp.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btn_ShowHelp.Location = new System.Drawing.Point(539, 3);
            this.btn_ShowHelp.Name = "btn_ShowHelp";
            this.btn_ShowHelp.Size = new System.Drawing.Size(35, 35);
            this.btn_ShowHelp.TabIndex = 106;
            this.btn_ShowHelp.Text = "?";
            this.btn_ShowHelp.UseVisualStyleBackColor = true;
            this.btn_ShowHelp.Click += new System.EventHandler(this.btn_ShowHelp_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label13.Location = new System.Drawing.Point(3, 3);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(396, 28);
            this.label13.TabIndex = 31;
            this.label13.Text = "Parâmetros de Cálculo - Catenária Dupla";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.tbx_12);
            this.groupBox1.Controls.Add(this.tbx_7);
            this.groupBox1.Controls.Add(this.tbx_1);
            this.groupBox1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.groupBox1.Location = new System.Drawing.Point(163, 118);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(108, 487);
            this.groupBox1.TabIndex = 100;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Entrada";
            // 
            // tbx_12
            // 
            this.tbx_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.tbx_12.Location = new System.Drawing.Point(4, 362);
            this.tbx_12.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbx_12.Name = "tbx_12";
            this.tbx_12.Size = new System.Drawing.Size(100, 20);
            this.tbx_12.TabIndex = 96;
            // 
            // tbx_7
            // 
            this.tbx_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.tbx_7.Location = new System.Drawing.Point(4, 209);
            this.tbx_7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbx_7.Name = "tbx_7";
            this.tbx_7.Size = new System.Drawing.Size(100, 20);
            this.tbx_7.TabIndex = 85;
            // 
            // tbx_1
            // 
            this.tbx_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.tbx_1.Location = new System.Drawing.Point(4, 32);
            this.tbx_1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbx_1.Name = "tbx_1";
            this.tbx_1.Size = new System.Drawing.Size(100, 20);
            this.tbx_1.TabIndex = 77;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.tbx_13);
            this.groupBox2.Controls.Add(this.tbx_11);
            this.groupBox2.Controls.Add(this.tbx_14);
            this.groupBox2.Controls.Add(this.tbx_4);
            this.groupBox2.Controls.Add(this.tbx_3);
            this.groupBox2.Controls.Add(this.tbx_15);
            this.groupBox2.Controls.Add(this.tbx_6);
            this.groupBox2.Controls.Add(this.tbx_2);
            this.groupBox2.Controls.Add(this.tbx_8);
            this.groupBox2.Controls.Add(this.tbx_5);
            this.groupBox2.Controls.Add(this.tbx_9);
            this.groupBox2.Controls.Add(this.tbx_10);
            this.groupBox2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.groupBox2.Location = new System.Drawing.Point(470, 118);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(108, 487);
            this.groupBox2.TabIndex = 101;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Saída";
            // 
            // tbx_13
            // 
            this.tbx_13.Enabled = false;
            this.tbx_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.tbx_13.Location = new System.Drawing.Point(4, 386);
            this.tbx_13.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbx_13.Name = "tbx_13";
            this.tbx_13.Size = new System.Drawing.Size(100, 20);
            this.tbx_13.TabIndex = 95;
            // 
            // tbx_11
            // 
            this.tbx_11.Enabled = false;
            this.tbx_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.tbx_11.Location = new System.Drawing.Point(4, 337);
            this.tbx_11.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbx_11.Name = "tbx_11";
            this.tbx_11.Size = new System.Drawing.Size(100, 20);
            this.tbx_11.TabIndex = 99;
            // 
            // tbx_14
            // 
            this.tbx_14.Enabled = false;
            this.tbx_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.tbx_14.Location = new System.Drawing.Point(4, 410);
            this.tbx_14.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbx_14.Name = "tbx_14";
            this.tbx_14.Size = new System.Drawing.Size(100, 20);
            this.tbx_14.TabIndex = 94;
            // 
            // tbx_4
            // 
            this.tbx_4.Enabled = false;
            this.tbx_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.tbx_4.Location = new System.Drawing.Point(4, 104);
            this.tbx_4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbx_4.Name = "tbx_4";
            this.tbx_4.Size = new System.Drawing.Size(100, 20);
            this.tbx_4.TabIndex = 71;
            // 
            // tbx_3
            // 
            this.tbx_3.Enabled = false;
            this.tbx_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.tbx_3.Location = new System.Drawing.Point(4, 80);
            this.tbx_3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbx_3.Name = "tbx_3";
            this.tbx_3.Size = new System.Drawing.Size(100, 20);
            this.tbx_3.TabIndex = 73;
            // 
            // tbx_15
            // 
            this.tbx_15.Enabled = false;
            this.tbx_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.tbx_15.Location = new System.Drawing.Point(4, 434);
            this.tbx_15.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbx_15.Name = "tbx_15";
            this.tbx_15.Size = new System.Drawing.Size(100, 20);
            this.tbx_15.TabIndex = 93;
            // 
            // tbx_6
            // 
            this.tbx_6.Enabled = false;
            this.tbx_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.tbx_6.Location = new System.Drawing.Point(4, 185);
            this.tbx_6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbx_6.Name = "tbx_6";
            this.tbx_6.Size = new System.Drawing.Size(100, 20);
            this.tbx_6.TabIndex = 88;
            // 
            // tbx_2
            // 
            this.tbx_2.Enabled = false;
            this.tbx_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.tbx_2.Location = new System.Drawing.Point(4, 56);
            this.tbx_2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbx_2.Name = "tbx_2";
            this.tbx_2.Size = new System.Drawing.Size(100, 20);
            this.tbx_2.TabIndex = 74;
            // 
            // tbx_8
            // 
            this.tbx_8.Enabled = false;
            this.tbx_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.tbx_8.Location = new System.Drawing.Point(4, 233);
            this.tbx_8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbx_8.Name = "tbx_8";
            this.tbx_8.Size = new System.Drawing.Size(100, 20);
            this.tbx_8.TabIndex = 84;
            // 
            // tbx_5
            // 
            this.tbx_5.Enabled = false;
            this.tbx_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.tbx_5.Location = new System.Drawing.Point(4, 128);
            this.tbx_5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbx_5.Name = "tbx_5";
            this.tbx_5.Size = new System.Drawing.Size(100, 20);
            this.tbx_5.TabIndex = 72;
            // 
            // tbx_9
            // 
            this.tbx_9.Enabled = false;
            this.tbx_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.tbx_9.Location = new System.Drawing.Point(4, 257);
            this.tbx_9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbx_9.Name = "tbx_9";
            this.tbx_9.Size = new System.Drawing.Size(100, 20);
            this.tbx_9.TabIndex = 83;
            // 
            // tbx_10
            // 
            this.tbx_10.Enabled = false;
            this.tbx_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.tbx_10.Location = new System.Drawing.Point(4, 281);
            this.tbx_10.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbx_10.Name = "tbx_10";
            this.tbx_10.Size = new System.Drawing.Size(100, 20);
            this.tbx_10.TabIndex = 82;
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.BackColor = System.Drawing.Color.Transparent;
            this.groupBox5.Controls.Add(this.label015);
            this.groupBox5.Controls.Add(this.label014);
            this.groupBox5.Controls.Add(this.label013);
            this.groupBox5.Controls.Add(this.label011);
            this.groupBox5.Controls.Add(this.label012);
            this.groupBox5.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.groupBox5.Location = new System.Drawing.Point(-1, 432);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(769, 212);
            this.groupBox5.TabIndex = 104;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Catenária 2";
            // 
            // label015
            // 
            this.label015.AutoSize = true;
            this.label015.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label015.Location = new System.Drawing.Point(312, 123);
            this.label015.Name = "label015";
            this.label015.Size = new System.Drawing.Size(103, 13);
            this.label015.TabIndex = 73;
            this.label015.Text = "Tensão Total (ton):";
            // 
            // label014
            // 
            this.label014.AutoSize = true;
            this.label014.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label014.Location = new System.Drawing.Point(312, 99);
            this.label014.Name = "label014";
            this.label014.Size = new System.Drawing.Size(120, 13);
            this.label014.TabIndex = 72;
            this.label014.Text = "Âng. de Topo (graus):";
            // 
            // label013
            // 
            this.label013.AutoSize = true;
            this.label013.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label013.Location = new System.Drawing.Point(312, 75);
            this.label013.Name = "label013";
            this.label013.Size = new System.Drawing.Size(112, 13);
            this.label013.TabIndex = 71;
            this.label013.Text = "Comprimento S (m):";
            // 
            // label011
            // 
            this.label011.AutoSize = true;
            this.label011.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label011.Location = new System.Drawing.Point(312, 26);
            this.label011.Name = "label011";
            this.label011.Size = new System.Drawing.Size(86, 13);
            this.label011.TabIndex = 69;
            this.label011.Text = "Projeção X (m):";
            // 
            // label012
            // 
            this.label012.AutoSize = true;
            this.label012.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label012.Location = new System.Drawing.Point(10, 51);
            this.label012.Name = "label012";
            this.label012.Size = new System.Drawing.Size(73, 13);
            this.label012.TabIndex = 70;
            this.label012.Text = "Altura Y (m):";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.label06);
            this.groupBox4.Controls.Add(this.label07);
            this.groupBox4.Controls.Add(this.label08);
            this.groupBox4.Controls.Add(this.label010);
            this.groupBox4.Controls.Add(this.label09);
            this.groupBox4.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.groupBox4.Location = new System.Drawing.Point(-1, 279);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(769, 156);
            this.groupBox4.TabIndex = 103;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Catenária 1";
            // 
            // label06
            // 
            this.label06.AutoSize = true;
            this.label06.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label06.Location = new System.Drawing.Point(312, 27);
            this.label06.Name = "label06";
            this.label06.Size = new System.Drawing.Size(86, 13);
            this.label06.TabIndex = 64;
            this.label06.Text = "Projeção X (m):";
            // 
            // label07
            // 
            this.label07.AutoSize = true;
            this.label07.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label07.Location = new System.Drawing.Point(10, 51);
            this.label07.Name = "label07";
            this.label07.Size = new System.Drawing.Size(73, 13);
            this.label07.TabIndex = 65;
            this.label07.Text = "Altura Y (m):";
            // 
            // label08
            // 
            this.label08.AutoSize = true;
            this.label08.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label08.Location = new System.Drawing.Point(312, 75);
            this.label08.Name = "label08";
            this.label08.Size = new System.Drawing.Size(112, 13);
            this.label08.TabIndex = 66;
            this.label08.Text = "Comprimento S (m):";
            // 
            // label010
            // 
            this.label010.AutoSize = true;
            this.label010.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label010.Location = new System.Drawing.Point(312, 123);
            this.label010.Name = "label010";
            this.label010.Size = new System.Drawing.Size(103, 13);
            this.label010.TabIndex = 68;
            this.label010.Text = "Tensão Total (ton):";
            // 
            // label09
            // 
            this.label09.AutoSize = true;
            this.label09.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label09.Location = new System.Drawing.Point(312, 99);
            this.label09.Name = "label09";
            this.label09.Size = new System.Drawing.Size(120, 13);
            this.label09.TabIndex = 67;
            this.label09.Text = "Âng. de Topo (graus):";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.label01);
            this.groupBox3.Controls.Add(this.label02);
            this.groupBox3.Controls.Add(this.label03);
            this.groupBox3.Controls.Add(this.label04);
            this.groupBox3.Controls.Add(this.label05);
            this.groupBox3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.groupBox3.Location = new System.Drawing.Point(-1, 126);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(769, 156);
            this.groupBox3.TabIndex = 102;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Global";
            // 
            // label01
            // 
            this.label01.AutoSize = true;
            this.label01.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label01.Location = new System.Drawing.Point(10, 27);
            this.label01.Name = "label01";
            this.label01.Size = new System.Drawing.Size(111, 13);
            this.label01.TabIndex = 38;
            this.label01.Text = "Dist. Horizontal (m):";
            // 
            // label02
            // 
            this.label02.AutoSize = true;
            this.label02.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label02.Location = new System.Drawing.Point(312, 51);
            this.label02.Name = "label02";
            this.label02.Size = new System.Drawing.Size(94, 13);
            this.label02.TabIndex = 60;
            this.label02.Text = "Dist. Vertical (m):";
            // 
            // label03
            // 
            this.label03.AutoSize = true;
            this.label03.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label03.Location = new System.Drawing.Point(312, 75);
            this.label03.Name = "label03";
            this.label03.Size = new System.Drawing.Size(131, 13);
            this.label03.TabIndex = 61;
            this.label03.Text = "Comprimento Total (m):";
            // 
            // label04
            // 
            this.label04.AutoSize = true;
            this.label04.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label04.Location = new System.Drawing.Point(312, 99);
            this.label04.Name = "label04";
            this.label04.Size = new System.Drawing.Size(132, 13);
            this.label04.TabIndex = 62;
            this.label04.Text = "Tensão Horizontal (ton):";
            // 
            // label05
            // 
            this.label05.AutoSize = true;
            this.label05.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label05.Location = new System.Drawing.Point(312, 123);
            this.label05.Name = "label05";
            this.label05.Size = new System.Drawing.Size(98, 13);
            this.label05.TabIndex = 63;
            this.label05.Text = "Raio Mínimo (m):";
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.BackColor = System.Drawing.Color.Transparent;
            this.groupBox6.Controls.Add(this.rdbtn_cm8);
            this.groupBox6.Controls.Add(this.rdbtn_cm7);
            this.groupBox6.Controls.Add(this.rdbtn_cm6);
            this.groupBox6.Controls.Add(this.rdbtn_cm5);
            this.groupBox6.Controls.Add(this.rdbtn_cm4);
            this.groupBox6.Controls.Add(this.rdbtn_cm3);
            this.groupBox6.Controls.Add(this.rdbtn_cm2);
            this.groupBox6.Controls.Add(this.rdbtn_cm1);
            this.groupBox6.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.groupBox6.Location = new System.Drawing.Point(-1, 46);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(787, 152);
            this.groupBox6.TabIndex = 105;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Método de Cálculo";
            // 
            // rdbtn_cm8
            // 
            this.rdbtn_cm8.AutoSize = true;
            this.rdbtn_cm8.Checked = true;
            this.rdbtn_cm8.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.rdbtn_cm8.Location = new System.Drawing.Point(473, 43);
            this.rdbtn_cm8.Name = "rdbtn_cm8";
            this.rdbtn_cm8.Size = new System.Drawing.Size(92, 17);
            this.rdbtn_cm8.TabIndex = 51;
            this.rdbtn_cm8.TabStop = true;
            this.rdbtn_cm8.Text = "X - DeltaY - S";
            this.rdbtn_cm8.UseVisualStyleBackColor = true;
            // 
            // rdbtn_cm7
            // 
            this.rdbtn_cm7.AutoSize = true;
            this.rdbtn_cm7.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.rdbtn_cm7.Location = new System.Drawing.Point(312, 43);
            this.rdbtn_cm7.Name = "rdbtn_cm7";
            this.rdbtn_cm7.Size = new System.Drawing.Size(113, 17);
            this.rdbtn_cm7.TabIndex = 50;
            this.rdbtn_cm7.Text = "X - DeltaY - Alfa1";
            this.rdbtn_cm7.UseVisualStyleBackColor = true;
            // 
            // rdbtn_cm6
            // 
            this.rdbtn_cm6.AutoSize = true;
            this.rdbtn_cm6.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.rdbtn_cm6.Location = new System.Drawing.Point(158, 43);
            this.rdbtn_cm6.Name = "rdbtn_cm6";
            this.rdbtn_cm6.Size = new System.Drawing.Size(85, 17);
            this.rdbtn_cm6.TabIndex = 49;
            this.rdbtn_cm6.Text = "X - S - Alfa1";
            this.rdbtn_cm6.UseVisualStyleBackColor = true;
            // 
            // rdbtn_cm5
            // 
            this.rdbtn_cm5.AutoSize = true;
            this.rdbtn_cm5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.rdbtn_cm5.Location = new System.Drawing.Point(10, 43);
            this.rdbtn_cm5.Name = "rdbtn_cm5";
            this.rdbtn_cm5.Size = new System.Drawing.Size(112, 17);
            this.rdbtn_cm5.TabIndex = 48;
            this.rdbtn_cm5.Text = "DeltaY - S - Alfa1";
            this.rdbtn_cm5.UseVisualStyleBackColor = true;
            // 
            // rdbtn_cm4
            // 
            this.rdbtn_cm4.AutoSize = true;
            this.rdbtn_cm4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.rdbtn_cm4.Location = new System.Drawing.Point(473, 20);
            this.rdbtn_cm4.Name = "rdbtn_cm4";
            this.rdbtn_cm4.Size = new System.Drawing.Size(98, 17);
            this.rdbtn_cm4.TabIndex = 47;
            this.rdbtn_cm4.Text = "DeltaY - S - Th";
            this.rdbtn_cm4.UseVisualStyleBackColor = true;
            // 
            // rdbtn_cm3
            // 
            this.rdbtn_cm3.AutoSize = true;
            this.rdbtn_cm3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.rdbtn_cm3.Location = new System.Drawing.Point(312, 20);
            this.rdbtn_cm3.Name = "rdbtn_cm3";
            this.rdbtn_cm3.Size = new System.Drawing.Size(91, 17);
            this.rdbtn_cm3.TabIndex = 46;
            this.rdbtn_cm3.Text = "S - Alfa1 - Th";
            this.rdbtn_cm3.UseVisualStyleBackColor = true;
            // 
            // rdbtn_cm2
            // 
            this.rdbtn_cm2.AutoSize = true;
            this.rdbtn_cm2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.rdbtn_cm2.Location = new System.Drawing.Point(158, 20);
            this.rdbtn_cm2.Name = "rdbtn_cm2";
            this.rdbtn_cm2.Size = new System.Drawing.Size(90, 17);
            this.rdbtn_cm2.TabIndex = 45;
            this.rdbtn_cm2.Text = "S - Alfa1 - T1";
            this.rdbtn_cm2.UseVisualStyleBackColor = true;
            // 
            // rdbtn_cm1
            // 
            this.rdbtn_cm1.AutoSize = true;
            this.rdbtn_cm1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.rdbtn_cm1.Location = new System.Drawing.Point(10, 20);
            this.rdbtn_cm1.Name = "rdbtn_cm1";
            this.rdbtn_cm1.Size = new System.Drawing.Size(78, 17);
            this.rdbtn_cm1.TabIndex = 44;
            this.rdbtn_cm1.Text = "X - Y1 - Y2";
            this.rdbtn_cm1.UseVisualStyleBackColor = true;
            // 
            // panel9
            // 
            this.panel9.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel9.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.btn_Calc);
            this.panel9.Location = new System.Drawing.Point(457, 690);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(751, 203);
            this.panel9.TabIndex = 57;
            // 
            // btn_Calc
            // 
            this.btn_Calc.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Calc.Enabled = false;
            this.btn_Calc.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btn_Calc.ForeColor = System.Drawing.Color.Black;
            this.btn_Calc.Location = new System.Drawing.Point(7, 3);
            this.btn_Calc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_Calc.Name = "btn_Calc";
            this.btn_Calc.Size = new System.Drawing.Size(571, 45);
            this.btn_Calc.TabIndex = 54;
            this.btn_Calc.Text = "Calcular";
            this.btn_Calc.UseVisualStyleBackColor = false;
            this.btn_Calc.Click += new System.EventHandler(this.btn_Calcular_Click);
            // 
            // panel8
            // 
            this.panel8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel8.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.label11);
            this.panel8.Controls.Add(this.txtbx_ExcursionFadval);
            this.panel8.Location = new System.Drawing.Point(457, 650);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(751, 39);
            this.panel8.TabIndex = 55;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label11.Location = new System.Drawing.Point(3, 4);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(64, 28);
            this.label11.TabIndex = 39;
            this.label11.Text = "F.A.D.";
            // 
            // txtbx_ExcursionFadval
            // 
            this.txtbx_ExcursionFadval.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.txtbx_ExcursionFadval.Location = new System.Drawing.Point(167, 7);
            this.txtbx_ExcursionFadval.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtbx_ExcursionFadval.Name = "txtbx_ExcursionFadval";
            this.txtbx_ExcursionFadval.Size = new System.Drawing.Size(100, 22);
            this.txtbx_ExcursionFadval.TabIndex = 38;
            this.txtbx_ExcursionFadval.Text = "1.30";
            // 
            // pnl_Buoys
            // 
            this.pnl_Buoys.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnl_Buoys.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.pnl_Buoys.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_Buoys.Controls.Add(this.pnl_BuoysFields);
            this.pnl_Buoys.Controls.Add(this.chkbx_ActivateBuoy);
            this.pnl_Buoys.Controls.Add(this.radioButton3);
            this.pnl_Buoys.Controls.Add(this.label8);
            this.pnl_Buoys.Location = new System.Drawing.Point(-1, 391);
            this.pnl_Buoys.Name = "pnl_Buoys";
            this.pnl_Buoys.Size = new System.Drawing.Size(457, 502);
            this.pnl_Buoys.TabIndex = 12;
            // 
            // pnl_BuoysFields
            // 
            this.pnl_BuoysFields.BackColor = System.Drawing.SystemColors.ControlDark;
            this.pnl_BuoysFields.Controls.Add(this.lbl_buoyextdiam);
            this.pnl_BuoysFields.Controls.Add(this.lbl_buoyintdiam);
            this.pnl_BuoysFields.Controls.Add(this.lbl_buoylength);
            this.pnl_BuoysFields.Controls.Add(this.lbl_buoyancy);
            this.pnl_BuoysFields.Controls.Add(this.lbl_buoyextdiamval);
            this.pnl_BuoysFields.Controls.Add(this.lbl_buoyintdiamval);
            this.pnl_BuoysFields.Controls.Add(this.lbl_buoylengthval);
            this.pnl_BuoysFields.Controls.Add(this.lbl_buoyancyval);
            this.pnl_BuoysFields.Controls.Add(this.label20);
            this.pnl_BuoysFields.Controls.Add(this.lstbx_AllBuoys);
            this.pnl_BuoysFields.Controls.Add(this.txtbx_BuoyOffsetval);
            this.pnl_BuoysFields.Controls.Add(this.label19);
            this.pnl_BuoysFields.Controls.Add(this.txtbx_BuoyStartPositionval);
            this.pnl_BuoysFields.Controls.Add(this.label17);
            this.pnl_BuoysFields.Controls.Add(this.txtbx_BuoyUnitsval);
            this.pnl_BuoysFields.Controls.Add(this.label16);
            this.pnl_BuoysFields.Enabled = false;
            this.pnl_BuoysFields.Location = new System.Drawing.Point(6, 34);
            this.pnl_BuoysFields.Name = "pnl_BuoysFields";
            this.pnl_BuoysFields.Size = new System.Drawing.Size(445, 313);
            this.pnl_BuoysFields.TabIndex = 37;
            // 
            // lbl_buoyextdiam
            // 
            this.lbl_buoyextdiam.AutoSize = true;
            this.lbl_buoyextdiam.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbl_buoyextdiam.Location = new System.Drawing.Point(200, 229);
            this.lbl_buoyextdiam.Name = "lbl_buoyextdiam";
            this.lbl_buoyextdiam.Size = new System.Drawing.Size(94, 13);
            this.lbl_buoyextdiam.TabIndex = 63;
            this.lbl_buoyextdiam.Text = "D. Externo (mm):";
            // 
            // lbl_buoyintdiam
            // 
            this.lbl_buoyintdiam.AutoSize = true;
            this.lbl_buoyintdiam.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbl_buoyintdiam.Location = new System.Drawing.Point(200, 197);
            this.lbl_buoyintdiam.Name = "lbl_buoyintdiam";
            this.lbl_buoyintdiam.Size = new System.Drawing.Size(92, 13);
            this.lbl_buoyintdiam.TabIndex = 62;
            this.lbl_buoyintdiam.Text = "D. Interno (mm):";
            // 
            // lbl_buoylength
            // 
            this.lbl_buoylength.AutoSize = true;
            this.lbl_buoylength.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbl_buoylength.Location = new System.Drawing.Point(200, 165);
            this.lbl_buoylength.Name = "lbl_buoylength";
            this.lbl_buoylength.Size = new System.Drawing.Size(103, 13);
            this.lbl_buoylength.TabIndex = 61;
            this.lbl_buoylength.Text = "Comprimento (m):";
            // 
            // lbl_buoyancy
            // 
            this.lbl_buoyancy.AutoSize = true;
            this.lbl_buoyancy.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbl_buoyancy.Location = new System.Drawing.Point(200, 133);
            this.lbl_buoyancy.Name = "lbl_buoyancy";
            this.lbl_buoyancy.Size = new System.Drawing.Size(113, 13);
            this.lbl_buoyancy.TabIndex = 60;
            this.lbl_buoyancy.Text = "Flutuabilidade (kgf):";
            // 
            // lbl_buoyextdiamval
            // 
            this.lbl_buoyextdiamval.AutoSize = true;
            this.lbl_buoyextdiamval.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbl_buoyextdiamval.Location = new System.Drawing.Point(324, 229);
            this.lbl_buoyextdiamval.Name = "lbl_buoyextdiamval";
            this.lbl_buoyextdiamval.Size = new System.Drawing.Size(11, 13);
            this.lbl_buoyextdiamval.TabIndex = 59;
            this.lbl_buoyextdiamval.Text = "-";
            // 
            // lbl_buoyintdiamval
            // 
            this.lbl_buoyintdiamval.AutoSize = true;
            this.lbl_buoyintdiamval.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbl_buoyintdiamval.Location = new System.Drawing.Point(324, 197);
            this.lbl_buoyintdiamval.Name = "lbl_buoyintdiamval";
            this.lbl_buoyintdiamval.Size = new System.Drawing.Size(11, 13);
            this.lbl_buoyintdiamval.TabIndex = 58;
            this.lbl_buoyintdiamval.Text = "-";
            // 
            // lbl_buoylengthval
            // 
            this.lbl_buoylengthval.AutoSize = true;
            this.lbl_buoylengthval.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbl_buoylengthval.Location = new System.Drawing.Point(324, 165);
            this.lbl_buoylengthval.Name = "lbl_buoylengthval";
            this.lbl_buoylengthval.Size = new System.Drawing.Size(11, 13);
            this.lbl_buoylengthval.TabIndex = 57;
            this.lbl_buoylengthval.Text = "-";
            // 
            // lbl_buoyancyval
            // 
            this.lbl_buoyancyval.AutoSize = true;
            this.lbl_buoyancyval.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbl_buoyancyval.Location = new System.Drawing.Point(324, 133);
            this.lbl_buoyancyval.Name = "lbl_buoyancyval";
            this.lbl_buoyancyval.Size = new System.Drawing.Size(11, 13);
            this.lbl_buoyancyval.TabIndex = 56;
            this.lbl_buoyancyval.Text = "-";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label20.Location = new System.Drawing.Point(6, 4);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(122, 13);
            this.label20.TabIndex = 54;
            this.label20.Text = "Selecione um modelo:";
            // 
            // lstbx_AllBuoys
            // 
            this.lstbx_AllBuoys.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lstbx_AllBuoys.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lstbx_AllBuoys.FormattingEnabled = true;
            this.lstbx_AllBuoys.ItemHeight = 21;
            this.lstbx_AllBuoys.Location = new System.Drawing.Point(6, 34);
            this.lstbx_AllBuoys.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lstbx_AllBuoys.Name = "lstbx_AllBuoys";
            this.lstbx_AllBuoys.Size = new System.Drawing.Size(180, 214);
            this.lstbx_AllBuoys.TabIndex = 50;
            this.lstbx_AllBuoys.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lstbx_AllBuoys_DrawItem);
            this.lstbx_AllBuoys.SelectedIndexChanged += new System.EventHandler(this.lstbx_AllBuoys_SelectedIndexChanged);
            // 
            // txtbx_BuoyOffsetval
            // 
            this.txtbx_BuoyOffsetval.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.txtbx_BuoyOffsetval.Location = new System.Drawing.Point(324, 98);
            this.txtbx_BuoyOffsetval.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtbx_BuoyOffsetval.Name = "txtbx_BuoyOffsetval";
            this.txtbx_BuoyOffsetval.Size = new System.Drawing.Size(85, 22);
            this.txtbx_BuoyOffsetval.TabIndex = 47;
            this.txtbx_BuoyOffsetval.TextChanged += new System.EventHandler(this.txtbx_BuoyOffset_TextChanged);
            this.txtbx_BuoyOffsetval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbx_KeyPress_NumbersOnly);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label19.Location = new System.Drawing.Point(200, 101);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(100, 13);
            this.label19.TabIndex = 46;
            this.label19.Text = "Espaçamento (m):";
            // 
            // txtbx_BuoyStartPositionval
            // 
            this.txtbx_BuoyStartPositionval.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.txtbx_BuoyStartPositionval.Location = new System.Drawing.Point(324, 34);
            this.txtbx_BuoyStartPositionval.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtbx_BuoyStartPositionval.Name = "txtbx_BuoyStartPositionval";
            this.txtbx_BuoyStartPositionval.Size = new System.Drawing.Size(85, 22);
            this.txtbx_BuoyStartPositionval.TabIndex = 45;
            this.txtbx_BuoyStartPositionval.TextChanged += new System.EventHandler(this.txtbx_BuoyStartPosition_TextChanged);
            this.txtbx_BuoyStartPositionval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbx_KeyPress_NumbersOnly);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label17.Location = new System.Drawing.Point(200, 37);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(71, 13);
            this.label17.TabIndex = 44;
            this.label17.Text = "Posição (m):";
            // 
            // txtbx_BuoyUnitsval
            // 
            this.txtbx_BuoyUnitsval.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.txtbx_BuoyUnitsval.Location = new System.Drawing.Point(324, 66);
            this.txtbx_BuoyUnitsval.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtbx_BuoyUnitsval.Name = "txtbx_BuoyUnitsval";
            this.txtbx_BuoyUnitsval.Size = new System.Drawing.Size(85, 22);
            this.txtbx_BuoyUnitsval.TabIndex = 43;
            this.txtbx_BuoyUnitsval.TextChanged += new System.EventHandler(this.txtbx_BuoyUnits_TextChanged);
            this.txtbx_BuoyUnitsval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbx_KeyPress_NumbersOnly);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label16.Location = new System.Drawing.Point(200, 69);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(59, 13);
            this.label16.TabIndex = 42;
            this.label16.Text = "Unidades:";
            // 
            // chkbx_ActivateBuoy
            // 
            this.chkbx_ActivateBuoy.AutoSize = true;
            this.chkbx_ActivateBuoy.Enabled = false;
            this.chkbx_ActivateBuoy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.chkbx_ActivateBuoy.Location = new System.Drawing.Point(392, 14);
            this.chkbx_ActivateBuoy.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkbx_ActivateBuoy.Name = "chkbx_ActivateBuoy";
            this.chkbx_ActivateBuoy.Size = new System.Drawing.Size(59, 17);
            this.chkbx_ActivateBuoy.TabIndex = 36;
            this.chkbx_ActivateBuoy.Text = "Ativar";
            this.chkbx_ActivateBuoy.UseVisualStyleBackColor = true;
            this.chkbx_ActivateBuoy.CheckedChanged += new System.EventHandler(this.chkbx_ActivateBuoy_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Enabled = false;
            this.radioButton3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.radioButton3.Location = new System.Drawing.Point(486, 37);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(71, 17);
            this.radioButton3.TabIndex = 35;
            this.radioButton3.Text = "Chegada";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label8.Location = new System.Drawing.Point(3, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(216, 28);
            this.label8.TabIndex = 32;
            this.label8.Text = "Boias De Sustentação";
            // 
            // pnl_SimCat
            // 
            this.pnl_SimCat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_SimCat.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.pnl_SimCat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_SimCat.Controls.Add(this.textBox_raioTdp);
            this.pnl_SimCat.Controls.Add(this.checkBox_raioTdp);
            this.pnl_SimCat.Controls.Add(this.textBox_distY);
            this.pnl_SimCat.Controls.Add(this.textBox_catS);
            this.pnl_SimCat.Controls.Add(this.textBox_tensaoT);
            this.pnl_SimCat.Controls.Add(this.textBox_tensaoV);
            this.pnl_SimCat.Controls.Add(this.textBox_tensaoH);
            this.pnl_SimCat.Controls.Add(this.textBox_angTopo);
            this.pnl_SimCat.Controls.Add(this.textBox_linhaLançada);
            this.pnl_SimCat.Controls.Add(this.textBox_raioMin);
            this.pnl_SimCat.Controls.Add(this.textBox_distX);
            this.pnl_SimCat.Controls.Add(this.checkBox_raioMin);
            this.pnl_SimCat.Controls.Add(this.checkBox_tensaoT);
            this.pnl_SimCat.Controls.Add(this.checkBox_tensaoV);
            this.pnl_SimCat.Controls.Add(this.checkBox_tensaoH);
            this.pnl_SimCat.Controls.Add(this.checkBox_linhaLançada);
            this.pnl_SimCat.Controls.Add(this.checkBox_catS);
            this.pnl_SimCat.Controls.Add(this.checkBox_distY);
            this.pnl_SimCat.Controls.Add(this.checkBox_distX);
            this.pnl_SimCat.Controls.Add(this.btn_Validate);
            this.pnl_SimCat.Controls.Add(this.label5);
            this.pnl_SimCat.Controls.Add(this.Entrada);
            this.pnl_SimCat.Controls.Add(this.checkBox_angTopo);
            this.pnl_SimCat.Controls.Add(this.label25);
            this.pnl_SimCat.Controls.Add(this.grpbx_Saida);
            this.pnl_SimCat.Location = new System.Drawing.Point(457, 61);
            this.pnl_SimCat.Name = "pnl_SimCat";
            this.pnl_SimCat.Size = new System.Drawing.Size(751, 588);
            this.pnl_SimCat.TabIndex = 11;
            // 
            // textBox_raioTdp
            // 
            this.textBox_raioTdp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.textBox_raioTdp.Location = new System.Drawing.Point(167, 539);
            this.textBox_raioTdp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_raioTdp.Name = "textBox_raioTdp";
            this.textBox_raioTdp.Size = new System.Drawing.Size(100, 20);
            this.textBox_raioTdp.TabIndex = 56;
            // 
            // checkBox_raioTdp
            // 
            this.checkBox_raioTdp.AutoSize = true;
            this.checkBox_raioTdp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.checkBox_raioTdp.Location = new System.Drawing.Point(6, 541);
            this.checkBox_raioTdp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox_raioTdp.Name = "checkBox_raioTdp";
            this.checkBox_raioTdp.Size = new System.Drawing.Size(124, 17);
            this.checkBox_raioTdp.TabIndex = 55;
            this.checkBox_raioTdp.Text = "Raio no TDP (m):";
            this.checkBox_raioTdp.UseVisualStyleBackColor = true;
            // 
            // textBox_distY
            // 
            this.textBox_distY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.textBox_distY.Location = new System.Drawing.Point(167, 131);
            this.textBox_distY.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_distY.Name = "textBox_distY";
            this.textBox_distY.Size = new System.Drawing.Size(100, 20);
            this.textBox_distY.TabIndex = 52;
            // 
            // textBox_catS
            // 
            this.textBox_catS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.textBox_catS.Location = new System.Drawing.Point(167, 182);
            this.textBox_catS.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_catS.Name = "textBox_catS";
            this.textBox_catS.Size = new System.Drawing.Size(100, 20);
            this.textBox_catS.TabIndex = 51;
            // 
            // textBox_tensaoT
            // 
            this.textBox_tensaoT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.textBox_tensaoT.Location = new System.Drawing.Point(167, 437);
            this.textBox_tensaoT.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_tensaoT.Name = "textBox_tensaoT";
            this.textBox_tensaoT.Size = new System.Drawing.Size(100, 20);
            this.textBox_tensaoT.TabIndex = 50;
            // 
            // textBox_tensaoV
            // 
            this.textBox_tensaoV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.textBox_tensaoV.Location = new System.Drawing.Point(167, 386);
            this.textBox_tensaoV.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_tensaoV.Name = "textBox_tensaoV";
            this.textBox_tensaoV.Size = new System.Drawing.Size(100, 20);
            this.textBox_tensaoV.TabIndex = 49;
            // 
            // textBox_tensaoH
            // 
            this.textBox_tensaoH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.textBox_tensaoH.Location = new System.Drawing.Point(167, 335);
            this.textBox_tensaoH.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_tensaoH.Name = "textBox_tensaoH";
            this.textBox_tensaoH.Size = new System.Drawing.Size(100, 20);
            this.textBox_tensaoH.TabIndex = 48;
            // 
            // textBox_angTopo
            // 
            this.textBox_angTopo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.textBox_angTopo.Location = new System.Drawing.Point(167, 284);
            this.textBox_angTopo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_angTopo.Name = "textBox_angTopo";
            this.textBox_angTopo.Size = new System.Drawing.Size(100, 20);
            this.textBox_angTopo.TabIndex = 47;
            // 
            // textBox_linhaLançada
            // 
            this.textBox_linhaLançada.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.textBox_linhaLançada.Location = new System.Drawing.Point(167, 233);
            this.textBox_linhaLançada.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_linhaLançada.Name = "textBox_linhaLançada";
            this.textBox_linhaLançada.Size = new System.Drawing.Size(100, 20);
            this.textBox_linhaLançada.TabIndex = 46;
            // 
            // textBox_raioMin
            // 
            this.textBox_raioMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.textBox_raioMin.Location = new System.Drawing.Point(167, 488);
            this.textBox_raioMin.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_raioMin.Name = "textBox_raioMin";
            this.textBox_raioMin.Size = new System.Drawing.Size(100, 20);
            this.textBox_raioMin.TabIndex = 45;
            // 
            // textBox_distX
            // 
            this.textBox_distX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.textBox_distX.Location = new System.Drawing.Point(167, 80);
            this.textBox_distX.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_distX.Name = "textBox_distX";
            this.textBox_distX.Size = new System.Drawing.Size(100, 20);
            this.textBox_distX.TabIndex = 44;
            // 
            // checkBox_raioMin
            // 
            this.checkBox_raioMin.AutoSize = true;
            this.checkBox_raioMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.checkBox_raioMin.Location = new System.Drawing.Point(6, 490);
            this.checkBox_raioMin.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox_raioMin.Name = "checkBox_raioMin";
            this.checkBox_raioMin.Size = new System.Drawing.Size(122, 17);
            this.checkBox_raioMin.TabIndex = 43;
            this.checkBox_raioMin.Text = "Raio Mínimo (m):";
            this.checkBox_raioMin.UseVisualStyleBackColor = true;
            this.checkBox_raioMin.CheckedChanged += new System.EventHandler(this.checkBox_raioMin_CheckedChanged);
            // 
            // checkBox_tensaoT
            // 
            this.checkBox_tensaoT.AutoSize = true;
            this.checkBox_tensaoT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.checkBox_tensaoT.Location = new System.Drawing.Point(6, 439);
            this.checkBox_tensaoT.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox_tensaoT.Name = "checkBox_tensaoT";
            this.checkBox_tensaoT.Size = new System.Drawing.Size(121, 17);
            this.checkBox_tensaoT.TabIndex = 42;
            this.checkBox_tensaoT.Text = "Tensão Total (t):";
            this.checkBox_tensaoT.UseVisualStyleBackColor = true;
            this.checkBox_tensaoT.CheckedChanged += new System.EventHandler(this.checkBox_tensaoT_CheckedChanged);
            // 
            // checkBox_tensaoV
            // 
            this.checkBox_tensaoV.AutoSize = true;
            this.checkBox_tensaoV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.checkBox_tensaoV.Location = new System.Drawing.Point(6, 388);
            this.checkBox_tensaoV.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox_tensaoV.Name = "checkBox_tensaoV";
            this.checkBox_tensaoV.Size = new System.Drawing.Size(135, 17);
            this.checkBox_tensaoV.TabIndex = 41;
            this.checkBox_tensaoV.Text = "Tensão Vertical (t):";
            this.checkBox_tensaoV.UseVisualStyleBackColor = true;
            this.checkBox_tensaoV.CheckedChanged += new System.EventHandler(this.checkBox_tensaoV_CheckedChanged);
            // 
            // checkBox_tensaoH
            // 
            this.checkBox_tensaoH.AutoSize = true;
            this.checkBox_tensaoH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.checkBox_tensaoH.Location = new System.Drawing.Point(6, 337);
            this.checkBox_tensaoH.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox_tensaoH.Name = "checkBox_tensaoH";
            this.checkBox_tensaoH.Size = new System.Drawing.Size(149, 17);
            this.checkBox_tensaoH.TabIndex = 40;
            this.checkBox_tensaoH.Text = "Tensão Horizontal (t):";
            this.checkBox_tensaoH.UseVisualStyleBackColor = true;
            this.checkBox_tensaoH.CheckedChanged += new System.EventHandler(this.checkBox_tensaoH_CheckedChanged);
            // 
            // checkBox_linhaLançada
            // 
            this.checkBox_linhaLançada.AutoSize = true;
            this.checkBox_linhaLançada.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.checkBox_linhaLançada.Location = new System.Drawing.Point(6, 235);
            this.checkBox_linhaLançada.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox_linhaLançada.Name = "checkBox_linhaLançada";
            this.checkBox_linhaLançada.Size = new System.Drawing.Size(135, 17);
            this.checkBox_linhaLançada.TabIndex = 38;
            this.checkBox_linhaLançada.Text = "Linha Lançada (m):";
            this.checkBox_linhaLançada.UseVisualStyleBackColor = true;
            this.checkBox_linhaLançada.CheckedChanged += new System.EventHandler(this.checkBox_linhaLançada_CheckedChanged);
            // 
            // checkBox_catS
            // 
            this.checkBox_catS.AutoSize = true;
            this.checkBox_catS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.checkBox_catS.Location = new System.Drawing.Point(6, 184);
            this.checkBox_catS.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox_catS.Name = "checkBox_catS";
            this.checkBox_catS.Size = new System.Drawing.Size(135, 17);
            this.checkBox_catS.TabIndex = 37;
            this.checkBox_catS.Text = "Comprimento S (m):";
            this.checkBox_catS.UseVisualStyleBackColor = true;
            this.checkBox_catS.CheckedChanged += new System.EventHandler(this.checkBox_catS_CheckedChanged);
            // 
            // checkBox_distY
            // 
            this.checkBox_distY.AutoSize = true;
            this.checkBox_distY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.checkBox_distY.Location = new System.Drawing.Point(6, 133);
            this.checkBox_distY.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox_distY.Name = "checkBox_distY";
            this.checkBox_distY.Size = new System.Drawing.Size(96, 17);
            this.checkBox_distY.TabIndex = 36;
            this.checkBox_distY.Text = "Altura Y (m):";
            this.checkBox_distY.UseVisualStyleBackColor = true;
            this.checkBox_distY.CheckedChanged += new System.EventHandler(this.checkBox_distY_CheckedChanged);
            // 
            // checkBox_distX
            // 
            this.checkBox_distX.AutoSize = true;
            this.checkBox_distX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.checkBox_distX.Location = new System.Drawing.Point(6, 82);
            this.checkBox_distX.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox_distX.Name = "checkBox_distX";
            this.checkBox_distX.Size = new System.Drawing.Size(113, 17);
            this.checkBox_distX.TabIndex = 35;
            this.checkBox_distX.Text = "Projeção X (m):";
            this.checkBox_distX.UseVisualStyleBackColor = true;
            this.checkBox_distX.CheckedChanged += new System.EventHandler(this.checkBox_distX_CheckedChanged);
            // 
            // btn_Validate
            // 
            this.btn_Validate.BackColor = System.Drawing.Color.IndianRed;
            this.btn_Validate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Validate.BackgroundImage")));
            this.btn_Validate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_Validate.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btn_Validate.ForeColor = System.Drawing.Color.Black;
            this.btn_Validate.Location = new System.Drawing.Point(275, 68);
            this.btn_Validate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_Validate.Name = "btn_Validate";
            this.btn_Validate.Size = new System.Drawing.Size(32, 499);
            this.btn_Validate.TabIndex = 32;
            this.btn_Validate.UseVisualStyleBackColor = false;
            this.btn_Validate.Click += new System.EventHandler(this.btn_Validate_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label5.Location = new System.Drawing.Point(3, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(413, 28);
            this.label5.TabIndex = 31;
            this.label5.Text = "Parâmetros de Cálculo - Catenária Simples";
            // 
            // Entrada
            // 
            this.Entrada.BackColor = System.Drawing.Color.Transparent;
            this.Entrada.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.Entrada.Location = new System.Drawing.Point(163, 53);
            this.Entrada.Name = "Entrada";
            this.Entrada.Size = new System.Drawing.Size(108, 567);
            this.Entrada.TabIndex = 58;
            this.Entrada.TabStop = false;
            this.Entrada.Text = "Entrada";
            // 
            // checkBox_angTopo
            // 
            this.checkBox_angTopo.AutoSize = true;
            this.checkBox_angTopo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.checkBox_angTopo.Location = new System.Drawing.Point(6, 286);
            this.checkBox_angTopo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox_angTopo.Name = "checkBox_angTopo";
            this.checkBox_angTopo.Size = new System.Drawing.Size(150, 17);
            this.checkBox_angTopo.TabIndex = 39;
            this.checkBox_angTopo.Text = "Âng. de Topo (graus):";
            this.checkBox_angTopo.UseVisualStyleBackColor = true;
            this.checkBox_angTopo.CheckedChanged += new System.EventHandler(this.checkBox_angTopo_CheckedChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label25.Location = new System.Drawing.Point(270, 37);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(42, 13);
            this.label25.TabIndex = 53;
            this.label25.Text = "Validar";
            // 
            // grpbx_Saida
            // 
            this.grpbx_Saida.BackColor = System.Drawing.Color.Transparent;
            this.grpbx_Saida.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.grpbx_Saida.Location = new System.Drawing.Point(470, 53);
            this.grpbx_Saida.Name = "grpbx_Saida";
            this.grpbx_Saida.Size = new System.Drawing.Size(108, 567);
            this.grpbx_Saida.TabIndex = 59;
            this.grpbx_Saida.TabStop = false;
            this.grpbx_Saida.Text = "Saída";
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.btn_ShowGraph3);
            this.panel4.Controls.Add(this.radioButton4);
            this.panel4.Controls.Add(this.rbtn_DouCat);
            this.panel4.Controls.Add(this.rbtn_SimCat);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Location = new System.Drawing.Point(457, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(751, 60);
            this.panel4.TabIndex = 10;
            // 
            // btn_ShowGraph3
            // 
            this.btn_ShowGraph3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ShowGraph3.BackColor = System.Drawing.SystemColors.Control;
            this.btn_ShowGraph3.BackgroundImage = global::SyvaTro.Properties.Resources.Graph;
            this.btn_ShowGraph3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_ShowGraph3.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.btn_ShowGraph3.Location = new System.Drawing.Point(691, 5);
            this.btn_ShowGraph3.Name = "btn_ShowGraph3";
            this.btn_ShowGraph3.Size = new System.Drawing.Size(35, 35);
            this.btn_ShowGraph3.TabIndex = 36;
            this.btn_ShowGraph3.UseVisualStyleBackColor = false;
            this.btn_ShowGraph3.Click += new System.EventHandler(this.btn_ShowGraph_Click);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Enabled = false;
            this.radioButton4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.radioButton4.Location = new System.Drawing.Point(409, 22);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(71, 17);
            this.radioButton4.TabIndex = 35;
            this.radioButton4.Text = "Chegada";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // rbtn_DouCat
            // 
            this.rbtn_DouCat.AutoSize = true;
            this.rbtn_DouCat.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.rbtn_DouCat.Location = new System.Drawing.Point(261, 22);
            this.rbtn_DouCat.Name = "rbtn_DouCat";
            this.rbtn_DouCat.Size = new System.Drawing.Size(79, 17);
            this.rbtn_DouCat.TabIndex = 34;
            this.rbtn_DouCat.Text = "Cat. Dupla";
            this.rbtn_DouCat.UseVisualStyleBackColor = true;
            this.rbtn_DouCat.CheckedChanged += new System.EventHandler(this.SimCat_CheckedChanged);
            // 
            // rbtn_SimCat
            // 
            this.rbtn_SimCat.AutoSize = true;
            this.rbtn_SimCat.Checked = true;
            this.rbtn_SimCat.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.rbtn_SimCat.Location = new System.Drawing.Point(104, 22);
            this.rbtn_SimCat.Name = "rbtn_SimCat";
            this.rbtn_SimCat.Size = new System.Drawing.Size(88, 17);
            this.rbtn_SimCat.TabIndex = 33;
            this.rbtn_SimCat.TabStop = true;
            this.rbtn_SimCat.Text = "Cat. Simples";
            this.rbtn_SimCat.UseVisualStyleBackColor = true;
            this.rbtn_SimCat.CheckedChanged += new System.EventHandler(this.SimCat_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label3.Location = new System.Drawing.Point(3, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 28);
            this.label3.TabIndex = 32;
            this.label3.Text = "Tipo";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.btn_InverteTramo);
            this.panel3.Controls.Add(this.btn_MoveTramoDown);
            this.panel3.Controls.Add(this.txtbx_ItubeVal);
            this.panel3.Controls.Add(this.btn_MoveTramoUp);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Controls.Add(this.label15);
            this.panel3.Controls.Add(this.btn_TramoRemove);
            this.panel3.Controls.Add(this.lbl_TotalLengthVal);
            this.panel3.Controls.Add(this.lbl_TramoCounterVal);
            this.panel3.Controls.Add(this.lstbx_SelectedTramos);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Location = new System.Drawing.Point(228, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(228, 389);
            this.panel3.TabIndex = 9;
            // 
            // btn_InverteTramo
            // 
            this.btn_InverteTramo.BackColor = System.Drawing.SystemColors.Control;
            this.btn_InverteTramo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_InverteTramo.BackgroundImage")));
            this.btn_InverteTramo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_InverteTramo.Location = new System.Drawing.Point(188, 122);
            this.btn_InverteTramo.Name = "btn_InverteTramo";
            this.btn_InverteTramo.Size = new System.Drawing.Size(35, 35);
            this.btn_InverteTramo.TabIndex = 43;
            this.btn_InverteTramo.UseVisualStyleBackColor = false;
            this.btn_InverteTramo.Click += new System.EventHandler(this.btn_InverteTramo_Click);
            // 
            // btn_MoveTramoDown
            // 
            this.btn_MoveTramoDown.BackColor = System.Drawing.SystemColors.Control;
            this.btn_MoveTramoDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_MoveTramoDown.BackgroundImage")));
            this.btn_MoveTramoDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_MoveTramoDown.Location = new System.Drawing.Point(188, 79);
            this.btn_MoveTramoDown.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_MoveTramoDown.Name = "btn_MoveTramoDown";
            this.btn_MoveTramoDown.Size = new System.Drawing.Size(35, 35);
            this.btn_MoveTramoDown.TabIndex = 42;
            this.btn_MoveTramoDown.UseVisualStyleBackColor = false;
            this.btn_MoveTramoDown.Click += new System.EventHandler(this.btn_MoveTramoDown_Click);
            // 
            // txtbx_ItubeVal
            // 
            this.txtbx_ItubeVal.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.txtbx_ItubeVal.Location = new System.Drawing.Point(101, 320);
            this.txtbx_ItubeVal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtbx_ItubeVal.Name = "txtbx_ItubeVal";
            this.txtbx_ItubeVal.Size = new System.Drawing.Size(85, 22);
            this.txtbx_ItubeVal.TabIndex = 41;
            this.txtbx_ItubeVal.Text = "0.00";
            // 
            // btn_MoveTramoUp
            // 
            this.btn_MoveTramoUp.BackColor = System.Drawing.SystemColors.Control;
            this.btn_MoveTramoUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_MoveTramoUp.BackgroundImage")));
            this.btn_MoveTramoUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_MoveTramoUp.Location = new System.Drawing.Point(188, 36);
            this.btn_MoveTramoUp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_MoveTramoUp.Name = "btn_MoveTramoUp";
            this.btn_MoveTramoUp.Size = new System.Drawing.Size(35, 35);
            this.btn_MoveTramoUp.TabIndex = 34;
            this.btn_MoveTramoUp.UseVisualStyleBackColor = false;
            this.btn_MoveTramoUp.Click += new System.EventHandler(this.btn_MoveTramoUp_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label12.Location = new System.Drawing.Point(6, 323);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(63, 13);
            this.label12.TabIndex = 40;
            this.label12.Text = "i-Tube (m):";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label14.Location = new System.Drawing.Point(4, 300);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(93, 13);
            this.label14.TabIndex = 38;
            this.label14.Text = "Comp. Total (m):";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label15.Location = new System.Drawing.Point(4, 277);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(69, 13);
            this.label15.TabIndex = 37;
            this.label15.Text = "No. Tramos:";
            // 
            // btn_TramoRemove
            // 
            this.btn_TramoRemove.BackColor = System.Drawing.SystemColors.Control;
            this.btn_TramoRemove.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_TramoRemove.BackgroundImage")));
            this.btn_TramoRemove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_TramoRemove.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.btn_TramoRemove.Location = new System.Drawing.Point(188, 237);
            this.btn_TramoRemove.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_TramoRemove.Name = "btn_TramoRemove";
            this.btn_TramoRemove.Size = new System.Drawing.Size(35, 35);
            this.btn_TramoRemove.TabIndex = 39;
            this.btn_TramoRemove.UseVisualStyleBackColor = false;
            this.btn_TramoRemove.Click += new System.EventHandler(this.btn_TramoRemove_Click);
            // 
            // lbl_TotalLengthVal
            // 
            this.lbl_TotalLengthVal.AutoSize = true;
            this.lbl_TotalLengthVal.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbl_TotalLengthVal.Location = new System.Drawing.Point(99, 300);
            this.lbl_TotalLengthVal.Name = "lbl_TotalLengthVal";
            this.lbl_TotalLengthVal.Size = new System.Drawing.Size(11, 13);
            this.lbl_TotalLengthVal.TabIndex = 36;
            this.lbl_TotalLengthVal.Text = "-";
            // 
            // lbl_TramoCounterVal
            // 
            this.lbl_TramoCounterVal.AutoSize = true;
            this.lbl_TramoCounterVal.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbl_TramoCounterVal.Location = new System.Drawing.Point(99, 277);
            this.lbl_TramoCounterVal.Name = "lbl_TramoCounterVal";
            this.lbl_TramoCounterVal.Size = new System.Drawing.Size(11, 13);
            this.lbl_TramoCounterVal.TabIndex = 35;
            this.lbl_TramoCounterVal.Text = "-";
            // 
            // lstbx_SelectedTramos
            // 
            this.lstbx_SelectedTramos.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lstbx_SelectedTramos.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lstbx_SelectedTramos.FormattingEnabled = true;
            this.lstbx_SelectedTramos.ItemHeight = 21;
            this.lstbx_SelectedTramos.Location = new System.Drawing.Point(6, 37);
            this.lstbx_SelectedTramos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lstbx_SelectedTramos.Name = "lstbx_SelectedTramos";
            this.lstbx_SelectedTramos.Size = new System.Drawing.Size(180, 235);
            this.lstbx_SelectedTramos.TabIndex = 33;
            this.lstbx_SelectedTramos.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lstbx_Tramos_DrawItem);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label2.Location = new System.Drawing.Point(3, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(156, 28);
            this.label2.TabIndex = 32;
            this.label2.Text = "Tramos Em Uso";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lbl_ConnWeightB);
            this.panel2.Controls.Add(this.lbl_ConnWeightValB);
            this.panel2.Controls.Add(this.txtbx_findtramo2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.lbl_ConnWeightA);
            this.panel2.Controls.Add(this.btn_AddTramo);
            this.panel2.Controls.Add(this.lbl_Length2);
            this.panel2.Controls.Add(this.btn_RemoveTramo);
            this.panel2.Controls.Add(this.lbl_Densi2);
            this.panel2.Controls.Add(this.lbl_Name2);
            this.panel2.Controls.Add(this.lbl_ConnWeightValA);
            this.panel2.Controls.Add(this.lbl_LengthVal2);
            this.panel2.Controls.Add(this.lbl_DensiVal2);
            this.panel2.Controls.Add(this.lbl_NameVal2);
            this.panel2.Controls.Add(this.lstbx_AllTramos);
            this.panel2.Location = new System.Drawing.Point(-1, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(228, 389);
            this.panel2.TabIndex = 8;
            // 
            // lbl_ConnWeightB
            // 
            this.lbl_ConnWeightB.AutoSize = true;
            this.lbl_ConnWeightB.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbl_ConnWeightB.Location = new System.Drawing.Point(7, 365);
            this.lbl_ConnWeightB.Name = "lbl_ConnWeightB";
            this.lbl_ConnWeightB.Size = new System.Drawing.Size(145, 13);
            this.lbl_ConnWeightB.TabIndex = 61;
            this.lbl_ConnWeightB.Text = "Massa do Conector B (kg):";
            // 
            // lbl_ConnWeightValB
            // 
            this.lbl_ConnWeightValB.AutoSize = true;
            this.lbl_ConnWeightValB.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbl_ConnWeightValB.Location = new System.Drawing.Point(158, 367);
            this.lbl_ConnWeightValB.Name = "lbl_ConnWeightValB";
            this.lbl_ConnWeightValB.Size = new System.Drawing.Size(11, 13);
            this.lbl_ConnWeightValB.TabIndex = 60;
            this.lbl_ConnWeightValB.Text = "-";
            // 
            // txtbx_findtramo2
            // 
            this.txtbx_findtramo2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtbx_findtramo2.Location = new System.Drawing.Point(6, 37);
            this.txtbx_findtramo2.Multiline = true;
            this.txtbx_findtramo2.Name = "txtbx_findtramo2";
            this.txtbx_findtramo2.Size = new System.Drawing.Size(179, 32);
            this.txtbx_findtramo2.TabIndex = 59;
            this.txtbx_findtramo2.Text = "Digite o nome do tramo.";
            this.txtbx_findtramo2.TextChanged += new System.EventHandler(this.txtbx_findtramo2_TextChanged);
            this.txtbx_findtramo2.Enter += new System.EventHandler(this.txtbx_findtramo_Enter);
            this.txtbx_findtramo2.Leave += new System.EventHandler(this.txtbx_findtramo_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(173, 28);
            this.label1.TabIndex = 34;
            this.label1.Text = "Banco de Tramos";
            // 
            // lbl_ConnWeightA
            // 
            this.lbl_ConnWeightA.AutoSize = true;
            this.lbl_ConnWeightA.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbl_ConnWeightA.Location = new System.Drawing.Point(7, 343);
            this.lbl_ConnWeightA.Name = "lbl_ConnWeightA";
            this.lbl_ConnWeightA.Size = new System.Drawing.Size(144, 13);
            this.lbl_ConnWeightA.TabIndex = 23;
            this.lbl_ConnWeightA.Text = "Massa do Conector A (kg):";
            // 
            // btn_AddTramo
            // 
            this.btn_AddTramo.BackColor = System.Drawing.SystemColors.Control;
            this.btn_AddTramo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_AddTramo.BackgroundImage")));
            this.btn_AddTramo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_AddTramo.Location = new System.Drawing.Point(188, 36);
            this.btn_AddTramo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_AddTramo.Name = "btn_AddTramo";
            this.btn_AddTramo.Size = new System.Drawing.Size(35, 35);
            this.btn_AddTramo.TabIndex = 14;
            this.btn_AddTramo.UseVisualStyleBackColor = false;
            this.btn_AddTramo.Click += new System.EventHandler(this.btn_AddTramo_Click);
            // 
            // lbl_Length2
            // 
            this.lbl_Length2.AutoSize = true;
            this.lbl_Length2.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbl_Length2.Location = new System.Drawing.Point(6, 321);
            this.lbl_Length2.Name = "lbl_Length2";
            this.lbl_Length2.Size = new System.Drawing.Size(103, 13);
            this.lbl_Length2.TabIndex = 22;
            this.lbl_Length2.Text = "Comprimento (m):";
            // 
            // btn_RemoveTramo
            // 
            this.btn_RemoveTramo.BackColor = System.Drawing.SystemColors.Control;
            this.btn_RemoveTramo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_RemoveTramo.BackgroundImage")));
            this.btn_RemoveTramo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_RemoveTramo.Location = new System.Drawing.Point(188, 79);
            this.btn_RemoveTramo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_RemoveTramo.Name = "btn_RemoveTramo";
            this.btn_RemoveTramo.Size = new System.Drawing.Size(35, 35);
            this.btn_RemoveTramo.TabIndex = 15;
            this.btn_RemoveTramo.UseVisualStyleBackColor = false;
            this.btn_RemoveTramo.Click += new System.EventHandler(this.btn_RemoveTramo_Click);
            // 
            // lbl_Densi2
            // 
            this.lbl_Densi2.AutoSize = true;
            this.lbl_Densi2.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbl_Densi2.Location = new System.Drawing.Point(6, 299);
            this.lbl_Densi2.Name = "lbl_Densi2";
            this.lbl_Densi2.Size = new System.Drawing.Size(139, 13);
            this.lbl_Densi2.TabIndex = 21;
            this.lbl_Densi2.Text = "Densidade Linear (kg/m):";
            // 
            // lbl_Name2
            // 
            this.lbl_Name2.AutoSize = true;
            this.lbl_Name2.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbl_Name2.Location = new System.Drawing.Point(7, 277);
            this.lbl_Name2.Name = "lbl_Name2";
            this.lbl_Name2.Size = new System.Drawing.Size(42, 13);
            this.lbl_Name2.TabIndex = 20;
            this.lbl_Name2.Text = "Nome:";
            // 
            // lbl_ConnWeightValA
            // 
            this.lbl_ConnWeightValA.AutoSize = true;
            this.lbl_ConnWeightValA.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbl_ConnWeightValA.Location = new System.Drawing.Point(158, 345);
            this.lbl_ConnWeightValA.Name = "lbl_ConnWeightValA";
            this.lbl_ConnWeightValA.Size = new System.Drawing.Size(11, 13);
            this.lbl_ConnWeightValA.TabIndex = 19;
            this.lbl_ConnWeightValA.Text = "-";
            // 
            // lbl_LengthVal2
            // 
            this.lbl_LengthVal2.AutoSize = true;
            this.lbl_LengthVal2.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbl_LengthVal2.Location = new System.Drawing.Point(158, 323);
            this.lbl_LengthVal2.Name = "lbl_LengthVal2";
            this.lbl_LengthVal2.Size = new System.Drawing.Size(11, 13);
            this.lbl_LengthVal2.TabIndex = 18;
            this.lbl_LengthVal2.Text = "-";
            // 
            // lbl_DensiVal2
            // 
            this.lbl_DensiVal2.AutoSize = true;
            this.lbl_DensiVal2.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbl_DensiVal2.Location = new System.Drawing.Point(158, 301);
            this.lbl_DensiVal2.Name = "lbl_DensiVal2";
            this.lbl_DensiVal2.Size = new System.Drawing.Size(11, 13);
            this.lbl_DensiVal2.TabIndex = 17;
            this.lbl_DensiVal2.Text = "-";
            // 
            // lbl_NameVal2
            // 
            this.lbl_NameVal2.AutoSize = true;
            this.lbl_NameVal2.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbl_NameVal2.Location = new System.Drawing.Point(158, 279);
            this.lbl_NameVal2.Name = "lbl_NameVal2";
            this.lbl_NameVal2.Size = new System.Drawing.Size(11, 13);
            this.lbl_NameVal2.TabIndex = 16;
            this.lbl_NameVal2.Text = "-";
            // 
            // lstbx_AllTramos
            // 
            this.lstbx_AllTramos.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lstbx_AllTramos.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lstbx_AllTramos.FormattingEnabled = true;
            this.lstbx_AllTramos.ItemHeight = 21;
            this.lstbx_AllTramos.Location = new System.Drawing.Point(6, 79);
            this.lstbx_AllTramos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lstbx_AllTramos.Name = "lstbx_AllTramos";
            this.lstbx_AllTramos.Size = new System.Drawing.Size(180, 193);
            this.lstbx_AllTramos.TabIndex = 13;
            this.lstbx_AllTramos.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lstbx_Tramos_DrawItem);
            this.lstbx_AllTramos.SelectedIndexChanged += new System.EventHandler(this.lstbx_AllTramos_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btn_ExcurMark);
            this.panel1.Controls.Add(this.btn_ExcurOK);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.txtbx_ExcursionYval);
            this.panel1.Controls.Add(this.txtbx_ExcursionXval);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Location = new System.Drawing.Point(1958, 522);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(508, 114);
            this.panel1.TabIndex = 7;
            this.panel1.Visible = false;
            // 
            // btn_ExcurMark
            // 
            this.btn_ExcurMark.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btn_ExcurMark.Location = new System.Drawing.Point(291, 63);
            this.btn_ExcurMark.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_ExcurMark.Name = "btn_ExcurMark";
            this.btn_ExcurMark.Size = new System.Drawing.Size(137, 35);
            this.btn_ExcurMark.TabIndex = 37;
            this.btn_ExcurMark.Text = "Marcar";
            this.btn_ExcurMark.UseVisualStyleBackColor = true;
            // 
            // btn_ExcurOK
            // 
            this.btn_ExcurOK.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btn_ExcurOK.Location = new System.Drawing.Point(291, 24);
            this.btn_ExcurOK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_ExcurOK.Name = "btn_ExcurOK";
            this.btn_ExcurOK.Size = new System.Drawing.Size(137, 35);
            this.btn_ExcurOK.TabIndex = 36;
            this.btn_ExcurOK.Text = "OK";
            this.btn_ExcurOK.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label10.Location = new System.Drawing.Point(154, 46);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(38, 13);
            this.label10.TabIndex = 35;
            this.label10.Text = "Y (m):";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label9.Location = new System.Drawing.Point(45, 45);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(38, 13);
            this.label9.TabIndex = 34;
            this.label9.Text = "X (m):";
            // 
            // txtbx_ExcursionYval
            // 
            this.txtbx_ExcursionYval.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.txtbx_ExcursionYval.Location = new System.Drawing.Point(154, 60);
            this.txtbx_ExcursionYval.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtbx_ExcursionYval.Name = "txtbx_ExcursionYval";
            this.txtbx_ExcursionYval.Size = new System.Drawing.Size(85, 22);
            this.txtbx_ExcursionYval.TabIndex = 33;
            this.txtbx_ExcursionYval.Text = "0.00";
            // 
            // txtbx_ExcursionXval
            // 
            this.txtbx_ExcursionXval.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.txtbx_ExcursionXval.Location = new System.Drawing.Point(45, 60);
            this.txtbx_ExcursionXval.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtbx_ExcursionXval.Name = "txtbx_ExcursionXval";
            this.txtbx_ExcursionXval.Size = new System.Drawing.Size(85, 22);
            this.txtbx_ExcursionXval.TabIndex = 32;
            this.txtbx_ExcursionXval.Text = "0.00";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label4.Location = new System.Drawing.Point(3, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 28);
            this.label4.TabIndex = 31;
            this.label4.Text = "Excursão";
            // 
            // TP_Tramos
            // 
            this.TP_Tramos.BackColor = System.Drawing.SystemColors.Control;
            this.TP_Tramos.Controls.Add(this.panel7);
            this.TP_Tramos.Location = new System.Drawing.Point(4, 24);
            this.TP_Tramos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.TP_Tramos.Name = "TP_Tramos";
            this.TP_Tramos.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.TP_Tramos.Size = new System.Drawing.Size(1785, 872);
            this.TP_Tramos.TabIndex = 1;
            this.TP_Tramos.Text = "Tramos";
            // 
            // panel7
            // 
            this.panel7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel7.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.btn_TramoDuplica);
            this.panel7.Controls.Add(this.txtbx_findtramo);
            this.panel7.Controls.Add(this.btn_ShowGraph);
            this.panel7.Controls.Add(this.lstvw_TramoColl);
            this.panel7.Controls.Add(this.btn_TramoNew);
            this.panel7.Controls.Add(this.btn_TramoDel);
            this.panel7.Controls.Add(this.btn_TramoEdit);
            this.panel7.Controls.Add(this.label7);
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1483, 798);
            this.panel7.TabIndex = 21;
            // 
            // btn_TramoDuplica
            // 
            this.btn_TramoDuplica.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btn_TramoDuplica.Location = new System.Drawing.Point(5, 124);
            this.btn_TramoDuplica.Name = "btn_TramoDuplica";
            this.btn_TramoDuplica.Size = new System.Drawing.Size(90, 35);
            this.btn_TramoDuplica.TabIndex = 38;
            this.btn_TramoDuplica.Text = "Duplicar";
            this.btn_TramoDuplica.UseVisualStyleBackColor = true;
            this.btn_TramoDuplica.Click += new System.EventHandler(this.btn_TramoDuplica_Click);
            // 
            // txtbx_findtramo
            // 
            this.txtbx_findtramo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtbx_findtramo.Location = new System.Drawing.Point(101, 45);
            this.txtbx_findtramo.MinimumSize = new System.Drawing.Size(1083, 23);
            this.txtbx_findtramo.Name = "txtbx_findtramo";
            this.txtbx_findtramo.Size = new System.Drawing.Size(1083, 23);
            this.txtbx_findtramo.TabIndex = 37;
            this.txtbx_findtramo.Text = "Digite o nome do tramo...";
            this.txtbx_findtramo.TextChanged += new System.EventHandler(this.txtbx_findtramo_TextChanged);
            this.txtbx_findtramo.Enter += new System.EventHandler(this.txtbx_findtramo_Enter);
            this.txtbx_findtramo.Leave += new System.EventHandler(this.txtbx_findtramo_Leave);
            // 
            // btn_ShowGraph
            // 
            this.btn_ShowGraph.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ShowGraph.BackColor = System.Drawing.SystemColors.Control;
            this.btn_ShowGraph.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_ShowGraph.BackgroundImage")));
            this.btn_ShowGraph.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_ShowGraph.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.btn_ShowGraph.Location = new System.Drawing.Point(1148, 5);
            this.btn_ShowGraph.Name = "btn_ShowGraph";
            this.btn_ShowGraph.Size = new System.Drawing.Size(35, 35);
            this.btn_ShowGraph.TabIndex = 1;
            this.btn_ShowGraph.UseVisualStyleBackColor = false;
            this.btn_ShowGraph.Click += new System.EventHandler(this.btn_ShowGraph_Click);
            // 
            // lstvw_TramoColl
            // 
            this.lstvw_TramoColl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstvw_TramoColl.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Temp,
            this.colHead_Id,
            this.colHead_Name,
            this.colHead_LinDensi,
            this.colHead_Len,
            this.colHead_Diam,
            this.colHead_ConnMassA,
            this.colHead_ConnMassB,
            this.colHead_Color});
            this.lstvw_TramoColl.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstvw_TramoColl.FullRowSelect = true;
            this.lstvw_TramoColl.Location = new System.Drawing.Point(101, 74);
            this.lstvw_TramoColl.MinimumSize = new System.Drawing.Size(1083, 655);
            this.lstvw_TramoColl.MultiSelect = false;
            this.lstvw_TramoColl.Name = "lstvw_TramoColl";
            this.lstvw_TramoColl.Size = new System.Drawing.Size(1083, 655);
            this.lstvw_TramoColl.TabIndex = 36;
            this.lstvw_TramoColl.UseCompatibleStateImageBehavior = false;
            this.lstvw_TramoColl.View = System.Windows.Forms.View.Details;
            // 
            // Temp
            // 
            this.Temp.Width = 0;
            // 
            // colHead_Id
            // 
            this.colHead_Id.Text = "ID";
            this.colHead_Id.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colHead_Id.Width = 31;
            // 
            // colHead_Name
            // 
            this.colHead_Name.Text = "Nome";
            this.colHead_Name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colHead_Name.Width = 350;
            // 
            // colHead_LinDensi
            // 
            this.colHead_LinDensi.Text = "Den. Linear (Kg/m)";
            this.colHead_LinDensi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colHead_LinDensi.Width = 130;
            // 
            // colHead_Len
            // 
            this.colHead_Len.Text = "Comprimento (m)";
            this.colHead_Len.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colHead_Len.Width = 130;
            // 
            // colHead_Diam
            // 
            this.colHead_Diam.Text = "Diâmetro (mm)";
            this.colHead_Diam.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colHead_Diam.Width = 130;
            // 
            // colHead_ConnMassA
            // 
            this.colHead_ConnMassA.Text = "Conector A (Kg)";
            this.colHead_ConnMassA.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colHead_ConnMassA.Width = 130;
            // 
            // colHead_ConnMassB
            // 
            this.colHead_ConnMassB.Text = "Conector B (Kg)";
            this.colHead_ConnMassB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colHead_ConnMassB.Width = 130;
            // 
            // colHead_Color
            // 
            this.colHead_Color.Text = "Cor";
            this.colHead_Color.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colHead_Color.Width = 48;
            // 
            // btn_TramoNew
            // 
            this.btn_TramoNew.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btn_TramoNew.Location = new System.Drawing.Point(5, 45);
            this.btn_TramoNew.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_TramoNew.Name = "btn_TramoNew";
            this.btn_TramoNew.Size = new System.Drawing.Size(90, 35);
            this.btn_TramoNew.TabIndex = 35;
            this.btn_TramoNew.Text = "Novo";
            this.btn_TramoNew.UseVisualStyleBackColor = true;
            this.btn_TramoNew.Click += new System.EventHandler(this.btn_TramoNew_Click);
            // 
            // btn_TramoDel
            // 
            this.btn_TramoDel.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btn_TramoDel.Location = new System.Drawing.Point(5, 200);
            this.btn_TramoDel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_TramoDel.Name = "btn_TramoDel";
            this.btn_TramoDel.Size = new System.Drawing.Size(90, 35);
            this.btn_TramoDel.TabIndex = 34;
            this.btn_TramoDel.Text = "Excluir";
            this.btn_TramoDel.UseVisualStyleBackColor = true;
            this.btn_TramoDel.Click += new System.EventHandler(this.btn_TramoDel_Click);
            // 
            // btn_TramoEdit
            // 
            this.btn_TramoEdit.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btn_TramoEdit.Location = new System.Drawing.Point(5, 84);
            this.btn_TramoEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_TramoEdit.Name = "btn_TramoEdit";
            this.btn_TramoEdit.Size = new System.Drawing.Size(90, 35);
            this.btn_TramoEdit.TabIndex = 33;
            this.btn_TramoEdit.Text = "Editar";
            this.btn_TramoEdit.UseVisualStyleBackColor = true;
            this.btn_TramoEdit.Click += new System.EventHandler(this.btn_TramoEdit_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label7.Location = new System.Drawing.Point(3, 3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(189, 28);
            this.label7.TabIndex = 32;
            this.label7.Text = "Coleção de Tramos";
            // 
            // tbctrl_Tabs
            // 
            this.tbctrl_Tabs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbctrl_Tabs.Controls.Add(this.TP_Tramos);
            this.tbctrl_Tabs.Controls.Add(this.TP_Boias);
            this.tbctrl_Tabs.Controls.Add(this.TP_Catenaria);
            this.tbctrl_Tabs.Location = new System.Drawing.Point(-4, 25);
            this.tbctrl_Tabs.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbctrl_Tabs.Name = "tbctrl_Tabs";
            this.tbctrl_Tabs.SelectedIndex = 0;
            this.tbctrl_Tabs.Size = new System.Drawing.Size(1793, 900);
            this.tbctrl_Tabs.TabIndex = 0;
            this.tbctrl_Tabs.SelectedIndexChanged += new System.EventHandler(this.tbctrl_Tabs_SelectedIndexChanged);
            this.tbctrl_Tabs.Selected += new System.Windows.Forms.TabControlEventHandler(this.tbctrl_Tabs_Selected);
            // 
            // TP_Boias
            // 
            this.TP_Boias.Controls.Add(this.panel6);
            this.TP_Boias.Location = new System.Drawing.Point(4, 24);
            this.TP_Boias.Name = "TP_Boias";
            this.TP_Boias.Padding = new System.Windows.Forms.Padding(3);
            this.TP_Boias.Size = new System.Drawing.Size(1785, 872);
            this.TP_Boias.TabIndex = 3;
            this.TP_Boias.Text = "Boias";
            this.TP_Boias.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel6.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.btn_BuoyDuplica);
            this.panel6.Controls.Add(this.btn_ShowGraph2);
            this.panel6.Controls.Add(this.lstvw_BuoyColl);
            this.panel6.Controls.Add(this.btn_BuoyNew);
            this.panel6.Controls.Add(this.btn_BuoyDel);
            this.panel6.Controls.Add(this.btn_BuoyEdit);
            this.panel6.Controls.Add(this.label6);
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1483, 832);
            this.panel6.TabIndex = 19;
            // 
            // btn_BuoyDuplica
            // 
            this.btn_BuoyDuplica.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btn_BuoyDuplica.Location = new System.Drawing.Point(5, 124);
            this.btn_BuoyDuplica.Name = "btn_BuoyDuplica";
            this.btn_BuoyDuplica.Size = new System.Drawing.Size(90, 35);
            this.btn_BuoyDuplica.TabIndex = 39;
            this.btn_BuoyDuplica.Text = "Duplicar";
            this.btn_BuoyDuplica.UseVisualStyleBackColor = true;
            this.btn_BuoyDuplica.Click += new System.EventHandler(this.btn_BuoyDuplica_Click);
            // 
            // btn_ShowGraph2
            // 
            this.btn_ShowGraph2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ShowGraph2.BackColor = System.Drawing.SystemColors.Control;
            this.btn_ShowGraph2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_ShowGraph2.BackgroundImage")));
            this.btn_ShowGraph2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_ShowGraph2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.btn_ShowGraph2.Location = new System.Drawing.Point(1148, 5);
            this.btn_ShowGraph2.Name = "btn_ShowGraph2";
            this.btn_ShowGraph2.Size = new System.Drawing.Size(35, 35);
            this.btn_ShowGraph2.TabIndex = 37;
            this.btn_ShowGraph2.UseVisualStyleBackColor = false;
            this.btn_ShowGraph2.Click += new System.EventHandler(this.btn_ShowGraph_Click);
            // 
            // lstvw_BuoyColl
            // 
            this.lstvw_BuoyColl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstvw_BuoyColl.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Temp2,
            this.colHead_Id_Buoy,
            this.colHead_Name_Buoy,
            this.colHead_buoyancy_Buoy,
            this.colHead_Length_Buoy,
            this.colHead_InternDiam_Buoy,
            this.colHead_ExternDiam_Buoy,
            this.colHead_Color_Buoy});
            this.lstvw_BuoyColl.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstvw_BuoyColl.FullRowSelect = true;
            this.lstvw_BuoyColl.Location = new System.Drawing.Point(101, 45);
            this.lstvw_BuoyColl.MinimumSize = new System.Drawing.Size(1083, 685);
            this.lstvw_BuoyColl.MultiSelect = false;
            this.lstvw_BuoyColl.Name = "lstvw_BuoyColl";
            this.lstvw_BuoyColl.Size = new System.Drawing.Size(1083, 685);
            this.lstvw_BuoyColl.TabIndex = 36;
            this.lstvw_BuoyColl.UseCompatibleStateImageBehavior = false;
            this.lstvw_BuoyColl.View = System.Windows.Forms.View.Details;
            this.lstvw_BuoyColl.SelectedIndexChanged += new System.EventHandler(this.lstvw_BuoyColl_SelectedIndexChanged);
            // 
            // Temp2
            // 
            this.Temp2.DisplayIndex = 7;
            this.Temp2.Width = 0;
            // 
            // colHead_Id_Buoy
            // 
            this.colHead_Id_Buoy.DisplayIndex = 0;
            this.colHead_Id_Buoy.Text = "ID";
            this.colHead_Id_Buoy.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colHead_Id_Buoy.Width = 31;
            // 
            // colHead_Name_Buoy
            // 
            this.colHead_Name_Buoy.DisplayIndex = 1;
            this.colHead_Name_Buoy.Text = "Nome";
            this.colHead_Name_Buoy.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colHead_Name_Buoy.Width = 325;
            // 
            // colHead_buoyancy_Buoy
            // 
            this.colHead_buoyancy_Buoy.DisplayIndex = 2;
            this.colHead_buoyancy_Buoy.Text = "Flutuabilidade (kgf)";
            this.colHead_buoyancy_Buoy.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colHead_buoyancy_Buoy.Width = 130;
            // 
            // colHead_Length_Buoy
            // 
            this.colHead_Length_Buoy.DisplayIndex = 3;
            this.colHead_Length_Buoy.Text = "Comprimento (m)";
            this.colHead_Length_Buoy.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colHead_Length_Buoy.Width = 130;
            // 
            // colHead_InternDiam_Buoy
            // 
            this.colHead_InternDiam_Buoy.DisplayIndex = 4;
            this.colHead_InternDiam_Buoy.Text = "Diametro Int (mm)";
            this.colHead_InternDiam_Buoy.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colHead_InternDiam_Buoy.Width = 130;
            // 
            // colHead_ExternDiam_Buoy
            // 
            this.colHead_ExternDiam_Buoy.DisplayIndex = 5;
            this.colHead_ExternDiam_Buoy.Text = "Diâmetro Ext (mm)";
            this.colHead_ExternDiam_Buoy.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colHead_ExternDiam_Buoy.Width = 130;
            // 
            // colHead_Color_Buoy
            // 
            this.colHead_Color_Buoy.DisplayIndex = 6;
            this.colHead_Color_Buoy.Text = "Cor";
            this.colHead_Color_Buoy.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colHead_Color_Buoy.Width = 48;
            // 
            // btn_BuoyNew
            // 
            this.btn_BuoyNew.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btn_BuoyNew.Location = new System.Drawing.Point(5, 45);
            this.btn_BuoyNew.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_BuoyNew.Name = "btn_BuoyNew";
            this.btn_BuoyNew.Size = new System.Drawing.Size(90, 35);
            this.btn_BuoyNew.TabIndex = 35;
            this.btn_BuoyNew.Text = "Nova";
            this.btn_BuoyNew.UseVisualStyleBackColor = true;
            this.btn_BuoyNew.Click += new System.EventHandler(this.btn_BuoyNew_Click);
            // 
            // btn_BuoyDel
            // 
            this.btn_BuoyDel.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btn_BuoyDel.Location = new System.Drawing.Point(5, 200);
            this.btn_BuoyDel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_BuoyDel.Name = "btn_BuoyDel";
            this.btn_BuoyDel.Size = new System.Drawing.Size(90, 35);
            this.btn_BuoyDel.TabIndex = 34;
            this.btn_BuoyDel.Text = "Excluir";
            this.btn_BuoyDel.UseVisualStyleBackColor = true;
            this.btn_BuoyDel.Click += new System.EventHandler(this.btn_BuoyDel_Click);
            // 
            // btn_BuoyEdit
            // 
            this.btn_BuoyEdit.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btn_BuoyEdit.Location = new System.Drawing.Point(5, 84);
            this.btn_BuoyEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_BuoyEdit.Name = "btn_BuoyEdit";
            this.btn_BuoyEdit.Size = new System.Drawing.Size(90, 35);
            this.btn_BuoyEdit.TabIndex = 33;
            this.btn_BuoyEdit.Text = "Editar";
            this.btn_BuoyEdit.UseVisualStyleBackColor = true;
            this.btn_BuoyEdit.Click += new System.EventHandler(this.btn_BuoyEdit_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label6.Location = new System.Drawing.Point(3, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(172, 28);
            this.label6.TabIndex = 32;
            this.label6.Text = "Coleção de Boias";
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.arquivoToolStripMenuItem,
            this.configToolStripMenuItem,
            this.licenciameToolStripMenuItem,
            this.ajudaToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1196, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // arquivoToolStripMenuItem
            // 
            this.arquivoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.abrirCenárioToolStripMenuItem,
            this.salvarComoToolStripMenuItem,
            this.salvarToolStripMenuItem,
            this.fecharToolStripMenuItem});
            this.arquivoToolStripMenuItem.Name = "arquivoToolStripMenuItem";
            this.arquivoToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.arquivoToolStripMenuItem.Text = "Arquivo";
            // 
            // abrirCenárioToolStripMenuItem
            // 
            this.abrirCenárioToolStripMenuItem.Name = "abrirCenárioToolStripMenuItem";
            this.abrirCenárioToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.abrirCenárioToolStripMenuItem.Text = "Abrir Cenário";
            this.abrirCenárioToolStripMenuItem.Click += new System.EventHandler(this.abrirCenárioToolStripMenuItem_Click);
            // 
            // salvarComoToolStripMenuItem
            // 
            this.salvarComoToolStripMenuItem.Name = "salvarComoToolStripMenuItem";
            this.salvarComoToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.salvarComoToolStripMenuItem.Text = "Salvar Como...";
            this.salvarComoToolStripMenuItem.Click += new System.EventHandler(this.salvarComoToolStripMenuItem_Click);
            // 
            // salvarToolStripMenuItem
            // 
            this.salvarToolStripMenuItem.Name = "salvarToolStripMenuItem";
            this.salvarToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.salvarToolStripMenuItem.Text = "Salvar";
            this.salvarToolStripMenuItem.Click += new System.EventHandler(this.salvarToolStripMenuItem_Click);
            // 
            // fecharToolStripMenuItem
            // 
            this.fecharToolStripMenuItem.Name = "fecharToolStripMenuItem";
            this.fecharToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.fecharToolStripMenuItem.Text = "Fechar";
            this.fecharToolStripMenuItem.Click += new System.EventHandler(this.fecharToolStripMenuItem_Click);
            // 
            // configToolStripMenuItem
            // 
            this.configToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bibliotecaDeTramosToolStripMenuItem,
            this.bibliotecaDeBóiasToolStripMenuItem,
            this.excursToolStripMenuItem});
            this.configToolStripMenuItem.Name = "configToolStripMenuItem";
            this.configToolStripMenuItem.Size = new System.Drawing.Size(91, 20);
            this.configToolStripMenuItem.Text = "Configuração";
            // 
            // bibliotecaDeTramosToolStripMenuItem
            // 
            this.bibliotecaDeTramosToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportartramosToolStripMenuItem,
            this.importartramosToolStripMenuItem});
            this.bibliotecaDeTramosToolStripMenuItem.Name = "bibliotecaDeTramosToolStripMenuItem";
            this.bibliotecaDeTramosToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.bibliotecaDeTramosToolStripMenuItem.Text = "Biblioteca de Tramos";
            // 
            // exportartramosToolStripMenuItem
            // 
            this.exportartramosToolStripMenuItem.Name = "exportartramosToolStripMenuItem";
            this.exportartramosToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.exportartramosToolStripMenuItem.Text = "Exportar...";
            this.exportartramosToolStripMenuItem.Click += new System.EventHandler(this.exportartramosToolStripMenuItem_Click);
            // 
            // importartramosToolStripMenuItem
            // 
            this.importartramosToolStripMenuItem.Name = "importartramosToolStripMenuItem";
            this.importartramosToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.importartramosToolStripMenuItem.Text = "Importar...";
            this.importartramosToolStripMenuItem.Click += new System.EventHandler(this.importartramosToolStripMenuItem_Click);
            // 
            // bibliotecaDeBóiasToolStripMenuItem
            // 
            this.bibliotecaDeBóiasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportarBoiasToolStripMenuItem1,
            this.importarBoiasToolStripMenuItem1});
            this.bibliotecaDeBóiasToolStripMenuItem.Name = "bibliotecaDeBóiasToolStripMenuItem";
            this.bibliotecaDeBóiasToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.bibliotecaDeBóiasToolStripMenuItem.Text = "Biblioteca de Bóias";
            // 
            // exportarBoiasToolStripMenuItem1
            // 
            this.exportarBoiasToolStripMenuItem1.Name = "exportarBoiasToolStripMenuItem1";
            this.exportarBoiasToolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.exportarBoiasToolStripMenuItem1.Text = "Exportar...";
            this.exportarBoiasToolStripMenuItem1.Click += new System.EventHandler(this.exportarBoiasToolStripMenuItem1_Click);
            // 
            // importarBoiasToolStripMenuItem1
            // 
            this.importarBoiasToolStripMenuItem1.Name = "importarBoiasToolStripMenuItem1";
            this.importarBoiasToolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.importarBoiasToolStripMenuItem1.Text = "Importar...";
            this.importarBoiasToolStripMenuItem1.Click += new System.EventHandler(this.importarBoiasToolStripMenuItem1_Click);
            // 
            // excursToolStripMenuItem
            // 
            this.excursToolStripMenuItem.Name = "excursToolStripMenuItem";
            this.excursToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.excursToolStripMenuItem.Text = "Excursão Tramo de Topo (Cat.1)";
            this.excursToolStripMenuItem.Click += new System.EventHandler(this.excursãoTramoDeTopoCat1ToolStripMenuItem_Click);
            // 
            // licenciameToolStripMenuItem
            // 
            this.licenciameToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.excluirLicençaTemporáriaToolStripMenuItem});
            this.licenciameToolStripMenuItem.Name = "licenciameToolStripMenuItem";
            this.licenciameToolStripMenuItem.Size = new System.Drawing.Size(97, 20);
            this.licenciameToolStripMenuItem.Text = "Licenciamento";
            // 
            // excluirLicençaTemporáriaToolStripMenuItem
            // 
            this.excluirLicençaTemporáriaToolStripMenuItem.Enabled = false;
            this.excluirLicençaTemporáriaToolStripMenuItem.Name = "excluirLicençaTemporáriaToolStripMenuItem";
            this.excluirLicençaTemporáriaToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.excluirLicençaTemporáriaToolStripMenuItem.Text = "Excluir Licença Temporária";
            this.excluirLicençaTemporáriaToolStripMenuItem.Click += new System.EventHandler(this.excluirLicençaTemporáriaToolStripMenuItem_Click);
            // 
            // ajudaToolStripMenuItem
            // 
            this.ajudaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sobreToolStripMenuItem});
            this.ajudaToolStripMenuItem.Name = "ajudaToolStripMenuItem";
            this.ajudaToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.ajudaToolStripMenuItem.Text = "Ajuda";
            // 
            // sobreToolStripMenuItem
            // 
            this.sobreToolStripMenuItem.Name = "sobreToolStripMenuItem";
            this.sobreToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.sobreToolStripMenuItem.Text = "Sobre";
            this.sobreToolStripMenuItem.Click += new System.EventHandler(this.sobreToolStripMenuItem_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
            // 
            // frm_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1196, 790);
            this.Controls.Add(this.tbctrl_Tabs);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MinimumSize = new System.Drawing.Size(1212, 829);
            this.Name = "frm_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SyvaTro";
            this.Load += new System.EventHandler(this.frm_Main_Load);
            this.Move += new System.EventHandler(this.frm_Main_Move);
            this.Resize += new System.EventHandler(this.frm_Main_Resize);
            this.TP_Catenaria.ResumeLayout(false);
            this.pnl_DouCat.ResumeLayout(false);
            this.pnl_DouCat.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.pnl_Buoys.ResumeLayout(false);
            this.pnl_Buoys.PerformLayout();
            this.pnl_BuoysFields.ResumeLayout(false);
            this.pnl_BuoysFields.PerformLayout();
            this.pnl_SimCat.ResumeLayout(false);
            this.pnl_SimCat.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.TP_Tramos.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.tbctrl_Tabs.ResumeLayout(false);
            this.TP_Boias.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
