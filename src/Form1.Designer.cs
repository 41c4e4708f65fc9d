namespace WelvoRix
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.wipeFlashCKBX = new System.Windows.Forms.CheckBox();
            this.btnStart = new System.Windows.Forms.Button();
            this.tbFwPath = new System.Windows.Forms.TextBox();
            this.btnFwSelect = new System.Windows.Forms.Button();
            this.cbSerialPort = new System.Windows.Forms.ComboBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnSetComm = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.label64 = new System.Windows.Forms.Label();
            this.cmbStopBits = new System.Windows.Forms.ComboBox();
            this.label63 = new System.Windows.Forms.Label();
            this.cmbDataBits = new System.Windows.Forms.ComboBox();
            this.label62 = new System.Windows.Forms.Label();
            this.cmbParity = new System.Windows.Forms.ComboBox();
            this.cmbBusNumber = new System.Windows.Forms.ComboBox();
            this.label61 = new System.Windows.Forms.Label();
            this.cmbBaud = new System.Windows.Forms.ComboBox();
            this.chkShowAll = new System.Windows.Forms.CheckBox();
            this.chkHeartbeat = new System.Windows.Forms.CheckBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbConnectAddress = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnReadAll = new System.Windows.Forms.Button();
            this.btnStatus = new System.Windows.Forms.Button();
            this.rtbConsoleOutput = new System.Windows.Forms.RichTextBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lCDManagerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.driversToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.installDriversToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openInstructionsPDFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.miniMasterBTN = new System.Windows.Forms.Button();
            this.miniMaster = new System.Windows.Forms.RadioButton();
            this.slave = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.btnResetDevice = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.btnCommission = new System.Windows.Forms.Button();
            this.cmbDeviceAddress = new System.Windows.Forms.ComboBox();
            this.cmbDeviceBus = new System.Windows.Forms.ComboBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.btnDetectType = new System.Windows.Forms.Button();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.btnType = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.accessoryFileTXT = new System.Windows.Forms.TextBox();
            this.accessoryBrowse = new System.Windows.Forms.Button();
            this.accessoryLoad = new System.Windows.Forms.Button();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.label49 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.label48 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.label47 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbInterval = new System.Windows.Forms.ComboBox();
            this.radStop = new System.Windows.Forms.RadioButton();
            this.radStart = new System.Windows.Forms.RadioButton();
            this.tbLogPath = new System.Windows.Forms.TextBox();
            this.btnLogDirectory = new System.Windows.Forms.Button();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.grpSensorCal5 = new System.Windows.Forms.GroupBox();
            this.tbOffset5 = new System.Windows.Forms.TextBox();
            this.value5OffsetBtn = new System.Windows.Forms.Button();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.tbSpan5 = new System.Windows.Forms.TextBox();
            this.value5SpanBtn = new System.Windows.Forms.Button();
            this.btnDetectDevice = new System.Windows.Forms.Button();
            this.grpSensorCal4 = new System.Windows.Forms.GroupBox();
            this.tbOffset4 = new System.Windows.Forms.TextBox();
            this.value4OffsetBtn = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.tbSpan4 = new System.Windows.Forms.TextBox();
            this.value4SpanBtn = new System.Windows.Forms.Button();
            this.grpSensorCal2 = new System.Windows.Forms.GroupBox();
            this.tbOffset2 = new System.Windows.Forms.TextBox();
            this.value2OffsetBtn = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tbSpan2 = new System.Windows.Forms.TextBox();
            this.value2SpanBtn = new System.Windows.Forms.Button();
            this.grpSensorCal3 = new System.Windows.Forms.GroupBox();
            this.tbOffset3 = new System.Windows.Forms.TextBox();
            this.value3OffsetBtn = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tbSpan3 = new System.Windows.Forms.TextBox();
            this.value3SpanBtn = new System.Windows.Forms.Button();
            this.grpSensorCal1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.value1SpanBtn = new System.Windows.Forms.Button();
            this.tbSpan1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.value1OffsetBtn = new System.Windows.Forms.Button();
            this.tbOffset1 = new System.Windows.Forms.TextBox();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.lblAnalog4 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.analog4OffBtn = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.trkOffset4 = new System.Windows.Forms.TrackBar();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.lblAnalog1 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.analog1OffBtn = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.trkOffset1 = new System.Windows.Forms.TrackBar();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.lblAnalog2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.analog2OffBtn = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.trkOffset2 = new System.Windows.Forms.TrackBar();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.lblAnalog3 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.analog3OffBtn = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.trkOffset3 = new System.Windows.Forms.TrackBar();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label56 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.backlightTimerTxt = new System.Windows.Forms.TextBox();
            this.dataIntervalTxt = new System.Windows.Forms.TextBox();
            this.slaveIntervalTxt = new System.Windows.Forms.TextBox();
            this.lcdIntervalTxt = new System.Windows.Forms.TextBox();
            this.concurrentIntervalTxt = new System.Windows.Forms.TextBox();
            this.apModeIntervalTxt = new System.Windows.Forms.TextBox();
            this.sampleIntervalTxt = new System.Windows.Forms.TextBox();
            this.intervalBtn = new System.Windows.Forms.Button();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.label59 = new System.Windows.Forms.Label();
            this.btnCal400 = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.btnWipe = new System.Windows.Forms.Button();
            this.eraseNVRAM = new System.Windows.Forms.Button();
            this.clearOffsetsBtn = new System.Windows.Forms.Button();
            this.btnDownloadData = new System.Windows.Forms.Button();
            this.btnSyncClock = new System.Windows.Forms.Button();
            this.btnReadSensors = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.getPumpSettingsBTN = new System.Windows.Forms.Button();
            this.lifespanDozerBTN = new System.Windows.Forms.Button();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.btnPump8 = new System.Windows.Forms.Button();
            this.btnPump7 = new System.Windows.Forms.Button();
            this.btnPump6 = new System.Windows.Forms.Button();
            this.btnPump5 = new System.Windows.Forms.Button();
            this.stopAllBtn = new System.Windows.Forms.Button();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.radR1 = new System.Windows.Forms.RadioButton();
            this.radF1 = new System.Windows.Forms.RadioButton();
            this.btnPumpAll = new System.Windows.Forms.Button();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtDuration = new System.Windows.Forms.TextBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.lblSpeed = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.trkPump1 = new System.Windows.Forms.TrackBar();
            this.btnPump4 = new System.Windows.Forms.Button();
            this.btnPump3 = new System.Windows.Forms.Button();
            this.btnPump2 = new System.Windows.Forms.Button();
            this.btnPump1 = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.txtBits = new System.Windows.Forms.TextBox();
            this.button5 = new System.Windows.Forms.Button();
            this.getRelaySettings = new System.Windows.Forms.Button();
            this.lifespanBTN = new System.Windows.Forms.Button();
            this.getPosBTN = new System.Windows.Forms.Button();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.onOffTimeBTN = new System.Windows.Forms.Button();
            this.funcTimeoutBTN = new System.Windows.Forms.Button();
            this.timeoutTXT = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.offTimeTXT = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.onTimeTXT = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.relayNumTXT = new System.Windows.Forms.TextBox();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.MX1fwdTimeTXT = new System.Windows.Forms.TextBox();
            this.setTravelBTN = new System.Windows.Forms.Button();
            this.MX1revTimeTXT = new System.Windows.Forms.TextBox();
            this.moveMX1TXT = new System.Windows.Forms.TextBox();
            this.offBTN = new System.Windows.Forms.RadioButton();
            this.setTravelTXT = new System.Windows.Forms.TextBox();
            this.fwdBTN = new System.Windows.Forms.RadioButton();
            this.moveMX1BTN = new System.Windows.Forms.Button();
            this.revBtn = new System.Windows.Forms.RadioButton();
            this.setPercentBTN = new System.Windows.Forms.Button();
            this.label44 = new System.Windows.Forms.Label();
            this.setPercentTXT = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.btnRelaysOff = new System.Windows.Forms.Button();
            this.btnRelaysOn = new System.Windows.Forms.Button();
            this.btnRelay1 = new System.Windows.Forms.Button();
            this.label37 = new System.Windows.Forms.Label();
            this.btnRelay2 = new System.Windows.Forms.Button();
            this.label36 = new System.Windows.Forms.Label();
            this.btnRelay3 = new System.Windows.Forms.Button();
            this.label35 = new System.Windows.Forms.Label();
            this.btnRelay4 = new System.Windows.Forms.Button();
            this.label34 = new System.Windows.Forms.Label();
            this.btnRelay5 = new System.Windows.Forms.Button();
            this.label33 = new System.Windows.Forms.Label();
            this.btnRelay6 = new System.Windows.Forms.Button();
            this.label32 = new System.Windows.Forms.Label();
            this.btnRelay7 = new System.Windows.Forms.Button();
            this.label31 = new System.Windows.Forms.Label();
            this.btnRelay8 = new System.Windows.Forms.Button();
            this.label30 = new System.Windows.Forms.Label();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.groupBox31 = new System.Windows.Forms.GroupBox();
            this.label65 = new System.Windows.Forms.Label();
            this.btnSetVoltage = new System.Windows.Forms.Button();
            this.lblVoltage = new System.Windows.Forms.Label();
            this.trkVoltage = new System.Windows.Forms.TrackBar();
            this.cmbVoltageOutput = new System.Windows.Forms.ComboBox();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.label60 = new System.Windows.Forms.Label();
            this.btnPWM = new System.Windows.Forms.Button();
            this.lblPWM = new System.Windows.Forms.Label();
            this.trkPWM = new System.Windows.Forms.TrackBar();
            this.cmbFET = new System.Windows.Forms.ComboBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.pnlMfg = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlParameters = new System.Windows.Forms.Panel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox29.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.grpSensorCal5.SuspendLayout();
            this.grpSensorCal4.SuspendLayout();
            this.grpSensorCal2.SuspendLayout();
            this.grpSensorCal3.SuspendLayout();
            this.grpSensorCal1.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.groupBox16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkOffset4)).BeginInit();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkOffset1)).BeginInit();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkOffset2)).BeginInit();
            this.groupBox15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkOffset3)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkPump1)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.groupBox31.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkVoltage)).BeginInit();
            this.groupBox30.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkPWM)).BeginInit();
            this.pnlMfg.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnlParameters.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.wipeFlashCKBX);
            this.groupBox1.Controls.Add(this.btnStart);
            this.groupBox1.Controls.Add(this.tbFwPath);
            this.groupBox1.Controls.Add(this.btnFwSelect);
            this.groupBox1.Location = new System.Drawing.Point(4, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(938, 79);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Firmware";
            // 
            // wipeFlashCKBX
            // 
            this.wipeFlashCKBX.AutoSize = true;
            this.wipeFlashCKBX.Location = new System.Drawing.Point(216, 52);
            this.wipeFlashCKBX.Name = "wipeFlashCKBX";
            this.wipeFlashCKBX.Size = new System.Drawing.Size(79, 17);
            this.wipeFlashCKBX.TabIndex = 17;
            this.wipeFlashCKBX.Text = "Wipe Flash";
            this.wipeFlashCKBX.UseVisualStyleBackColor = true;
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(12, 48);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(197, 23);
            this.btnStart.TabIndex = 13;
            this.btnStart.Text = "Start Upload";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // tbFwPath
            // 
            this.tbFwPath.Location = new System.Drawing.Point(90, 20);
            this.tbFwPath.Name = "tbFwPath";
            this.tbFwPath.ReadOnly = true;
            this.tbFwPath.Size = new System.Drawing.Size(828, 20);
            this.tbFwPath.TabIndex = 16;
            // 
            // btnFwSelect
            // 
            this.btnFwSelect.Location = new System.Drawing.Point(12, 19);
            this.btnFwSelect.Name = "btnFwSelect";
            this.btnFwSelect.Size = new System.Drawing.Size(72, 23);
            this.btnFwSelect.TabIndex = 15;
            this.btnFwSelect.Text = "File...";
            this.btnFwSelect.UseVisualStyleBackColor = true;
            this.btnFwSelect.Click += new System.EventHandler(this.btnFwSelect_Click);
            // 
            // cbSerialPort
            // 
            this.cbSerialPort.FormattingEnabled = true;
            this.cbSerialPort.Location = new System.Drawing.Point(12, 35);
            this.cbSerialPort.Name = "cbSerialPort";
            this.cbSerialPort.Size = new System.Drawing.Size(95, 21);
            this.cbSerialPort.TabIndex = 13;
            this.cbSerialPort.SelectedIndexChanged += new System.EventHandler(this.cbSerialPort_SelectedIndexChanged);
            this.cbSerialPort.Click += new System.EventHandler(this.cbSerialPort_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(3, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(326, 53);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 9;
            this.pictureBox2.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pnlParameters);
            this.groupBox2.Controls.Add(this.btnRefresh);
            this.groupBox2.Controls.Add(this.cmbBusNumber);
            this.groupBox2.Controls.Add(this.chkShowAll);
            this.groupBox2.Controls.Add(this.chkHeartbeat);
            this.groupBox2.Controls.Add(this.label38);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.cmbConnectAddress);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.cbSerialPort);
            this.groupBox2.Location = new System.Drawing.Point(4, 24);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(615, 95);
            this.groupBox2.TabIndex = 22;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Connection";
            // 
            // btnSetComm
            // 
            this.btnSetComm.Location = new System.Drawing.Point(216, 47);
            this.btnSetComm.Name = "btnSetComm";
            this.btnSetComm.Size = new System.Drawing.Size(95, 23);
            this.btnSetComm.TabIndex = 42;
            this.btnSetComm.Text = "Set Parameters";
            this.btnSetComm.UseVisualStyleBackColor = true;
            this.btnSetComm.Click += new System.EventHandler(this.btnSetComm_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(12, 62);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(95, 23);
            this.btnRefresh.TabIndex = 18;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(248, 5);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(52, 13);
            this.label64.TabIndex = 41;
            this.label64.Text = "Stop Bits:";
            // 
            // cmbStopBits
            // 
            this.cmbStopBits.FormattingEnabled = true;
            this.cmbStopBits.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
            this.cmbStopBits.Location = new System.Drawing.Point(246, 21);
            this.cmbStopBits.Name = "cmbStopBits";
            this.cmbStopBits.Size = new System.Drawing.Size(65, 21);
            this.cmbStopBits.TabIndex = 40;
            this.cmbStopBits.SelectedIndexChanged += new System.EventHandler(this.cmbStopBits_SelectedIndexChanged);
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(98, 5);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(53, 13);
            this.label63.TabIndex = 39;
            this.label63.Text = "Data Bits:";
            // 
            // cmbDataBits
            // 
            this.cmbDataBits.FormattingEnabled = true;
            this.cmbDataBits.Items.AddRange(new object[] {
            "8",
            "7"});
            this.cmbDataBits.Location = new System.Drawing.Point(96, 21);
            this.cmbDataBits.Name = "cmbDataBits";
            this.cmbDataBits.Size = new System.Drawing.Size(65, 21);
            this.cmbDataBits.TabIndex = 38;
            this.cmbDataBits.SelectedIndexChanged += new System.EventHandler(this.cmbDataBits_SelectedIndexChanged);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(169, 5);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(36, 13);
            this.label62.TabIndex = 37;
            this.label62.Text = "Parity:";
            // 
            // cmbParity
            // 
            this.cmbParity.FormattingEnabled = true;
            this.cmbParity.Items.AddRange(new object[] {
            "EVEN",
            "ODD",
            "NONE"});
            this.cmbParity.Location = new System.Drawing.Point(167, 21);
            this.cmbParity.Name = "cmbParity";
            this.cmbParity.Size = new System.Drawing.Size(73, 21);
            this.cmbParity.TabIndex = 36;
            this.cmbParity.SelectedIndexChanged += new System.EventHandler(this.cmbParity_SelectedIndexChanged);
            // 
            // cmbBusNumber
            // 
            this.cmbBusNumber.FormattingEnabled = true;
            this.cmbBusNumber.Items.AddRange(new object[] {
            "NONE (0x00)",
            "BUS 0 (0xFE)",
            "BUS 1 (0xFD)",
            "BUS 2 (0xFC)",
            "BUS 3 (0xFB)"});
            this.cmbBusNumber.Location = new System.Drawing.Point(201, 35);
            this.cmbBusNumber.Name = "cmbBusNumber";
            this.cmbBusNumber.Size = new System.Drawing.Size(89, 21);
            this.cmbBusNumber.TabIndex = 30;
            this.cmbBusNumber.SelectedIndexChanged += new System.EventHandler(this.cmbBusNumber_SelectedIndexChanged);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(6, 5);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(61, 13);
            this.label61.TabIndex = 35;
            this.label61.Text = "Baud Rate:";
            // 
            // cmbBaud
            // 
            this.cmbBaud.FormattingEnabled = true;
            this.cmbBaud.Items.AddRange(new object[] {
            "115200",
            "38400",
            "19200",
            "9600"});
            this.cmbBaud.Location = new System.Drawing.Point(4, 21);
            this.cmbBaud.Name = "cmbBaud";
            this.cmbBaud.Size = new System.Drawing.Size(86, 21);
            this.cmbBaud.TabIndex = 34;
            this.cmbBaud.SelectedIndexChanged += new System.EventHandler(this.cmbBaud_SelectedIndexChanged);
            // 
            // chkShowAll
            // 
            this.chkShowAll.AutoSize = true;
            this.chkShowAll.Location = new System.Drawing.Point(113, 66);
            this.chkShowAll.Name = "chkShowAll";
            this.chkShowAll.Size = new System.Drawing.Size(94, 17);
            this.chkShowAll.TabIndex = 33;
            this.chkShowAll.Text = "Show All Ports";
            this.chkShowAll.UseVisualStyleBackColor = true;
            this.chkShowAll.CheckedChanged += new System.EventHandler(this.chkShowAll_CheckedChanged);
            // 
            // chkHeartbeat
            // 
            this.chkHeartbeat.AutoSize = true;
            this.chkHeartbeat.Location = new System.Drawing.Point(220, 66);
            this.chkHeartbeat.Name = "chkHeartbeat";
            this.chkHeartbeat.Size = new System.Drawing.Size(73, 17);
            this.chkHeartbeat.TabIndex = 32;
            this.chkHeartbeat.Text = "Heartbeat";
            this.chkHeartbeat.UseVisualStyleBackColor = true;
            this.chkHeartbeat.CheckedChanged += new System.EventHandler(this.chkHeartbeat_CheckedChanged);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(198, 19);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(68, 13);
            this.label38.TabIndex = 31;
            this.label38.Text = "Bus Number:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(110, 19);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(85, 13);
            this.label18.TabIndex = 29;
            this.label18.Text = "Device Address:";
            // 
            // cmbConnectAddress
            // 
            this.cmbConnectAddress.FormattingEnabled = true;
            this.cmbConnectAddress.Location = new System.Drawing.Point(113, 35);
            this.cmbConnectAddress.Name = "cmbConnectAddress";
            this.cmbConnectAddress.Size = new System.Drawing.Size(82, 21);
            this.cmbConnectAddress.TabIndex = 28;
            this.cmbConnectAddress.SelectedIndexChanged += new System.EventHandler(this.cmbConnectAddress_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 13);
            this.label6.TabIndex = 26;
            this.label6.Text = "COM Port:";
            // 
            // btnReadAll
            // 
            this.btnReadAll.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnReadAll.Location = new System.Drawing.Point(11, 54);
            this.btnReadAll.Name = "btnReadAll";
            this.btnReadAll.Size = new System.Drawing.Size(90, 23);
            this.btnReadAll.TabIndex = 23;
            this.btnReadAll.Text = "Read  Info";
            this.btnReadAll.UseVisualStyleBackColor = true;
            this.btnReadAll.Click += new System.EventHandler(this.btnReadAll_Click);
            // 
            // btnStatus
            // 
            this.btnStatus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnStatus.Location = new System.Drawing.Point(11, 24);
            this.btnStatus.Name = "btnStatus";
            this.btnStatus.Size = new System.Drawing.Size(90, 23);
            this.btnStatus.TabIndex = 24;
            this.btnStatus.Text = "Read Status";
            this.btnStatus.UseVisualStyleBackColor = true;
            this.btnStatus.Click += new System.EventHandler(this.btnStatus_Click);
            // 
            // rtbConsoleOutput
            // 
            this.rtbConsoleOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbConsoleOutput.HideSelection = false;
            this.rtbConsoleOutput.Location = new System.Drawing.Point(0, 596);
            this.rtbConsoleOutput.Name = "rtbConsoleOutput";
            this.rtbConsoleOutput.ReadOnly = true;
            this.rtbConsoleOutput.Size = new System.Drawing.Size(955, 143);
            this.rtbConsoleOutput.TabIndex = 10;
            this.rtbConsoleOutput.Text = "";
            this.rtbConsoleOutput.TextChanged += new System.EventHandler(this.rtbConsoleOutput_TextChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.driversToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(955, 24);
            this.menuStrip1.TabIndex = 23;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lCDManagerToolStripMenuItem,
            this.clearTextToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // lCDManagerToolStripMenuItem
            // 
            this.lCDManagerToolStripMenuItem.Name = "lCDManagerToolStripMenuItem";
            this.lCDManagerToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.lCDManagerToolStripMenuItem.Text = "LCD Manager";
            this.lCDManagerToolStripMenuItem.Click += new System.EventHandler(this.lCDManagerToolStripMenuItem_Click);
            // 
            // clearTextToolStripMenuItem
            // 
            this.clearTextToolStripMenuItem.Name = "clearTextToolStripMenuItem";
            this.clearTextToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.clearTextToolStripMenuItem.Text = "Clear Text";
            this.clearTextToolStripMenuItem.Click += new System.EventHandler(this.clearTextToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // driversToolStripMenuItem
            // 
            this.driversToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.installDriversToolStripMenuItem});
            this.driversToolStripMenuItem.Name = "driversToolStripMenuItem";
            this.driversToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
            this.driversToolStripMenuItem.Text = "Drivers";
            // 
            // installDriversToolStripMenuItem
            // 
            this.installDriversToolStripMenuItem.Name = "installDriversToolStripMenuItem";
            this.installDriversToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.installDriversToolStripMenuItem.Text = "Install Drivers";
            this.installDriversToolStripMenuItem.Click += new System.EventHandler(this.installDriversToolStripMenuItem_Click_1);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openInstructionsPDFToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // openInstructionsPDFToolStripMenuItem
            // 
            this.openInstructionsPDFToolStripMenuItem.Name = "openInstructionsPDFToolStripMenuItem";
            this.openInstructionsPDFToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.openInstructionsPDFToolStripMenuItem.Text = "Open Instructions PDF";
            this.openInstructionsPDFToolStripMenuItem.Click += new System.EventHandler(this.openInstructionsPDFToolStripMenuItem_Click);
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.miniMasterBTN);
            this.groupBox24.Controls.Add(this.miniMaster);
            this.groupBox24.Controls.Add(this.slave);
            this.groupBox24.Location = new System.Drawing.Point(400, 3);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(110, 118);
            this.groupBox24.TabIndex = 32;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "Mini Master";
            // 
            // miniMasterBTN
            // 
            this.miniMasterBTN.Location = new System.Drawing.Point(9, 83);
            this.miniMasterBTN.Name = "miniMasterBTN";
            this.miniMasterBTN.Size = new System.Drawing.Size(90, 23);
            this.miniMasterBTN.TabIndex = 31;
            this.miniMasterBTN.Text = "Write";
            this.miniMasterBTN.UseVisualStyleBackColor = true;
            this.miniMasterBTN.Click += new System.EventHandler(this.miniMasterBTN_Click);
            // 
            // miniMaster
            // 
            this.miniMaster.AutoSize = true;
            this.miniMaster.Location = new System.Drawing.Point(9, 42);
            this.miniMaster.Name = "miniMaster";
            this.miniMaster.Size = new System.Drawing.Size(79, 17);
            this.miniMaster.TabIndex = 1;
            this.miniMaster.Text = "Mini Master";
            this.miniMaster.UseVisualStyleBackColor = true;
            // 
            // slave
            // 
            this.slave.AutoSize = true;
            this.slave.Checked = true;
            this.slave.Location = new System.Drawing.Point(9, 19);
            this.slave.Name = "slave";
            this.slave.Size = new System.Drawing.Size(52, 17);
            this.slave.TabIndex = 0;
            this.slave.TabStop = true;
            this.slave.Text = "Slave";
            this.slave.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnReadAll);
            this.groupBox3.Controls.Add(this.btnStatus);
            this.groupBox3.Location = new System.Drawing.Point(3, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(114, 118);
            this.groupBox3.TabIndex = 31;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Commands";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.btnResetDevice);
            this.groupBox12.Controls.Add(this.label23);
            this.groupBox12.Controls.Add(this.label20);
            this.groupBox12.Controls.Add(this.btnCommission);
            this.groupBox12.Controls.Add(this.cmbDeviceAddress);
            this.groupBox12.Controls.Add(this.cmbDeviceBus);
            this.groupBox12.Location = new System.Drawing.Point(243, 3);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(151, 118);
            this.groupBox12.TabIndex = 29;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Device Address";
            // 
            // btnResetDevice
            // 
            this.btnResetDevice.Location = new System.Drawing.Point(11, 83);
            this.btnResetDevice.Name = "btnResetDevice";
            this.btnResetDevice.Size = new System.Drawing.Size(50, 23);
            this.btnResetDevice.TabIndex = 38;
            this.btnResetDevice.Text = "Reset";
            this.btnResetDevice.UseVisualStyleBackColor = true;
            this.btnResetDevice.Click += new System.EventHandler(this.btnResetDevice_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(8, 26);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(32, 13);
            this.label23.TabIndex = 37;
            this.label23.Text = "Addr:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(12, 58);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(28, 13);
            this.label20.TabIndex = 36;
            this.label20.Text = "Bus:";
            // 
            // btnCommission
            // 
            this.btnCommission.Location = new System.Drawing.Point(67, 83);
            this.btnCommission.Name = "btnCommission";
            this.btnCommission.Size = new System.Drawing.Size(70, 23);
            this.btnCommission.TabIndex = 35;
            this.btnCommission.Text = "Commission";
            this.btnCommission.UseVisualStyleBackColor = true;
            this.btnCommission.Click += new System.EventHandler(this.btnCommission_Click);
            // 
            // cmbDeviceAddress
            // 
            this.cmbDeviceAddress.FormattingEnabled = true;
            this.cmbDeviceAddress.Location = new System.Drawing.Point(48, 23);
            this.cmbDeviceAddress.Name = "cmbDeviceAddress";
            this.cmbDeviceAddress.Size = new System.Drawing.Size(89, 21);
            this.cmbDeviceAddress.TabIndex = 34;
            // 
            // cmbDeviceBus
            // 
            this.cmbDeviceBus.FormattingEnabled = true;
            this.cmbDeviceBus.Items.AddRange(new object[] {
            "NONE (0x00)",
            "BUS 0 (0xFE)",
            "BUS 1 (0xFD)",
            "BUS 2 (0xFC)",
            "BUS 3 (0xFB)"});
            this.cmbDeviceBus.Location = new System.Drawing.Point(48, 53);
            this.cmbDeviceBus.Name = "cmbDeviceBus";
            this.cmbDeviceBus.Size = new System.Drawing.Size(89, 21);
            this.cmbDeviceBus.TabIndex = 33;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.btnDetectType);
            this.groupBox8.Controls.Add(this.cmbType);
            this.groupBox8.Controls.Add(this.btnType);
            this.groupBox8.Location = new System.Drawing.Point(123, 3);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(114, 118);
            this.groupBox8.TabIndex = 28;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Board Type";
            // 
            // btnDetectType
            // 
            this.btnDetectType.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDetectType.Location = new System.Drawing.Point(11, 24);
            this.btnDetectType.Name = "btnDetectType";
            this.btnDetectType.Size = new System.Drawing.Size(90, 23);
            this.btnDetectType.TabIndex = 33;
            this.btnDetectType.Text = "Detect Device";
            this.btnDetectType.UseVisualStyleBackColor = true;
            this.btnDetectType.Click += new System.EventHandler(this.btnDetectType_Click);
            // 
            // cmbType
            // 
            this.cmbType.Enabled = false;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new System.Drawing.Point(11, 55);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(89, 21);
            this.cmbType.TabIndex = 32;
            // 
            // btnType
            // 
            this.btnType.Enabled = false;
            this.btnType.Location = new System.Drawing.Point(11, 83);
            this.btnType.Name = "btnType";
            this.btnType.Size = new System.Drawing.Size(90, 23);
            this.btnType.TabIndex = 31;
            this.btnType.Text = "Set Board Type";
            this.btnType.UseVisualStyleBackColor = true;
            this.btnType.Click += new System.EventHandler(this.btnType_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.panel7);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(955, 181);
            this.panel1.TabIndex = 27;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.groupBox1);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 98);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(955, 83);
            this.panel6.TabIndex = 28;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.panel4);
            this.panel7.Controls.Add(this.panel3);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(955, 98);
            this.panel7.TabIndex = 29;
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(615, 98);
            this.panel4.TabIndex = 27;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pictureBox2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(622, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(333, 98);
            this.panel3.TabIndex = 23;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tabControl1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 336);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(955, 260);
            this.panel2.TabIndex = 28;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(955, 260);
            this.tabControl1.TabIndex = 26;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tabControl2);
            this.tabPage2.Controls.Add(this.panel5);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(947, 234);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Sensors";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Controls.Add(this.tabPage7);
            this.tabControl2.Controls.Add(this.tabPage1);
            this.tabControl2.Controls.Add(this.tabPage9);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(133, 3);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(811, 228);
            this.tabControl2.TabIndex = 27;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox29);
            this.tabPage5.Controls.Add(this.groupBox23);
            this.tabPage5.Controls.Add(this.groupBox4);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(803, 202);
            this.tabPage5.TabIndex = 0;
            this.tabPage5.Text = "Data";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.accessoryFileTXT);
            this.groupBox29.Controls.Add(this.accessoryBrowse);
            this.groupBox29.Controls.Add(this.accessoryLoad);
            this.groupBox29.Location = new System.Drawing.Point(366, 109);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(414, 86);
            this.groupBox29.TabIndex = 34;
            this.groupBox29.TabStop = false;
            this.groupBox29.Text = "Load Accessory Board Information";
            // 
            // accessoryFileTXT
            // 
            this.accessoryFileTXT.Location = new System.Drawing.Point(97, 21);
            this.accessoryFileTXT.Name = "accessoryFileTXT";
            this.accessoryFileTXT.ReadOnly = true;
            this.accessoryFileTXT.Size = new System.Drawing.Size(305, 20);
            this.accessoryFileTXT.TabIndex = 32;
            // 
            // accessoryBrowse
            // 
            this.accessoryBrowse.Location = new System.Drawing.Point(9, 19);
            this.accessoryBrowse.Name = "accessoryBrowse";
            this.accessoryBrowse.Size = new System.Drawing.Size(82, 23);
            this.accessoryBrowse.TabIndex = 32;
            this.accessoryBrowse.Text = "Directory...";
            this.accessoryBrowse.UseVisualStyleBackColor = true;
            this.accessoryBrowse.Click += new System.EventHandler(this.accessoryBrowse_Click);
            // 
            // accessoryLoad
            // 
            this.accessoryLoad.Location = new System.Drawing.Point(320, 57);
            this.accessoryLoad.Name = "accessoryLoad";
            this.accessoryLoad.Size = new System.Drawing.Size(82, 23);
            this.accessoryLoad.TabIndex = 33;
            this.accessoryLoad.Text = "Load";
            this.accessoryLoad.UseVisualStyleBackColor = true;
            this.accessoryLoad.Click += new System.EventHandler(this.accessoryLoad_Click);
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.label49);
            this.groupBox23.Controls.Add(this.button4);
            this.groupBox23.Controls.Add(this.label48);
            this.groupBox23.Controls.Add(this.button3);
            this.groupBox23.Controls.Add(this.label47);
            this.groupBox23.Controls.Add(this.button2);
            this.groupBox23.Location = new System.Drawing.Point(6, 109);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(341, 87);
            this.groupBox23.TabIndex = 32;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "Units";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(254, 40);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(66, 13);
            this.label49.TabIndex = 5;
            this.label49.Text = "Wind Speed";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(247, 58);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(82, 23);
            this.button4.TabIndex = 4;
            this.button4.Text = "MPH / KMH";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(134, 40);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(65, 13);
            this.label48.TabIndex = 3;
            this.label48.Text = "Conductivity";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(127, 58);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(82, 23);
            this.button3.TabIndex = 2;
            this.button3.Text = "uS / PPM";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(19, 40);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(67, 13);
            this.label47.TabIndex = 1;
            this.label47.Text = "Temperature";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(12, 58);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(82, 23);
            this.button2.TabIndex = 0;
            this.button2.Text = "C / F";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.cmbInterval);
            this.groupBox4.Controls.Add(this.radStop);
            this.groupBox4.Controls.Add(this.radStart);
            this.groupBox4.Controls.Add(this.tbLogPath);
            this.groupBox4.Controls.Add(this.btnLogDirectory);
            this.groupBox4.Location = new System.Drawing.Point(6, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(781, 97);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Live Data Logging";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(212, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 31;
            this.label1.Text = "(sec)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(108, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 30;
            this.label3.Text = "Interval:";
            // 
            // cmbInterval
            // 
            this.cmbInterval.FormattingEnabled = true;
            this.cmbInterval.Items.AddRange(new object[] {
            "0",
            "1",
            "5",
            "10",
            "15",
            "30",
            "60",
            "90",
            "120",
            "300",
            "600",
            "900",
            "1200"});
            this.cmbInterval.Location = new System.Drawing.Point(153, 29);
            this.cmbInterval.Name = "cmbInterval";
            this.cmbInterval.Size = new System.Drawing.Size(56, 21);
            this.cmbInterval.TabIndex = 29;
            this.cmbInterval.Text = "1";
            this.cmbInterval.SelectedIndexChanged += new System.EventHandler(this.cmbInterval_SelectedIndexChanged);
            // 
            // radStop
            // 
            this.radStop.Appearance = System.Windows.Forms.Appearance.Button;
            this.radStop.AutoSize = true;
            this.radStop.Location = new System.Drawing.Point(57, 26);
            this.radStop.Name = "radStop";
            this.radStop.Size = new System.Drawing.Size(39, 23);
            this.radStop.TabIndex = 28;
            this.radStop.Text = "Stop";
            this.radStop.UseVisualStyleBackColor = true;
            // 
            // radStart
            // 
            this.radStart.Appearance = System.Windows.Forms.Appearance.Button;
            this.radStart.AutoSize = true;
            this.radStart.Location = new System.Drawing.Point(12, 26);
            this.radStart.Name = "radStart";
            this.radStart.Size = new System.Drawing.Size(39, 23);
            this.radStart.TabIndex = 27;
            this.radStart.Text = "Start";
            this.radStart.UseVisualStyleBackColor = true;
            this.radStart.CheckedChanged += new System.EventHandler(this.radStart_CheckedChanged);
            // 
            // tbLogPath
            // 
            this.tbLogPath.Location = new System.Drawing.Point(98, 62);
            this.tbLogPath.Name = "tbLogPath";
            this.tbLogPath.ReadOnly = true;
            this.tbLogPath.Size = new System.Drawing.Size(664, 20);
            this.tbLogPath.TabIndex = 17;
            // 
            // btnLogDirectory
            // 
            this.btnLogDirectory.Location = new System.Drawing.Point(12, 60);
            this.btnLogDirectory.Name = "btnLogDirectory";
            this.btnLogDirectory.Size = new System.Drawing.Size(82, 23);
            this.btnLogDirectory.TabIndex = 0;
            this.btnLogDirectory.Text = "Directory...";
            this.btnLogDirectory.UseVisualStyleBackColor = true;
            this.btnLogDirectory.Click += new System.EventHandler(this.btnLogDirectory_Click);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.grpSensorCal5);
            this.tabPage6.Controls.Add(this.btnDetectDevice);
            this.tabPage6.Controls.Add(this.grpSensorCal4);
            this.tabPage6.Controls.Add(this.grpSensorCal2);
            this.tabPage6.Controls.Add(this.grpSensorCal3);
            this.tabPage6.Controls.Add(this.grpSensorCal1);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(803, 202);
            this.tabPage6.TabIndex = 1;
            this.tabPage6.Text = "Calibration";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // grpSensorCal5
            // 
            this.grpSensorCal5.Controls.Add(this.tbOffset5);
            this.grpSensorCal5.Controls.Add(this.value5OffsetBtn);
            this.grpSensorCal5.Controls.Add(this.label57);
            this.grpSensorCal5.Controls.Add(this.label58);
            this.grpSensorCal5.Controls.Add(this.tbSpan5);
            this.grpSensorCal5.Controls.Add(this.value5SpanBtn);
            this.grpSensorCal5.Enabled = false;
            this.grpSensorCal5.Location = new System.Drawing.Point(644, 6);
            this.grpSensorCal5.Name = "grpSensorCal5";
            this.grpSensorCal5.Size = new System.Drawing.Size(156, 108);
            this.grpSensorCal5.TabIndex = 57;
            this.grpSensorCal5.TabStop = false;
            this.grpSensorCal5.Text = "Sensor5";
            // 
            // tbOffset5
            // 
            this.tbOffset5.Location = new System.Drawing.Point(10, 39);
            this.tbOffset5.Name = "tbOffset5";
            this.tbOffset5.Size = new System.Drawing.Size(62, 20);
            this.tbOffset5.TabIndex = 51;
            // 
            // value5OffsetBtn
            // 
            this.value5OffsetBtn.Location = new System.Drawing.Point(10, 64);
            this.value5OffsetBtn.Name = "value5OffsetBtn";
            this.value5OffsetBtn.Size = new System.Drawing.Size(62, 23);
            this.value5OffsetBtn.TabIndex = 52;
            this.value5OffsetBtn.Text = "Calibrate";
            this.value5OffsetBtn.UseVisualStyleBackColor = true;
            this.value5OffsetBtn.Click += new System.EventHandler(this.value5OffsetBtn_Click);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(8, 23);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(35, 13);
            this.label57.TabIndex = 53;
            this.label57.Text = "Offset";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(87, 23);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(32, 13);
            this.label58.TabIndex = 56;
            this.label58.Text = "Span";
            // 
            // tbSpan5
            // 
            this.tbSpan5.Location = new System.Drawing.Point(89, 39);
            this.tbSpan5.Name = "tbSpan5";
            this.tbSpan5.Size = new System.Drawing.Size(62, 20);
            this.tbSpan5.TabIndex = 54;
            // 
            // value5SpanBtn
            // 
            this.value5SpanBtn.Location = new System.Drawing.Point(89, 65);
            this.value5SpanBtn.Name = "value5SpanBtn";
            this.value5SpanBtn.Size = new System.Drawing.Size(62, 23);
            this.value5SpanBtn.TabIndex = 55;
            this.value5SpanBtn.Text = "Calibrate";
            this.value5SpanBtn.UseVisualStyleBackColor = true;
            this.value5SpanBtn.Click += new System.EventHandler(this.value5SpanBtn_Click);
            // 
            // btnDetectDevice
            // 
            this.btnDetectDevice.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDetectDevice.Location = new System.Drawing.Point(318, 118);
            this.btnDetectDevice.Name = "btnDetectDevice";
            this.btnDetectDevice.Size = new System.Drawing.Size(100, 23);
            this.btnDetectDevice.TabIndex = 29;
            this.btnDetectDevice.Text = "Detect Device";
            this.btnDetectDevice.UseVisualStyleBackColor = true;
            this.btnDetectDevice.Click += new System.EventHandler(this.btnDetectDevice_Click);
            // 
            // grpSensorCal4
            // 
            this.grpSensorCal4.Controls.Add(this.tbOffset4);
            this.grpSensorCal4.Controls.Add(this.value4OffsetBtn);
            this.grpSensorCal4.Controls.Add(this.label14);
            this.grpSensorCal4.Controls.Add(this.label13);
            this.grpSensorCal4.Controls.Add(this.tbSpan4);
            this.grpSensorCal4.Controls.Add(this.value4SpanBtn);
            this.grpSensorCal4.Enabled = false;
            this.grpSensorCal4.Location = new System.Drawing.Point(483, 6);
            this.grpSensorCal4.Name = "grpSensorCal4";
            this.grpSensorCal4.Size = new System.Drawing.Size(161, 106);
            this.grpSensorCal4.TabIndex = 3;
            this.grpSensorCal4.TabStop = false;
            this.grpSensorCal4.Text = "Sensor4";
            // 
            // tbOffset4
            // 
            this.tbOffset4.Location = new System.Drawing.Point(10, 39);
            this.tbOffset4.Name = "tbOffset4";
            this.tbOffset4.Size = new System.Drawing.Size(62, 20);
            this.tbOffset4.TabIndex = 51;
            // 
            // value4OffsetBtn
            // 
            this.value4OffsetBtn.Location = new System.Drawing.Point(10, 64);
            this.value4OffsetBtn.Name = "value4OffsetBtn";
            this.value4OffsetBtn.Size = new System.Drawing.Size(62, 23);
            this.value4OffsetBtn.TabIndex = 52;
            this.value4OffsetBtn.Text = "Calibrate";
            this.value4OffsetBtn.UseVisualStyleBackColor = true;
            this.value4OffsetBtn.Click += new System.EventHandler(this.value4OffsetBtn_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 23);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(35, 13);
            this.label14.TabIndex = 53;
            this.label14.Text = "Offset";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(87, 23);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(32, 13);
            this.label13.TabIndex = 56;
            this.label13.Text = "Span";
            // 
            // tbSpan4
            // 
            this.tbSpan4.Location = new System.Drawing.Point(89, 39);
            this.tbSpan4.Name = "tbSpan4";
            this.tbSpan4.Size = new System.Drawing.Size(62, 20);
            this.tbSpan4.TabIndex = 54;
            // 
            // value4SpanBtn
            // 
            this.value4SpanBtn.Location = new System.Drawing.Point(89, 65);
            this.value4SpanBtn.Name = "value4SpanBtn";
            this.value4SpanBtn.Size = new System.Drawing.Size(62, 23);
            this.value4SpanBtn.TabIndex = 55;
            this.value4SpanBtn.Text = "Calibrate";
            this.value4SpanBtn.UseVisualStyleBackColor = true;
            this.value4SpanBtn.Click += new System.EventHandler(this.value4SpanBtn_Click);
            // 
            // grpSensorCal2
            // 
            this.grpSensorCal2.Controls.Add(this.tbOffset2);
            this.grpSensorCal2.Controls.Add(this.value2OffsetBtn);
            this.grpSensorCal2.Controls.Add(this.label8);
            this.grpSensorCal2.Controls.Add(this.label7);
            this.grpSensorCal2.Controls.Add(this.tbSpan2);
            this.grpSensorCal2.Controls.Add(this.value2SpanBtn);
            this.grpSensorCal2.Enabled = false;
            this.grpSensorCal2.Location = new System.Drawing.Point(163, 6);
            this.grpSensorCal2.Name = "grpSensorCal2";
            this.grpSensorCal2.Size = new System.Drawing.Size(162, 106);
            this.grpSensorCal2.TabIndex = 1;
            this.grpSensorCal2.TabStop = false;
            this.grpSensorCal2.Text = "Sensor2";
            // 
            // tbOffset2
            // 
            this.tbOffset2.Location = new System.Drawing.Point(13, 42);
            this.tbOffset2.Name = "tbOffset2";
            this.tbOffset2.Size = new System.Drawing.Size(61, 20);
            this.tbOffset2.TabIndex = 33;
            // 
            // value2OffsetBtn
            // 
            this.value2OffsetBtn.Location = new System.Drawing.Point(13, 67);
            this.value2OffsetBtn.Name = "value2OffsetBtn";
            this.value2OffsetBtn.Size = new System.Drawing.Size(61, 23);
            this.value2OffsetBtn.TabIndex = 34;
            this.value2OffsetBtn.Text = "Calibrate";
            this.value2OffsetBtn.UseVisualStyleBackColor = true;
            this.value2OffsetBtn.Click += new System.EventHandler(this.value2OffsetBtn_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(11, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 13);
            this.label8.TabIndex = 35;
            this.label8.Text = "Offset";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(90, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(32, 13);
            this.label7.TabIndex = 38;
            this.label7.Text = "Span";
            // 
            // tbSpan2
            // 
            this.tbSpan2.Location = new System.Drawing.Point(92, 42);
            this.tbSpan2.Name = "tbSpan2";
            this.tbSpan2.Size = new System.Drawing.Size(61, 20);
            this.tbSpan2.TabIndex = 36;
            // 
            // value2SpanBtn
            // 
            this.value2SpanBtn.Location = new System.Drawing.Point(93, 67);
            this.value2SpanBtn.Name = "value2SpanBtn";
            this.value2SpanBtn.Size = new System.Drawing.Size(60, 23);
            this.value2SpanBtn.TabIndex = 37;
            this.value2SpanBtn.Text = "Calibrate";
            this.value2SpanBtn.UseVisualStyleBackColor = true;
            this.value2SpanBtn.Click += new System.EventHandler(this.value2SpanBtn_Click);
            // 
            // grpSensorCal3
            // 
            this.grpSensorCal3.Controls.Add(this.tbOffset3);
            this.grpSensorCal3.Controls.Add(this.value3OffsetBtn);
            this.grpSensorCal3.Controls.Add(this.label11);
            this.grpSensorCal3.Controls.Add(this.label10);
            this.grpSensorCal3.Controls.Add(this.tbSpan3);
            this.grpSensorCal3.Controls.Add(this.value3SpanBtn);
            this.grpSensorCal3.Enabled = false;
            this.grpSensorCal3.Location = new System.Drawing.Point(322, 6);
            this.grpSensorCal3.Name = "grpSensorCal3";
            this.grpSensorCal3.Size = new System.Drawing.Size(161, 106);
            this.grpSensorCal3.TabIndex = 2;
            this.grpSensorCal3.TabStop = false;
            this.grpSensorCal3.Text = "Sensor3";
            // 
            // tbOffset3
            // 
            this.tbOffset3.Location = new System.Drawing.Point(9, 40);
            this.tbOffset3.Name = "tbOffset3";
            this.tbOffset3.Size = new System.Drawing.Size(62, 20);
            this.tbOffset3.TabIndex = 42;
            // 
            // value3OffsetBtn
            // 
            this.value3OffsetBtn.Location = new System.Drawing.Point(10, 66);
            this.value3OffsetBtn.Name = "value3OffsetBtn";
            this.value3OffsetBtn.Size = new System.Drawing.Size(62, 23);
            this.value3OffsetBtn.TabIndex = 43;
            this.value3OffsetBtn.Text = "Calibrate";
            this.value3OffsetBtn.UseVisualStyleBackColor = true;
            this.value3OffsetBtn.Click += new System.EventHandler(this.value3OffsetBtn_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(7, 24);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 13);
            this.label11.TabIndex = 44;
            this.label11.Text = "Offset";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(86, 24);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(32, 13);
            this.label10.TabIndex = 47;
            this.label10.Text = "Span";
            // 
            // tbSpan3
            // 
            this.tbSpan3.Location = new System.Drawing.Point(88, 40);
            this.tbSpan3.Name = "tbSpan3";
            this.tbSpan3.Size = new System.Drawing.Size(62, 20);
            this.tbSpan3.TabIndex = 45;
            // 
            // value3SpanBtn
            // 
            this.value3SpanBtn.Location = new System.Drawing.Point(88, 66);
            this.value3SpanBtn.Name = "value3SpanBtn";
            this.value3SpanBtn.Size = new System.Drawing.Size(62, 23);
            this.value3SpanBtn.TabIndex = 46;
            this.value3SpanBtn.Text = "Calibrate";
            this.value3SpanBtn.UseVisualStyleBackColor = true;
            this.value3SpanBtn.Click += new System.EventHandler(this.value3SpanBtn_Click);
            // 
            // grpSensorCal1
            // 
            this.grpSensorCal1.Controls.Add(this.label4);
            this.grpSensorCal1.Controls.Add(this.value1SpanBtn);
            this.grpSensorCal1.Controls.Add(this.tbSpan1);
            this.grpSensorCal1.Controls.Add(this.label2);
            this.grpSensorCal1.Controls.Add(this.value1OffsetBtn);
            this.grpSensorCal1.Controls.Add(this.tbOffset1);
            this.grpSensorCal1.Enabled = false;
            this.grpSensorCal1.Location = new System.Drawing.Point(6, 6);
            this.grpSensorCal1.Name = "grpSensorCal1";
            this.grpSensorCal1.Size = new System.Drawing.Size(160, 106);
            this.grpSensorCal1.TabIndex = 0;
            this.grpSensorCal1.TabStop = false;
            this.grpSensorCal1.Text = "Sensor1";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(87, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 13);
            this.label4.TabIndex = 29;
            this.label4.Text = "Span";
            // 
            // value1SpanBtn
            // 
            this.value1SpanBtn.Location = new System.Drawing.Point(89, 66);
            this.value1SpanBtn.Name = "value1SpanBtn";
            this.value1SpanBtn.Size = new System.Drawing.Size(62, 23);
            this.value1SpanBtn.TabIndex = 28;
            this.value1SpanBtn.Text = "Calibrate";
            this.value1SpanBtn.UseVisualStyleBackColor = true;
            this.value1SpanBtn.Click += new System.EventHandler(this.value1SpanBtn_Click);
            // 
            // tbSpan1
            // 
            this.tbSpan1.Location = new System.Drawing.Point(89, 41);
            this.tbSpan1.Name = "tbSpan1";
            this.tbSpan1.Size = new System.Drawing.Size(62, 20);
            this.tbSpan1.TabIndex = 27;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 26;
            this.label2.Text = "Offset";
            // 
            // value1OffsetBtn
            // 
            this.value1OffsetBtn.Location = new System.Drawing.Point(10, 67);
            this.value1OffsetBtn.Name = "value1OffsetBtn";
            this.value1OffsetBtn.Size = new System.Drawing.Size(62, 23);
            this.value1OffsetBtn.TabIndex = 25;
            this.value1OffsetBtn.Text = "Calibrate";
            this.value1OffsetBtn.UseVisualStyleBackColor = true;
            this.value1OffsetBtn.Click += new System.EventHandler(this.value1OffsetBtn_Click);
            // 
            // tbOffset1
            // 
            this.tbOffset1.Location = new System.Drawing.Point(10, 41);
            this.tbOffset1.Name = "tbOffset1";
            this.tbOffset1.Size = new System.Drawing.Size(62, 20);
            this.tbOffset1.TabIndex = 0;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.groupBox16);
            this.tabPage7.Controls.Add(this.groupBox9);
            this.tabPage7.Controls.Add(this.groupBox10);
            this.tabPage7.Controls.Add(this.groupBox15);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(803, 202);
            this.tabPage7.TabIndex = 2;
            this.tabPage7.Text = "Analog Calibration";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.lblAnalog4);
            this.groupBox16.Controls.Add(this.label26);
            this.groupBox16.Controls.Add(this.analog4OffBtn);
            this.groupBox16.Controls.Add(this.label27);
            this.groupBox16.Controls.Add(this.label29);
            this.groupBox16.Controls.Add(this.trkOffset4);
            this.groupBox16.Location = new System.Drawing.Point(547, 6);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(174, 132);
            this.groupBox16.TabIndex = 28;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Analog Output Sensor 4";
            // 
            // lblAnalog4
            // 
            this.lblAnalog4.AutoSize = true;
            this.lblAnalog4.Location = new System.Drawing.Point(86, 82);
            this.lblAnalog4.Name = "lblAnalog4";
            this.lblAnalog4.Size = new System.Drawing.Size(13, 13);
            this.lblAnalog4.TabIndex = 64;
            this.lblAnalog4.Text = "0";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(136, 57);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(33, 13);
            this.label26.TabIndex = 63;
            this.label26.Text = "+10%";
            // 
            // analog4OffBtn
            // 
            this.analog4OffBtn.Location = new System.Drawing.Point(61, 100);
            this.analog4OffBtn.Name = "analog4OffBtn";
            this.analog4OffBtn.Size = new System.Drawing.Size(65, 23);
            this.analog4OffBtn.TabIndex = 58;
            this.analog4OffBtn.Text = "Set";
            this.analog4OffBtn.UseVisualStyleBackColor = true;
            this.analog4OffBtn.Click += new System.EventHandler(this.analog4OffBtn_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(5, 60);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(30, 13);
            this.label27.TabIndex = 62;
            this.label27.Text = "-10%";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(54, 63);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(71, 13);
            this.label29.TabIndex = 59;
            this.label29.Text = "Analog Offset";
            // 
            // trkOffset4
            // 
            this.trkOffset4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.trkOffset4.Location = new System.Drawing.Point(5, 26);
            this.trkOffset4.Maximum = 400;
            this.trkOffset4.Minimum = -400;
            this.trkOffset4.Name = "trkOffset4";
            this.trkOffset4.Size = new System.Drawing.Size(163, 45);
            this.trkOffset4.TabIndex = 60;
            this.trkOffset4.TickFrequency = 50;
            this.trkOffset4.Scroll += new System.EventHandler(this.trkOffset4_Scroll);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.lblAnalog1);
            this.groupBox9.Controls.Add(this.label17);
            this.groupBox9.Controls.Add(this.analog1OffBtn);
            this.groupBox9.Controls.Add(this.label16);
            this.groupBox9.Controls.Add(this.label5);
            this.groupBox9.Controls.Add(this.trkOffset1);
            this.groupBox9.Location = new System.Drawing.Point(7, 6);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(174, 132);
            this.groupBox9.TabIndex = 28;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Analog Output Sensor 1";
            // 
            // lblAnalog1
            // 
            this.lblAnalog1.AutoSize = true;
            this.lblAnalog1.Location = new System.Drawing.Point(82, 80);
            this.lblAnalog1.Name = "lblAnalog1";
            this.lblAnalog1.Size = new System.Drawing.Size(13, 13);
            this.lblAnalog1.TabIndex = 37;
            this.lblAnalog1.Text = "0";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(132, 59);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(33, 13);
            this.label17.TabIndex = 36;
            this.label17.Text = "+10%";
            // 
            // analog1OffBtn
            // 
            this.analog1OffBtn.Location = new System.Drawing.Point(58, 100);
            this.analog1OffBtn.Name = "analog1OffBtn";
            this.analog1OffBtn.Size = new System.Drawing.Size(65, 23);
            this.analog1OffBtn.TabIndex = 31;
            this.analog1OffBtn.Text = "Set";
            this.analog1OffBtn.UseVisualStyleBackColor = true;
            this.analog1OffBtn.Click += new System.EventHandler(this.analog1OffBtn_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(4, 62);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(30, 13);
            this.label16.TabIndex = 35;
            this.label16.Text = "-10%";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(55, 63);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 13);
            this.label5.TabIndex = 32;
            this.label5.Text = "Analog Offset";
            // 
            // trkOffset1
            // 
            this.trkOffset1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.trkOffset1.Location = new System.Drawing.Point(5, 26);
            this.trkOffset1.Maximum = 400;
            this.trkOffset1.Minimum = -400;
            this.trkOffset1.Name = "trkOffset1";
            this.trkOffset1.Size = new System.Drawing.Size(163, 45);
            this.trkOffset1.TabIndex = 33;
            this.trkOffset1.TickFrequency = 50;
            this.trkOffset1.Scroll += new System.EventHandler(this.trkOffset1_Scroll);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.lblAnalog2);
            this.groupBox10.Controls.Add(this.label9);
            this.groupBox10.Controls.Add(this.analog2OffBtn);
            this.groupBox10.Controls.Add(this.label12);
            this.groupBox10.Controls.Add(this.label19);
            this.groupBox10.Controls.Add(this.trkOffset2);
            this.groupBox10.Location = new System.Drawing.Point(187, 6);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(174, 132);
            this.groupBox10.TabIndex = 28;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Analog Output Sensor 2";
            // 
            // lblAnalog2
            // 
            this.lblAnalog2.AutoSize = true;
            this.lblAnalog2.Location = new System.Drawing.Point(83, 82);
            this.lblAnalog2.Name = "lblAnalog2";
            this.lblAnalog2.Size = new System.Drawing.Size(13, 13);
            this.lblAnalog2.TabIndex = 46;
            this.lblAnalog2.Text = "0";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(138, 62);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(33, 13);
            this.label9.TabIndex = 45;
            this.label9.Text = "+10%";
            // 
            // analog2OffBtn
            // 
            this.analog2OffBtn.Location = new System.Drawing.Point(60, 100);
            this.analog2OffBtn.Name = "analog2OffBtn";
            this.analog2OffBtn.Size = new System.Drawing.Size(65, 23);
            this.analog2OffBtn.TabIndex = 40;
            this.analog2OffBtn.Text = "Set";
            this.analog2OffBtn.UseVisualStyleBackColor = true;
            this.analog2OffBtn.Click += new System.EventHandler(this.analog2OffBtn_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(9, 61);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(30, 13);
            this.label12.TabIndex = 44;
            this.label12.Text = "-10%";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(57, 65);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(71, 13);
            this.label19.TabIndex = 41;
            this.label19.Text = "Analog Offset";
            // 
            // trkOffset2
            // 
            this.trkOffset2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.trkOffset2.Location = new System.Drawing.Point(5, 28);
            this.trkOffset2.Maximum = 400;
            this.trkOffset2.Minimum = -400;
            this.trkOffset2.Name = "trkOffset2";
            this.trkOffset2.Size = new System.Drawing.Size(163, 45);
            this.trkOffset2.TabIndex = 42;
            this.trkOffset2.TickFrequency = 50;
            this.trkOffset2.Scroll += new System.EventHandler(this.trkOffset2_Scroll);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.lblAnalog3);
            this.groupBox15.Controls.Add(this.label21);
            this.groupBox15.Controls.Add(this.analog3OffBtn);
            this.groupBox15.Controls.Add(this.label22);
            this.groupBox15.Controls.Add(this.label24);
            this.groupBox15.Controls.Add(this.trkOffset3);
            this.groupBox15.Location = new System.Drawing.Point(367, 6);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(174, 132);
            this.groupBox15.TabIndex = 28;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Analog Output Sensor 3";
            // 
            // lblAnalog3
            // 
            this.lblAnalog3.AutoSize = true;
            this.lblAnalog3.Location = new System.Drawing.Point(83, 79);
            this.lblAnalog3.Name = "lblAnalog3";
            this.lblAnalog3.Size = new System.Drawing.Size(13, 13);
            this.lblAnalog3.TabIndex = 55;
            this.lblAnalog3.Text = "0";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(134, 58);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(33, 13);
            this.label21.TabIndex = 54;
            this.label21.Text = "+10%";
            // 
            // analog3OffBtn
            // 
            this.analog3OffBtn.Location = new System.Drawing.Point(62, 100);
            this.analog3OffBtn.Name = "analog3OffBtn";
            this.analog3OffBtn.Size = new System.Drawing.Size(65, 23);
            this.analog3OffBtn.TabIndex = 49;
            this.analog3OffBtn.Text = "Set";
            this.analog3OffBtn.UseVisualStyleBackColor = true;
            this.analog3OffBtn.Click += new System.EventHandler(this.analog3OffBtn_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(5, 59);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(30, 13);
            this.label22.TabIndex = 53;
            this.label22.Text = "-10%";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(56, 61);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(71, 13);
            this.label24.TabIndex = 50;
            this.label24.Text = "Analog Offset";
            // 
            // trkOffset3
            // 
            this.trkOffset3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.trkOffset3.Location = new System.Drawing.Point(4, 25);
            this.trkOffset3.Maximum = 400;
            this.trkOffset3.Minimum = -400;
            this.trkOffset3.Name = "trkOffset3";
            this.trkOffset3.Size = new System.Drawing.Size(163, 45);
            this.trkOffset3.TabIndex = 51;
            this.trkOffset3.TickFrequency = 50;
            this.trkOffset3.Scroll += new System.EventHandler(this.trkOffset3_Scroll);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label56);
            this.tabPage1.Controls.Add(this.label55);
            this.tabPage1.Controls.Add(this.label54);
            this.tabPage1.Controls.Add(this.label53);
            this.tabPage1.Controls.Add(this.label52);
            this.tabPage1.Controls.Add(this.label51);
            this.tabPage1.Controls.Add(this.label50);
            this.tabPage1.Controls.Add(this.backlightTimerTxt);
            this.tabPage1.Controls.Add(this.dataIntervalTxt);
            this.tabPage1.Controls.Add(this.slaveIntervalTxt);
            this.tabPage1.Controls.Add(this.lcdIntervalTxt);
            this.tabPage1.Controls.Add(this.concurrentIntervalTxt);
            this.tabPage1.Controls.Add(this.apModeIntervalTxt);
            this.tabPage1.Controls.Add(this.sampleIntervalTxt);
            this.tabPage1.Controls.Add(this.intervalBtn);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(803, 202);
            this.tabPage1.TabIndex = 3;
            this.tabPage1.Text = "Intervals";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(384, 105);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(80, 13);
            this.label56.TabIndex = 43;
            this.label56.Text = "Backlight Timer";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(406, 79);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(58, 13);
            this.label55.TabIndex = 42;
            this.label55.Text = "Data Store";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(392, 53);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(72, 13);
            this.label54.TabIndex = 41;
            this.label54.Text = "Slave Update";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(200, 131);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(66, 13);
            this.label53.TabIndex = 40;
            this.label53.Text = "LCD Update";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(177, 105);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(89, 13);
            this.label52.TabIndex = 39;
            this.label52.Text = "Concurrent Mode";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(215, 79);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(51, 13);
            this.label51.TabIndex = 38;
            this.label51.Text = "AP Mode";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(224, 53);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(42, 13);
            this.label50.TabIndex = 37;
            this.label50.Text = "Sample";
            // 
            // backlightTimerTxt
            // 
            this.backlightTimerTxt.Location = new System.Drawing.Point(470, 102);
            this.backlightTimerTxt.Name = "backlightTimerTxt";
            this.backlightTimerTxt.Size = new System.Drawing.Size(100, 20);
            this.backlightTimerTxt.TabIndex = 36;
            this.backlightTimerTxt.Text = "0";
            // 
            // dataIntervalTxt
            // 
            this.dataIntervalTxt.Location = new System.Drawing.Point(470, 76);
            this.dataIntervalTxt.Name = "dataIntervalTxt";
            this.dataIntervalTxt.Size = new System.Drawing.Size(100, 20);
            this.dataIntervalTxt.TabIndex = 35;
            this.dataIntervalTxt.Text = "60";
            // 
            // slaveIntervalTxt
            // 
            this.slaveIntervalTxt.Location = new System.Drawing.Point(470, 50);
            this.slaveIntervalTxt.Name = "slaveIntervalTxt";
            this.slaveIntervalTxt.Size = new System.Drawing.Size(100, 20);
            this.slaveIntervalTxt.TabIndex = 34;
            this.slaveIntervalTxt.Text = "1";
            // 
            // lcdIntervalTxt
            // 
            this.lcdIntervalTxt.Location = new System.Drawing.Point(272, 128);
            this.lcdIntervalTxt.Name = "lcdIntervalTxt";
            this.lcdIntervalTxt.Size = new System.Drawing.Size(100, 20);
            this.lcdIntervalTxt.TabIndex = 33;
            this.lcdIntervalTxt.Text = "1";
            // 
            // concurrentIntervalTxt
            // 
            this.concurrentIntervalTxt.Location = new System.Drawing.Point(272, 102);
            this.concurrentIntervalTxt.Name = "concurrentIntervalTxt";
            this.concurrentIntervalTxt.Size = new System.Drawing.Size(100, 20);
            this.concurrentIntervalTxt.TabIndex = 29;
            this.concurrentIntervalTxt.Text = "60";
            // 
            // apModeIntervalTxt
            // 
            this.apModeIntervalTxt.Location = new System.Drawing.Point(272, 76);
            this.apModeIntervalTxt.Name = "apModeIntervalTxt";
            this.apModeIntervalTxt.Size = new System.Drawing.Size(100, 20);
            this.apModeIntervalTxt.TabIndex = 28;
            this.apModeIntervalTxt.Text = "0";
            // 
            // sampleIntervalTxt
            // 
            this.sampleIntervalTxt.Location = new System.Drawing.Point(272, 50);
            this.sampleIntervalTxt.Name = "sampleIntervalTxt";
            this.sampleIntervalTxt.Size = new System.Drawing.Size(100, 20);
            this.sampleIntervalTxt.TabIndex = 27;
            this.sampleIntervalTxt.Text = "0";
            // 
            // intervalBtn
            // 
            this.intervalBtn.Location = new System.Drawing.Point(470, 128);
            this.intervalBtn.Name = "intervalBtn";
            this.intervalBtn.Size = new System.Drawing.Size(100, 23);
            this.intervalBtn.TabIndex = 26;
            this.intervalBtn.Text = "Write";
            this.intervalBtn.UseVisualStyleBackColor = true;
            this.intervalBtn.Click += new System.EventHandler(this.intervalBtn_Click);
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.label59);
            this.tabPage9.Controls.Add(this.btnCal400);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(803, 202);
            this.tabPage9.TabIndex = 4;
            this.tabPage9.Text = "CO2";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(265, 53);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(267, 78);
            this.label59.TabIndex = 38;
            this.label59.Text = "WARNING!\r\n\r\nSensor must be in 400ppm (fresh air)\r\nfor 20+ minutes PRIOR to pressi" +
    "ng the calibrate button.\r\n\r\nFresh air should be at normal temperatures (60-80°" +
    "F.)";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCal400
            // 
            this.btnCal400.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCal400.Location = new System.Drawing.Point(339, 152);
            this.btnCal400.Name = "btnCal400";
            this.btnCal400.Size = new System.Drawing.Size(126, 23);
            this.btnCal400.TabIndex = 24;
            this.btnCal400.Text = "Calibrate 400ppm";
            this.btnCal400.UseVisualStyleBackColor = true;
            this.btnCal400.Click += new System.EventHandler(this.btnCal400_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.groupBox25);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(3, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(130, 228);
            this.panel5.TabIndex = 28;
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.btnWipe);
            this.groupBox25.Controls.Add(this.eraseNVRAM);
            this.groupBox25.Controls.Add(this.clearOffsetsBtn);
            this.groupBox25.Controls.Add(this.btnDownloadData);
            this.groupBox25.Controls.Add(this.btnSyncClock);
            this.groupBox25.Controls.Add(this.btnReadSensors);
            this.groupBox25.Location = new System.Drawing.Point(5, 3);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(114, 222);
            this.groupBox25.TabIndex = 32;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "Commands";
            // 
            // btnWipe
            // 
            this.btnWipe.Location = new System.Drawing.Point(12, 168);
            this.btnWipe.Name = "btnWipe";
            this.btnWipe.Size = new System.Drawing.Size(90, 23);
            this.btnWipe.TabIndex = 26;
            this.btnWipe.Text = "Wipe NVRAM";
            this.btnWipe.UseVisualStyleBackColor = true;
            this.btnWipe.Click += new System.EventHandler(this.btnWipe_Click);
            // 
            // eraseNVRAM
            // 
            this.eraseNVRAM.Location = new System.Drawing.Point(12, 110);
            this.eraseNVRAM.Name = "eraseNVRAM";
            this.eraseNVRAM.Size = new System.Drawing.Size(90, 23);
            this.eraseNVRAM.TabIndex = 24;
            this.eraseNVRAM.Text = "Clear Log";
            this.eraseNVRAM.UseVisualStyleBackColor = true;
            this.eraseNVRAM.Click += new System.EventHandler(this.eraseNVRAM_Click);
            // 
            // clearOffsetsBtn
            // 
            this.clearOffsetsBtn.Location = new System.Drawing.Point(12, 139);
            this.clearOffsetsBtn.Name = "clearOffsetsBtn";
            this.clearOffsetsBtn.Size = new System.Drawing.Size(90, 23);
            this.clearOffsetsBtn.TabIndex = 25;
            this.clearOffsetsBtn.Text = "Clear Cal";
            this.clearOffsetsBtn.UseVisualStyleBackColor = true;
            this.clearOffsetsBtn.Click += new System.EventHandler(this.clearOffsetsBtn_Click);
            // 
            // btnDownloadData
            // 
            this.btnDownloadData.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDownloadData.Location = new System.Drawing.Point(12, 81);
            this.btnDownloadData.Name = "btnDownloadData";
            this.btnDownloadData.Size = new System.Drawing.Size(90, 23);
            this.btnDownloadData.TabIndex = 23;
            this.btnDownloadData.Text = "Download";
            this.btnDownloadData.UseVisualStyleBackColor = true;
            this.btnDownloadData.Click += new System.EventHandler(this.btnDownloadData_Click);
            // 
            // btnSyncClock
            // 
            this.btnSyncClock.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnSyncClock.Location = new System.Drawing.Point(12, 52);
            this.btnSyncClock.Name = "btnSyncClock";
            this.btnSyncClock.Size = new System.Drawing.Size(90, 23);
            this.btnSyncClock.TabIndex = 25;
            this.btnSyncClock.Text = "Sync Clock";
            this.btnSyncClock.UseVisualStyleBackColor = true;
            this.btnSyncClock.Click += new System.EventHandler(this.btnSyncClock_Click);
            // 
            // btnReadSensors
            // 
            this.btnReadSensors.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnReadSensors.Location = new System.Drawing.Point(12, 23);
            this.btnReadSensors.Name = "btnReadSensors";
            this.btnReadSensors.Size = new System.Drawing.Size(90, 23);
            this.btnReadSensors.TabIndex = 23;
            this.btnReadSensors.Text = "Read Sensors";
            this.btnReadSensors.UseVisualStyleBackColor = true;
            this.btnReadSensors.Click += new System.EventHandler(this.btnReadSensors_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox5);
            this.tabPage3.Controls.Add(this.groupBox14);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(947, 234);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Pumps";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.getPumpSettingsBTN);
            this.groupBox5.Controls.Add(this.lifespanDozerBTN);
            this.groupBox5.Location = new System.Drawing.Point(8, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(114, 222);
            this.groupBox5.TabIndex = 33;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Commands";
            // 
            // getPumpSettingsBTN
            // 
            this.getPumpSettingsBTN.Location = new System.Drawing.Point(12, 23);
            this.getPumpSettingsBTN.Name = "getPumpSettingsBTN";
            this.getPumpSettingsBTN.Size = new System.Drawing.Size(90, 23);
            this.getPumpSettingsBTN.TabIndex = 31;
            this.getPumpSettingsBTN.Text = "Motor Status";
            this.getPumpSettingsBTN.UseVisualStyleBackColor = true;
            this.getPumpSettingsBTN.Click += new System.EventHandler(this.getPumpSettingsBTN_Click);
            // 
            // lifespanDozerBTN
            // 
            this.lifespanDozerBTN.Location = new System.Drawing.Point(12, 52);
            this.lifespanDozerBTN.Name = "lifespanDozerBTN";
            this.lifespanDozerBTN.Size = new System.Drawing.Size(90, 23);
            this.lifespanDozerBTN.TabIndex = 32;
            this.lifespanDozerBTN.Text = "Motor Life";
            this.lifespanDozerBTN.UseVisualStyleBackColor = true;
            this.lifespanDozerBTN.Click += new System.EventHandler(this.lifespanDozerBTN_Click);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.btnPump8);
            this.groupBox14.Controls.Add(this.btnPump7);
            this.groupBox14.Controls.Add(this.btnPump6);
            this.groupBox14.Controls.Add(this.btnPump5);
            this.groupBox14.Controls.Add(this.stopAllBtn);
            this.groupBox14.Controls.Add(this.groupBox18);
            this.groupBox14.Controls.Add(this.btnPumpAll);
            this.groupBox14.Controls.Add(this.groupBox19);
            this.groupBox14.Controls.Add(this.groupBox17);
            this.groupBox14.Controls.Add(this.btnPump4);
            this.groupBox14.Controls.Add(this.btnPump3);
            this.groupBox14.Controls.Add(this.btnPump2);
            this.groupBox14.Controls.Add(this.btnPump1);
            this.groupBox14.Location = new System.Drawing.Point(128, 6);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(816, 222);
            this.groupBox14.TabIndex = 30;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Manual Control";
            // 
            // btnPump8
            // 
            this.btnPump8.Location = new System.Drawing.Point(696, 19);
            this.btnPump8.Name = "btnPump8";
            this.btnPump8.Size = new System.Drawing.Size(90, 59);
            this.btnPump8.TabIndex = 38;
            this.btnPump8.Text = "Start Pump 8";
            this.btnPump8.UseVisualStyleBackColor = true;
            this.btnPump8.Click += new System.EventHandler(this.btnPump8_Click);
            // 
            // btnPump7
            // 
            this.btnPump7.Location = new System.Drawing.Point(600, 19);
            this.btnPump7.Name = "btnPump7";
            this.btnPump7.Size = new System.Drawing.Size(90, 59);
            this.btnPump7.TabIndex = 37;
            this.btnPump7.Text = "Start Pump 7";
            this.btnPump7.UseVisualStyleBackColor = true;
            this.btnPump7.Click += new System.EventHandler(this.btnPump7_Click);
            // 
            // btnPump6
            // 
            this.btnPump6.Location = new System.Drawing.Point(504, 19);
            this.btnPump6.Name = "btnPump6";
            this.btnPump6.Size = new System.Drawing.Size(90, 59);
            this.btnPump6.TabIndex = 36;
            this.btnPump6.Text = "Start Pump 6";
            this.btnPump6.UseVisualStyleBackColor = true;
            this.btnPump6.Click += new System.EventHandler(this.btnPump6_Click);
            // 
            // btnPump5
            // 
            this.btnPump5.Location = new System.Drawing.Point(408, 19);
            this.btnPump5.Name = "btnPump5";
            this.btnPump5.Size = new System.Drawing.Size(90, 59);
            this.btnPump5.TabIndex = 35;
            this.btnPump5.Text = "Start Pump 5";
            this.btnPump5.UseVisualStyleBackColor = true;
            this.btnPump5.Click += new System.EventHandler(this.btnPump5_Click);
            // 
            // stopAllBtn
            // 
            this.stopAllBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stopAllBtn.ForeColor = System.Drawing.Color.Red;
            this.stopAllBtn.Location = new System.Drawing.Point(696, 124);
            this.stopAllBtn.Name = "stopAllBtn";
            this.stopAllBtn.Size = new System.Drawing.Size(90, 59);
            this.stopAllBtn.TabIndex = 31;
            this.stopAllBtn.Text = "Stop All";
            this.stopAllBtn.UseVisualStyleBackColor = true;
            this.stopAllBtn.Click += new System.EventHandler(this.stopAllBtn_Click);
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.radR1);
            this.groupBox18.Controls.Add(this.radF1);
            this.groupBox18.Location = new System.Drawing.Point(9, 101);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(156, 106);
            this.groupBox18.TabIndex = 32;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Direction";
            // 
            // radR1
            // 
            this.radR1.Appearance = System.Windows.Forms.Appearance.Button;
            this.radR1.Location = new System.Drawing.Point(15, 27);
            this.radR1.Name = "radR1";
            this.radR1.Size = new System.Drawing.Size(60, 51);
            this.radR1.TabIndex = 31;
            this.radR1.Text = "REV";
            this.radR1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radR1.UseVisualStyleBackColor = true;
            // 
            // radF1
            // 
            this.radF1.Appearance = System.Windows.Forms.Appearance.Button;
            this.radF1.Checked = true;
            this.radF1.Location = new System.Drawing.Point(80, 27);
            this.radF1.Name = "radF1";
            this.radF1.Size = new System.Drawing.Size(60, 51);
            this.radF1.TabIndex = 30;
            this.radF1.TabStop = true;
            this.radF1.Text = "FWD";
            this.radF1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radF1.UseVisualStyleBackColor = true;
            // 
            // btnPumpAll
            // 
            this.btnPumpAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPumpAll.ForeColor = System.Drawing.Color.Green;
            this.btnPumpAll.Location = new System.Drawing.Point(600, 124);
            this.btnPumpAll.Name = "btnPumpAll";
            this.btnPumpAll.Size = new System.Drawing.Size(90, 59);
            this.btnPumpAll.TabIndex = 34;
            this.btnPumpAll.Text = "Start All";
            this.btnPumpAll.UseVisualStyleBackColor = true;
            this.btnPumpAll.Click += new System.EventHandler(this.btnPumpAll_Click);
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.label28);
            this.groupBox19.Controls.Add(this.txtDuration);
            this.groupBox19.Location = new System.Drawing.Point(479, 101);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(98, 106);
            this.groupBox19.TabIndex = 33;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Duration";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(25, 69);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(49, 13);
            this.label28.TabIndex = 32;
            this.label28.Text = "Seconds";
            // 
            // txtDuration
            // 
            this.txtDuration.Location = new System.Drawing.Point(19, 43);
            this.txtDuration.Name = "txtDuration";
            this.txtDuration.Size = new System.Drawing.Size(62, 20);
            this.txtDuration.TabIndex = 0;
            this.txtDuration.Text = "5";
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.lblSpeed);
            this.groupBox17.Controls.Add(this.label25);
            this.groupBox17.Controls.Add(this.label15);
            this.groupBox17.Controls.Add(this.trkPump1);
            this.groupBox17.Location = new System.Drawing.Point(171, 101);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(302, 106);
            this.groupBox17.TabIndex = 31;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Speed";
            // 
            // lblSpeed
            // 
            this.lblSpeed.AutoSize = true;
            this.lblSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpeed.Location = new System.Drawing.Point(136, 32);
            this.lblSpeed.Name = "lblSpeed";
            this.lblSpeed.Size = new System.Drawing.Size(37, 13);
            this.lblSpeed.TabIndex = 32;
            this.lblSpeed.Text = "100%";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(264, 74);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(33, 13);
            this.label25.TabIndex = 31;
            this.label25.Text = "100%";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(7, 74);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(27, 13);
            this.label15.TabIndex = 30;
            this.label15.Text = "30%";
            // 
            // trkPump1
            // 
            this.trkPump1.BackColor = System.Drawing.SystemColors.Window;
            this.trkPump1.Location = new System.Drawing.Point(6, 47);
            this.trkPump1.Maximum = 100;
            this.trkPump1.Minimum = 30;
            this.trkPump1.Name = "trkPump1";
            this.trkPump1.Size = new System.Drawing.Size(291, 45);
            this.trkPump1.TabIndex = 28;
            this.trkPump1.TickFrequency = 10;
            this.trkPump1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trkPump1.Value = 100;
            this.trkPump1.Scroll += new System.EventHandler(this.trkPump1_Scroll);
            // 
            // btnPump4
            // 
            this.btnPump4.Location = new System.Drawing.Point(312, 19);
            this.btnPump4.Name = "btnPump4";
            this.btnPump4.Size = new System.Drawing.Size(90, 59);
            this.btnPump4.TabIndex = 29;
            this.btnPump4.Text = "Start Pump 4";
            this.btnPump4.UseVisualStyleBackColor = true;
            this.btnPump4.Click += new System.EventHandler(this.btnPump4_Click);
            // 
            // btnPump3
            // 
            this.btnPump3.Location = new System.Drawing.Point(216, 19);
            this.btnPump3.Name = "btnPump3";
            this.btnPump3.Size = new System.Drawing.Size(90, 59);
            this.btnPump3.TabIndex = 29;
            this.btnPump3.Text = "Start Pump 3";
            this.btnPump3.UseVisualStyleBackColor = true;
            this.btnPump3.Click += new System.EventHandler(this.btnPump3_Click);
            // 
            // btnPump2
            // 
            this.btnPump2.Location = new System.Drawing.Point(120, 19);
            this.btnPump2.Name = "btnPump2";
            this.btnPump2.Size = new System.Drawing.Size(90, 59);
            this.btnPump2.TabIndex = 29;
            this.btnPump2.Text = "Start Pump 2";
            this.btnPump2.UseVisualStyleBackColor = true;
            this.btnPump2.Click += new System.EventHandler(this.btnPump2_Click);
            // 
            // btnPump1
            // 
            this.btnPump1.Location = new System.Drawing.Point(24, 19);
            this.btnPump1.Name = "btnPump1";
            this.btnPump1.Size = new System.Drawing.Size(90, 59);
            this.btnPump1.TabIndex = 29;
            this.btnPump1.Text = "Start Pump 1";
            this.btnPump1.UseVisualStyleBackColor = true;
            this.btnPump1.Click += new System.EventHandler(this.btnPump1_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox28);
            this.tabPage4.Controls.Add(this.groupBox27);
            this.tabPage4.Controls.Add(this.groupBox26);
            this.tabPage4.Controls.Add(this.groupBox20);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(947, 234);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Relays";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.txtBits);
            this.groupBox28.Controls.Add(this.button5);
            this.groupBox28.Controls.Add(this.getRelaySettings);
            this.groupBox28.Controls.Add(this.lifespanBTN);
            this.groupBox28.Controls.Add(this.getPosBTN);
            this.groupBox28.Location = new System.Drawing.Point(8, 6);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(114, 222);
            this.groupBox28.TabIndex = 49;
            this.groupBox28.TabStop = false;
            this.groupBox28.Text = "Commands";
            // 
            // txtBits
            // 
            this.txtBits.Location = new System.Drawing.Point(32, 148);
            this.txtBits.MaxLength = 3;
            this.txtBits.Name = "txtBits";
            this.txtBits.Size = new System.Drawing.Size(44, 20);
            this.txtBits.TabIndex = 46;
            this.txtBits.TextChanged += new System.EventHandler(this.txtBits_TextChanged);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(12, 178);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(89, 23);
            this.button5.TabIndex = 47;
            this.button5.Text = "Send Bits";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // getRelaySettings
            // 
            this.getRelaySettings.Location = new System.Drawing.Point(12, 23);
            this.getRelaySettings.Name = "getRelaySettings";
            this.getRelaySettings.Size = new System.Drawing.Size(90, 23);
            this.getRelaySettings.TabIndex = 21;
            this.getRelaySettings.Text = "Read Coils";
            this.getRelaySettings.UseVisualStyleBackColor = true;
            this.getRelaySettings.Click += new System.EventHandler(this.getRelaySettings_Click);
            // 
            // lifespanBTN
            // 
            this.lifespanBTN.Location = new System.Drawing.Point(12, 52);
            this.lifespanBTN.Name = "lifespanBTN";
            this.lifespanBTN.Size = new System.Drawing.Size(90, 23);
            this.lifespanBTN.TabIndex = 37;
            this.lifespanBTN.Text = "Read Count";
            this.lifespanBTN.UseVisualStyleBackColor = true;
            this.lifespanBTN.Click += new System.EventHandler(this.lifespanBTN_Click);
            // 
            // getPosBTN
            // 
            this.getPosBTN.Location = new System.Drawing.Point(11, 81);
            this.getPosBTN.Name = "getPosBTN";
            this.getPosBTN.Size = new System.Drawing.Size(90, 23);
            this.getPosBTN.TabIndex = 46;
            this.getPosBTN.Text = "Read State";
            this.getPosBTN.UseVisualStyleBackColor = true;
            this.getPosBTN.Click += new System.EventHandler(this.getPosBTN_Click);
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.onOffTimeBTN);
            this.groupBox27.Controls.Add(this.funcTimeoutBTN);
            this.groupBox27.Controls.Add(this.timeoutTXT);
            this.groupBox27.Controls.Add(this.label39);
            this.groupBox27.Controls.Add(this.offTimeTXT);
            this.groupBox27.Controls.Add(this.label40);
            this.groupBox27.Controls.Add(this.onTimeTXT);
            this.groupBox27.Controls.Add(this.label41);
            this.groupBox27.Controls.Add(this.relayNumTXT);
            this.groupBox27.Location = new System.Drawing.Point(128, 126);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(276, 102);
            this.groupBox27.TabIndex = 48;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "RX/RD Cycle Timer";
            // 
            // onOffTimeBTN
            // 
            this.onOffTimeBTN.Location = new System.Drawing.Point(6, 49);
            this.onOffTimeBTN.Name = "onOffTimeBTN";
            this.onOffTimeBTN.Size = new System.Drawing.Size(104, 19);
            this.onOffTimeBTN.TabIndex = 22;
            this.onOffTimeBTN.Text = "On/Off Time";
            this.onOffTimeBTN.UseVisualStyleBackColor = true;
            this.onOffTimeBTN.Click += new System.EventHandler(this.onOffTimeBTN_Click);
            // 
            // funcTimeoutBTN
            // 
            this.funcTimeoutBTN.Location = new System.Drawing.Point(6, 74);
            this.funcTimeoutBTN.Name = "funcTimeoutBTN";
            this.funcTimeoutBTN.Size = new System.Drawing.Size(104, 21);
            this.funcTimeoutBTN.TabIndex = 21;
            this.funcTimeoutBTN.Text = "Function Timeout";
            this.funcTimeoutBTN.UseVisualStyleBackColor = true;
            this.funcTimeoutBTN.Click += new System.EventHandler(this.funcTimeoutBTN_Click);
            // 
            // timeoutTXT
            // 
            this.timeoutTXT.Location = new System.Drawing.Point(120, 75);
            this.timeoutTXT.Name = "timeoutTXT";
            this.timeoutTXT.Size = new System.Drawing.Size(40, 20);
            this.timeoutTXT.TabIndex = 29;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(117, 28);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(44, 13);
            this.label39.TabIndex = 23;
            this.label39.Text = "Relay #";
            // 
            // offTimeTXT
            // 
            this.offTimeTXT.Location = new System.Drawing.Point(223, 48);
            this.offTimeTXT.Name = "offTimeTXT";
            this.offTimeTXT.Size = new System.Drawing.Size(40, 20);
            this.offTimeTXT.TabIndex = 28;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(167, 28);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(47, 13);
            this.label40.TabIndex = 24;
            this.label40.Text = "On Time";
            // 
            // onTimeTXT
            // 
            this.onTimeTXT.Location = new System.Drawing.Point(171, 48);
            this.onTimeTXT.Name = "onTimeTXT";
            this.onTimeTXT.Size = new System.Drawing.Size(40, 20);
            this.onTimeTXT.TabIndex = 27;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(220, 28);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(47, 13);
            this.label41.TabIndex = 25;
            this.label41.Text = "Off Time";
            // 
            // relayNumTXT
            // 
            this.relayNumTXT.Location = new System.Drawing.Point(120, 49);
            this.relayNumTXT.Name = "relayNumTXT";
            this.relayNumTXT.Size = new System.Drawing.Size(40, 20);
            this.relayNumTXT.TabIndex = 26;
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.label42);
            this.groupBox26.Controls.Add(this.label45);
            this.groupBox26.Controls.Add(this.MX1fwdTimeTXT);
            this.groupBox26.Controls.Add(this.setTravelBTN);
            this.groupBox26.Controls.Add(this.MX1revTimeTXT);
            this.groupBox26.Controls.Add(this.moveMX1TXT);
            this.groupBox26.Controls.Add(this.offBTN);
            this.groupBox26.Controls.Add(this.setTravelTXT);
            this.groupBox26.Controls.Add(this.fwdBTN);
            this.groupBox26.Controls.Add(this.moveMX1BTN);
            this.groupBox26.Controls.Add(this.revBtn);
            this.groupBox26.Controls.Add(this.setPercentBTN);
            this.groupBox26.Controls.Add(this.label44);
            this.groupBox26.Controls.Add(this.setPercentTXT);
            this.groupBox26.Controls.Add(this.label43);
            this.groupBox26.Location = new System.Drawing.Point(410, 126);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(451, 102);
            this.groupBox26.TabIndex = 47;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "MX1";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(379, 26);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(47, 13);
            this.label42.TabIndex = 36;
            this.label42.Text = "seconds";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(196, 77);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(77, 13);
            this.label45.TabIndex = 45;
            this.label45.Text = "(Move to XX%)";
            // 
            // MX1fwdTimeTXT
            // 
            this.MX1fwdTimeTXT.Location = new System.Drawing.Point(373, 72);
            this.MX1fwdTimeTXT.Name = "MX1fwdTimeTXT";
            this.MX1fwdTimeTXT.Size = new System.Drawing.Size(60, 20);
            this.MX1fwdTimeTXT.TabIndex = 35;
            // 
            // setTravelBTN
            // 
            this.setTravelBTN.Location = new System.Drawing.Point(12, 16);
            this.setTravelBTN.Name = "setTravelBTN";
            this.setTravelBTN.Size = new System.Drawing.Size(92, 22);
            this.setTravelBTN.TabIndex = 37;
            this.setTravelBTN.Text = "Set Travel Time";
            this.setTravelBTN.UseVisualStyleBackColor = true;
            this.setTravelBTN.Click += new System.EventHandler(this.setTravelBTN_Click);
            // 
            // MX1revTimeTXT
            // 
            this.MX1revTimeTXT.Location = new System.Drawing.Point(373, 42);
            this.MX1revTimeTXT.Name = "MX1revTimeTXT";
            this.MX1revTimeTXT.Size = new System.Drawing.Size(60, 20);
            this.MX1revTimeTXT.TabIndex = 33;
            // 
            // moveMX1TXT
            // 
            this.moveMX1TXT.Location = new System.Drawing.Point(110, 74);
            this.moveMX1TXT.Name = "moveMX1TXT";
            this.moveMX1TXT.Size = new System.Drawing.Size(81, 20);
            this.moveMX1TXT.TabIndex = 44;
            // 
            // offBTN
            // 
            this.offBTN.Appearance = System.Windows.Forms.Appearance.Button;
            this.offBTN.AutoSize = true;
            this.offBTN.Checked = true;
            this.offBTN.Location = new System.Drawing.Point(336, 16);
            this.offBTN.Name = "offBTN";
            this.offBTN.Size = new System.Drawing.Size(31, 23);
            this.offBTN.TabIndex = 32;
            this.offBTN.TabStop = true;
            this.offBTN.Text = "Off";
            this.offBTN.UseVisualStyleBackColor = true;
            this.offBTN.Click += new System.EventHandler(this.offBTN_Click);
            // 
            // setTravelTXT
            // 
            this.setTravelTXT.Location = new System.Drawing.Point(110, 17);
            this.setTravelTXT.Name = "setTravelTXT";
            this.setTravelTXT.Size = new System.Drawing.Size(81, 20);
            this.setTravelTXT.TabIndex = 38;
            // 
            // fwdBTN
            // 
            this.fwdBTN.Appearance = System.Windows.Forms.Appearance.Button;
            this.fwdBTN.AutoSize = true;
            this.fwdBTN.Location = new System.Drawing.Point(312, 69);
            this.fwdBTN.Name = "fwdBTN";
            this.fwdBTN.Size = new System.Drawing.Size(55, 23);
            this.fwdBTN.TabIndex = 31;
            this.fwdBTN.Text = "Forward";
            this.fwdBTN.UseVisualStyleBackColor = true;
            this.fwdBTN.CheckedChanged += new System.EventHandler(this.fwdBTN_CheckedChanged);
            // 
            // moveMX1BTN
            // 
            this.moveMX1BTN.Location = new System.Drawing.Point(12, 75);
            this.moveMX1BTN.Name = "moveMX1BTN";
            this.moveMX1BTN.Size = new System.Drawing.Size(92, 20);
            this.moveMX1BTN.TabIndex = 43;
            this.moveMX1BTN.Text = "Move MX1";
            this.moveMX1BTN.UseVisualStyleBackColor = true;
            this.moveMX1BTN.Click += new System.EventHandler(this.moveMX1BTN_Click);
            // 
            // revBtn
            // 
            this.revBtn.Appearance = System.Windows.Forms.Appearance.Button;
            this.revBtn.AutoSize = true;
            this.revBtn.Location = new System.Drawing.Point(310, 42);
            this.revBtn.Name = "revBtn";
            this.revBtn.Size = new System.Drawing.Size(57, 23);
            this.revBtn.TabIndex = 30;
            this.revBtn.Text = "Reverse";
            this.revBtn.UseVisualStyleBackColor = true;
            this.revBtn.CheckedChanged += new System.EventHandler(this.revBtn_CheckedChanged);
            // 
            // setPercentBTN
            // 
            this.setPercentBTN.Location = new System.Drawing.Point(12, 45);
            this.setPercentBTN.Name = "setPercentBTN";
            this.setPercentBTN.Size = new System.Drawing.Size(92, 21);
            this.setPercentBTN.TabIndex = 39;
            this.setPercentBTN.Text = "Set Position";
            this.setPercentBTN.UseVisualStyleBackColor = true;
            this.setPercentBTN.Click += new System.EventHandler(this.setPercentBTN_Click);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(197, 48);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(91, 13);
            this.label44.TabIndex = 42;
            this.label44.Text = "(Calibrate to XX%)";
            // 
            // setPercentTXT
            // 
            this.setPercentTXT.Location = new System.Drawing.Point(110, 45);
            this.setPercentTXT.Name = "setPercentTXT";
            this.setPercentTXT.Size = new System.Drawing.Size(81, 20);
            this.setPercentTXT.TabIndex = 40;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(197, 20);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(47, 13);
            this.label43.TabIndex = 41;
            this.label43.Text = "seconds";
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.btnRelaysOff);
            this.groupBox20.Controls.Add(this.btnRelaysOn);
            this.groupBox20.Controls.Add(this.btnRelay1);
            this.groupBox20.Controls.Add(this.label37);
            this.groupBox20.Controls.Add(this.btnRelay2);
            this.groupBox20.Controls.Add(this.label36);
            this.groupBox20.Controls.Add(this.btnRelay3);
            this.groupBox20.Controls.Add(this.label35);
            this.groupBox20.Controls.Add(this.btnRelay4);
            this.groupBox20.Controls.Add(this.label34);
            this.groupBox20.Controls.Add(this.btnRelay5);
            this.groupBox20.Controls.Add(this.label33);
            this.groupBox20.Controls.Add(this.btnRelay6);
            this.groupBox20.Controls.Add(this.label32);
            this.groupBox20.Controls.Add(this.btnRelay7);
            this.groupBox20.Controls.Add(this.label31);
            this.groupBox20.Controls.Add(this.btnRelay8);
            this.groupBox20.Controls.Add(this.label30);
            this.groupBox20.Location = new System.Drawing.Point(128, 6);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(733, 114);
            this.groupBox20.TabIndex = 20;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Manual Control";
            // 
            // btnRelaysOff
            // 
            this.btnRelaysOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRelaysOff.ForeColor = System.Drawing.Color.Red;
            this.btnRelaysOff.Location = new System.Drawing.Point(632, 19);
            this.btnRelaysOff.Name = "btnRelaysOff";
            this.btnRelaysOff.Size = new System.Drawing.Size(60, 60);
            this.btnRelaysOff.TabIndex = 35;
            this.btnRelaysOff.Text = "All OFF";
            this.btnRelaysOff.UseVisualStyleBackColor = true;
            this.btnRelaysOff.Click += new System.EventHandler(this.btnRelaysOff_Click);
            // 
            // btnRelaysOn
            // 
            this.btnRelaysOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRelaysOn.ForeColor = System.Drawing.Color.Green;
            this.btnRelaysOn.Location = new System.Drawing.Point(38, 19);
            this.btnRelaysOn.Name = "btnRelaysOn";
            this.btnRelaysOn.Size = new System.Drawing.Size(60, 60);
            this.btnRelaysOn.TabIndex = 36;
            this.btnRelaysOn.Text = "All ON";
            this.btnRelaysOn.UseVisualStyleBackColor = true;
            this.btnRelaysOn.Click += new System.EventHandler(this.btnRelaysOn_Click);
            // 
            // btnRelay1
            // 
            this.btnRelay1.Location = new System.Drawing.Point(104, 19);
            this.btnRelay1.Name = "btnRelay1";
            this.btnRelay1.Size = new System.Drawing.Size(60, 60);
            this.btnRelay1.TabIndex = 4;
            this.btnRelay1.Text = "OFF";
            this.btnRelay1.UseVisualStyleBackColor = true;
            this.btnRelay1.Click += new System.EventHandler(this.btnRelay1_Click);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(586, 82);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(25, 25);
            this.label37.TabIndex = 19;
            this.label37.Text = "8";
            // 
            // btnRelay2
            // 
            this.btnRelay2.Location = new System.Drawing.Point(170, 19);
            this.btnRelay2.Name = "btnRelay2";
            this.btnRelay2.Size = new System.Drawing.Size(60, 60);
            this.btnRelay2.TabIndex = 5;
            this.btnRelay2.Text = "OFF";
            this.btnRelay2.UseVisualStyleBackColor = true;
            this.btnRelay2.Click += new System.EventHandler(this.btnRelay2_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(522, 82);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(25, 25);
            this.label36.TabIndex = 18;
            this.label36.Text = "7";
            // 
            // btnRelay3
            // 
            this.btnRelay3.Location = new System.Drawing.Point(236, 19);
            this.btnRelay3.Name = "btnRelay3";
            this.btnRelay3.Size = new System.Drawing.Size(60, 60);
            this.btnRelay3.TabIndex = 6;
            this.btnRelay3.Text = "OFF";
            this.btnRelay3.UseVisualStyleBackColor = true;
            this.btnRelay3.Click += new System.EventHandler(this.btnRelay3_Click);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(453, 82);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(25, 25);
            this.label35.TabIndex = 17;
            this.label35.Text = "6";
            // 
            // btnRelay4
            // 
            this.btnRelay4.Location = new System.Drawing.Point(302, 19);
            this.btnRelay4.Name = "btnRelay4";
            this.btnRelay4.Size = new System.Drawing.Size(60, 60);
            this.btnRelay4.TabIndex = 7;
            this.btnRelay4.Text = "OFF";
            this.btnRelay4.UseVisualStyleBackColor = true;
            this.btnRelay4.Click += new System.EventHandler(this.btnRelay4_Click);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(388, 82);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(25, 25);
            this.label34.TabIndex = 16;
            this.label34.Text = "5";
            // 
            // btnRelay5
            // 
            this.btnRelay5.Location = new System.Drawing.Point(368, 19);
            this.btnRelay5.Name = "btnRelay5";
            this.btnRelay5.Size = new System.Drawing.Size(60, 60);
            this.btnRelay5.TabIndex = 8;
            this.btnRelay5.Text = "OFF";
            this.btnRelay5.UseVisualStyleBackColor = true;
            this.btnRelay5.Click += new System.EventHandler(this.btnRelay5_Click);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(320, 82);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(25, 25);
            this.label33.TabIndex = 15;
            this.label33.Text = "4";
            // 
            // btnRelay6
            // 
            this.btnRelay6.Location = new System.Drawing.Point(434, 19);
            this.btnRelay6.Name = "btnRelay6";
            this.btnRelay6.Size = new System.Drawing.Size(60, 60);
            this.btnRelay6.TabIndex = 9;
            this.btnRelay6.Text = "OFF";
            this.btnRelay6.UseVisualStyleBackColor = true;
            this.btnRelay6.Click += new System.EventHandler(this.btnRelay6_Click);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(252, 82);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(25, 25);
            this.label32.TabIndex = 14;
            this.label32.Text = "3";
            // 
            // btnRelay7
            // 
            this.btnRelay7.Location = new System.Drawing.Point(500, 19);
            this.btnRelay7.Name = "btnRelay7";
            this.btnRelay7.Size = new System.Drawing.Size(60, 60);
            this.btnRelay7.TabIndex = 10;
            this.btnRelay7.Text = "OFF";
            this.btnRelay7.UseVisualStyleBackColor = true;
            this.btnRelay7.Click += new System.EventHandler(this.btnRelay7_Click);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(192, 82);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(25, 25);
            this.label31.TabIndex = 13;
            this.label31.Text = "2";
            // 
            // btnRelay8
            // 
            this.btnRelay8.Location = new System.Drawing.Point(566, 19);
            this.btnRelay8.Name = "btnRelay8";
            this.btnRelay8.Size = new System.Drawing.Size(60, 60);
            this.btnRelay8.TabIndex = 11;
            this.btnRelay8.Text = "OFF";
            this.btnRelay8.UseVisualStyleBackColor = true;
            this.btnRelay8.Click += new System.EventHandler(this.btnRelay8_Click);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(121, 82);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(25, 25);
            this.label30.TabIndex = 12;
            this.label30.Text = "1";
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.groupBox31);
            this.tabPage10.Controls.Add(this.groupBox30);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(947, 234);
            this.tabPage10.TabIndex = 5;
            this.tabPage10.Text = "Analog Output";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // groupBox31
            // 
            this.groupBox31.Controls.Add(this.label65);
            this.groupBox31.Controls.Add(this.btnSetVoltage);
            this.groupBox31.Controls.Add(this.lblVoltage);
            this.groupBox31.Controls.Add(this.trkVoltage);
            this.groupBox31.Controls.Add(this.cmbVoltageOutput);
            this.groupBox31.Location = new System.Drawing.Point(275, 6);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Size = new System.Drawing.Size(261, 222);
            this.groupBox31.TabIndex = 1;
            this.groupBox31.TabStop = false;
            this.groupBox31.Text = "0-10V Out";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(20, 117);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(81, 13);
            this.label65.TabIndex = 39;
            this.label65.Text = "Voltage Output:";
            // 
            // btnSetVoltage
            // 
            this.btnSetVoltage.Location = new System.Drawing.Point(163, 140);
            this.btnSetVoltage.Name = "btnSetVoltage";
            this.btnSetVoltage.Size = new System.Drawing.Size(75, 23);
            this.btnSetVoltage.TabIndex = 38;
            this.btnSetVoltage.Text = "Set Voltage";
            this.btnSetVoltage.UseVisualStyleBackColor = true;
            this.btnSetVoltage.Click += new System.EventHandler(this.btnSetVoltage_Click);
            // 
            // lblVoltage
            // 
            this.lblVoltage.AutoSize = true;
            this.lblVoltage.Location = new System.Drawing.Point(119, 78);
            this.lblVoltage.Name = "lblVoltage";
            this.lblVoltage.Size = new System.Drawing.Size(13, 13);
            this.lblVoltage.TabIndex = 37;
            this.lblVoltage.Text = "0";
            // 
            // trkVoltage
            // 
            this.trkVoltage.Location = new System.Drawing.Point(21, 30);
            this.trkVoltage.Name = "trkVoltage";
            this.trkVoltage.Size = new System.Drawing.Size(217, 45);
            this.trkVoltage.TabIndex = 1;
            this.trkVoltage.Scroll += new System.EventHandler(this.trkVoltage_Scroll);
            // 
            // cmbVoltageOutput
            // 
            this.cmbVoltageOutput.FormattingEnabled = true;
            this.cmbVoltageOutput.Items.AddRange(new object[] {
            "Output 1",
            "Output 2",
            "Output 3",
            "Output 4"});
            this.cmbVoltageOutput.Location = new System.Drawing.Point(21, 140);
            this.cmbVoltageOutput.Name = "cmbVoltageOutput";
            this.cmbVoltageOutput.Size = new System.Drawing.Size(113, 21);
            this.cmbVoltageOutput.TabIndex = 0;
            // 
            // groupBox30
            // 
            this.groupBox30.Controls.Add(this.label60);
            this.groupBox30.Controls.Add(this.btnPWM);
            this.groupBox30.Controls.Add(this.lblPWM);
            this.groupBox30.Controls.Add(this.trkPWM);
            this.groupBox30.Controls.Add(this.cmbFET);
            this.groupBox30.Location = new System.Drawing.Point(8, 6);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Size = new System.Drawing.Size(261, 222);
            this.groupBox30.TabIndex = 0;
            this.groupBox30.TabStop = false;
            this.groupBox30.Text = "Pulse Width Modulation";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(20, 117);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(65, 13);
            this.label60.TabIndex = 39;
            this.label60.Text = "FET Output:";
            // 
            // btnPWM
            // 
            this.btnPWM.Location = new System.Drawing.Point(163, 140);
            this.btnPWM.Name = "btnPWM";
            this.btnPWM.Size = new System.Drawing.Size(75, 23);
            this.btnPWM.TabIndex = 38;
            this.btnPWM.Text = "Set Duty %";
            this.btnPWM.UseVisualStyleBackColor = true;
            this.btnPWM.Click += new System.EventHandler(this.btnPWM_Click);
            // 
            // lblPWM
            // 
            this.lblPWM.AutoSize = true;
            this.lblPWM.Location = new System.Drawing.Point(119, 78);
            this.lblPWM.Name = "lblPWM";
            this.lblPWM.Size = new System.Drawing.Size(21, 13);
            this.lblPWM.TabIndex = 37;
            this.lblPWM.Text = "0%";
            // 
            // trkPWM
            // 
            this.trkPWM.Location = new System.Drawing.Point(21, 30);
            this.trkPWM.Maximum = 100;
            this.trkPWM.Name = "trkPWM";
            this.trkPWM.Size = new System.Drawing.Size(217, 45);
            this.trkPWM.TabIndex = 1;
            this.trkPWM.TickFrequency = 10;
            this.trkPWM.Scroll += new System.EventHandler(this.trkPWM_Scroll);
            // 
            // cmbFET
            // 
            this.cmbFET.FormattingEnabled = true;
            this.cmbFET.Items.AddRange(new object[] {
            "Output 1",
            "Output 2",
            "Output 3",
            "Output 4",
            "Output 5",
            "Output 6"});
            this.cmbFET.Location = new System.Drawing.Point(21, 140);
            this.cmbFET.Name = "cmbFET";
            this.cmbFET.Size = new System.Drawing.Size(113, 21);
            this.cmbFET.TabIndex = 0;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // timer2
            // 
            this.timer2.Interval = 4000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // pnlMfg
            // 
            this.pnlMfg.Controls.Add(this.flowLayoutPanel1);
            this.pnlMfg.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMfg.Location = new System.Drawing.Point(0, 205);
            this.pnlMfg.Name = "pnlMfg";
            this.pnlMfg.Size = new System.Drawing.Size(955, 131);
            this.pnlMfg.TabIndex = 29;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.groupBox3);
            this.flowLayoutPanel1.Controls.Add(this.groupBox8);
            this.flowLayoutPanel1.Controls.Add(this.groupBox12);
            this.flowLayoutPanel1.Controls.Add(this.groupBox24);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(955, 131);
            this.flowLayoutPanel1.TabIndex = 33;
            // 
            // pnlParameters
            // 
            this.pnlParameters.Controls.Add(this.cmbBaud);
            this.pnlParameters.Controls.Add(this.btnSetComm);
            this.pnlParameters.Controls.Add(this.label61);
            this.pnlParameters.Controls.Add(this.cmbParity);
            this.pnlParameters.Controls.Add(this.label64);
            this.pnlParameters.Controls.Add(this.label62);
            this.pnlParameters.Controls.Add(this.cmbStopBits);
            this.pnlParameters.Controls.Add(this.cmbDataBits);
            this.pnlParameters.Controls.Add(this.label63);
            this.pnlParameters.Location = new System.Drawing.Point(295, 14);
            this.pnlParameters.Name = "pnlParameters";
            this.pnlParameters.Size = new System.Drawing.Size(320, 77);
            this.pnlParameters.TabIndex = 43;
            this.pnlParameters.Visible = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(955, 739);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.rtbConsoleOutput);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnlMfg);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "SyraNia Utility";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form1_KeyPress);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyUp);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.groupBox29.ResumeLayout(false);
            this.groupBox29.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.grpSensorCal5.ResumeLayout(false);
            this.grpSensorCal5.PerformLayout();
            this.grpSensorCal4.ResumeLayout(false);
            this.grpSensorCal4.PerformLayout();
            this.grpSensorCal2.ResumeLayout(false);
            this.grpSensorCal2.PerformLayout();
            this.grpSensorCal3.ResumeLayout(false);
            this.grpSensorCal3.PerformLayout();
            this.grpSensorCal1.ResumeLayout(false);
            this.grpSensorCal1.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkOffset4)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkOffset1)).EndInit();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkOffset2)).EndInit();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkOffset3)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.groupBox25.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox18.ResumeLayout(false);
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkPump1)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.groupBox31.ResumeLayout(false);
            this.groupBox31.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkVoltage)).EndInit();
            this.groupBox30.ResumeLayout(false);
            this.groupBox30.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkPWM)).EndInit();
            this.pnlMfg.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pnlParameters.ResumeLayout(false);
            this.pnlParameters.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cbSerialPort;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnFwSelect;
        private System.Windows.Forms.TextBox tbFwPath;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnReadAll;
        private System.Windows.Forms.RichTextBox rtbConsoleOutput;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.Button btnStatus;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cmbConnectAddress;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Button btnCommission;
        private System.Windows.Forms.ComboBox cmbDeviceAddress;
        private System.Windows.Forms.ComboBox cmbDeviceBus;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Button btnType;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.CheckBox chkHeartbeat;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ComboBox cmbBusNumber;
        private System.Windows.Forms.CheckBox chkShowAll;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearTextToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lCDManagerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openInstructionsPDFToolStripMenuItem;
        private System.Windows.Forms.Button getRelaySettings;
        private System.Windows.Forms.ComboBox cmbBaud;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.ComboBox cmbStopBits;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.ComboBox cmbDataBits;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.ComboBox cmbParity;
        private System.Windows.Forms.Button btnSetComm;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button getPosBTN;
        private System.Windows.Forms.Button lifespanBTN;
        private System.Windows.Forms.ToolStripMenuItem driversToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem installDriversToolStripMenuItem;
        private System.Windows.Forms.Button btnDetectDevice;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnReadSensors;
        private System.Windows.Forms.Button btnSyncClock;
        private System.Windows.Forms.Button btnDownloadData;
        private System.Windows.Forms.Button eraseNVRAM;
        private System.Windows.Forms.Button clearOffsetsBtn;
        private System.Windows.Forms.GroupBox groupBox25;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Button btnCal400;
        private System.Windows.Forms.RadioButton radStop;
        private System.Windows.Forms.RadioButton radStart;
        private System.Windows.Forms.Button btnLogDirectory;
        private System.Windows.Forms.TextBox tbLogPath;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.GroupBox grpSensorCal2;
        private System.Windows.Forms.Button value2OffsetBtn;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbSpan2;
        private System.Windows.Forms.Button value2SpanBtn;
        private System.Windows.Forms.TextBox tbOffset2;
        private System.Windows.Forms.GroupBox grpSensorCal3;
        private System.Windows.Forms.TextBox tbOffset3;
        private System.Windows.Forms.Button value3OffsetBtn;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbSpan3;
        private System.Windows.Forms.Button value3SpanBtn;
        private System.Windows.Forms.GroupBox grpSensorCal1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button value1SpanBtn;
        private System.Windows.Forms.TextBox tbSpan1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button value1OffsetBtn;
        private System.Windows.Forms.TextBox tbOffset1;
        private System.Windows.Forms.ComboBox cmbInterval;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox grpSensorCal4;
        private System.Windows.Forms.TextBox tbOffset4;
        private System.Windows.Forms.Button value4OffsetBtn;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tbSpan4;
        private System.Windows.Forms.Button value4SpanBtn;
        private System.Windows.Forms.GroupBox grpSensorCal5;
        private System.Windows.Forms.TextBox tbOffset5;
        private System.Windows.Forms.Button value5OffsetBtn;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox tbSpan5;
        private System.Windows.Forms.Button value5SpanBtn;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button analog3OffBtn;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TrackBar trkOffset3;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button analog1OffBtn;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TrackBar trkOffset1;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button analog2OffBtn;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TrackBar trkOffset2;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button analog4OffBtn;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TrackBar trkOffset4;
        private System.Windows.Forms.Label lblAnalog1;
        private System.Windows.Forms.Label lblAnalog2;
        private System.Windows.Forms.Label lblAnalog3;
        private System.Windows.Forms.Label lblAnalog4;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.RadioButton radR1;
        private System.Windows.Forms.RadioButton radF1;
        private System.Windows.Forms.Button btnPumpAll;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtDuration;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.Label lblSpeed;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TrackBar trkPump1;
        private System.Windows.Forms.Button btnPump4;
        private System.Windows.Forms.Button btnPump3;
        private System.Windows.Forms.Button btnPump2;
        private System.Windows.Forms.Button btnPump1;
        private System.Windows.Forms.Button btnPump5;
        private System.Windows.Forms.Button btnPump6;
        private System.Windows.Forms.Button btnPump7;
        private System.Windows.Forms.Button btnPump8;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.Button stopAllBtn;
        private System.Windows.Forms.Button onOffTimeBTN;
        private System.Windows.Forms.Button funcTimeoutBTN;
        private System.Windows.Forms.TextBox timeoutTXT;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox offTimeTXT;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox onTimeTXT;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox relayNumTXT;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox MX1fwdTimeTXT;
        private System.Windows.Forms.Button setTravelBTN;
        private System.Windows.Forms.TextBox MX1revTimeTXT;
        private System.Windows.Forms.RadioButton offBTN;
        private System.Windows.Forms.TextBox setTravelTXT;
        private System.Windows.Forms.RadioButton fwdBTN;
        private System.Windows.Forms.RadioButton revBtn;
        private System.Windows.Forms.Button setPercentBTN;
        private System.Windows.Forms.TextBox setPercentTXT;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Button moveMX1BTN;
        private System.Windows.Forms.TextBox moveMX1TXT;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Button getPumpSettingsBTN;
        private System.Windows.Forms.GroupBox groupBox24;
        private System.Windows.Forms.Button miniMasterBTN;
        private System.Windows.Forms.RadioButton miniMaster;
        private System.Windows.Forms.RadioButton slave;
        private System.Windows.Forms.TextBox txtBits;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button btnRelay1;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Button btnRelay2;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Button btnRelay3;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Button btnRelay4;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Button btnRelay5;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Button btnRelay6;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Button btnRelay7;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Button btnRelay8;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.GroupBox groupBox27;
        private System.Windows.Forms.GroupBox groupBox26;
        private System.Windows.Forms.GroupBox groupBox23;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.GroupBox groupBox28;
        private System.Windows.Forms.Button btnResetDevice;
        private System.Windows.Forms.GroupBox groupBox29;
        private System.Windows.Forms.TextBox accessoryFileTXT;
        private System.Windows.Forms.Button accessoryBrowse;
        private System.Windows.Forms.Button accessoryLoad;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.GroupBox groupBox30;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Button btnPWM;
        private System.Windows.Forms.Label lblPWM;
        private System.Windows.Forms.TrackBar trkPWM;
        private System.Windows.Forms.ComboBox cmbFET;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.GroupBox groupBox31;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Button btnSetVoltage;
        private System.Windows.Forms.Label lblVoltage;
        private System.Windows.Forms.TrackBar trkVoltage;
        private System.Windows.Forms.ComboBox cmbVoltageOutput;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button btnWipe;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel pnlMfg;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TextBox sampleIntervalTxt;
        private System.Windows.Forms.Button intervalBtn;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox backlightTimerTxt;
        private System.Windows.Forms.TextBox dataIntervalTxt;
        private System.Windows.Forms.TextBox slaveIntervalTxt;
        private System.Windows.Forms.TextBox lcdIntervalTxt;
        private System.Windows.Forms.TextBox concurrentIntervalTxt;
        private System.Windows.Forms.TextBox apModeIntervalTxt;
        private System.Windows.Forms.Panel pnlParameters;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.Button btnRelaysOff;
        private System.Windows.Forms.Button btnRelaysOn;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button lifespanDozerBTN;
        private System.Windows.Forms.CheckBox wipeFlashCKBX;
        private System.Windows.Forms.Button btnDetectType;
    }
}
