namespace PriteVio
{
    partial class FrmMain
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uSBCOMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manualUpdateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optoPingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dashboard = new System.Windows.Forms.GroupBox();
            this.com_combobox = new System.Windows.Forms.ComboBox();
            this.btnConnect = new System.Windows.Forms.Button();
            this.btnDisconnect = new System.Windows.Forms.Button();
            this.lblFiberSD = new System.Windows.Forms.Label();
            this.fiberstatus = new System.Windows.Forms.TextBox();
            this.lblCopperSD = new System.Windows.Forms.Label();
            this.copperstatus = new System.Windows.Forms.TextBox();
            this.lblFbrUT = new System.Windows.Forms.Label();
            this.fiberUpTime = new System.Windows.Forms.TextBox();
            this.lblCprUT = new System.Windows.Forms.Label();
            this.copperUpTime = new System.Windows.Forms.TextBox();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tbpgFT = new System.Windows.Forms.TabPage();
            this.grpbxFTR = new System.Windows.Forms.GroupBox();
            this.lblFTVendor = new System.Windows.Forms.Label();
            this.txtFTVendor = new System.Windows.Forms.TextBox();
            this.lblFTPart = new System.Windows.Forms.Label();
            this.txtFTPart = new System.Windows.Forms.TextBox();
            this.lblFTSerial = new System.Windows.Forms.Label();
            this.txtFTSerial = new System.Windows.Forms.TextBox();
            this.lblFTWavelength = new System.Windows.Forms.Label();
            this.txtFTWave = new System.Windows.Forms.TextBox();
            this.lblFTTemp = new System.Windows.Forms.Label();
            this.txtFTTemp = new System.Windows.Forms.TextBox();
            this.lblFTSupVolt = new System.Windows.Forms.Label();
            this.txtFTVolt = new System.Windows.Forms.TextBox();
            this.lblFTTXBias = new System.Windows.Forms.Label();
            this.txtFTTXBias = new System.Windows.Forms.TextBox();
            this.lblFTTXPower = new System.Windows.Forms.Label();
            this.txtFTTXPow = new System.Windows.Forms.TextBox();
            this.lblFTRXPower = new System.Windows.Forms.Label();
            this.txtFTRXPow = new System.Windows.Forms.TextBox();
            this.lblFTSigDetect = new System.Windows.Forms.Label();
            this.txtFTDetect = new System.Windows.Forms.TextBox();
            this.lblFTTXDisable = new System.Windows.Forms.Label();
            this.txtFTTXDis = new System.Windows.Forms.TextBox();
            this.cbFTTXDisableHW = new System.Windows.Forms.CheckBox();
            this.cbFTTXDisableSW = new System.Windows.Forms.CheckBox();
            this.btnFTRead = new System.Windows.Forms.Button();
            this.btnUnitValue = new System.Windows.Forms.Button();
            this.grpbxFTS = new System.Windows.Forms.GroupBox();
            this.lblFTAlrmTemp = new System.Windows.Forms.Label();
            this.lblFTTempAHi = new System.Windows.Forms.Label();
            this.txtFTTempAHi = new System.Windows.Forms.TextBox();
            this.lblFTTempWHi = new System.Windows.Forms.Label();
            this.txtFTTempWHi = new System.Windows.Forms.TextBox();
            this.lblFTTempWLo = new System.Windows.Forms.Label();
            this.txtFTTempWLo = new System.Windows.Forms.TextBox();
            this.lblFTTempALo = new System.Windows.Forms.Label();
            this.txtFTTempALo = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.lblFTAlrmVoltage = new System.Windows.Forms.Label();
            this.lblFTVoltAHi = new System.Windows.Forms.Label();
            this.txtFTVoltAHi = new System.Windows.Forms.TextBox();
            this.lblFTVoltWHi = new System.Windows.Forms.Label();
            this.txtFTVoltWHi = new System.Windows.Forms.TextBox();
            this.lblFTVoltWLo = new System.Windows.Forms.Label();
            this.txtFTVoltWLo = new System.Windows.Forms.TextBox();
            this.lblFTVoltALo = new System.Windows.Forms.Label();
            this.txtFTVoltALo = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.lblFTAlrmTXBias = new System.Windows.Forms.Label();
            this.lblFTTXBiasAHi = new System.Windows.Forms.Label();
            this.txtFTTXBiasAHi = new System.Windows.Forms.TextBox();
            this.lblFTTXBiasWHi = new System.Windows.Forms.Label();
            this.txtFTTXBiasWHi = new System.Windows.Forms.TextBox();
            this.lblFTTXBiasWLo = new System.Windows.Forms.Label();
            this.txtFTTXBiasWLo = new System.Windows.Forms.TextBox();
            this.lblFTTXBiasALo = new System.Windows.Forms.Label();
            this.txtFTTXBiasALo = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.lblFTAlrmTXPower = new System.Windows.Forms.Label();
            this.lblFTTXPowerAHi = new System.Windows.Forms.Label();
            this.txtFTTXPowerAHi = new System.Windows.Forms.TextBox();
            this.lblFTTXPowerWHi = new System.Windows.Forms.Label();
            this.txtFTTXPowerWHi = new System.Windows.Forms.TextBox();
            this.lblFTTXPowerWLo = new System.Windows.Forms.Label();
            this.txtFTTXPowerWLo = new System.Windows.Forms.TextBox();
            this.lblFTTXPowerALo = new System.Windows.Forms.Label();
            this.txtFTTXPowerALo = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.lblFTAlrmRXPower = new System.Windows.Forms.Label();
            this.lblFTRXPowerAHi = new System.Windows.Forms.Label();
            this.txtFTRXPowerAHi = new System.Windows.Forms.TextBox();
            this.lblFTRXPowerWHi = new System.Windows.Forms.Label();
            this.txtFTRXPowerWHi = new System.Windows.Forms.TextBox();
            this.lblFTRXPowerWLo = new System.Windows.Forms.Label();
            this.txtFTRXPowerWLo = new System.Windows.Forms.TextBox();
            this.lblFTRXPowerALo = new System.Windows.Forms.Label();
            this.txtFTRXPowerALo = new System.Windows.Forms.TextBox();
            this.label89 = new System.Windows.Forms.Label();
            this.lblFTStatus = new System.Windows.Forms.Label();
            this.btnFTAlarmRead = new System.Windows.Forms.Button();
            this.btnFTAlarmWrite = new System.Windows.Forms.Button();
            this.btnFTAlarmSave = new System.Windows.Forms.Button();
            this.label91 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.AdPictureBox = new System.Windows.Forms.PictureBox();
            this.tbpgChart = new System.Windows.Forms.TabPage();
            this.btnOptions = new System.Windows.Forms.Button();
            this.lblFTChartOOB = new System.Windows.Forms.Label();
            this.chartFT = new DevExpress.XtraCharts.ChartControl();
            this.grpbxChart = new System.Windows.Forms.GroupBox();
            this.lblChartRefresh = new System.Windows.Forms.Label();
            this.cmbChartRefresh = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbChartScroll = new System.Windows.Forms.ComboBox();
            this.lblChartAlert = new System.Windows.Forms.Label();
            this.cmbChartBehavior = new System.Windows.Forms.ComboBox();
            this.btnChartGo = new System.Windows.Forms.Button();
            this.btnChartStop = new System.Windows.Forms.Button();
            this.btnChartClear = new System.Windows.Forms.Button();
            this.rbTemp = new System.Windows.Forms.RadioButton();
            this.rbVolt = new System.Windows.Forms.RadioButton();
            this.rbBias = new System.Windows.Forms.RadioButton();
            this.rbTXPower = new System.Windows.Forms.RadioButton();
            this.rbRXPower = new System.Windows.Forms.RadioButton();
            this.chkAHi = new System.Windows.Forms.CheckBox();
            this.chkWHi = new System.Windows.Forms.CheckBox();
            this.chkWLo = new System.Windows.Forms.CheckBox();
            this.chkALo = new System.Windows.Forms.CheckBox();
            this.btnHide = new System.Windows.Forms.Button();
            this.tbpgFPC = new System.Windows.Forms.TabPage();
            this.grpbxFPCR = new System.Windows.Forms.GroupBox();
            this.lblFbrSpd = new System.Windows.Forms.Label();
            this.txtbxFbrSpd = new System.Windows.Forms.TextBox();
            this.lblFbrDplx = new System.Windows.Forms.Label();
            this.txtbxFbrDplx = new System.Windows.Forms.TextBox();
            this.lblFbrLS = new System.Windows.Forms.Label();
            this.txtbxFbrLS = new System.Windows.Forms.TextBox();
            this.lblFbrRF = new System.Windows.Forms.Label();
            this.txtbxFbrRF = new System.Windows.Forms.TextBox();
            this.lblFbrLPRF = new System.Windows.Forms.Label();
            this.txtbxFbrLPRF = new System.Windows.Forms.TextBox();
            this.lblFbrPHY = new System.Windows.Forms.Label();
            this.txtbxFbrPHY = new System.Windows.Forms.TextBox();
            this.lblFbrRev = new System.Windows.Forms.Label();
            this.txtbxFbrRev = new System.Windows.Forms.TextBox();
            this.lblFbrPS = new System.Windows.Forms.Label();
            this.txtbxFbrPS = new System.Windows.Forms.TextBox();
            this.lblFbrFrame = new System.Windows.Forms.Label();
            this.txtbxFbrFrame = new System.Windows.Forms.TextBox();
            this.lblFbrEgress = new System.Windows.Forms.Label();
            this.txtbxFbrEgress = new System.Windows.Forms.TextBox();
            this.lblFbrPacket = new System.Windows.Forms.Label();
            this.txtbxFbrPacket = new System.Windows.Forms.TextBox();
            this.lblFbrNoise = new System.Windows.Forms.Label();
            this.txtbxFbrNoise = new System.Windows.Forms.TextBox();
            this.grpbxFPCS = new System.Windows.Forms.GroupBox();
            this.lblFbrSpd2 = new System.Windows.Forms.Label();
            this.cmbFbrSpeed = new System.Windows.Forms.ComboBox();
            this.lblFbrDplxMd = new System.Windows.Forms.Label();
            this.cmbFbrDuplex = new System.Windows.Forms.ComboBox();
            this.lblFbrLoopback = new System.Windows.Forms.Label();
            this.cmbFbrLoopback = new System.Windows.Forms.ComboBox();
            this.lblFbrFrame2 = new System.Windows.Forms.Label();
            this.cmbFbrFrame = new System.Windows.Forms.ComboBox();
            this.lblFbrEgress2 = new System.Windows.Forms.Label();
            this.cmbFbrEgress = new System.Windows.Forms.ComboBox();
            this.lblFbrNoise2 = new System.Windows.Forms.Label();
            this.cmbFbrNoise = new System.Windows.Forms.ComboBox();
            this.btnFPCRead = new System.Windows.Forms.Button();
            this.btnFPCSet = new System.Windows.Forms.Button();
            this.btnFPCSave = new System.Windows.Forms.Button();
            this.btnFPCDefaults = new System.Windows.Forms.Button();
            this.tbpgCP = new System.Windows.Forms.TabPage();
            this.grpbxCPR = new System.Windows.Forms.GroupBox();
            this.lblCPLinkStatus = new System.Windows.Forms.Label();
            this.txtCPLinkStatus = new System.Windows.Forms.TextBox();
            this.lblCPSpeed = new System.Windows.Forms.Label();
            this.txtCPSpeed = new System.Windows.Forms.TextBox();
            this.lblCPDuplex = new System.Windows.Forms.Label();
            this.txtCPDuplex = new System.Windows.Forms.TextBox();
            this.lblCPANComplete = new System.Windows.Forms.Label();
            this.txtCPAuto = new System.Windows.Forms.TextBox();
            this.lblCPJabber = new System.Windows.Forms.Label();
            this.txtCPJabber = new System.Windows.Forms.TextBox();
            this.lblCPRemoteFault = new System.Windows.Forms.Label();
            this.txtCPRemoteFault = new System.Windows.Forms.TextBox();
            this.lblCPLPRF = new System.Windows.Forms.Label();
            this.txtCPLPRF = new System.Windows.Forms.TextBox();
            this.lblCPLinkAbility = new System.Windows.Forms.Label();
            this.txtCPLPAbility = new System.Windows.Forms.TextBox();
            this.lblCPEnergy = new System.Windows.Forms.Label();
            this.txtCPEnergy = new System.Windows.Forms.TextBox();
            this.grpbxCPS = new System.Windows.Forms.GroupBox();
            this.lblCPReset = new System.Windows.Forms.Label();
            this.cmbCPReset = new System.Windows.Forms.ComboBox();
            this.lblCPLoopback = new System.Windows.Forms.Label();
            this.cmbCPLoopback = new System.Windows.Forms.ComboBox();
            this.lblCPTXDisable = new System.Windows.Forms.Label();
            this.cmbCPTXDisable = new System.Windows.Forms.ComboBox();
            this.lblCPEnergyDetect = new System.Windows.Forms.Label();
            this.cmbCPEnergy = new System.Windows.Forms.ComboBox();
            this.btnCPRead = new System.Windows.Forms.Button();
            this.btnCPSet = new System.Windows.Forms.Button();
            this.btnCPSave = new System.Windows.Forms.Button();
            this.btnCPDefaults = new System.Windows.Forms.Button();
            this.tbpgCPC = new System.Windows.Forms.TabPage();
            this.grpbxCPCR = new System.Windows.Forms.GroupBox();
            this.lblCPCTemp = new System.Windows.Forms.Label();
            this.txtCPCTemp = new System.Windows.Forms.TextBox();
            this.lblCPCSpeed = new System.Windows.Forms.Label();
            this.txtCPCSpeed = new System.Windows.Forms.TextBox();
            this.lblCPCDuplex = new System.Windows.Forms.Label();
            this.txtCPCDuplex = new System.Windows.Forms.TextBox();
            this.lblCPCLink = new System.Windows.Forms.Label();
            this.txtCPCLink = new System.Windows.Forms.TextBox();
            this.lblCPCInterface = new System.Windows.Forms.Label();
            this.txtCPCInterface = new System.Windows.Forms.TextBox();
            this.lblCPCRev = new System.Windows.Forms.Label();
            this.txtCPCRev = new System.Windows.Forms.TextBox();
            this.lblCPCPort = new System.Windows.Forms.Label();
            this.txtCPCPort = new System.Windows.Forms.TextBox();
            this.lblCPCFrame = new System.Windows.Forms.Label();
            this.txtCPCFrame = new System.Windows.Forms.TextBox();
            this.lblCPCEgress = new System.Windows.Forms.Label();
            this.txtCPCEgress = new System.Windows.Forms.TextBox();
            this.lblCPCPackets = new System.Windows.Forms.Label();
            this.txtCPCPackets = new System.Windows.Forms.TextBox();
            this.lblCPCLPRF = new System.Windows.Forms.Label();
            this.txtCPCLPRF = new System.Windows.Forms.TextBox();
            this.lblCPCFault = new System.Windows.Forms.Label();
            this.txtCPCFault = new System.Windows.Forms.TextBox();
            this.grpbxCPCS = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbCPCSpeed = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbCPCDuplex = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbCPCLoopback = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbCPCFrame = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbCPCEgress = new System.Windows.Forms.ComboBox();
            this.btnCPCRead = new System.Windows.Forms.Button();
            this.btnCPCSet = new System.Windows.Forms.Button();
            this.btnCPCSave = new System.Windows.Forms.Button();
            this.btnCPCDefaults = new System.Windows.Forms.Button();
            this.tbpgStat = new System.Windows.Forms.TabPage();
            this.grpbxStatRX = new System.Windows.Forms.GroupBox();
            this.lblStatRXGood = new System.Windows.Forms.Label();
            this.txtStatRXGood = new System.Windows.Forms.TextBox();
            this.lblStatRXUnicast = new System.Windows.Forms.Label();
            this.txtStatRXUnicast = new System.Windows.Forms.TextBox();
            this.lblStatRXBroadcast = new System.Windows.Forms.Label();
            this.txtStatRXBroadcast = new System.Windows.Forms.TextBox();
            this.lblStatRXMulti = new System.Windows.Forms.Label();
            this.txtStatRXMulticast = new System.Windows.Forms.TextBox();
            this.lblStatRXBad = new System.Windows.Forms.Label();
            this.txtStatRXBad = new System.Windows.Forms.TextBox();
            this.lblStatRXUndersize = new System.Windows.Forms.Label();
            this.txtStatRXUndersize = new System.Windows.Forms.TextBox();
            this.lblStatRXFragment = new System.Windows.Forms.Label();
            this.txtStatRXFragment = new System.Windows.Forms.TextBox();
            this.lblStatRXOversize = new System.Windows.Forms.Label();
            this.txtStatRXOversize = new System.Windows.Forms.TextBox();
            this.lblStatRXJabber = new System.Windows.Forms.Label();
            this.txtStatRXJabber = new System.Windows.Forms.TextBox();
            this.lblStatRXReceive = new System.Windows.Forms.Label();
            this.txtStatRXReceive = new System.Windows.Forms.TextBox();
            this.grpbxStatTX = new System.Windows.Forms.GroupBox();
            this.lblStatTXTotal = new System.Windows.Forms.Label();
            this.txtStatTXTotal = new System.Windows.Forms.TextBox();
            this.lblStatTXUnicast = new System.Windows.Forms.Label();
            this.txtStatTXUnicast = new System.Windows.Forms.TextBox();
            this.lblStatTXBroadcast = new System.Windows.Forms.Label();
            this.txtStatTXBroadcast = new System.Windows.Forms.TextBox();
            this.lblStatTXMulticast = new System.Windows.Forms.Label();
            this.txtStatTXMulticast = new System.Windows.Forms.TextBox();
            this.lblStatTXCollisions = new System.Windows.Forms.Label();
            this.txtStatTXCollisions = new System.Windows.Forms.TextBox();
            this.lblStatTXDeferred = new System.Windows.Forms.Label();
            this.txtStatTXDeferred = new System.Windows.Forms.TextBox();
            this.lblStatTXSingle = new System.Windows.Forms.Label();
            this.txtStatTXSingle = new System.Windows.Forms.TextBox();
            this.lblStatTXMultiple = new System.Windows.Forms.Label();
            this.txtStatTXMultiple = new System.Windows.Forms.TextBox();
            this.lblStatTXExcessive = new System.Windows.Forms.Label();
            this.txtStatTXExcessive = new System.Windows.Forms.TextBox();
            this.lblStatTXLate = new System.Windows.Forms.Label();
            this.txtStatTXLate = new System.Windows.Forms.TextBox();
            this.btnStatRefresh = new System.Windows.Forms.Button();
            this.btnStatClear = new System.Windows.Forms.Button();
            this.lblStatRefreshRate = new System.Windows.Forms.Label();
            this.txtStatRefresh = new System.Windows.Forms.TextBox();
            this.btnStatRefreshSet = new System.Windows.Forms.Button();
            this.tbpgVCT = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblVCTPair = new System.Windows.Forms.Label();
            this.lblVCTStatus = new System.Windows.Forms.Label();
            this.lblVCTDistance = new System.Windows.Forms.Label();
            this.lblVCTLength = new System.Windows.Forms.Label();
            this.lblVCTChannel = new System.Windows.Forms.Label();
            this.lblVCTPolarity = new System.Windows.Forms.Label();
            this.lblVCTSkew = new System.Windows.Forms.Label();
            this.lblVCT12 = new System.Windows.Forms.Label();
            this.lblVCTStatus12 = new System.Windows.Forms.Label();
            this.lblVCTDistance12 = new System.Windows.Forms.Label();
            this.lblVCTLength12 = new System.Windows.Forms.Label();
            this.lblVCTChannel12 = new System.Windows.Forms.Label();
            this.lblVCTPolarity12 = new System.Windows.Forms.Label();
            this.lblVCTSkew12 = new System.Windows.Forms.Label();
            this.lblVCT36 = new System.Windows.Forms.Label();
            this.lblVCTStatus36 = new System.Windows.Forms.Label();
            this.lblVCTDistance36 = new System.Windows.Forms.Label();
            this.lblVCTLength36 = new System.Windows.Forms.Label();
            this.lblVCTChannel36 = new System.Windows.Forms.Label();
            this.lblVCTPolarity36 = new System.Windows.Forms.Label();
            this.lblVCTSkew36 = new System.Windows.Forms.Label();
            this.lblVCT45 = new System.Windows.Forms.Label();
            this.lblVCTStatus45 = new System.Windows.Forms.Label();
            this.lblVCTDistance45 = new System.Windows.Forms.Label();
            this.lblVCTLength45 = new System.Windows.Forms.Label();
            this.lblVCTChannel45 = new System.Windows.Forms.Label();
            this.lblVCTPolarity45 = new System.Windows.Forms.Label();
            this.lblVCTSkew45 = new System.Windows.Forms.Label();
            this.lblVCT78 = new System.Windows.Forms.Label();
            this.lblVCTStatus78 = new System.Windows.Forms.Label();
            this.lblVCTDistance78 = new System.Windows.Forms.Label();
            this.lblVCTLength78 = new System.Windows.Forms.Label();
            this.lblVCTChannel78 = new System.Windows.Forms.Label();
            this.lblVCTPolarity78 = new System.Windows.Forms.Label();
            this.lblVCTSkew78 = new System.Windows.Forms.Label();
            this.btnVCTRun = new System.Windows.Forms.Button();
            this.tbpgLog = new System.Windows.Forms.TabPage();
            this.dgvLog = new System.Windows.Forms.DataGridView();
            this.date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.level = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.location = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.message = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnLog = new System.Windows.Forms.Button();
            this.tbpgAdv = new System.Windows.Forms.TabPage();
            this.lblAdv = new System.Windows.Forms.Label();
            this.dgvAdv = new System.Windows.Forms.DataGridView();
            this.Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAdvGlobal = new System.Windows.Forms.Button();
            this.btnAdvSwitch = new System.Windows.Forms.Button();
            this.btnAdvPHY = new System.Windows.Forms.Button();
            this.btnAdvSave = new System.Windows.Forms.Button();
            this.btnAdvLoad = new System.Windows.Forms.Button();
            this.btnAdvFlash = new System.Windows.Forms.Button();
            this.lblAdvCurrent = new System.Windows.Forms.Label();
            this.tbAdv = new System.Windows.Forms.TextBox();
            this.lblAdvStartup = new System.Windows.Forms.Label();
            this.cbAdvGlobal = new System.Windows.Forms.CheckBox();
            this.cbAdvSwitch = new System.Windows.Forms.CheckBox();
            this.cbAdvPHY = new System.Windows.Forms.CheckBox();
            this.tbpgDiag = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvDiag = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnDiagRead = new System.Windows.Forms.Button();
            this.btnDiagSave = new System.Windows.Forms.Button();
            this.LightningStickIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.LSIconMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.IconMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.hlpProvider = new System.Windows.Forms.HelpProvider();
            this.timerAds = new System.Windows.Forms.Timer(this.components);
            this.adsTimer = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.dashboard.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tbpgFT.SuspendLayout();
            this.grpbxFTR.SuspendLayout();
            this.grpbxFTS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AdPictureBox)).BeginInit();
            this.tbpgChart.SuspendLayout();
            this.grpbxChart.SuspendLayout();
            this.tbpgFPC.SuspendLayout();
            this.grpbxFPCR.SuspendLayout();
            this.grpbxFPCS.SuspendLayout();
            this.tbpgCP.SuspendLayout();
            this.grpbxCPR.SuspendLayout();
            this.grpbxCPS.SuspendLayout();
            this.tbpgCPC.SuspendLayout();
            this.grpbxCPCR.SuspendLayout();
            this.grpbxCPCS.SuspendLayout();
            this.tbpgStat.SuspendLayout();
            this.grpbxStatRX.SuspendLayout();
            this.grpbxStatTX.SuspendLayout();
            this.tbpgVCT.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tbpgLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLog)).BeginInit();
            this.tbpgAdv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdv)).BeginInit();
            this.tbpgDiag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiag)).BeginInit();
            this.LSIconMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.languageToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1000, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(38, 20);
            // 
            // connectToolStripMenuItem
            // 
            this.connectToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uSBCOMToolStripMenuItem});
            this.connectToolStripMenuItem.Name = "connectToolStripMenuItem";
            this.connectToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            // 
            // uSBCOMToolStripMenuItem
            // 
            this.uSBCOMToolStripMenuItem.Name = "uSBCOMToolStripMenuItem";
            this.uSBCOMToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.uSBCOMToolStripMenuItem.Click += new System.EventHandler(this.uSBCOMToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.manualUpdateMenuItem,
            this.optoPingToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            // 
            // manualUpdateMenuItem
            // 
            this.manualUpdateMenuItem.Name = "manualUpdateMenuItem";
            this.manualUpdateMenuItem.Size = new System.Drawing.Size(180, 22);
            this.manualUpdateMenuItem.Text = "Manual Update";
            this.manualUpdateMenuItem.Click += new System.EventHandler(this.manualUpdateMenuItem_Click);
            // 
            // optoPingToolStripMenuItem
            // 
            this.optoPingToolStripMenuItem.Name = "optoPingToolStripMenuItem";
            this.optoPingToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.optoPingToolStripMenuItem.Text = "OptoPing";
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            this.languageToolStripMenuItem.Size = new System.Drawing.Size(63, 20);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.checkForUpdateToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(38, 20);
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.helpToolStripMenuItem1.Text = "Help";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // checkForUpdateToolStripMenuItem
            // 
            this.checkForUpdateToolStripMenuItem.Name = "checkForUpdateToolStripMenuItem";
            this.checkForUpdateToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // dashboard
            // 
            this.dashboard.Controls.Add(this.com_combobox);
            this.dashboard.Controls.Add(this.btnConnect);
            this.dashboard.Controls.Add(this.btnDisconnect);
            this.dashboard.Controls.Add(this.lblFiberSD);
            this.dashboard.Controls.Add(this.fiberstatus);
            this.dashboard.Controls.Add(this.lblCopperSD);
            this.dashboard.Controls.Add(this.copperstatus);
            this.dashboard.Controls.Add(this.lblFbrUT);
            this.dashboard.Controls.Add(this.fiberUpTime);
            this.dashboard.Controls.Add(this.lblCprUT);
            this.dashboard.Controls.Add(this.copperUpTime);
            this.dashboard.Location = new System.Drawing.Point(12, 30);
            this.dashboard.Name = "dashboard";
            this.dashboard.Size = new System.Drawing.Size(976, 80);
            this.dashboard.TabIndex = 1;
            this.dashboard.TabStop = false;
            // 
            // com_combobox
            // 
            this.com_combobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.com_combobox.FormattingEnabled = true;
            this.com_combobox.Location = new System.Drawing.Point(12, 22);
            this.com_combobox.Name = "com_combobox";
            this.com_combobox.Size = new System.Drawing.Size(170, 21);
            this.com_combobox.TabIndex = 0;
            this.com_combobox.SelectedIndexChanged += new System.EventHandler(this.com_combobox_SelectedIndexChanged);
            this.com_combobox.DropDown += new System.EventHandler(this.com_combobox_DropDown);
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(190, 20);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(100, 26);
            this.btnConnect.TabIndex = 1;
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.connectButton_Click);
            // 
            // btnDisconnect
            // 
            this.btnDisconnect.Enabled = false;
            this.btnDisconnect.Location = new System.Drawing.Point(298, 20);
            this.btnDisconnect.Name = "btnDisconnect";
            this.btnDisconnect.Size = new System.Drawing.Size(100, 26);
            this.btnDisconnect.TabIndex = 2;
            this.btnDisconnect.Text = "Disconnect";
            this.btnDisconnect.UseVisualStyleBackColor = true;
            this.btnDisconnect.Visible = false;
            this.btnDisconnect.Click += new System.EventHandler(this.btnDisconnect_Click);
            // 
            // lblFiberSD
            // 
            this.lblFiberSD.AutoSize = true;
            this.lblFiberSD.Location = new System.Drawing.Point(420, 25);
            this.lblFiberSD.Name = "lblFiberSD";
            this.lblFiberSD.Size = new System.Drawing.Size(55, 13);
            this.lblFiberSD.TabIndex = 3;
            // 
            // fiberstatus
            // 
            this.fiberstatus.Location = new System.Drawing.Point(500, 22);
            this.fiberstatus.Name = "fiberstatus";
            this.fiberstatus.ReadOnly = true;
            this.fiberstatus.Size = new System.Drawing.Size(170, 20);
            this.fiberstatus.TabIndex = 4;
            // 
            // lblCopperSD
            // 
            this.lblCopperSD.AutoSize = true;
            this.lblCopperSD.Location = new System.Drawing.Point(420, 51);
            this.lblCopperSD.Name = "lblCopperSD";
            this.lblCopperSD.Size = new System.Drawing.Size(61, 13);
            this.lblCopperSD.TabIndex = 5;
            // 
            // copperstatus
            // 
            this.copperstatus.Location = new System.Drawing.Point(500, 48);
            this.copperstatus.Name = "copperstatus";
            this.copperstatus.ReadOnly = true;
            this.copperstatus.Size = new System.Drawing.Size(170, 20);
            this.copperstatus.TabIndex = 6;
            // 
            // lblFbrUT
            // 
            this.lblFbrUT.AutoSize = true;
            this.lblFbrUT.Location = new System.Drawing.Point(700, 25);
            this.lblFbrUT.Name = "lblFbrUT";
            this.lblFbrUT.Size = new System.Drawing.Size(55, 13);
            this.lblFbrUT.TabIndex = 7;
            // 
            // fiberUpTime
            // 
            this.fiberUpTime.Location = new System.Drawing.Point(780, 22);
            this.fiberUpTime.Name = "fiberUpTime";
            this.fiberUpTime.ReadOnly = true;
            this.fiberUpTime.Size = new System.Drawing.Size(170, 20);
            this.fiberUpTime.TabIndex = 8;
            // 
            // lblCprUT
            // 
            this.lblCprUT.AutoSize = true;
            this.lblCprUT.Location = new System.Drawing.Point(700, 51);
            this.lblCprUT.Name = "lblCprUT";
            this.lblCprUT.Size = new System.Drawing.Size(61, 13);
            this.lblCprUT.TabIndex = 9;
            // 
            // copperUpTime
            // 
            this.copperUpTime.Location = new System.Drawing.Point(780, 48);
            this.copperUpTime.Name = "copperUpTime";
            this.copperUpTime.ReadOnly = true;
            this.copperUpTime.Size = new System.Drawing.Size(170, 20);
            this.copperUpTime.TabIndex = 10;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tbpgFT);
            this.tabControl2.Controls.Add(this.tbpgChart);
            this.tabControl2.Controls.Add(this.tbpgFPC);
            this.tabControl2.Controls.Add(this.tbpgCP);
            this.tabControl2.Controls.Add(this.tbpgCPC);
            this.tabControl2.Controls.Add(this.tbpgStat);
            this.tabControl2.Controls.Add(this.tbpgVCT);
            this.tabControl2.Controls.Add(this.tbpgLog);
            this.tabControl2.Controls.Add(this.tbpgAdv);
            this.tabControl2.Controls.Add(this.tbpgDiag);
            this.tabControl2.Location = new System.Drawing.Point(12, 116);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(976, 604);
            this.tabControl2.TabIndex = 2;
            this.tabControl2.SelectedIndexChanged += new System.EventHandler(this.tabControl2_SelectedIndexChanged);
            // 
            // tbpgFT
            // 
            this.tbpgFT.Controls.Add(this.grpbxFTR);
            this.tbpgFT.Controls.Add(this.grpbxFTS);
            this.tbpgFT.Controls.Add(this.AdPictureBox);
            this.tbpgFT.Location = new System.Drawing.Point(4, 22);
            this.tbpgFT.Name = "tbpgFT";
            this.tbpgFT.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgFT.Size = new System.Drawing.Size(968, 578);
            this.tbpgFT.TabIndex = 0;
            this.tbpgFT.UseVisualStyleBackColor = true;
            // 
            // grpbxFTR
            // 
            this.grpbxFTR.Controls.Add(this.lblFTVendor);
            this.grpbxFTR.Controls.Add(this.txtFTVendor);
            this.grpbxFTR.Controls.Add(this.lblFTPart);
            this.grpbxFTR.Controls.Add(this.txtFTPart);
            this.grpbxFTR.Controls.Add(this.lblFTSerial);
            this.grpbxFTR.Controls.Add(this.txtFTSerial);
            this.grpbxFTR.Controls.Add(this.lblFTWavelength);
            this.grpbxFTR.Controls.Add(this.txtFTWave);
            this.grpbxFTR.Controls.Add(this.lblFTTemp);
            this.grpbxFTR.Controls.Add(this.txtFTTemp);
            this.grpbxFTR.Controls.Add(this.lblFTSupVolt);
            this.grpbxFTR.Controls.Add(this.txtFTVolt);
            this.grpbxFTR.Controls.Add(this.lblFTTXBias);
            this.grpbxFTR.Controls.Add(this.txtFTTXBias);
            this.grpbxFTR.Controls.Add(this.lblFTTXPower);
            this.grpbxFTR.Controls.Add(this.txtFTTXPow);
            this.grpbxFTR.Controls.Add(this.lblFTRXPower);
            this.grpbxFTR.Controls.Add(this.txtFTRXPow);
            this.grpbxFTR.Controls.Add(this.lblFTSigDetect);
            this.grpbxFTR.Controls.Add(this.txtFTDetect);
            this.grpbxFTR.Controls.Add(this.lblFTTXDisable);
            this.grpbxFTR.Controls.Add(this.txtFTTXDis);
            this.grpbxFTR.Controls.Add(this.cbFTTXDisableHW);
            this.grpbxFTR.Controls.Add(this.cbFTTXDisableSW);
            this.grpbxFTR.Controls.Add(this.btnFTRead);
            this.grpbxFTR.Controls.Add(this.btnUnitValue);
            this.grpbxFTR.Location = new System.Drawing.Point(6, 6);
            this.grpbxFTR.Name = "grpbxFTR";
            this.grpbxFTR.Size = new System.Drawing.Size(340, 410);
            this.grpbxFTR.TabIndex = 0;
            this.grpbxFTR.TabStop = false;
            // 
            // lblFTVendor
            // 
            this.lblFTVendor.AutoSize = true;
            this.lblFTVendor.Location = new System.Drawing.Point(10, 25);
            this.lblFTVendor.Name = "lblFTVendor";
            this.lblFTVendor.Size = new System.Drawing.Size(42, 13);
            this.lblFTVendor.TabIndex = 0;
            // 
            // txtFTVendor
            // 
            this.txtFTVendor.Location = new System.Drawing.Point(170, 22);
            this.txtFTVendor.Name = "txtFTVendor";
            this.txtFTVendor.ReadOnly = true;
            this.txtFTVendor.Size = new System.Drawing.Size(160, 20);
            this.txtFTVendor.TabIndex = 1;
            // 
            // lblFTPart
            // 
            this.lblFTPart.AutoSize = true;
            this.lblFTPart.Location = new System.Drawing.Point(10, 53);
            this.lblFTPart.Name = "lblFTPart";
            this.lblFTPart.Size = new System.Drawing.Size(61, 13);
            this.lblFTPart.TabIndex = 2;
            // 
            // txtFTPart
            // 
            this.txtFTPart.Location = new System.Drawing.Point(170, 50);
            this.txtFTPart.Name = "txtFTPart";
            this.txtFTPart.ReadOnly = true;
            this.txtFTPart.Size = new System.Drawing.Size(160, 20);
            this.txtFTPart.TabIndex = 3;
            // 
            // lblFTSerial
            // 
            this.lblFTSerial.AutoSize = true;
            this.lblFTSerial.Location = new System.Drawing.Point(10, 81);
            this.lblFTSerial.Name = "lblFTSerial";
            this.lblFTSerial.Size = new System.Drawing.Size(74, 13);
            this.lblFTSerial.TabIndex = 4;
            // 
            // txtFTSerial
            // 
            this.txtFTSerial.Location = new System.Drawing.Point(170, 78);
            this.txtFTSerial.Name = "txtFTSerial";
            this.txtFTSerial.ReadOnly = true;
            this.txtFTSerial.Size = new System.Drawing.Size(160, 20);
            this.txtFTSerial.TabIndex = 5;
            // 
            // lblFTWavelength
            // 
            this.lblFTWavelength.AutoSize = true;
            this.lblFTWavelength.Location = new System.Drawing.Point(10, 109);
            this.lblFTWavelength.Name = "lblFTWavelength";
            this.lblFTWavelength.Size = new System.Drawing.Size(67, 13);
            this.lblFTWavelength.TabIndex = 6;
            // 
            // txtFTWave
            // 
            this.txtFTWave.Location = new System.Drawing.Point(170, 106);
            this.txtFTWave.Name = "txtFTWave";
            this.txtFTWave.ReadOnly = true;
            this.txtFTWave.Size = new System.Drawing.Size(160, 20);
            this.txtFTWave.TabIndex = 7;
            // 
            // lblFTTemp
            // 
            this.lblFTTemp.AutoSize = true;
            this.lblFTTemp.Location = new System.Drawing.Point(10, 137);
            this.lblFTTemp.Name = "lblFTTemp";
            this.lblFTTemp.Size = new System.Drawing.Size(74, 13);
            this.lblFTTemp.TabIndex = 8;
            // 
            // txtFTTemp
            // 
            this.txtFTTemp.Location = new System.Drawing.Point(170, 134);
            this.txtFTTemp.Name = "txtFTTemp";
            this.txtFTTemp.ReadOnly = true;
            this.txtFTTemp.Size = new System.Drawing.Size(160, 20);
            this.txtFTTemp.TabIndex = 9;
            // 
            // lblFTSupVolt
            // 
            this.lblFTSupVolt.AutoSize = true;
            this.lblFTSupVolt.Location = new System.Drawing.Point(10, 165);
            this.lblFTSupVolt.Name = "lblFTSupVolt";
            this.lblFTSupVolt.Size = new System.Drawing.Size(93, 13);
            this.lblFTSupVolt.TabIndex = 10;
            // 
            // txtFTVolt
            // 
            this.txtFTVolt.Location = new System.Drawing.Point(170, 162);
            this.txtFTVolt.Name = "txtFTVolt";
            this.txtFTVolt.ReadOnly = true;
            this.txtFTVolt.Size = new System.Drawing.Size(160, 20);
            this.txtFTVolt.TabIndex = 11;
            // 
            // lblFTTXBias
            // 
            this.lblFTTXBias.AutoSize = true;
            this.lblFTTXBias.Location = new System.Drawing.Point(10, 193);
            this.lblFTTXBias.Name = "lblFTTXBias";
            this.lblFTTXBias.Size = new System.Drawing.Size(99, 13);
            this.lblFTTXBias.TabIndex = 12;
            // 
            // txtFTTXBias
            // 
            this.txtFTTXBias.Location = new System.Drawing.Point(170, 190);
            this.txtFTTXBias.Name = "txtFTTXBias";
            this.txtFTTXBias.ReadOnly = true;
            this.txtFTTXBias.Size = new System.Drawing.Size(160, 20);
            this.txtFTTXBias.TabIndex = 13;
            // 
            // lblFTTXPower
            // 
            this.lblFTTXPower.AutoSize = true;
            this.lblFTTXPower.Location = new System.Drawing.Point(10, 221);
            this.lblFTTXPower.Name = "lblFTTXPower";
            this.lblFTTXPower.Size = new System.Drawing.Size(137, 13);
            this.lblFTTXPower.TabIndex = 14;
            // 
            // txtFTTXPow
            // 
            this.txtFTTXPow.Location = new System.Drawing.Point(170, 218);
            this.txtFTTXPow.Name = "txtFTTXPow";
            this.txtFTTXPow.ReadOnly = true;
            this.txtFTTXPow.Size = new System.Drawing.Size(160, 20);
            this.txtFTTXPow.TabIndex = 15;
            // 
            // lblFTRXPower
            // 
            this.lblFTRXPower.AutoSize = true;
            this.lblFTRXPower.Location = new System.Drawing.Point(10, 249);
            this.lblFTRXPower.Name = "lblFTRXPower";
            this.lblFTRXPower.Size = new System.Drawing.Size(93, 13);
            this.lblFTRXPower.TabIndex = 16;
            // 
            // txtFTRXPow
            // 
            this.txtFTRXPow.Location = new System.Drawing.Point(170, 246);
            this.txtFTRXPow.Name = "txtFTRXPow";
            this.txtFTRXPow.ReadOnly = true;
            this.txtFTRXPow.Size = new System.Drawing.Size(160, 20);
            this.txtFTRXPow.TabIndex = 17;
            // 
            // lblFTSigDetect
            // 
            this.lblFTSigDetect.AutoSize = true;
            this.lblFTSigDetect.Location = new System.Drawing.Point(10, 277);
            this.lblFTSigDetect.Name = "lblFTSigDetect";
            this.lblFTSigDetect.Size = new System.Drawing.Size(86, 13);
            this.lblFTSigDetect.TabIndex = 18;
            // 
            // txtFTDetect
            // 
            this.txtFTDetect.Location = new System.Drawing.Point(170, 274);
            this.txtFTDetect.Name = "txtFTDetect";
            this.txtFTDetect.ReadOnly = true;
            this.txtFTDetect.Size = new System.Drawing.Size(160, 20);
            this.txtFTDetect.TabIndex = 19;
            // 
            // lblFTTXDisable
            // 
            this.lblFTTXDisable.AutoSize = true;
            this.lblFTTXDisable.Location = new System.Drawing.Point(10, 305);
            this.lblFTTXDisable.Name = "lblFTTXDisable";
            this.lblFTTXDisable.Size = new System.Drawing.Size(118, 13);
            this.lblFTTXDisable.TabIndex = 20;
            // 
            // txtFTTXDis
            // 
            this.txtFTTXDis.Location = new System.Drawing.Point(170, 302);
            this.txtFTTXDis.Name = "txtFTTXDis";
            this.txtFTTXDis.ReadOnly = true;
            this.txtFTTXDis.Size = new System.Drawing.Size(160, 20);
            this.txtFTTXDis.TabIndex = 21;
            // 
            // cbFTTXDisableHW
            // 
            this.cbFTTXDisableHW.AutoSize = true;
            this.cbFTTXDisableHW.Enabled = false;
            this.cbFTTXDisableHW.Location = new System.Drawing.Point(10, 336);
            this.cbFTTXDisableHW.Name = "cbFTTXDisableHW";
            this.cbFTTXDisableHW.Size = new System.Drawing.Size(117, 17);
            this.cbFTTXDisableHW.TabIndex = 22;
            this.cbFTTXDisableHW.Text = "TX Disable (HW)";
            this.cbFTTXDisableHW.UseVisualStyleBackColor = true;
            this.cbFTTXDisableHW.CheckedChanged += new System.EventHandler(this.cbFTTXDisableHW_CheckedChanged);
            // 
            // cbFTTXDisableSW
            // 
            this.cbFTTXDisableSW.AutoSize = true;
            this.cbFTTXDisableSW.Enabled = false;
            this.cbFTTXDisableSW.Location = new System.Drawing.Point(170, 336);
            this.cbFTTXDisableSW.Name = "cbFTTXDisableSW";
            this.cbFTTXDisableSW.Size = new System.Drawing.Size(117, 17);
            this.cbFTTXDisableSW.TabIndex = 23;
            this.cbFTTXDisableSW.Text = "TX Disable (SW)";
            this.cbFTTXDisableSW.UseVisualStyleBackColor = true;
            this.cbFTTXDisableSW.CheckedChanged += new System.EventHandler(this.cbFTTXDisableSW_CheckedChanged);
            // 
            // btnFTRead
            // 
            this.btnFTRead.Enabled = false;
            this.btnFTRead.Location = new System.Drawing.Point(10, 368);
            this.btnFTRead.Name = "btnFTRead";
            this.btnFTRead.Size = new System.Drawing.Size(150, 26);
            this.btnFTRead.TabIndex = 24;
            this.btnFTRead.UseVisualStyleBackColor = true;
            this.btnFTRead.Click += new System.EventHandler(this.btnFTRead_Click);
            // 
            // btnUnitValue
            // 
            this.btnUnitValue.Location = new System.Drawing.Point(170, 368);
            this.btnUnitValue.Name = "btnUnitValue";
            this.btnUnitValue.Size = new System.Drawing.Size(100, 26);
            this.btnUnitValue.TabIndex = 25;
            this.btnUnitValue.Text = "DBM";
            this.btnUnitValue.UseVisualStyleBackColor = true;
            this.btnUnitValue.Click += new System.EventHandler(this.btnUnitValue_Click);
            // 
            // grpbxFTS
            // 
            this.grpbxFTS.Controls.Add(this.lblFTAlrmTemp);
            this.grpbxFTS.Controls.Add(this.lblFTTempAHi);
            this.grpbxFTS.Controls.Add(this.txtFTTempAHi);
            this.grpbxFTS.Controls.Add(this.lblFTTempWHi);
            this.grpbxFTS.Controls.Add(this.txtFTTempWHi);
            this.grpbxFTS.Controls.Add(this.lblFTTempWLo);
            this.grpbxFTS.Controls.Add(this.txtFTTempWLo);
            this.grpbxFTS.Controls.Add(this.lblFTTempALo);
            this.grpbxFTS.Controls.Add(this.txtFTTempALo);
            this.grpbxFTS.Controls.Add(this.label8);
            this.grpbxFTS.Controls.Add(this.lblFTAlrmVoltage);
            this.grpbxFTS.Controls.Add(this.lblFTVoltAHi);
            this.grpbxFTS.Controls.Add(this.txtFTVoltAHi);
            this.grpbxFTS.Controls.Add(this.lblFTVoltWHi);
            this.grpbxFTS.Controls.Add(this.txtFTVoltWHi);
            this.grpbxFTS.Controls.Add(this.lblFTVoltWLo);
            this.grpbxFTS.Controls.Add(this.txtFTVoltWLo);
            this.grpbxFTS.Controls.Add(this.lblFTVoltALo);
            this.grpbxFTS.Controls.Add(this.txtFTVoltALo);
            this.grpbxFTS.Controls.Add(this.label12);
            this.grpbxFTS.Controls.Add(this.lblFTAlrmTXBias);
            this.grpbxFTS.Controls.Add(this.lblFTTXBiasAHi);
            this.grpbxFTS.Controls.Add(this.txtFTTXBiasAHi);
            this.grpbxFTS.Controls.Add(this.lblFTTXBiasWHi);
            this.grpbxFTS.Controls.Add(this.txtFTTXBiasWHi);
            this.grpbxFTS.Controls.Add(this.lblFTTXBiasWLo);
            this.grpbxFTS.Controls.Add(this.txtFTTXBiasWLo);
            this.grpbxFTS.Controls.Add(this.lblFTTXBiasALo);
            this.grpbxFTS.Controls.Add(this.txtFTTXBiasALo);
            this.grpbxFTS.Controls.Add(this.label26);
            this.grpbxFTS.Controls.Add(this.lblFTAlrmTXPower);
            this.grpbxFTS.Controls.Add(this.lblFTTXPowerAHi);
            this.grpbxFTS.Controls.Add(this.txtFTTXPowerAHi);
            this.grpbxFTS.Controls.Add(this.lblFTTXPowerWHi);
            this.grpbxFTS.Controls.Add(this.txtFTTXPowerWHi);
            this.grpbxFTS.Controls.Add(this.lblFTTXPowerWLo);
            this.grpbxFTS.Controls.Add(this.txtFTTXPowerWLo);
            this.grpbxFTS.Controls.Add(this.lblFTTXPowerALo);
            this.grpbxFTS.Controls.Add(this.txtFTTXPowerALo);
            this.grpbxFTS.Controls.Add(this.label30);
            this.grpbxFTS.Controls.Add(this.lblFTAlrmRXPower);
            this.grpbxFTS.Controls.Add(this.lblFTRXPowerAHi);
            this.grpbxFTS.Controls.Add(this.txtFTRXPowerAHi);
            this.grpbxFTS.Controls.Add(this.lblFTRXPowerWHi);
            this.grpbxFTS.Controls.Add(this.txtFTRXPowerWHi);
            this.grpbxFTS.Controls.Add(this.lblFTRXPowerWLo);
            this.grpbxFTS.Controls.Add(this.txtFTRXPowerWLo);
            this.grpbxFTS.Controls.Add(this.lblFTRXPowerALo);
            this.grpbxFTS.Controls.Add(this.txtFTRXPowerALo);
            this.grpbxFTS.Controls.Add(this.label89);
            this.grpbxFTS.Controls.Add(this.lblFTStatus);
            this.grpbxFTS.Controls.Add(this.btnFTAlarmRead);
            this.grpbxFTS.Controls.Add(this.btnFTAlarmWrite);
            this.grpbxFTS.Controls.Add(this.btnFTAlarmSave);
            this.grpbxFTS.Controls.Add(this.label91);
            this.grpbxFTS.Controls.Add(this.label92);
            this.grpbxFTS.Location = new System.Drawing.Point(352, 6);
            this.grpbxFTS.Name = "grpbxFTS";
            this.grpbxFTS.Size = new System.Drawing.Size(610, 410);
            this.grpbxFTS.TabIndex = 1;
            this.grpbxFTS.TabStop = false;
            // 
            // lblFTAlrmTemp
            // 
            this.lblFTAlrmTemp.AutoSize = true;
            this.lblFTAlrmTemp.Location = new System.Drawing.Point(10, 41);
            this.lblFTAlrmTemp.Name = "lblFTAlrmTemp";
            this.lblFTAlrmTemp.Size = new System.Drawing.Size(112, 13);
            this.lblFTAlrmTemp.TabIndex = 0;
            // 
            // lblFTTempAHi
            // 
            this.lblFTTempAHi.AutoSize = true;
            this.lblFTTempAHi.Location = new System.Drawing.Point(150, 22);
            this.lblFTTempAHi.Name = "lblFTTempAHi";
            this.lblFTTempAHi.Size = new System.Drawing.Size(67, 13);
            this.lblFTTempAHi.TabIndex = 1;
            // 
            // txtFTTempAHi
            // 
            this.txtFTTempAHi.Location = new System.Drawing.Point(150, 38);
            this.txtFTTempAHi.Name = "txtFTTempAHi";
            this.txtFTTempAHi.Size = new System.Drawing.Size(90, 20);
            this.txtFTTempAHi.TabIndex = 2;
            // 
            // lblFTTempWHi
            // 
            this.lblFTTempWHi.AutoSize = true;
            this.lblFTTempWHi.Location = new System.Drawing.Point(255, 22);
            this.lblFTTempWHi.Name = "lblFTTempWHi";
            this.lblFTTempWHi.Size = new System.Drawing.Size(80, 13);
            this.lblFTTempWHi.TabIndex = 3;
            // 
            // txtFTTempWHi
            // 
            this.txtFTTempWHi.Location = new System.Drawing.Point(255, 38);
            this.txtFTTempWHi.Name = "txtFTTempWHi";
            this.txtFTTempWHi.Size = new System.Drawing.Size(90, 20);
            this.txtFTTempWHi.TabIndex = 4;
            // 
            // lblFTTempWLo
            // 
            this.lblFTTempWLo.AutoSize = true;
            this.lblFTTempWLo.Location = new System.Drawing.Point(360, 22);
            this.lblFTTempWLo.Name = "lblFTTempWLo";
            this.lblFTTempWLo.Size = new System.Drawing.Size(74, 13);
            this.lblFTTempWLo.TabIndex = 5;
            // 
            // txtFTTempWLo
            // 
            this.txtFTTempWLo.Location = new System.Drawing.Point(360, 38);
            this.txtFTTempWLo.Name = "txtFTTempWLo";
            this.txtFTTempWLo.Size = new System.Drawing.Size(90, 20);
            this.txtFTTempWLo.TabIndex = 6;
            // 
            // lblFTTempALo
            // 
            this.lblFTTempALo.AutoSize = true;
            this.lblFTTempALo.Location = new System.Drawing.Point(465, 22);
            this.lblFTTempALo.Name = "lblFTTempALo";
            this.lblFTTempALo.Size = new System.Drawing.Size(61, 13);
            this.lblFTTempALo.TabIndex = 7;
            // 
            // txtFTTempALo
            // 
            this.txtFTTempALo.Location = new System.Drawing.Point(465, 38);
            this.txtFTTempALo.Name = "txtFTTempALo";
            this.txtFTTempALo.Size = new System.Drawing.Size(90, 20);
            this.txtFTTempALo.TabIndex = 8;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(570, 41);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(30, 13);
            this.label8.TabIndex = 9;
            this.label8.Text = "(°C)";
            // 
            // lblFTAlrmVoltage
            // 
            this.lblFTAlrmVoltage.AutoSize = true;
            this.lblFTAlrmVoltage.Location = new System.Drawing.Point(10, 87);
            this.lblFTAlrmVoltage.Name = "lblFTAlrmVoltage";
            this.lblFTAlrmVoltage.Size = new System.Drawing.Size(49, 13);
            this.lblFTAlrmVoltage.TabIndex = 10;
            // 
            // lblFTVoltAHi
            // 
            this.lblFTVoltAHi.AutoSize = true;
            this.lblFTVoltAHi.Location = new System.Drawing.Point(150, 68);
            this.lblFTVoltAHi.Name = "lblFTVoltAHi";
            this.lblFTVoltAHi.Size = new System.Drawing.Size(67, 13);
            this.lblFTVoltAHi.TabIndex = 11;
            // 
            // txtFTVoltAHi
            // 
            this.txtFTVoltAHi.Location = new System.Drawing.Point(150, 84);
            this.txtFTVoltAHi.Name = "txtFTVoltAHi";
            this.txtFTVoltAHi.Size = new System.Drawing.Size(90, 20);
            this.txtFTVoltAHi.TabIndex = 12;
            // 
            // lblFTVoltWHi
            // 
            this.lblFTVoltWHi.AutoSize = true;
            this.lblFTVoltWHi.Location = new System.Drawing.Point(255, 68);
            this.lblFTVoltWHi.Name = "lblFTVoltWHi";
            this.lblFTVoltWHi.Size = new System.Drawing.Size(80, 13);
            this.lblFTVoltWHi.TabIndex = 13;
            // 
            // txtFTVoltWHi
            // 
            this.txtFTVoltWHi.Location = new System.Drawing.Point(255, 84);
            this.txtFTVoltWHi.Name = "txtFTVoltWHi";
            this.txtFTVoltWHi.Size = new System.Drawing.Size(90, 20);
            this.txtFTVoltWHi.TabIndex = 14;
            // 
            // lblFTVoltWLo
            // 
            this.lblFTVoltWLo.AutoSize = true;
            this.lblFTVoltWLo.Location = new System.Drawing.Point(360, 68);
            this.lblFTVoltWLo.Name = "lblFTVoltWLo";
            this.lblFTVoltWLo.Size = new System.Drawing.Size(74, 13);
            this.lblFTVoltWLo.TabIndex = 15;
            // 
            // txtFTVoltWLo
            // 
            this.txtFTVoltWLo.Location = new System.Drawing.Point(360, 84);
            this.txtFTVoltWLo.Name = "txtFTVoltWLo";
            this.txtFTVoltWLo.Size = new System.Drawing.Size(90, 20);
            this.txtFTVoltWLo.TabIndex = 16;
            // 
            // lblFTVoltALo
            // 
            this.lblFTVoltALo.AutoSize = true;
            this.lblFTVoltALo.Location = new System.Drawing.Point(465, 68);
            this.lblFTVoltALo.Name = "lblFTVoltALo";
            this.lblFTVoltALo.Size = new System.Drawing.Size(61, 13);
            this.lblFTVoltALo.TabIndex = 17;
            // 
            // txtFTVoltALo
            // 
            this.txtFTVoltALo.Location = new System.Drawing.Point(465, 84);
            this.txtFTVoltALo.Name = "txtFTVoltALo";
            this.txtFTVoltALo.Size = new System.Drawing.Size(90, 20);
            this.txtFTVoltALo.TabIndex = 18;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(570, 87);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(23, 13);
            this.label12.TabIndex = 19;
            this.label12.Text = "(V)";
            // 
            // lblFTAlrmTXBias
            // 
            this.lblFTAlrmTXBias.AutoSize = true;
            this.lblFTAlrmTXBias.Location = new System.Drawing.Point(10, 133);
            this.lblFTAlrmTXBias.Name = "lblFTAlrmTXBias";
            this.lblFTAlrmTXBias.Size = new System.Drawing.Size(49, 13);
            this.lblFTAlrmTXBias.TabIndex = 20;
            // 
            // lblFTTXBiasAHi
            // 
            this.lblFTTXBiasAHi.AutoSize = true;
            this.lblFTTXBiasAHi.Location = new System.Drawing.Point(150, 114);
            this.lblFTTXBiasAHi.Name = "lblFTTXBiasAHi";
            this.lblFTTXBiasAHi.Size = new System.Drawing.Size(67, 13);
            this.lblFTTXBiasAHi.TabIndex = 21;
            // 
            // txtFTTXBiasAHi
            // 
            this.txtFTTXBiasAHi.Location = new System.Drawing.Point(150, 130);
            this.txtFTTXBiasAHi.Name = "txtFTTXBiasAHi";
            this.txtFTTXBiasAHi.Size = new System.Drawing.Size(90, 20);
            this.txtFTTXBiasAHi.TabIndex = 22;
            // 
            // lblFTTXBiasWHi
            // 
            this.lblFTTXBiasWHi.AutoSize = true;
            this.lblFTTXBiasWHi.Location = new System.Drawing.Point(255, 114);
            this.lblFTTXBiasWHi.Name = "lblFTTXBiasWHi";
            this.lblFTTXBiasWHi.Size = new System.Drawing.Size(80, 13);
            this.lblFTTXBiasWHi.TabIndex = 23;
            // 
            // txtFTTXBiasWHi
            // 
            this.txtFTTXBiasWHi.Location = new System.Drawing.Point(255, 130);
            this.txtFTTXBiasWHi.Name = "txtFTTXBiasWHi";
            this.txtFTTXBiasWHi.Size = new System.Drawing.Size(90, 20);
            this.txtFTTXBiasWHi.TabIndex = 24;
            // 
            // lblFTTXBiasWLo
            // 
            this.lblFTTXBiasWLo.AutoSize = true;
            this.lblFTTXBiasWLo.Location = new System.Drawing.Point(360, 114);
            this.lblFTTXBiasWLo.Name = "lblFTTXBiasWLo";
            this.lblFTTXBiasWLo.Size = new System.Drawing.Size(74, 13);
            this.lblFTTXBiasWLo.TabIndex = 25;
            // 
            // txtFTTXBiasWLo
            // 
            this.txtFTTXBiasWLo.Location = new System.Drawing.Point(360, 130);
            this.txtFTTXBiasWLo.Name = "txtFTTXBiasWLo";
            this.txtFTTXBiasWLo.Size = new System.Drawing.Size(90, 20);
            this.txtFTTXBiasWLo.TabIndex = 26;
            // 
            // lblFTTXBiasALo
            // 
            this.lblFTTXBiasALo.AutoSize = true;
            this.lblFTTXBiasALo.Location = new System.Drawing.Point(465, 114);
            this.lblFTTXBiasALo.Name = "lblFTTXBiasALo";
            this.lblFTTXBiasALo.Size = new System.Drawing.Size(61, 13);
            this.lblFTTXBiasALo.TabIndex = 27;
            // 
            // txtFTTXBiasALo
            // 
            this.txtFTTXBiasALo.Location = new System.Drawing.Point(465, 130);
            this.txtFTTXBiasALo.Name = "txtFTTXBiasALo";
            this.txtFTTXBiasALo.Size = new System.Drawing.Size(90, 20);
            this.txtFTTXBiasALo.TabIndex = 28;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(570, 133);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(30, 13);
            this.label26.TabIndex = 29;
            this.label26.Text = "(mA)";
            // 
            // lblFTAlrmTXPower
            // 
            this.lblFTAlrmTXPower.AutoSize = true;
            this.lblFTAlrmTXPower.Location = new System.Drawing.Point(10, 179);
            this.lblFTAlrmTXPower.Name = "lblFTAlrmTXPower";
            this.lblFTAlrmTXPower.Size = new System.Drawing.Size(55, 13);
            this.lblFTAlrmTXPower.TabIndex = 30;
            // 
            // lblFTTXPowerAHi
            // 
            this.lblFTTXPowerAHi.AutoSize = true;
            this.lblFTTXPowerAHi.Location = new System.Drawing.Point(150, 160);
            this.lblFTTXPowerAHi.Name = "lblFTTXPowerAHi";
            this.lblFTTXPowerAHi.Size = new System.Drawing.Size(67, 13);
            this.lblFTTXPowerAHi.TabIndex = 31;
            // 
            // txtFTTXPowerAHi
            // 
            this.txtFTTXPowerAHi.Location = new System.Drawing.Point(150, 176);
            this.txtFTTXPowerAHi.Name = "txtFTTXPowerAHi";
            this.txtFTTXPowerAHi.Size = new System.Drawing.Size(90, 20);
            this.txtFTTXPowerAHi.TabIndex = 32;
            // 
            // lblFTTXPowerWHi
            // 
            this.lblFTTXPowerWHi.AutoSize = true;
            this.lblFTTXPowerWHi.Location = new System.Drawing.Point(255, 160);
            this.lblFTTXPowerWHi.Name = "lblFTTXPowerWHi";
            this.lblFTTXPowerWHi.Size = new System.Drawing.Size(80, 13);
            this.lblFTTXPowerWHi.TabIndex = 33;
            // 
            // txtFTTXPowerWHi
            // 
            this.txtFTTXPowerWHi.Location = new System.Drawing.Point(255, 176);
            this.txtFTTXPowerWHi.Name = "txtFTTXPowerWHi";
            this.txtFTTXPowerWHi.Size = new System.Drawing.Size(90, 20);
            this.txtFTTXPowerWHi.TabIndex = 34;
            // 
            // lblFTTXPowerWLo
            // 
            this.lblFTTXPowerWLo.AutoSize = true;
            this.lblFTTXPowerWLo.Location = new System.Drawing.Point(360, 160);
            this.lblFTTXPowerWLo.Name = "lblFTTXPowerWLo";
            this.lblFTTXPowerWLo.Size = new System.Drawing.Size(74, 13);
            this.lblFTTXPowerWLo.TabIndex = 35;
            // 
            // txtFTTXPowerWLo
            // 
            this.txtFTTXPowerWLo.Location = new System.Drawing.Point(360, 176);
            this.txtFTTXPowerWLo.Name = "txtFTTXPowerWLo";
            this.txtFTTXPowerWLo.Size = new System.Drawing.Size(90, 20);
            this.txtFTTXPowerWLo.TabIndex = 36;
            // 
            // lblFTTXPowerALo
            // 
            this.lblFTTXPowerALo.AutoSize = true;
            this.lblFTTXPowerALo.Location = new System.Drawing.Point(465, 160);
            this.lblFTTXPowerALo.Name = "lblFTTXPowerALo";
            this.lblFTTXPowerALo.Size = new System.Drawing.Size(61, 13);
            this.lblFTTXPowerALo.TabIndex = 37;
            // 
            // txtFTTXPowerALo
            // 
            this.txtFTTXPowerALo.Location = new System.Drawing.Point(465, 176);
            this.txtFTTXPowerALo.Name = "txtFTTXPowerALo";
            this.txtFTTXPowerALo.Size = new System.Drawing.Size(90, 20);
            this.txtFTTXPowerALo.TabIndex = 38;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(570, 179);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(30, 13);
            this.label30.TabIndex = 39;
            this.label30.Text = "(mW)";
            // 
            // lblFTAlrmRXPower
            // 
            this.lblFTAlrmRXPower.AutoSize = true;
            this.lblFTAlrmRXPower.Location = new System.Drawing.Point(10, 225);
            this.lblFTAlrmRXPower.Name = "lblFTAlrmRXPower";
            this.lblFTAlrmRXPower.Size = new System.Drawing.Size(55, 13);
            this.lblFTAlrmRXPower.TabIndex = 40;
            // 
            // lblFTRXPowerAHi
            // 
            this.lblFTRXPowerAHi.AutoSize = true;
            this.lblFTRXPowerAHi.Location = new System.Drawing.Point(150, 206);
            this.lblFTRXPowerAHi.Name = "lblFTRXPowerAHi";
            this.lblFTRXPowerAHi.Size = new System.Drawing.Size(67, 13);
            this.lblFTRXPowerAHi.TabIndex = 41;
            // 
            // txtFTRXPowerAHi
            // 
            this.txtFTRXPowerAHi.Location = new System.Drawing.Point(150, 222);
            this.txtFTRXPowerAHi.Name = "txtFTRXPowerAHi";
            this.txtFTRXPowerAHi.Size = new System.Drawing.Size(90, 20);
            this.txtFTRXPowerAHi.TabIndex = 42;
            // 
            // lblFTRXPowerWHi
            // 
            this.lblFTRXPowerWHi.AutoSize = true;
            this.lblFTRXPowerWHi.Location = new System.Drawing.Point(255, 206);
            this.lblFTRXPowerWHi.Name = "lblFTRXPowerWHi";
            this.lblFTRXPowerWHi.Size = new System.Drawing.Size(80, 13);
            this.lblFTRXPowerWHi.TabIndex = 43;
            // 
            // txtFTRXPowerWHi
            // 
            this.txtFTRXPowerWHi.Location = new System.Drawing.Point(255, 222);
            this.txtFTRXPowerWHi.Name = "txtFTRXPowerWHi";
            this.txtFTRXPowerWHi.Size = new System.Drawing.Size(90, 20);
            this.txtFTRXPowerWHi.TabIndex = 44;
            // 
            // lblFTRXPowerWLo
            // 
            this.lblFTRXPowerWLo.AutoSize = true;
            this.lblFTRXPowerWLo.Location = new System.Drawing.Point(360, 206);
            this.lblFTRXPowerWLo.Name = "lblFTRXPowerWLo";
            this.lblFTRXPowerWLo.Size = new System.Drawing.Size(74, 13);
            this.lblFTRXPowerWLo.TabIndex = 45;
            // 
            // txtFTRXPowerWLo
            // 
            this.txtFTRXPowerWLo.Location = new System.Drawing.Point(360, 222);
            this.txtFTRXPowerWLo.Name = "txtFTRXPowerWLo";
            this.txtFTRXPowerWLo.Size = new System.Drawing.Size(90, 20);
            this.txtFTRXPowerWLo.TabIndex = 46;
            // 
            // lblFTRXPowerALo
            // 
            this.lblFTRXPowerALo.AutoSize = true;
            this.lblFTRXPowerALo.Location = new System.Drawing.Point(465, 206);
            this.lblFTRXPowerALo.Name = "lblFTRXPowerALo";
            this.lblFTRXPowerALo.Size = new System.Drawing.Size(61, 13);
            this.lblFTRXPowerALo.TabIndex = 47;
            // 
            // txtFTRXPowerALo
            // 
            this.txtFTRXPowerALo.Location = new System.Drawing.Point(465, 222);
            this.txtFTRXPowerALo.Name = "txtFTRXPowerALo";
            this.txtFTRXPowerALo.Size = new System.Drawing.Size(90, 20);
            this.txtFTRXPowerALo.TabIndex = 48;
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(570, 225);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(30, 13);
            this.label89.TabIndex = 49;
            this.label89.Text = "(mW)";
            // 
            // lblFTStatus
            // 
            this.lblFTStatus.Location = new System.Drawing.Point(10, 258);
            this.lblFTStatus.Name = "lblFTStatus";
            this.lblFTStatus.Size = new System.Drawing.Size(400, 18);
            this.lblFTStatus.TabIndex = 50;
            // 
            // btnFTAlarmRead
            // 
            this.btnFTAlarmRead.Enabled = false;
            this.btnFTAlarmRead.Location = new System.Drawing.Point(10, 282);
            this.btnFTAlarmRead.Name = "btnFTAlarmRead";
            this.btnFTAlarmRead.Size = new System.Drawing.Size(130, 26);
            this.btnFTAlarmRead.TabIndex = 51;
            this.btnFTAlarmRead.UseVisualStyleBackColor = true;
            this.btnFTAlarmRead.Click += new System.EventHandler(this.btnFTAlarmRead_Click);
            // 
            // btnFTAlarmWrite
            // 
            this.btnFTAlarmWrite.Enabled = false;
            this.btnFTAlarmWrite.Location = new System.Drawing.Point(150, 282);
            this.btnFTAlarmWrite.Name = "btnFTAlarmWrite";
            this.btnFTAlarmWrite.Size = new System.Drawing.Size(130, 26);
            this.btnFTAlarmWrite.TabIndex = 52;
            this.btnFTAlarmWrite.UseVisualStyleBackColor = true;
            this.btnFTAlarmWrite.Click += new System.EventHandler(this.btnFTAlarmWrite_Click);
            // 
            // btnFTAlarmSave
            // 
            this.btnFTAlarmSave.Enabled = false;
            this.btnFTAlarmSave.Location = new System.Drawing.Point(290, 282);
            this.btnFTAlarmSave.Name = "btnFTAlarmSave";
            this.btnFTAlarmSave.Size = new System.Drawing.Size(100, 26);
            this.btnFTAlarmSave.TabIndex = 53;
            this.btnFTAlarmSave.Text = "Save";
            this.btnFTAlarmSave.UseVisualStyleBackColor = true;
            this.btnFTAlarmSave.Click += new System.EventHandler(this.btnFTAlarmSave_Click);
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(10, 320);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(263, 13);
            this.label91.TabIndex = 54;
            this.label91.Text = "Write Register: until the module restarts";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(10, 340);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(156, 13);
            this.label92.TabIndex = 55;
            this.label92.Text = "Save: kept in the module";
            // 
            // AdPictureBox
            // 
            this.AdPictureBox.Location = new System.Drawing.Point(6, 476);
            this.AdPictureBox.Name = "AdPictureBox";
            this.AdPictureBox.Size = new System.Drawing.Size(956, 94);
            this.AdPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.AdPictureBox.TabIndex = 2;
            this.AdPictureBox.TabStop = false;
            // 
            // tbpgChart
            // 
            this.tbpgChart.Controls.Add(this.btnOptions);
            this.tbpgChart.Controls.Add(this.lblFTChartOOB);
            this.tbpgChart.Controls.Add(this.chartFT);
            this.tbpgChart.Controls.Add(this.grpbxChart);
            this.tbpgChart.Location = new System.Drawing.Point(4, 22);
            this.tbpgChart.Name = "tbpgChart";
            this.tbpgChart.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgChart.Size = new System.Drawing.Size(968, 578);
            this.tbpgChart.TabIndex = 1;
            this.tbpgChart.Text = "Chart";
            this.tbpgChart.UseVisualStyleBackColor = true;
            // 
            // btnOptions
            // 
            this.btnOptions.Location = new System.Drawing.Point(6, 6);
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Size = new System.Drawing.Size(100, 26);
            this.btnOptions.TabIndex = 0;
            this.btnOptions.Text = "Options";
            this.btnOptions.UseVisualStyleBackColor = true;
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            // 
            // lblFTChartOOB
            // 
            this.lblFTChartOOB.AutoSize = true;
            this.lblFTChartOOB.ForeColor = System.Drawing.Color.Red;
            this.lblFTChartOOB.Location = new System.Drawing.Point(120, 12);
            this.lblFTChartOOB.Name = "lblFTChartOOB";
            this.lblFTChartOOB.Size = new System.Drawing.Size(156, 13);
            this.lblFTChartOOB.TabIndex = 1;
            this.lblFTChartOOB.Text = "Value out of chart range";
            this.lblFTChartOOB.Visible = false;
            // 
            // chartFT
            // 
            this.chartFT.Location = new System.Drawing.Point(6, 38);
            this.chartFT.Name = "chartFT";
            this.chartFT.Size = new System.Drawing.Size(650, 430);
            this.chartFT.TabIndex = 2;
            this.chartFT.Click += new System.EventHandler(this.chartFT_Click);
            this.chartFT.Leave += new System.EventHandler(this.chartFT_Leave);
            // 
            // grpbxChart
            // 
            this.grpbxChart.Controls.Add(this.lblChartRefresh);
            this.grpbxChart.Controls.Add(this.cmbChartRefresh);
            this.grpbxChart.Controls.Add(this.label7);
            this.grpbxChart.Controls.Add(this.cmbChartScroll);
            this.grpbxChart.Controls.Add(this.lblChartAlert);
            this.grpbxChart.Controls.Add(this.cmbChartBehavior);
            this.grpbxChart.Controls.Add(this.btnChartGo);
            this.grpbxChart.Controls.Add(this.btnChartStop);
            this.grpbxChart.Controls.Add(this.btnChartClear);
            this.grpbxChart.Controls.Add(this.rbTemp);
            this.grpbxChart.Controls.Add(this.rbVolt);
            this.grpbxChart.Controls.Add(this.rbBias);
            this.grpbxChart.Controls.Add(this.rbTXPower);
            this.grpbxChart.Controls.Add(this.rbRXPower);
            this.grpbxChart.Controls.Add(this.chkAHi);
            this.grpbxChart.Controls.Add(this.chkWHi);
            this.grpbxChart.Controls.Add(this.chkWLo);
            this.grpbxChart.Controls.Add(this.chkALo);
            this.grpbxChart.Controls.Add(this.btnHide);
            this.grpbxChart.Location = new System.Drawing.Point(662, 38);
            this.grpbxChart.Name = "grpbxChart";
            this.grpbxChart.Size = new System.Drawing.Size(300, 430);
            this.grpbxChart.TabIndex = 3;
            this.grpbxChart.TabStop = false;
            // 
            // lblChartRefresh
            // 
            this.lblChartRefresh.AutoSize = true;
            this.lblChartRefresh.Location = new System.Drawing.Point(10, 27);
            this.lblChartRefresh.Name = "lblChartRefresh";
            this.lblChartRefresh.Size = new System.Drawing.Size(80, 13);
            this.lblChartRefresh.TabIndex = 0;
            // 
            // cmbChartRefresh
            // 
            this.cmbChartRefresh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChartRefresh.Enabled = false;
            this.cmbChartRefresh.FormattingEnabled = true;
            this.cmbChartRefresh.Items.AddRange(new object[] {
            "2 s",
            "10 s",
            "30 s",
            "1 min",
            "10 min",
            "30 min",
            "1 h"});
            this.cmbChartRefresh.Location = new System.Drawing.Point(120, 24);
            this.cmbChartRefresh.Name = "cmbChartRefresh";
            this.cmbChartRefresh.Size = new System.Drawing.Size(165, 21);
            this.cmbChartRefresh.TabIndex = 1;
            this.cmbChartRefresh.SelectedIndexChanged += new System.EventHandler(this.cmbChartRefresh_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 57);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Scroll Rate";
            // 
            // cmbChartScroll
            // 
            this.cmbChartScroll.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChartScroll.Enabled = false;
            this.cmbChartScroll.FormattingEnabled = true;
            this.cmbChartScroll.Items.AddRange(new object[] {
            "1x",
            "2x",
            "4x",
            "8x"});
            this.cmbChartScroll.Location = new System.Drawing.Point(120, 54);
            this.cmbChartScroll.Name = "cmbChartScroll";
            this.cmbChartScroll.Size = new System.Drawing.Size(165, 21);
            this.cmbChartScroll.TabIndex = 3;
            this.cmbChartScroll.SelectedIndexChanged += new System.EventHandler(this.cmbChartScroll_SelectedIndexChanged);
            // 
            // lblChartAlert
            // 
            this.lblChartAlert.AutoSize = true;
            this.lblChartAlert.Location = new System.Drawing.Point(10, 87);
            this.lblChartAlert.Name = "lblChartAlert";
            this.lblChartAlert.Size = new System.Drawing.Size(93, 13);
            this.lblChartAlert.TabIndex = 4;
            this.lblChartAlert.Text = "Alert Behavior";
            // 
            // cmbChartBehavior
            // 
            this.cmbChartBehavior.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChartBehavior.Enabled = false;
            this.cmbChartBehavior.FormattingEnabled = true;
            this.cmbChartBehavior.Items.AddRange(new object[] {
            "Normal",
            "Show once",
            "Disable"});
            this.cmbChartBehavior.Location = new System.Drawing.Point(120, 84);
            this.cmbChartBehavior.Name = "cmbChartBehavior";
            this.cmbChartBehavior.Size = new System.Drawing.Size(165, 21);
            this.cmbChartBehavior.TabIndex = 5;
            this.cmbChartBehavior.SelectedIndexChanged += new System.EventHandler(this.cmbChartBehavior_SelectedIndexChanged);
            // 
            // btnChartGo
            // 
            this.btnChartGo.Enabled = false;
            this.btnChartGo.Location = new System.Drawing.Point(10, 118);
            this.btnChartGo.Name = "btnChartGo";
            this.btnChartGo.Size = new System.Drawing.Size(85, 26);
            this.btnChartGo.TabIndex = 6;
            this.btnChartGo.UseVisualStyleBackColor = true;
            this.btnChartGo.Click += new System.EventHandler(this.btnChartGo_Click);
            // 
            // btnChartStop
            // 
            this.btnChartStop.Enabled = false;
            this.btnChartStop.Location = new System.Drawing.Point(103, 118);
            this.btnChartStop.Name = "btnChartStop";
            this.btnChartStop.Size = new System.Drawing.Size(85, 26);
            this.btnChartStop.TabIndex = 7;
            this.btnChartStop.UseVisualStyleBackColor = true;
            this.btnChartStop.Click += new System.EventHandler(this.btnChartStop_Click);
            // 
            // btnChartClear
            // 
            this.btnChartClear.Enabled = false;
            this.btnChartClear.Location = new System.Drawing.Point(196, 118);
            this.btnChartClear.Name = "btnChartClear";
            this.btnChartClear.Size = new System.Drawing.Size(85, 26);
            this.btnChartClear.TabIndex = 8;
            this.btnChartClear.UseVisualStyleBackColor = true;
            this.btnChartClear.Click += new System.EventHandler(this.btnChartClear_Click);
            // 
            // rbTemp
            // 
            this.rbTemp.AutoSize = true;
            this.rbTemp.Checked = true;
            this.rbTemp.Enabled = false;
            this.rbTemp.Location = new System.Drawing.Point(10, 160);
            this.rbTemp.Name = "rbTemp";
            this.rbTemp.Size = new System.Drawing.Size(92, 17);
            this.rbTemp.TabIndex = 9;
            this.rbTemp.TabStop = true;
            this.rbTemp.UseVisualStyleBackColor = true;
            this.rbTemp.CheckedChanged += new System.EventHandler(this.rbTemp_CheckedChanged);
            // 
            // rbVolt
            // 
            this.rbVolt.AutoSize = true;
            this.rbVolt.Enabled = false;
            this.rbVolt.Location = new System.Drawing.Point(10, 186);
            this.rbVolt.Name = "rbVolt";
            this.rbVolt.Size = new System.Drawing.Size(67, 17);
            this.rbVolt.TabIndex = 10;
            this.rbVolt.UseVisualStyleBackColor = true;
            this.rbVolt.CheckedChanged += new System.EventHandler(this.rbVolt_CheckedChanged);
            // 
            // rbBias
            // 
            this.rbBias.AutoSize = true;
            this.rbBias.Enabled = false;
            this.rbBias.Location = new System.Drawing.Point(10, 212);
            this.rbBias.Name = "rbBias";
            this.rbBias.Size = new System.Drawing.Size(67, 17);
            this.rbBias.TabIndex = 11;
            this.rbBias.UseVisualStyleBackColor = true;
            this.rbBias.CheckedChanged += new System.EventHandler(this.rbBias_CheckedChanged);
            // 
            // rbTXPower
            // 
            this.rbTXPower.AutoSize = true;
            this.rbTXPower.Enabled = false;
            this.rbTXPower.Location = new System.Drawing.Point(10, 238);
            this.rbTXPower.Name = "rbTXPower";
            this.rbTXPower.Size = new System.Drawing.Size(73, 17);
            this.rbTXPower.TabIndex = 12;
            this.rbTXPower.UseVisualStyleBackColor = true;
            this.rbTXPower.CheckedChanged += new System.EventHandler(this.rbTXPower_CheckedChanged);
            // 
            // rbRXPower
            // 
            this.rbRXPower.AutoSize = true;
            this.rbRXPower.Enabled = false;
            this.rbRXPower.Location = new System.Drawing.Point(10, 264);
            this.rbRXPower.Name = "rbRXPower";
            this.rbRXPower.Size = new System.Drawing.Size(73, 17);
            this.rbRXPower.TabIndex = 13;
            this.rbRXPower.UseVisualStyleBackColor = true;
            this.rbRXPower.CheckedChanged += new System.EventHandler(this.rbRXPower_CheckedChanged);
            // 
            // chkAHi
            // 
            this.chkAHi.AutoSize = true;
            this.chkAHi.Enabled = false;
            this.chkAHi.Location = new System.Drawing.Point(150, 160);
            this.chkAHi.Name = "chkAHi";
            this.chkAHi.Size = new System.Drawing.Size(85, 17);
            this.chkAHi.TabIndex = 14;
            this.chkAHi.UseVisualStyleBackColor = true;
            this.chkAHi.CheckedChanged += new System.EventHandler(this.chkAHi_CheckedChanged);
            // 
            // chkWHi
            // 
            this.chkWHi.AutoSize = true;
            this.chkWHi.Enabled = false;
            this.chkWHi.Location = new System.Drawing.Point(150, 186);
            this.chkWHi.Name = "chkWHi";
            this.chkWHi.Size = new System.Drawing.Size(98, 17);
            this.chkWHi.TabIndex = 15;
            this.chkWHi.UseVisualStyleBackColor = true;
            this.chkWHi.CheckedChanged += new System.EventHandler(this.chkWHi_CheckedChanged);
            // 
            // chkWLo
            // 
            this.chkWLo.AutoSize = true;
            this.chkWLo.Enabled = false;
            this.chkWLo.Location = new System.Drawing.Point(150, 212);
            this.chkWLo.Name = "chkWLo";
            this.chkWLo.Size = new System.Drawing.Size(92, 17);
            this.chkWLo.TabIndex = 16;
            this.chkWLo.UseVisualStyleBackColor = true;
            this.chkWLo.CheckedChanged += new System.EventHandler(this.chkWLo_CheckedChanged);
            // 
            // chkALo
            // 
            this.chkALo.AutoSize = true;
            this.chkALo.Enabled = false;
            this.chkALo.Location = new System.Drawing.Point(150, 238);
            this.chkALo.Name = "chkALo";
            this.chkALo.Size = new System.Drawing.Size(79, 17);
            this.chkALo.TabIndex = 17;
            this.chkALo.UseVisualStyleBackColor = true;
            this.chkALo.CheckedChanged += new System.EventHandler(this.chkALo_CheckedChanged);
            // 
            // btnHide
            // 
            this.btnHide.Location = new System.Drawing.Point(10, 302);
            this.btnHide.Name = "btnHide";
            this.btnHide.Size = new System.Drawing.Size(85, 26);
            this.btnHide.TabIndex = 18;
            this.btnHide.Text = "Hide";
            this.btnHide.UseVisualStyleBackColor = true;
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
            // 
            // tbpgFPC
            // 
            this.tbpgFPC.Controls.Add(this.grpbxFPCR);
            this.tbpgFPC.Controls.Add(this.grpbxFPCS);
            this.tbpgFPC.Controls.Add(this.btnFPCRead);
            this.tbpgFPC.Controls.Add(this.btnFPCSet);
            this.tbpgFPC.Controls.Add(this.btnFPCSave);
            this.tbpgFPC.Controls.Add(this.btnFPCDefaults);
            this.tbpgFPC.Location = new System.Drawing.Point(4, 22);
            this.tbpgFPC.Name = "tbpgFPC";
            this.tbpgFPC.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgFPC.Size = new System.Drawing.Size(968, 578);
            this.tbpgFPC.TabIndex = 2;
            this.tbpgFPC.UseVisualStyleBackColor = true;
            // 
            // grpbxFPCR
            // 
            this.grpbxFPCR.Controls.Add(this.lblFbrSpd);
            this.grpbxFPCR.Controls.Add(this.txtbxFbrSpd);
            this.grpbxFPCR.Controls.Add(this.lblFbrDplx);
            this.grpbxFPCR.Controls.Add(this.txtbxFbrDplx);
            this.grpbxFPCR.Controls.Add(this.lblFbrLS);
            this.grpbxFPCR.Controls.Add(this.txtbxFbrLS);
            this.grpbxFPCR.Controls.Add(this.lblFbrRF);
            this.grpbxFPCR.Controls.Add(this.txtbxFbrRF);
            this.grpbxFPCR.Controls.Add(this.lblFbrLPRF);
            this.grpbxFPCR.Controls.Add(this.txtbxFbrLPRF);
            this.grpbxFPCR.Controls.Add(this.lblFbrPHY);
            this.grpbxFPCR.Controls.Add(this.txtbxFbrPHY);
            this.grpbxFPCR.Controls.Add(this.lblFbrRev);
            this.grpbxFPCR.Controls.Add(this.txtbxFbrRev);
            this.grpbxFPCR.Controls.Add(this.lblFbrPS);
            this.grpbxFPCR.Controls.Add(this.txtbxFbrPS);
            this.grpbxFPCR.Controls.Add(this.lblFbrFrame);
            this.grpbxFPCR.Controls.Add(this.txtbxFbrFrame);
            this.grpbxFPCR.Controls.Add(this.lblFbrEgress);
            this.grpbxFPCR.Controls.Add(this.txtbxFbrEgress);
            this.grpbxFPCR.Controls.Add(this.lblFbrPacket);
            this.grpbxFPCR.Controls.Add(this.txtbxFbrPacket);
            this.grpbxFPCR.Controls.Add(this.lblFbrNoise);
            this.grpbxFPCR.Controls.Add(this.txtbxFbrNoise);
            this.grpbxFPCR.Location = new System.Drawing.Point(6, 6);
            this.grpbxFPCR.Name = "grpbxFPCR";
            this.grpbxFPCR.Size = new System.Drawing.Size(400, 366);
            this.grpbxFPCR.TabIndex = 0;
            this.grpbxFPCR.TabStop = false;
            // 
            // lblFbrSpd
            // 
            this.lblFbrSpd.AutoSize = true;
            this.lblFbrSpd.Location = new System.Drawing.Point(10, 25);
            this.lblFbrSpd.Name = "lblFbrSpd";
            this.lblFbrSpd.Size = new System.Drawing.Size(74, 13);
            this.lblFbrSpd.TabIndex = 0;
            // 
            // txtbxFbrSpd
            // 
            this.txtbxFbrSpd.Location = new System.Drawing.Point(200, 22);
            this.txtbxFbrSpd.Name = "txtbxFbrSpd";
            this.txtbxFbrSpd.ReadOnly = true;
            this.txtbxFbrSpd.Size = new System.Drawing.Size(185, 20);
            this.txtbxFbrSpd.TabIndex = 1;
            // 
            // lblFbrDplx
            // 
            this.lblFbrDplx.AutoSize = true;
            this.lblFbrDplx.Location = new System.Drawing.Point(10, 53);
            this.lblFbrDplx.Name = "lblFbrDplx";
            this.lblFbrDplx.Size = new System.Drawing.Size(80, 13);
            this.lblFbrDplx.TabIndex = 2;
            // 
            // txtbxFbrDplx
            // 
            this.txtbxFbrDplx.Location = new System.Drawing.Point(200, 50);
            this.txtbxFbrDplx.Name = "txtbxFbrDplx";
            this.txtbxFbrDplx.ReadOnly = true;
            this.txtbxFbrDplx.Size = new System.Drawing.Size(185, 20);
            this.txtbxFbrDplx.TabIndex = 3;
            // 
            // lblFbrLS
            // 
            this.lblFbrLS.AutoSize = true;
            this.lblFbrLS.Location = new System.Drawing.Point(10, 81);
            this.lblFbrLS.Name = "lblFbrLS";
            this.lblFbrLS.Size = new System.Drawing.Size(55, 13);
            this.lblFbrLS.TabIndex = 4;
            // 
            // txtbxFbrLS
            // 
            this.txtbxFbrLS.Location = new System.Drawing.Point(200, 78);
            this.txtbxFbrLS.Name = "txtbxFbrLS";
            this.txtbxFbrLS.ReadOnly = true;
            this.txtbxFbrLS.Size = new System.Drawing.Size(185, 20);
            this.txtbxFbrLS.TabIndex = 5;
            // 
            // lblFbrRF
            // 
            this.lblFbrRF.AutoSize = true;
            this.lblFbrRF.Location = new System.Drawing.Point(10, 109);
            this.lblFbrRF.Name = "lblFbrRF";
            this.lblFbrRF.Size = new System.Drawing.Size(55, 13);
            this.lblFbrRF.TabIndex = 6;
            // 
            // txtbxFbrRF
            // 
            this.txtbxFbrRF.Location = new System.Drawing.Point(200, 106);
            this.txtbxFbrRF.Name = "txtbxFbrRF";
            this.txtbxFbrRF.ReadOnly = true;
            this.txtbxFbrRF.Size = new System.Drawing.Size(185, 20);
            this.txtbxFbrRF.TabIndex = 7;
            // 
            // lblFbrLPRF
            // 
            this.lblFbrLPRF.AutoSize = true;
            this.lblFbrLPRF.Location = new System.Drawing.Point(10, 137);
            this.lblFbrLPRF.Name = "lblFbrLPRF";
            this.lblFbrLPRF.Size = new System.Drawing.Size(162, 13);
            this.lblFbrLPRF.TabIndex = 8;
            // 
            // txtbxFbrLPRF
            // 
            this.txtbxFbrLPRF.Location = new System.Drawing.Point(200, 134);
            this.txtbxFbrLPRF.Name = "txtbxFbrLPRF";
            this.txtbxFbrLPRF.ReadOnly = true;
            this.txtbxFbrLPRF.Size = new System.Drawing.Size(185, 20);
            this.txtbxFbrLPRF.TabIndex = 9;
            // 
            // lblFbrPHY
            // 
            this.lblFbrPHY.AutoSize = true;
            this.lblFbrPHY.Location = new System.Drawing.Point(10, 165);
            this.lblFbrPHY.Name = "lblFbrPHY";
            this.lblFbrPHY.Size = new System.Drawing.Size(86, 13);
            this.lblFbrPHY.TabIndex = 10;
            // 
            // txtbxFbrPHY
            // 
            this.txtbxFbrPHY.Location = new System.Drawing.Point(200, 162);
            this.txtbxFbrPHY.Name = "txtbxFbrPHY";
            this.txtbxFbrPHY.ReadOnly = true;
            this.txtbxFbrPHY.Size = new System.Drawing.Size(185, 20);
            this.txtbxFbrPHY.TabIndex = 11;
            // 
            // lblFbrRev
            // 
            this.lblFbrRev.AutoSize = true;
            this.lblFbrRev.Location = new System.Drawing.Point(10, 193);
            this.lblFbrRev.Name = "lblFbrRev";
            this.lblFbrRev.Size = new System.Drawing.Size(124, 13);
            this.lblFbrRev.TabIndex = 12;
            // 
            // txtbxFbrRev
            // 
            this.txtbxFbrRev.Location = new System.Drawing.Point(200, 190);
            this.txtbxFbrRev.Name = "txtbxFbrRev";
            this.txtbxFbrRev.ReadOnly = true;
            this.txtbxFbrRev.Size = new System.Drawing.Size(185, 20);
            this.txtbxFbrRev.TabIndex = 13;
            // 
            // lblFbrPS
            // 
            this.lblFbrPS.AutoSize = true;
            this.lblFbrPS.Location = new System.Drawing.Point(10, 221);
            this.lblFbrPS.Name = "lblFbrPS";
            this.lblFbrPS.Size = new System.Drawing.Size(36, 13);
            this.lblFbrPS.TabIndex = 14;
            // 
            // txtbxFbrPS
            // 
            this.txtbxFbrPS.Location = new System.Drawing.Point(200, 218);
            this.txtbxFbrPS.Name = "txtbxFbrPS";
            this.txtbxFbrPS.ReadOnly = true;
            this.txtbxFbrPS.Size = new System.Drawing.Size(185, 20);
            this.txtbxFbrPS.TabIndex = 15;
            // 
            // lblFbrFrame
            // 
            this.lblFbrFrame.AutoSize = true;
            this.lblFbrFrame.Location = new System.Drawing.Point(10, 249);
            this.lblFbrFrame.Name = "lblFbrFrame";
            this.lblFbrFrame.Size = new System.Drawing.Size(67, 13);
            this.lblFbrFrame.TabIndex = 16;
            // 
            // txtbxFbrFrame
            // 
            this.txtbxFbrFrame.Location = new System.Drawing.Point(200, 246);
            this.txtbxFbrFrame.Name = "txtbxFbrFrame";
            this.txtbxFbrFrame.ReadOnly = true;
            this.txtbxFbrFrame.Size = new System.Drawing.Size(185, 20);
            this.txtbxFbrFrame.TabIndex = 17;
            // 
            // lblFbrEgress
            // 
            this.lblFbrEgress.AutoSize = true;
            this.lblFbrEgress.Location = new System.Drawing.Point(10, 277);
            this.lblFbrEgress.Name = "lblFbrEgress";
            this.lblFbrEgress.Size = new System.Drawing.Size(74, 13);
            this.lblFbrEgress.TabIndex = 18;
            // 
            // txtbxFbrEgress
            // 
            this.txtbxFbrEgress.Location = new System.Drawing.Point(200, 274);
            this.txtbxFbrEgress.Name = "txtbxFbrEgress";
            this.txtbxFbrEgress.ReadOnly = true;
            this.txtbxFbrEgress.Size = new System.Drawing.Size(185, 20);
            this.txtbxFbrEgress.TabIndex = 19;
            // 
            // lblFbrPacket
            // 
            this.lblFbrPacket.AutoSize = true;
            this.lblFbrPacket.Location = new System.Drawing.Point(10, 305);
            this.lblFbrPacket.Name = "lblFbrPacket";
            this.lblFbrPacket.Size = new System.Drawing.Size(86, 13);
            this.lblFbrPacket.TabIndex = 20;
            // 
            // txtbxFbrPacket
            // 
            this.txtbxFbrPacket.Location = new System.Drawing.Point(200, 302);
            this.txtbxFbrPacket.Name = "txtbxFbrPacket";
            this.txtbxFbrPacket.ReadOnly = true;
            this.txtbxFbrPacket.Size = new System.Drawing.Size(185, 20);
            this.txtbxFbrPacket.TabIndex = 21;
            // 
            // lblFbrNoise
            // 
            this.lblFbrNoise.AutoSize = true;
            this.lblFbrNoise.Location = new System.Drawing.Point(10, 333);
            this.lblFbrNoise.Name = "lblFbrNoise";
            this.lblFbrNoise.Size = new System.Drawing.Size(99, 13);
            this.lblFbrNoise.TabIndex = 22;
            // 
            // txtbxFbrNoise
            // 
            this.txtbxFbrNoise.Location = new System.Drawing.Point(200, 330);
            this.txtbxFbrNoise.Name = "txtbxFbrNoise";
            this.txtbxFbrNoise.ReadOnly = true;
            this.txtbxFbrNoise.Size = new System.Drawing.Size(185, 20);
            this.txtbxFbrNoise.TabIndex = 23;
            // 
            // grpbxFPCS
            // 
            this.grpbxFPCS.Controls.Add(this.lblFbrSpd2);
            this.grpbxFPCS.Controls.Add(this.cmbFbrSpeed);
            this.grpbxFPCS.Controls.Add(this.lblFbrDplxMd);
            this.grpbxFPCS.Controls.Add(this.cmbFbrDuplex);
            this.grpbxFPCS.Controls.Add(this.lblFbrLoopback);
            this.grpbxFPCS.Controls.Add(this.cmbFbrLoopback);
            this.grpbxFPCS.Controls.Add(this.lblFbrFrame2);
            this.grpbxFPCS.Controls.Add(this.cmbFbrFrame);
            this.grpbxFPCS.Controls.Add(this.lblFbrEgress2);
            this.grpbxFPCS.Controls.Add(this.cmbFbrEgress);
            this.grpbxFPCS.Controls.Add(this.lblFbrNoise2);
            this.grpbxFPCS.Controls.Add(this.cmbFbrNoise);
            this.grpbxFPCS.Location = new System.Drawing.Point(412, 6);
            this.grpbxFPCS.Name = "grpbxFPCS";
            this.grpbxFPCS.Size = new System.Drawing.Size(400, 210);
            this.grpbxFPCS.TabIndex = 1;
            this.grpbxFPCS.TabStop = false;
            // 
            // lblFbrSpd2
            // 
            this.lblFbrSpd2.AutoSize = true;
            this.lblFbrSpd2.Location = new System.Drawing.Point(10, 27);
            this.lblFbrSpd2.Name = "lblFbrSpd2";
            this.lblFbrSpd2.Size = new System.Drawing.Size(36, 13);
            this.lblFbrSpd2.TabIndex = 0;
            // 
            // cmbFbrSpeed
            // 
            this.cmbFbrSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFbrSpeed.FormattingEnabled = true;
            this.cmbFbrSpeed.Items.AddRange(new object[] {
            "Auto",
            "1 Gb/s",
            "100 Mb/s"});
            this.cmbFbrSpeed.Location = new System.Drawing.Point(160, 24);
            this.cmbFbrSpeed.Name = "cmbFbrSpeed";
            this.cmbFbrSpeed.Size = new System.Drawing.Size(220, 21);
            this.cmbFbrSpeed.TabIndex = 1;
            // 
            // lblFbrDplxMd
            // 
            this.lblFbrDplxMd.AutoSize = true;
            this.lblFbrDplxMd.Location = new System.Drawing.Point(10, 57);
            this.lblFbrDplxMd.Name = "lblFbrDplxMd";
            this.lblFbrDplxMd.Size = new System.Drawing.Size(74, 13);
            this.lblFbrDplxMd.TabIndex = 2;
            // 
            // cmbFbrDuplex
            // 
            this.cmbFbrDuplex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFbrDuplex.FormattingEnabled = true;
            this.cmbFbrDuplex.Items.AddRange(new object[] {
            "Full",
            "Half"});
            this.cmbFbrDuplex.Location = new System.Drawing.Point(160, 54);
            this.cmbFbrDuplex.Name = "cmbFbrDuplex";
            this.cmbFbrDuplex.Size = new System.Drawing.Size(220, 21);
            this.cmbFbrDuplex.TabIndex = 3;
            // 
            // lblFbrLoopback
            // 
            this.lblFbrLoopback.AutoSize = true;
            this.lblFbrLoopback.Location = new System.Drawing.Point(10, 87);
            this.lblFbrLoopback.Name = "lblFbrLoopback";
            this.lblFbrLoopback.Size = new System.Drawing.Size(55, 13);
            this.lblFbrLoopback.TabIndex = 4;
            // 
            // cmbFbrLoopback
            // 
            this.cmbFbrLoopback.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFbrLoopback.FormattingEnabled = true;
            this.cmbFbrLoopback.Items.AddRange(new object[] {
            "Normal",
            "Internal bus",
            "SERDES"});
            this.cmbFbrLoopback.Location = new System.Drawing.Point(160, 84);
            this.cmbFbrLoopback.Name = "cmbFbrLoopback";
            this.cmbFbrLoopback.Size = new System.Drawing.Size(220, 21);
            this.cmbFbrLoopback.TabIndex = 5;
            // 
            // lblFbrFrame2
            // 
            this.lblFbrFrame2.AutoSize = true;
            this.lblFbrFrame2.Location = new System.Drawing.Point(10, 117);
            this.lblFbrFrame2.Name = "lblFbrFrame2";
            this.lblFbrFrame2.Size = new System.Drawing.Size(67, 13);
            this.lblFbrFrame2.TabIndex = 6;
            this.lblFbrFrame2.Text = "Frame Size";
            // 
            // cmbFbrFrame
            // 
            this.cmbFbrFrame.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFbrFrame.FormattingEnabled = true;
            this.cmbFbrFrame.Items.AddRange(new object[] {
            "1522",
            "2048",
            "10240"});
            this.cmbFbrFrame.Location = new System.Drawing.Point(160, 114);
            this.cmbFbrFrame.Name = "cmbFbrFrame";
            this.cmbFbrFrame.Size = new System.Drawing.Size(220, 21);
            this.cmbFbrFrame.TabIndex = 7;
            // 
            // lblFbrEgress2
            // 
            this.lblFbrEgress2.AutoSize = true;
            this.lblFbrEgress2.Location = new System.Drawing.Point(10, 147);
            this.lblFbrEgress2.Name = "lblFbrEgress2";
            this.lblFbrEgress2.Size = new System.Drawing.Size(99, 13);
            this.lblFbrEgress2.TabIndex = 8;
            this.lblFbrEgress2.Text = "Egress Limiting";
            // 
            // cmbFbrEgress
            // 
            this.cmbFbrEgress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFbrEgress.FormattingEnabled = true;
            this.cmbFbrEgress.Items.AddRange(new object[] {
            "No limiting",
            "1 Mbps",
            "5 Mbps",
            "8 Mbps",
            "12 Mbps",
            "15 Mbps",
            "24 Mbps",
            "50 Mbps",
            "80 Mbps",
            "150 Mbps",
            "240 Mbps",
            "500 Mbps"});
            this.cmbFbrEgress.Location = new System.Drawing.Point(160, 144);
            this.cmbFbrEgress.Name = "cmbFbrEgress";
            this.cmbFbrEgress.Size = new System.Drawing.Size(220, 21);
            this.cmbFbrEgress.TabIndex = 9;
            // 
            // lblFbrNoise2
            // 
            this.lblFbrNoise2.AutoSize = true;
            this.lblFbrNoise2.Location = new System.Drawing.Point(10, 177);
            this.lblFbrNoise2.Name = "lblFbrNoise2";
            this.lblFbrNoise2.Size = new System.Drawing.Size(99, 13);
            this.lblFbrNoise2.TabIndex = 10;
            this.lblFbrNoise2.Text = "Noise Filtering";
            // 
            // cmbFbrNoise
            // 
            this.cmbFbrNoise.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFbrNoise.FormattingEnabled = true;
            this.cmbFbrNoise.Items.AddRange(new object[] {
            "Disabled",
            "100BASE-FX",
            "1000BASE-X",
            "Both"});
            this.cmbFbrNoise.Location = new System.Drawing.Point(160, 174);
            this.cmbFbrNoise.Name = "cmbFbrNoise";
            this.cmbFbrNoise.Size = new System.Drawing.Size(220, 21);
            this.cmbFbrNoise.TabIndex = 11;
            // 
            // btnFPCRead
            // 
            this.btnFPCRead.Enabled = false;
            this.btnFPCRead.Location = new System.Drawing.Point(412, 224);
            this.btnFPCRead.Name = "btnFPCRead";
            this.btnFPCRead.Size = new System.Drawing.Size(130, 26);
            this.btnFPCRead.TabIndex = 2;
            this.btnFPCRead.UseVisualStyleBackColor = true;
            this.btnFPCRead.Click += new System.EventHandler(this.btnFPCRead_Click);
            // 
            // btnFPCSet
            // 
            this.btnFPCSet.Enabled = false;
            this.btnFPCSet.Location = new System.Drawing.Point(550, 224);
            this.btnFPCSet.Name = "btnFPCSet";
            this.btnFPCSet.Size = new System.Drawing.Size(80, 26);
            this.btnFPCSet.TabIndex = 3;
            this.btnFPCSet.Text = "Set";
            this.btnFPCSet.UseVisualStyleBackColor = true;
            this.btnFPCSet.Click += new System.EventHandler(this.btnFPCSet_Click);
            // 
            // btnFPCSave
            // 
            this.btnFPCSave.Enabled = false;
            this.btnFPCSave.Location = new System.Drawing.Point(638, 224);
            this.btnFPCSave.Name = "btnFPCSave";
            this.btnFPCSave.Size = new System.Drawing.Size(80, 26);
            this.btnFPCSave.TabIndex = 4;
            this.btnFPCSave.UseVisualStyleBackColor = true;
            this.btnFPCSave.Click += new System.EventHandler(this.btnFPCSave_Click);
            // 
            // btnFPCDefaults
            // 
            this.btnFPCDefaults.Enabled = false;
            this.btnFPCDefaults.Location = new System.Drawing.Point(726, 224);
            this.btnFPCDefaults.Name = "btnFPCDefaults";
            this.btnFPCDefaults.Size = new System.Drawing.Size(86, 26);
            this.btnFPCDefaults.TabIndex = 5;
            this.btnFPCDefaults.UseVisualStyleBackColor = true;
            this.btnFPCDefaults.Click += new System.EventHandler(this.btnFPCDefaults_Click);
            // 
            // tbpgCP
            // 
            this.tbpgCP.Controls.Add(this.grpbxCPR);
            this.tbpgCP.Controls.Add(this.grpbxCPS);
            this.tbpgCP.Controls.Add(this.btnCPRead);
            this.tbpgCP.Controls.Add(this.btnCPSet);
            this.tbpgCP.Controls.Add(this.btnCPSave);
            this.tbpgCP.Controls.Add(this.btnCPDefaults);
            this.tbpgCP.Location = new System.Drawing.Point(4, 22);
            this.tbpgCP.Name = "tbpgCP";
            this.tbpgCP.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgCP.Size = new System.Drawing.Size(968, 578);
            this.tbpgCP.TabIndex = 3;
            this.tbpgCP.UseVisualStyleBackColor = true;
            // 
            // grpbxCPR
            // 
            this.grpbxCPR.Controls.Add(this.lblCPLinkStatus);
            this.grpbxCPR.Controls.Add(this.txtCPLinkStatus);
            this.grpbxCPR.Controls.Add(this.lblCPSpeed);
            this.grpbxCPR.Controls.Add(this.txtCPSpeed);
            this.grpbxCPR.Controls.Add(this.lblCPDuplex);
            this.grpbxCPR.Controls.Add(this.txtCPDuplex);
            this.grpbxCPR.Controls.Add(this.lblCPANComplete);
            this.grpbxCPR.Controls.Add(this.txtCPAuto);
            this.grpbxCPR.Controls.Add(this.lblCPJabber);
            this.grpbxCPR.Controls.Add(this.txtCPJabber);
            this.grpbxCPR.Controls.Add(this.lblCPRemoteFault);
            this.grpbxCPR.Controls.Add(this.txtCPRemoteFault);
            this.grpbxCPR.Controls.Add(this.lblCPLPRF);
            this.grpbxCPR.Controls.Add(this.txtCPLPRF);
            this.grpbxCPR.Controls.Add(this.lblCPLinkAbility);
            this.grpbxCPR.Controls.Add(this.txtCPLPAbility);
            this.grpbxCPR.Controls.Add(this.lblCPEnergy);
            this.grpbxCPR.Controls.Add(this.txtCPEnergy);
            this.grpbxCPR.Location = new System.Drawing.Point(6, 6);
            this.grpbxCPR.Name = "grpbxCPR";
            this.grpbxCPR.Size = new System.Drawing.Size(400, 282);
            this.grpbxCPR.TabIndex = 0;
            this.grpbxCPR.TabStop = false;
            // 
            // lblCPLinkStatus
            // 
            this.lblCPLinkStatus.AutoSize = true;
            this.lblCPLinkStatus.Location = new System.Drawing.Point(10, 25);
            this.lblCPLinkStatus.Name = "lblCPLinkStatus";
            this.lblCPLinkStatus.Size = new System.Drawing.Size(74, 13);
            this.lblCPLinkStatus.TabIndex = 0;
            // 
            // txtCPLinkStatus
            // 
            this.txtCPLinkStatus.Location = new System.Drawing.Point(200, 22);
            this.txtCPLinkStatus.Name = "txtCPLinkStatus";
            this.txtCPLinkStatus.ReadOnly = true;
            this.txtCPLinkStatus.Size = new System.Drawing.Size(185, 20);
            this.txtCPLinkStatus.TabIndex = 1;
            // 
            // lblCPSpeed
            // 
            this.lblCPSpeed.AutoSize = true;
            this.lblCPSpeed.Location = new System.Drawing.Point(10, 53);
            this.lblCPSpeed.Name = "lblCPSpeed";
            this.lblCPSpeed.Size = new System.Drawing.Size(99, 13);
            this.lblCPSpeed.TabIndex = 2;
            // 
            // txtCPSpeed
            // 
            this.txtCPSpeed.Location = new System.Drawing.Point(200, 50);
            this.txtCPSpeed.Name = "txtCPSpeed";
            this.txtCPSpeed.ReadOnly = true;
            this.txtCPSpeed.Size = new System.Drawing.Size(185, 20);
            this.txtCPSpeed.TabIndex = 3;
            // 
            // lblCPDuplex
            // 
            this.lblCPDuplex.AutoSize = true;
            this.lblCPDuplex.Location = new System.Drawing.Point(10, 81);
            this.lblCPDuplex.Name = "lblCPDuplex";
            this.lblCPDuplex.Size = new System.Drawing.Size(67, 13);
            this.lblCPDuplex.TabIndex = 4;
            // 
            // txtCPDuplex
            // 
            this.txtCPDuplex.Location = new System.Drawing.Point(200, 78);
            this.txtCPDuplex.Name = "txtCPDuplex";
            this.txtCPDuplex.ReadOnly = true;
            this.txtCPDuplex.Size = new System.Drawing.Size(185, 20);
            this.txtCPDuplex.TabIndex = 5;
            // 
            // lblCPANComplete
            // 
            this.lblCPANComplete.AutoSize = true;
            this.lblCPANComplete.Location = new System.Drawing.Point(10, 109);
            this.lblCPANComplete.Name = "lblCPANComplete";
            this.lblCPANComplete.Size = new System.Drawing.Size(156, 13);
            this.lblCPANComplete.TabIndex = 6;
            // 
            // txtCPAuto
            // 
            this.txtCPAuto.Location = new System.Drawing.Point(200, 106);
            this.txtCPAuto.Name = "txtCPAuto";
            this.txtCPAuto.ReadOnly = true;
            this.txtCPAuto.Size = new System.Drawing.Size(185, 20);
            this.txtCPAuto.TabIndex = 7;
            // 
            // lblCPJabber
            // 
            this.lblCPJabber.AutoSize = true;
            this.lblCPJabber.Location = new System.Drawing.Point(10, 137);
            this.lblCPJabber.Name = "lblCPJabber";
            this.lblCPJabber.Size = new System.Drawing.Size(86, 13);
            this.lblCPJabber.TabIndex = 8;
            // 
            // txtCPJabber
            // 
            this.txtCPJabber.Location = new System.Drawing.Point(200, 134);
            this.txtCPJabber.Name = "txtCPJabber";
            this.txtCPJabber.ReadOnly = true;
            this.txtCPJabber.Size = new System.Drawing.Size(185, 20);
            this.txtCPJabber.TabIndex = 9;
            // 
            // lblCPRemoteFault
            // 
            this.lblCPRemoteFault.AutoSize = true;
            this.lblCPRemoteFault.Location = new System.Drawing.Point(10, 165);
            this.lblCPRemoteFault.Name = "lblCPRemoteFault";
            this.lblCPRemoteFault.Size = new System.Drawing.Size(80, 13);
            this.lblCPRemoteFault.TabIndex = 10;
            // 
            // txtCPRemoteFault
            // 
            this.txtCPRemoteFault.Location = new System.Drawing.Point(200, 162);
            this.txtCPRemoteFault.Name = "txtCPRemoteFault";
            this.txtCPRemoteFault.ReadOnly = true;
            this.txtCPRemoteFault.Size = new System.Drawing.Size(185, 20);
            this.txtCPRemoteFault.TabIndex = 11;
            // 
            // lblCPLPRF
            // 
            this.lblCPLPRF.AutoSize = true;
            this.lblCPLPRF.Location = new System.Drawing.Point(10, 193);
            this.lblCPLPRF.Name = "lblCPLPRF";
            this.lblCPLPRF.Size = new System.Drawing.Size(162, 13);
            this.lblCPLPRF.TabIndex = 12;
            // 
            // txtCPLPRF
            // 
            this.txtCPLPRF.Location = new System.Drawing.Point(200, 190);
            this.txtCPLPRF.Name = "txtCPLPRF";
            this.txtCPLPRF.ReadOnly = true;
            this.txtCPLPRF.Size = new System.Drawing.Size(185, 20);
            this.txtCPLPRF.TabIndex = 13;
            // 
            // lblCPLinkAbility
            // 
            this.lblCPLinkAbility.AutoSize = true;
            this.lblCPLinkAbility.Location = new System.Drawing.Point(10, 221);
            this.lblCPLinkAbility.Name = "lblCPLinkAbility";
            this.lblCPLinkAbility.Size = new System.Drawing.Size(130, 13);
            this.lblCPLinkAbility.TabIndex = 14;
            // 
            // txtCPLPAbility
            // 
            this.txtCPLPAbility.Location = new System.Drawing.Point(200, 218);
            this.txtCPLPAbility.Name = "txtCPLPAbility";
            this.txtCPLPAbility.ReadOnly = true;
            this.txtCPLPAbility.Size = new System.Drawing.Size(185, 20);
            this.txtCPLPAbility.TabIndex = 15;
            // 
            // lblCPEnergy
            // 
            this.lblCPEnergy.AutoSize = true;
            this.lblCPEnergy.Location = new System.Drawing.Point(10, 249);
            this.lblCPEnergy.Name = "lblCPEnergy";
            this.lblCPEnergy.Size = new System.Drawing.Size(112, 13);
            this.lblCPEnergy.TabIndex = 16;
            // 
            // txtCPEnergy
            // 
            this.txtCPEnergy.Location = new System.Drawing.Point(200, 246);
            this.txtCPEnergy.Name = "txtCPEnergy";
            this.txtCPEnergy.ReadOnly = true;
            this.txtCPEnergy.Size = new System.Drawing.Size(185, 20);
            this.txtCPEnergy.TabIndex = 17;
            // 
            // grpbxCPS
            // 
            this.grpbxCPS.Controls.Add(this.lblCPReset);
            this.grpbxCPS.Controls.Add(this.cmbCPReset);
            this.grpbxCPS.Controls.Add(this.lblCPLoopback);
            this.grpbxCPS.Controls.Add(this.cmbCPLoopback);
            this.grpbxCPS.Controls.Add(this.lblCPTXDisable);
            this.grpbxCPS.Controls.Add(this.cmbCPTXDisable);
            this.grpbxCPS.Controls.Add(this.lblCPEnergyDetect);
            this.grpbxCPS.Controls.Add(this.cmbCPEnergy);
            this.grpbxCPS.Location = new System.Drawing.Point(412, 6);
            this.grpbxCPS.Name = "grpbxCPS";
            this.grpbxCPS.Size = new System.Drawing.Size(400, 150);
            this.grpbxCPS.TabIndex = 1;
            this.grpbxCPS.TabStop = false;
            // 
            // lblCPReset
            // 
            this.lblCPReset.AutoSize = true;
            this.lblCPReset.Location = new System.Drawing.Point(10, 27);
            this.lblCPReset.Name = "lblCPReset";
            this.lblCPReset.Size = new System.Drawing.Size(36, 13);
            this.lblCPReset.TabIndex = 0;
            this.lblCPReset.Text = "Reset";
            // 
            // cmbCPReset
            // 
            this.cmbCPReset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCPReset.FormattingEnabled = true;
            this.cmbCPReset.Items.AddRange(new object[] {
            "No",
            "Software reset"});
            this.cmbCPReset.Location = new System.Drawing.Point(160, 24);
            this.cmbCPReset.Name = "cmbCPReset";
            this.cmbCPReset.Size = new System.Drawing.Size(220, 21);
            this.cmbCPReset.TabIndex = 1;
            // 
            // lblCPLoopback
            // 
            this.lblCPLoopback.AutoSize = true;
            this.lblCPLoopback.Location = new System.Drawing.Point(10, 57);
            this.lblCPLoopback.Name = "lblCPLoopback";
            this.lblCPLoopback.Size = new System.Drawing.Size(55, 13);
            this.lblCPLoopback.TabIndex = 2;
            this.lblCPLoopback.Text = "Loopback";
            // 
            // cmbCPLoopback
            // 
            this.cmbCPLoopback.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCPLoopback.FormattingEnabled = true;
            this.cmbCPLoopback.Items.AddRange(new object[] {
            "Normal",
            "PHY loopback"});
            this.cmbCPLoopback.Location = new System.Drawing.Point(160, 54);
            this.cmbCPLoopback.Name = "cmbCPLoopback";
            this.cmbCPLoopback.Size = new System.Drawing.Size(220, 21);
            this.cmbCPLoopback.TabIndex = 3;
            // 
            // lblCPTXDisable
            // 
            this.lblCPTXDisable.AutoSize = true;
            this.lblCPTXDisable.Location = new System.Drawing.Point(10, 87);
            this.lblCPTXDisable.Name = "lblCPTXDisable";
            this.lblCPTXDisable.Size = new System.Drawing.Size(55, 13);
            this.lblCPTXDisable.TabIndex = 4;
            this.lblCPTXDisable.Text = "Transmit";
            // 
            // cmbCPTXDisable
            // 
            this.cmbCPTXDisable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCPTXDisable.FormattingEnabled = true;
            this.cmbCPTXDisable.Items.AddRange(new object[] {
            "Disabled",
            "Enabled"});
            this.cmbCPTXDisable.Location = new System.Drawing.Point(160, 84);
            this.cmbCPTXDisable.Name = "cmbCPTXDisable";
            this.cmbCPTXDisable.Size = new System.Drawing.Size(220, 21);
            this.cmbCPTXDisable.TabIndex = 5;
            // 
            // lblCPEnergyDetect
            // 
            this.lblCPEnergyDetect.AutoSize = true;
            this.lblCPEnergyDetect.Location = new System.Drawing.Point(10, 117);
            this.lblCPEnergyDetect.Name = "lblCPEnergyDetect";
            this.lblCPEnergyDetect.Size = new System.Drawing.Size(86, 13);
            this.lblCPEnergyDetect.TabIndex = 6;
            this.lblCPEnergyDetect.Text = "Energy Detect";
            // 
            // cmbCPEnergy
            // 
            this.cmbCPEnergy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCPEnergy.FormattingEnabled = true;
            this.cmbCPEnergy.Items.AddRange(new object[] {
            "Off",
            "On",
            "On + TM"});
            this.cmbCPEnergy.Location = new System.Drawing.Point(160, 114);
            this.cmbCPEnergy.Name = "cmbCPEnergy";
            this.cmbCPEnergy.Size = new System.Drawing.Size(220, 21);
            this.cmbCPEnergy.TabIndex = 7;
            // 
            // btnCPRead
            // 
            this.btnCPRead.Enabled = false;
            this.btnCPRead.Location = new System.Drawing.Point(412, 164);
            this.btnCPRead.Name = "btnCPRead";
            this.btnCPRead.Size = new System.Drawing.Size(130, 26);
            this.btnCPRead.TabIndex = 2;
            this.btnCPRead.UseVisualStyleBackColor = true;
            this.btnCPRead.Click += new System.EventHandler(this.btnCPRead_Click);
            // 
            // btnCPSet
            // 
            this.btnCPSet.Enabled = false;
            this.btnCPSet.Location = new System.Drawing.Point(550, 164);
            this.btnCPSet.Name = "btnCPSet";
            this.btnCPSet.Size = new System.Drawing.Size(80, 26);
            this.btnCPSet.TabIndex = 3;
            this.btnCPSet.Text = "Set";
            this.btnCPSet.UseVisualStyleBackColor = true;
            this.btnCPSet.Click += new System.EventHandler(this.btnCPSet_Click);
            // 
            // btnCPSave
            // 
            this.btnCPSave.Enabled = false;
            this.btnCPSave.Location = new System.Drawing.Point(638, 164);
            this.btnCPSave.Name = "btnCPSave";
            this.btnCPSave.Size = new System.Drawing.Size(80, 26);
            this.btnCPSave.TabIndex = 4;
            this.btnCPSave.UseVisualStyleBackColor = true;
            this.btnCPSave.Click += new System.EventHandler(this.btnCPSave_Click);
            // 
            // btnCPDefaults
            // 
            this.btnCPDefaults.Enabled = false;
            this.btnCPDefaults.Location = new System.Drawing.Point(726, 164);
            this.btnCPDefaults.Name = "btnCPDefaults";
            this.btnCPDefaults.Size = new System.Drawing.Size(86, 26);
            this.btnCPDefaults.TabIndex = 5;
            this.btnCPDefaults.UseVisualStyleBackColor = true;
            this.btnCPDefaults.Click += new System.EventHandler(this.btnCPDefaults_Click);
            // 
            // tbpgCPC
            // 
            this.tbpgCPC.Controls.Add(this.grpbxCPCR);
            this.tbpgCPC.Controls.Add(this.grpbxCPCS);
            this.tbpgCPC.Controls.Add(this.btnCPCRead);
            this.tbpgCPC.Controls.Add(this.btnCPCSet);
            this.tbpgCPC.Controls.Add(this.btnCPCSave);
            this.tbpgCPC.Controls.Add(this.btnCPCDefaults);
            this.tbpgCPC.Location = new System.Drawing.Point(4, 22);
            this.tbpgCPC.Name = "tbpgCPC";
            this.tbpgCPC.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgCPC.Size = new System.Drawing.Size(968, 578);
            this.tbpgCPC.TabIndex = 4;
            this.tbpgCPC.UseVisualStyleBackColor = true;
            // 
            // grpbxCPCR
            // 
            this.grpbxCPCR.Controls.Add(this.lblCPCTemp);
            this.grpbxCPCR.Controls.Add(this.txtCPCTemp);
            this.grpbxCPCR.Controls.Add(this.lblCPCSpeed);
            this.grpbxCPCR.Controls.Add(this.txtCPCSpeed);
            this.grpbxCPCR.Controls.Add(this.lblCPCDuplex);
            this.grpbxCPCR.Controls.Add(this.txtCPCDuplex);
            this.grpbxCPCR.Controls.Add(this.lblCPCLink);
            this.grpbxCPCR.Controls.Add(this.txtCPCLink);
            this.grpbxCPCR.Controls.Add(this.lblCPCInterface);
            this.grpbxCPCR.Controls.Add(this.txtCPCInterface);
            this.grpbxCPCR.Controls.Add(this.lblCPCRev);
            this.grpbxCPCR.Controls.Add(this.txtCPCRev);
            this.grpbxCPCR.Controls.Add(this.lblCPCPort);
            this.grpbxCPCR.Controls.Add(this.txtCPCPort);
            this.grpbxCPCR.Controls.Add(this.lblCPCFrame);
            this.grpbxCPCR.Controls.Add(this.txtCPCFrame);
            this.grpbxCPCR.Controls.Add(this.lblCPCEgress);
            this.grpbxCPCR.Controls.Add(this.txtCPCEgress);
            this.grpbxCPCR.Controls.Add(this.lblCPCPackets);
            this.grpbxCPCR.Controls.Add(this.txtCPCPackets);
            this.grpbxCPCR.Controls.Add(this.lblCPCLPRF);
            this.grpbxCPCR.Controls.Add(this.txtCPCLPRF);
            this.grpbxCPCR.Controls.Add(this.lblCPCFault);
            this.grpbxCPCR.Controls.Add(this.txtCPCFault);
            this.grpbxCPCR.Location = new System.Drawing.Point(6, 6);
            this.grpbxCPCR.Name = "grpbxCPCR";
            this.grpbxCPCR.Size = new System.Drawing.Size(400, 366);
            this.grpbxCPCR.TabIndex = 0;
            this.grpbxCPCR.TabStop = false;
            // 
            // lblCPCTemp
            // 
            this.lblCPCTemp.AutoSize = true;
            this.lblCPCTemp.Location = new System.Drawing.Point(10, 25);
            this.lblCPCTemp.Name = "lblCPCTemp";
            this.lblCPCTemp.Size = new System.Drawing.Size(124, 13);
            this.lblCPCTemp.TabIndex = 0;
            // 
            // txtCPCTemp
            // 
            this.txtCPCTemp.Location = new System.Drawing.Point(200, 22);
            this.txtCPCTemp.Name = "txtCPCTemp";
            this.txtCPCTemp.ReadOnly = true;
            this.txtCPCTemp.Size = new System.Drawing.Size(185, 20);
            this.txtCPCTemp.TabIndex = 1;
            // 
            // lblCPCSpeed
            // 
            this.lblCPCSpeed.AutoSize = true;
            this.lblCPCSpeed.Location = new System.Drawing.Point(10, 53);
            this.lblCPCSpeed.Name = "lblCPCSpeed";
            this.lblCPCSpeed.Size = new System.Drawing.Size(80, 13);
            this.lblCPCSpeed.TabIndex = 2;
            // 
            // txtCPCSpeed
            // 
            this.txtCPCSpeed.Location = new System.Drawing.Point(200, 50);
            this.txtCPCSpeed.Name = "txtCPCSpeed";
            this.txtCPCSpeed.ReadOnly = true;
            this.txtCPCSpeed.Size = new System.Drawing.Size(185, 20);
            this.txtCPCSpeed.TabIndex = 3;
            // 
            // lblCPCDuplex
            // 
            this.lblCPCDuplex.AutoSize = true;
            this.lblCPCDuplex.Location = new System.Drawing.Point(10, 81);
            this.lblCPCDuplex.Name = "lblCPCDuplex";
            this.lblCPCDuplex.Size = new System.Drawing.Size(86, 13);
            this.lblCPCDuplex.TabIndex = 4;
            // 
            // txtCPCDuplex
            // 
            this.txtCPCDuplex.Location = new System.Drawing.Point(200, 78);
            this.txtCPCDuplex.Name = "txtCPCDuplex";
            this.txtCPCDuplex.ReadOnly = true;
            this.txtCPCDuplex.Size = new System.Drawing.Size(185, 20);
            this.txtCPCDuplex.TabIndex = 5;
            // 
            // lblCPCLink
            // 
            this.lblCPCLink.AutoSize = true;
            this.lblCPCLink.Location = new System.Drawing.Point(10, 109);
            this.lblCPCLink.Name = "lblCPCLink";
            this.lblCPCLink.Size = new System.Drawing.Size(118, 13);
            this.lblCPCLink.TabIndex = 6;
            // 
            // txtCPCLink
            // 
            this.txtCPCLink.Location = new System.Drawing.Point(200, 106);
            this.txtCPCLink.Name = "txtCPCLink";
            this.txtCPCLink.ReadOnly = true;
            this.txtCPCLink.Size = new System.Drawing.Size(185, 20);
            this.txtCPCLink.TabIndex = 7;
            // 
            // lblCPCInterface
            // 
            this.lblCPCInterface.AutoSize = true;
            this.lblCPCInterface.Location = new System.Drawing.Point(10, 137);
            this.lblCPCInterface.Name = "lblCPCInterface";
            this.lblCPCInterface.Size = new System.Drawing.Size(86, 13);
            this.lblCPCInterface.TabIndex = 8;
            // 
            // txtCPCInterface
            // 
            this.txtCPCInterface.Location = new System.Drawing.Point(200, 134);
            this.txtCPCInterface.Name = "txtCPCInterface";
            this.txtCPCInterface.ReadOnly = true;
            this.txtCPCInterface.Size = new System.Drawing.Size(185, 20);
            this.txtCPCInterface.TabIndex = 9;
            // 
            // lblCPCRev
            // 
            this.lblCPCRev.AutoSize = true;
            this.lblCPCRev.Location = new System.Drawing.Point(10, 165);
            this.lblCPCRev.Name = "lblCPCRev";
            this.lblCPCRev.Size = new System.Drawing.Size(124, 13);
            this.lblCPCRev.TabIndex = 10;
            // 
            // txtCPCRev
            // 
            this.txtCPCRev.Location = new System.Drawing.Point(200, 162);
            this.txtCPCRev.Name = "txtCPCRev";
            this.txtCPCRev.ReadOnly = true;
            this.txtCPCRev.Size = new System.Drawing.Size(185, 20);
            this.txtCPCRev.TabIndex = 11;
            // 
            // lblCPCPort
            // 
            this.lblCPCPort.AutoSize = true;
            this.lblCPCPort.Location = new System.Drawing.Point(10, 193);
            this.lblCPCPort.Name = "lblCPCPort";
            this.lblCPCPort.Size = new System.Drawing.Size(36, 13);
            this.lblCPCPort.TabIndex = 12;
            // 
            // txtCPCPort
            // 
            this.txtCPCPort.Location = new System.Drawing.Point(200, 190);
            this.txtCPCPort.Name = "txtCPCPort";
            this.txtCPCPort.ReadOnly = true;
            this.txtCPCPort.Size = new System.Drawing.Size(185, 20);
            this.txtCPCPort.TabIndex = 13;
            // 
            // lblCPCFrame
            // 
            this.lblCPCFrame.AutoSize = true;
            this.lblCPCFrame.Location = new System.Drawing.Point(10, 221);
            this.lblCPCFrame.Name = "lblCPCFrame";
            this.lblCPCFrame.Size = new System.Drawing.Size(67, 13);
            this.lblCPCFrame.TabIndex = 14;
            // 
            // txtCPCFrame
            // 
            this.txtCPCFrame.Location = new System.Drawing.Point(200, 218);
            this.txtCPCFrame.Name = "txtCPCFrame";
            this.txtCPCFrame.ReadOnly = true;
            this.txtCPCFrame.Size = new System.Drawing.Size(185, 20);
            this.txtCPCFrame.TabIndex = 15;
            // 
            // lblCPCEgress
            // 
            this.lblCPCEgress.AutoSize = true;
            this.lblCPCEgress.Location = new System.Drawing.Point(10, 249);
            this.lblCPCEgress.Name = "lblCPCEgress";
            this.lblCPCEgress.Size = new System.Drawing.Size(74, 13);
            this.lblCPCEgress.TabIndex = 16;
            // 
            // txtCPCEgress
            // 
            this.txtCPCEgress.Location = new System.Drawing.Point(200, 246);
            this.txtCPCEgress.Name = "txtCPCEgress";
            this.txtCPCEgress.ReadOnly = true;
            this.txtCPCEgress.Size = new System.Drawing.Size(185, 20);
            this.txtCPCEgress.TabIndex = 17;
            // 
            // lblCPCPackets
            // 
            this.lblCPCPackets.AutoSize = true;
            this.lblCPCPackets.Location = new System.Drawing.Point(10, 277);
            this.lblCPCPackets.Name = "lblCPCPackets";
            this.lblCPCPackets.Size = new System.Drawing.Size(86, 13);
            this.lblCPCPackets.TabIndex = 18;
            // 
            // txtCPCPackets
            // 
            this.txtCPCPackets.Location = new System.Drawing.Point(200, 274);
            this.txtCPCPackets.Name = "txtCPCPackets";
            this.txtCPCPackets.ReadOnly = true;
            this.txtCPCPackets.Size = new System.Drawing.Size(185, 20);
            this.txtCPCPackets.TabIndex = 19;
            // 
            // lblCPCLPRF
            // 
            this.lblCPCLPRF.AutoSize = true;
            this.lblCPCLPRF.Location = new System.Drawing.Point(10, 305);
            this.lblCPCLPRF.Name = "lblCPCLPRF";
            this.lblCPCLPRF.Size = new System.Drawing.Size(162, 13);
            this.lblCPCLPRF.TabIndex = 20;
            // 
            // txtCPCLPRF
            // 
            this.txtCPCLPRF.Location = new System.Drawing.Point(200, 302);
            this.txtCPCLPRF.Name = "txtCPCLPRF";
            this.txtCPCLPRF.ReadOnly = true;
            this.txtCPCLPRF.Size = new System.Drawing.Size(185, 20);
            this.txtCPCLPRF.TabIndex = 21;
            // 
            // lblCPCFault
            // 
            this.lblCPCFault.AutoSize = true;
            this.lblCPCFault.Location = new System.Drawing.Point(10, 333);
            this.lblCPCFault.Name = "lblCPCFault";
            this.lblCPCFault.Size = new System.Drawing.Size(124, 13);
            this.lblCPCFault.TabIndex = 22;
            // 
            // txtCPCFault
            // 
            this.txtCPCFault.Location = new System.Drawing.Point(200, 330);
            this.txtCPCFault.Name = "txtCPCFault";
            this.txtCPCFault.ReadOnly = true;
            this.txtCPCFault.Size = new System.Drawing.Size(185, 20);
            this.txtCPCFault.TabIndex = 23;
            // 
            // grpbxCPCS
            // 
            this.grpbxCPCS.Controls.Add(this.label6);
            this.grpbxCPCS.Controls.Add(this.cmbCPCSpeed);
            this.grpbxCPCS.Controls.Add(this.label5);
            this.grpbxCPCS.Controls.Add(this.cmbCPCDuplex);
            this.grpbxCPCS.Controls.Add(this.label4);
            this.grpbxCPCS.Controls.Add(this.cmbCPCLoopback);
            this.grpbxCPCS.Controls.Add(this.label3);
            this.grpbxCPCS.Controls.Add(this.cmbCPCFrame);
            this.grpbxCPCS.Controls.Add(this.label2);
            this.grpbxCPCS.Controls.Add(this.cmbCPCEgress);
            this.grpbxCPCS.Location = new System.Drawing.Point(412, 6);
            this.grpbxCPCS.Name = "grpbxCPCS";
            this.grpbxCPCS.Size = new System.Drawing.Size(400, 180);
            this.grpbxCPCS.TabIndex = 1;
            this.grpbxCPCS.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 27);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Speed";
            // 
            // cmbCPCSpeed
            // 
            this.cmbCPCSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCPCSpeed.FormattingEnabled = true;
            this.cmbCPCSpeed.Items.AddRange(new object[] {
            "Auto",
            "1000 Mbps",
            "100 Mbps",
            "10 Mbps"});
            this.cmbCPCSpeed.Location = new System.Drawing.Point(160, 24);
            this.cmbCPCSpeed.Name = "cmbCPCSpeed";
            this.cmbCPCSpeed.Size = new System.Drawing.Size(220, 21);
            this.cmbCPCSpeed.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 57);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Duplex Mode";
            // 
            // cmbCPCDuplex
            // 
            this.cmbCPCDuplex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCPCDuplex.FormattingEnabled = true;
            this.cmbCPCDuplex.Items.AddRange(new object[] {
            "Full",
            "Half"});
            this.cmbCPCDuplex.Location = new System.Drawing.Point(160, 54);
            this.cmbCPCDuplex.Name = "cmbCPCDuplex";
            this.cmbCPCDuplex.Size = new System.Drawing.Size(220, 21);
            this.cmbCPCDuplex.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Loopback";
            // 
            // cmbCPCLoopback
            // 
            this.cmbCPCLoopback.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCPCLoopback.FormattingEnabled = true;
            this.cmbCPCLoopback.Items.AddRange(new object[] {
            "Normal",
            "MAC interface",
            "Line"});
            this.cmbCPCLoopback.Location = new System.Drawing.Point(160, 84);
            this.cmbCPCLoopback.Name = "cmbCPCLoopback";
            this.cmbCPCLoopback.Size = new System.Drawing.Size(220, 21);
            this.cmbCPCLoopback.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 117);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Frame Size";
            // 
            // cmbCPCFrame
            // 
            this.cmbCPCFrame.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCPCFrame.FormattingEnabled = true;
            this.cmbCPCFrame.Items.AddRange(new object[] {
            "1522",
            "2048",
            "10240"});
            this.cmbCPCFrame.Location = new System.Drawing.Point(160, 114);
            this.cmbCPCFrame.Name = "cmbCPCFrame";
            this.cmbCPCFrame.Size = new System.Drawing.Size(220, 21);
            this.cmbCPCFrame.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 147);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Egress Limiting";
            // 
            // cmbCPCEgress
            // 
            this.cmbCPCEgress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCPCEgress.FormattingEnabled = true;
            this.cmbCPCEgress.Items.AddRange(new object[] {
            "No limiting",
            "1 Mbps",
            "5 Mbps",
            "8 Mbps",
            "12 Mbps",
            "15 Mbps",
            "24 Mbps",
            "50 Mbps",
            "80 Mbps",
            "150 Mbps",
            "240 Mbps",
            "500 Mbps"});
            this.cmbCPCEgress.Location = new System.Drawing.Point(160, 144);
            this.cmbCPCEgress.Name = "cmbCPCEgress";
            this.cmbCPCEgress.Size = new System.Drawing.Size(220, 21);
            this.cmbCPCEgress.TabIndex = 9;
            // 
            // btnCPCRead
            // 
            this.btnCPCRead.Enabled = false;
            this.btnCPCRead.Location = new System.Drawing.Point(412, 194);
            this.btnCPCRead.Name = "btnCPCRead";
            this.btnCPCRead.Size = new System.Drawing.Size(130, 26);
            this.btnCPCRead.TabIndex = 2;
            this.btnCPCRead.UseVisualStyleBackColor = true;
            this.btnCPCRead.Click += new System.EventHandler(this.btnCPCRead_Click);
            // 
            // btnCPCSet
            // 
            this.btnCPCSet.Enabled = false;
            this.btnCPCSet.Location = new System.Drawing.Point(550, 194);
            this.btnCPCSet.Name = "btnCPCSet";
            this.btnCPCSet.Size = new System.Drawing.Size(80, 26);
            this.btnCPCSet.TabIndex = 3;
            this.btnCPCSet.Text = "Set";
            this.btnCPCSet.UseVisualStyleBackColor = true;
            this.btnCPCSet.Click += new System.EventHandler(this.btnCPCSet_Click);
            // 
            // btnCPCSave
            // 
            this.btnCPCSave.Enabled = false;
            this.btnCPCSave.Location = new System.Drawing.Point(638, 194);
            this.btnCPCSave.Name = "btnCPCSave";
            this.btnCPCSave.Size = new System.Drawing.Size(80, 26);
            this.btnCPCSave.TabIndex = 4;
            this.btnCPCSave.UseVisualStyleBackColor = true;
            this.btnCPCSave.Click += new System.EventHandler(this.btnCPCSave_Click);
            // 
            // btnCPCDefaults
            // 
            this.btnCPCDefaults.Enabled = false;
            this.btnCPCDefaults.Location = new System.Drawing.Point(726, 194);
            this.btnCPCDefaults.Name = "btnCPCDefaults";
            this.btnCPCDefaults.Size = new System.Drawing.Size(86, 26);
            this.btnCPCDefaults.TabIndex = 5;
            this.btnCPCDefaults.UseVisualStyleBackColor = true;
            this.btnCPCDefaults.Click += new System.EventHandler(this.btnCPCDefaults_Click);
            // 
            // tbpgStat
            // 
            this.tbpgStat.Controls.Add(this.grpbxStatRX);
            this.tbpgStat.Controls.Add(this.grpbxStatTX);
            this.tbpgStat.Controls.Add(this.btnStatRefresh);
            this.tbpgStat.Controls.Add(this.btnStatClear);
            this.tbpgStat.Controls.Add(this.lblStatRefreshRate);
            this.tbpgStat.Controls.Add(this.txtStatRefresh);
            this.tbpgStat.Controls.Add(this.btnStatRefreshSet);
            this.tbpgStat.Location = new System.Drawing.Point(4, 22);
            this.tbpgStat.Name = "tbpgStat";
            this.tbpgStat.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgStat.Size = new System.Drawing.Size(968, 578);
            this.tbpgStat.TabIndex = 5;
            this.tbpgStat.UseVisualStyleBackColor = true;
            // 
            // grpbxStatRX
            // 
            this.grpbxStatRX.Controls.Add(this.lblStatRXGood);
            this.grpbxStatRX.Controls.Add(this.txtStatRXGood);
            this.grpbxStatRX.Controls.Add(this.lblStatRXUnicast);
            this.grpbxStatRX.Controls.Add(this.txtStatRXUnicast);
            this.grpbxStatRX.Controls.Add(this.lblStatRXBroadcast);
            this.grpbxStatRX.Controls.Add(this.txtStatRXBroadcast);
            this.grpbxStatRX.Controls.Add(this.lblStatRXMulti);
            this.grpbxStatRX.Controls.Add(this.txtStatRXMulticast);
            this.grpbxStatRX.Controls.Add(this.lblStatRXBad);
            this.grpbxStatRX.Controls.Add(this.txtStatRXBad);
            this.grpbxStatRX.Controls.Add(this.lblStatRXUndersize);
            this.grpbxStatRX.Controls.Add(this.txtStatRXUndersize);
            this.grpbxStatRX.Controls.Add(this.lblStatRXFragment);
            this.grpbxStatRX.Controls.Add(this.txtStatRXFragment);
            this.grpbxStatRX.Controls.Add(this.lblStatRXOversize);
            this.grpbxStatRX.Controls.Add(this.txtStatRXOversize);
            this.grpbxStatRX.Controls.Add(this.lblStatRXJabber);
            this.grpbxStatRX.Controls.Add(this.txtStatRXJabber);
            this.grpbxStatRX.Controls.Add(this.lblStatRXReceive);
            this.grpbxStatRX.Controls.Add(this.txtStatRXReceive);
            this.grpbxStatRX.Location = new System.Drawing.Point(6, 6);
            this.grpbxStatRX.Name = "grpbxStatRX";
            this.grpbxStatRX.Size = new System.Drawing.Size(400, 310);
            this.grpbxStatRX.TabIndex = 0;
            this.grpbxStatRX.TabStop = false;
            // 
            // lblStatRXGood
            // 
            this.lblStatRXGood.AutoSize = true;
            this.lblStatRXGood.Location = new System.Drawing.Point(10, 25);
            this.lblStatRXGood.Name = "lblStatRXGood";
            this.lblStatRXGood.Size = new System.Drawing.Size(80, 13);
            this.lblStatRXGood.TabIndex = 0;
            // 
            // txtStatRXGood
            // 
            this.txtStatRXGood.Location = new System.Drawing.Point(200, 22);
            this.txtStatRXGood.Name = "txtStatRXGood";
            this.txtStatRXGood.ReadOnly = true;
            this.txtStatRXGood.Size = new System.Drawing.Size(185, 20);
            this.txtStatRXGood.TabIndex = 1;
            // 
            // lblStatRXUnicast
            // 
            this.lblStatRXUnicast.AutoSize = true;
            this.lblStatRXUnicast.Location = new System.Drawing.Point(10, 53);
            this.lblStatRXUnicast.Name = "lblStatRXUnicast";
            this.lblStatRXUnicast.Size = new System.Drawing.Size(99, 13);
            this.lblStatRXUnicast.TabIndex = 2;
            // 
            // txtStatRXUnicast
            // 
            this.txtStatRXUnicast.Location = new System.Drawing.Point(200, 50);
            this.txtStatRXUnicast.Name = "txtStatRXUnicast";
            this.txtStatRXUnicast.ReadOnly = true;
            this.txtStatRXUnicast.Size = new System.Drawing.Size(185, 20);
            this.txtStatRXUnicast.TabIndex = 3;
            // 
            // lblStatRXBroadcast
            // 
            this.lblStatRXBroadcast.AutoSize = true;
            this.lblStatRXBroadcast.Location = new System.Drawing.Point(10, 81);
            this.lblStatRXBroadcast.Name = "lblStatRXBroadcast";
            this.lblStatRXBroadcast.Size = new System.Drawing.Size(112, 13);
            this.lblStatRXBroadcast.TabIndex = 4;
            // 
            // txtStatRXBroadcast
            // 
            this.txtStatRXBroadcast.Location = new System.Drawing.Point(200, 78);
            this.txtStatRXBroadcast.Name = "txtStatRXBroadcast";
            this.txtStatRXBroadcast.ReadOnly = true;
            this.txtStatRXBroadcast.Size = new System.Drawing.Size(185, 20);
            this.txtStatRXBroadcast.TabIndex = 5;
            // 
            // lblStatRXMulti
            // 
            this.lblStatRXMulti.AutoSize = true;
            this.lblStatRXMulti.Location = new System.Drawing.Point(10, 109);
            this.lblStatRXMulti.Name = "lblStatRXMulti";
            this.lblStatRXMulti.Size = new System.Drawing.Size(112, 13);
            this.lblStatRXMulti.TabIndex = 6;
            // 
            // txtStatRXMulticast
            // 
            this.txtStatRXMulticast.Location = new System.Drawing.Point(200, 106);
            this.txtStatRXMulticast.Name = "txtStatRXMulticast";
            this.txtStatRXMulticast.ReadOnly = true;
            this.txtStatRXMulticast.Size = new System.Drawing.Size(185, 20);
            this.txtStatRXMulticast.TabIndex = 7;
            // 
            // lblStatRXBad
            // 
            this.lblStatRXBad.AutoSize = true;
            this.lblStatRXBad.Location = new System.Drawing.Point(10, 137);
            this.lblStatRXBad.Name = "lblStatRXBad";
            this.lblStatRXBad.Size = new System.Drawing.Size(112, 13);
            this.lblStatRXBad.TabIndex = 8;
            // 
            // txtStatRXBad
            // 
            this.txtStatRXBad.Location = new System.Drawing.Point(200, 134);
            this.txtStatRXBad.Name = "txtStatRXBad";
            this.txtStatRXBad.ReadOnly = true;
            this.txtStatRXBad.Size = new System.Drawing.Size(185, 20);
            this.txtStatRXBad.TabIndex = 9;
            // 
            // lblStatRXUndersize
            // 
            this.lblStatRXUndersize.AutoSize = true;
            this.lblStatRXUndersize.Location = new System.Drawing.Point(10, 165);
            this.lblStatRXUndersize.Name = "lblStatRXUndersize";
            this.lblStatRXUndersize.Size = new System.Drawing.Size(112, 13);
            this.lblStatRXUndersize.TabIndex = 10;
            // 
            // txtStatRXUndersize
            // 
            this.txtStatRXUndersize.Location = new System.Drawing.Point(200, 162);
            this.txtStatRXUndersize.Name = "txtStatRXUndersize";
            this.txtStatRXUndersize.ReadOnly = true;
            this.txtStatRXUndersize.Size = new System.Drawing.Size(185, 20);
            this.txtStatRXUndersize.TabIndex = 11;
            // 
            // lblStatRXFragment
            // 
            this.lblStatRXFragment.AutoSize = true;
            this.lblStatRXFragment.Location = new System.Drawing.Point(10, 193);
            this.lblStatRXFragment.Name = "lblStatRXFragment";
            this.lblStatRXFragment.Size = new System.Drawing.Size(105, 13);
            this.lblStatRXFragment.TabIndex = 12;
            // 
            // txtStatRXFragment
            // 
            this.txtStatRXFragment.Location = new System.Drawing.Point(200, 190);
            this.txtStatRXFragment.Name = "txtStatRXFragment";
            this.txtStatRXFragment.ReadOnly = true;
            this.txtStatRXFragment.Size = new System.Drawing.Size(185, 20);
            this.txtStatRXFragment.TabIndex = 13;
            // 
            // lblStatRXOversize
            // 
            this.lblStatRXOversize.AutoSize = true;
            this.lblStatRXOversize.Location = new System.Drawing.Point(10, 221);
            this.lblStatRXOversize.Name = "lblStatRXOversize";
            this.lblStatRXOversize.Size = new System.Drawing.Size(105, 13);
            this.lblStatRXOversize.TabIndex = 14;
            // 
            // txtStatRXOversize
            // 
            this.txtStatRXOversize.Location = new System.Drawing.Point(200, 218);
            this.txtStatRXOversize.Name = "txtStatRXOversize";
            this.txtStatRXOversize.ReadOnly = true;
            this.txtStatRXOversize.Size = new System.Drawing.Size(185, 20);
            this.txtStatRXOversize.TabIndex = 15;
            // 
            // lblStatRXJabber
            // 
            this.lblStatRXJabber.AutoSize = true;
            this.lblStatRXJabber.Location = new System.Drawing.Point(10, 249);
            this.lblStatRXJabber.Name = "lblStatRXJabber";
            this.lblStatRXJabber.Size = new System.Drawing.Size(86, 13);
            this.lblStatRXJabber.TabIndex = 16;
            // 
            // txtStatRXJabber
            // 
            this.txtStatRXJabber.Location = new System.Drawing.Point(200, 246);
            this.txtStatRXJabber.Name = "txtStatRXJabber";
            this.txtStatRXJabber.ReadOnly = true;
            this.txtStatRXJabber.Size = new System.Drawing.Size(185, 20);
            this.txtStatRXJabber.TabIndex = 17;
            // 
            // lblStatRXReceive
            // 
            this.lblStatRXReceive.AutoSize = true;
            this.lblStatRXReceive.Location = new System.Drawing.Point(10, 277);
            this.lblStatRXReceive.Name = "lblStatRXReceive";
            this.lblStatRXReceive.Size = new System.Drawing.Size(93, 13);
            this.lblStatRXReceive.TabIndex = 18;
            // 
            // txtStatRXReceive
            // 
            this.txtStatRXReceive.Location = new System.Drawing.Point(200, 274);
            this.txtStatRXReceive.Name = "txtStatRXReceive";
            this.txtStatRXReceive.ReadOnly = true;
            this.txtStatRXReceive.Size = new System.Drawing.Size(185, 20);
            this.txtStatRXReceive.TabIndex = 19;
            // 
            // grpbxStatTX
            // 
            this.grpbxStatTX.Controls.Add(this.lblStatTXTotal);
            this.grpbxStatTX.Controls.Add(this.txtStatTXTotal);
            this.grpbxStatTX.Controls.Add(this.lblStatTXUnicast);
            this.grpbxStatTX.Controls.Add(this.txtStatTXUnicast);
            this.grpbxStatTX.Controls.Add(this.lblStatTXBroadcast);
            this.grpbxStatTX.Controls.Add(this.txtStatTXBroadcast);
            this.grpbxStatTX.Controls.Add(this.lblStatTXMulticast);
            this.grpbxStatTX.Controls.Add(this.txtStatTXMulticast);
            this.grpbxStatTX.Controls.Add(this.lblStatTXCollisions);
            this.grpbxStatTX.Controls.Add(this.txtStatTXCollisions);
            this.grpbxStatTX.Controls.Add(this.lblStatTXDeferred);
            this.grpbxStatTX.Controls.Add(this.txtStatTXDeferred);
            this.grpbxStatTX.Controls.Add(this.lblStatTXSingle);
            this.grpbxStatTX.Controls.Add(this.txtStatTXSingle);
            this.grpbxStatTX.Controls.Add(this.lblStatTXMultiple);
            this.grpbxStatTX.Controls.Add(this.txtStatTXMultiple);
            this.grpbxStatTX.Controls.Add(this.lblStatTXExcessive);
            this.grpbxStatTX.Controls.Add(this.txtStatTXExcessive);
            this.grpbxStatTX.Controls.Add(this.lblStatTXLate);
            this.grpbxStatTX.Controls.Add(this.txtStatTXLate);
            this.grpbxStatTX.Location = new System.Drawing.Point(412, 6);
            this.grpbxStatTX.Name = "grpbxStatTX";
            this.grpbxStatTX.Size = new System.Drawing.Size(400, 310);
            this.grpbxStatTX.TabIndex = 1;
            this.grpbxStatTX.TabStop = false;
            // 
            // lblStatTXTotal
            // 
            this.lblStatTXTotal.AutoSize = true;
            this.lblStatTXTotal.Location = new System.Drawing.Point(10, 25);
            this.lblStatTXTotal.Name = "lblStatTXTotal";
            this.lblStatTXTotal.Size = new System.Drawing.Size(112, 13);
            this.lblStatTXTotal.TabIndex = 0;
            // 
            // txtStatTXTotal
            // 
            this.txtStatTXTotal.Location = new System.Drawing.Point(200, 22);
            this.txtStatTXTotal.Name = "txtStatTXTotal";
            this.txtStatTXTotal.ReadOnly = true;
            this.txtStatTXTotal.Size = new System.Drawing.Size(185, 20);
            this.txtStatTXTotal.TabIndex = 1;
            // 
            // lblStatTXUnicast
            // 
            this.lblStatTXUnicast.AutoSize = true;
            this.lblStatTXUnicast.Location = new System.Drawing.Point(10, 53);
            this.lblStatTXUnicast.Name = "lblStatTXUnicast";
            this.lblStatTXUnicast.Size = new System.Drawing.Size(99, 13);
            this.lblStatTXUnicast.TabIndex = 2;
            // 
            // txtStatTXUnicast
            // 
            this.txtStatTXUnicast.Location = new System.Drawing.Point(200, 50);
            this.txtStatTXUnicast.Name = "txtStatTXUnicast";
            this.txtStatTXUnicast.ReadOnly = true;
            this.txtStatTXUnicast.Size = new System.Drawing.Size(185, 20);
            this.txtStatTXUnicast.TabIndex = 3;
            // 
            // lblStatTXBroadcast
            // 
            this.lblStatTXBroadcast.AutoSize = true;
            this.lblStatTXBroadcast.Location = new System.Drawing.Point(10, 81);
            this.lblStatTXBroadcast.Name = "lblStatTXBroadcast";
            this.lblStatTXBroadcast.Size = new System.Drawing.Size(112, 13);
            this.lblStatTXBroadcast.TabIndex = 4;
            // 
            // txtStatTXBroadcast
            // 
            this.txtStatTXBroadcast.Location = new System.Drawing.Point(200, 78);
            this.txtStatTXBroadcast.Name = "txtStatTXBroadcast";
            this.txtStatTXBroadcast.ReadOnly = true;
            this.txtStatTXBroadcast.Size = new System.Drawing.Size(185, 20);
            this.txtStatTXBroadcast.TabIndex = 5;
            // 
            // lblStatTXMulticast
            // 
            this.lblStatTXMulticast.AutoSize = true;
            this.lblStatTXMulticast.Location = new System.Drawing.Point(10, 109);
            this.lblStatTXMulticast.Name = "lblStatTXMulticast";
            this.lblStatTXMulticast.Size = new System.Drawing.Size(112, 13);
            this.lblStatTXMulticast.TabIndex = 6;
            // 
            // txtStatTXMulticast
            // 
            this.txtStatTXMulticast.Location = new System.Drawing.Point(200, 106);
            this.txtStatTXMulticast.Name = "txtStatTXMulticast";
            this.txtStatTXMulticast.ReadOnly = true;
            this.txtStatTXMulticast.Size = new System.Drawing.Size(185, 20);
            this.txtStatTXMulticast.TabIndex = 7;
            // 
            // lblStatTXCollisions
            // 
            this.lblStatTXCollisions.AutoSize = true;
            this.lblStatTXCollisions.Location = new System.Drawing.Point(10, 137);
            this.lblStatTXCollisions.Name = "lblStatTXCollisions";
            this.lblStatTXCollisions.Size = new System.Drawing.Size(67, 13);
            this.lblStatTXCollisions.TabIndex = 8;
            // 
            // txtStatTXCollisions
            // 
            this.txtStatTXCollisions.Location = new System.Drawing.Point(200, 134);
            this.txtStatTXCollisions.Name = "txtStatTXCollisions";
            this.txtStatTXCollisions.ReadOnly = true;
            this.txtStatTXCollisions.Size = new System.Drawing.Size(185, 20);
            this.txtStatTXCollisions.TabIndex = 9;
            // 
            // lblStatTXDeferred
            // 
            this.lblStatTXDeferred.AutoSize = true;
            this.lblStatTXDeferred.Location = new System.Drawing.Point(10, 165);
            this.lblStatTXDeferred.Name = "lblStatTXDeferred";
            this.lblStatTXDeferred.Size = new System.Drawing.Size(55, 13);
            this.lblStatTXDeferred.TabIndex = 10;
            // 
            // txtStatTXDeferred
            // 
            this.txtStatTXDeferred.Location = new System.Drawing.Point(200, 162);
            this.txtStatTXDeferred.Name = "txtStatTXDeferred";
            this.txtStatTXDeferred.ReadOnly = true;
            this.txtStatTXDeferred.Size = new System.Drawing.Size(185, 20);
            this.txtStatTXDeferred.TabIndex = 11;
            // 
            // lblStatTXSingle
            // 
            this.lblStatTXSingle.AutoSize = true;
            this.lblStatTXSingle.Location = new System.Drawing.Point(10, 193);
            this.lblStatTXSingle.Name = "lblStatTXSingle";
            this.lblStatTXSingle.Size = new System.Drawing.Size(93, 13);
            this.lblStatTXSingle.TabIndex = 12;
            // 
            // txtStatTXSingle
            // 
            this.txtStatTXSingle.Location = new System.Drawing.Point(200, 190);
            this.txtStatTXSingle.Name = "txtStatTXSingle";
            this.txtStatTXSingle.ReadOnly = true;
            this.txtStatTXSingle.Size = new System.Drawing.Size(185, 20);
            this.txtStatTXSingle.TabIndex = 13;
            // 
            // lblStatTXMultiple
            // 
            this.lblStatTXMultiple.AutoSize = true;
            this.lblStatTXMultiple.Location = new System.Drawing.Point(10, 221);
            this.lblStatTXMultiple.Name = "lblStatTXMultiple";
            this.lblStatTXMultiple.Size = new System.Drawing.Size(105, 13);
            this.lblStatTXMultiple.TabIndex = 14;
            // 
            // txtStatTXMultiple
            // 
            this.txtStatTXMultiple.Location = new System.Drawing.Point(200, 218);
            this.txtStatTXMultiple.Name = "txtStatTXMultiple";
            this.txtStatTXMultiple.ReadOnly = true;
            this.txtStatTXMultiple.Size = new System.Drawing.Size(185, 20);
            this.txtStatTXMultiple.TabIndex = 15;
            // 
            // lblStatTXExcessive
            // 
            this.lblStatTXExcessive.AutoSize = true;
            this.lblStatTXExcessive.Location = new System.Drawing.Point(10, 249);
            this.lblStatTXExcessive.Name = "lblStatTXExcessive";
            this.lblStatTXExcessive.Size = new System.Drawing.Size(61, 13);
            this.lblStatTXExcessive.TabIndex = 16;
            // 
            // txtStatTXExcessive
            // 
            this.txtStatTXExcessive.Location = new System.Drawing.Point(200, 246);
            this.txtStatTXExcessive.Name = "txtStatTXExcessive";
            this.txtStatTXExcessive.ReadOnly = true;
            this.txtStatTXExcessive.Size = new System.Drawing.Size(185, 20);
            this.txtStatTXExcessive.TabIndex = 17;
            // 
            // lblStatTXLate
            // 
            this.lblStatTXLate.AutoSize = true;
            this.lblStatTXLate.Location = new System.Drawing.Point(10, 277);
            this.lblStatTXLate.Name = "lblStatTXLate";
            this.lblStatTXLate.Size = new System.Drawing.Size(30, 13);
            this.lblStatTXLate.TabIndex = 18;
            // 
            // txtStatTXLate
            // 
            this.txtStatTXLate.Location = new System.Drawing.Point(200, 274);
            this.txtStatTXLate.Name = "txtStatTXLate";
            this.txtStatTXLate.ReadOnly = true;
            this.txtStatTXLate.Size = new System.Drawing.Size(185, 20);
            this.txtStatTXLate.TabIndex = 19;
            // 
            // btnStatRefresh
            // 
            this.btnStatRefresh.Enabled = false;
            this.btnStatRefresh.Location = new System.Drawing.Point(6, 326);
            this.btnStatRefresh.Name = "btnStatRefresh";
            this.btnStatRefresh.Size = new System.Drawing.Size(90, 26);
            this.btnStatRefresh.TabIndex = 2;
            this.btnStatRefresh.UseVisualStyleBackColor = true;
            this.btnStatRefresh.Click += new System.EventHandler(this.btnStatRefresh_Click);
            // 
            // btnStatClear
            // 
            this.btnStatClear.Enabled = false;
            this.btnStatClear.Location = new System.Drawing.Point(104, 326);
            this.btnStatClear.Name = "btnStatClear";
            this.btnStatClear.Size = new System.Drawing.Size(90, 26);
            this.btnStatClear.TabIndex = 3;
            this.btnStatClear.UseVisualStyleBackColor = true;
            this.btnStatClear.Click += new System.EventHandler(this.btnStatClear_Click);
            // 
            // lblStatRefreshRate
            // 
            this.lblStatRefreshRate.AutoSize = true;
            this.lblStatRefreshRate.Location = new System.Drawing.Point(220, 332);
            this.lblStatRefreshRate.Name = "lblStatRefreshRate";
            this.lblStatRefreshRate.Size = new System.Drawing.Size(74, 13);
            this.lblStatRefreshRate.TabIndex = 4;
            // 
            // txtStatRefresh
            // 
            this.txtStatRefresh.Location = new System.Drawing.Point(310, 329);
            this.txtStatRefresh.Name = "txtStatRefresh";
            this.txtStatRefresh.Size = new System.Drawing.Size(60, 20);
            this.txtStatRefresh.TabIndex = 5;
            this.txtStatRefresh.Text = "5";
            // 
            // btnStatRefreshSet
            // 
            this.btnStatRefreshSet.Enabled = false;
            this.btnStatRefreshSet.Location = new System.Drawing.Point(378, 326);
            this.btnStatRefreshSet.Name = "btnStatRefreshSet";
            this.btnStatRefreshSet.Size = new System.Drawing.Size(130, 26);
            this.btnStatRefreshSet.TabIndex = 6;
            this.btnStatRefreshSet.UseVisualStyleBackColor = true;
            this.btnStatRefreshSet.Click += new System.EventHandler(this.btnRefreshSet_Click);
            // 
            // tbpgVCT
            // 
            this.tbpgVCT.Controls.Add(this.tableLayoutPanel2);
            this.tbpgVCT.Controls.Add(this.btnVCTRun);
            this.tbpgVCT.Location = new System.Drawing.Point(4, 22);
            this.tbpgVCT.Name = "tbpgVCT";
            this.tbpgVCT.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgVCT.Size = new System.Drawing.Size(968, 578);
            this.tbpgVCT.TabIndex = 6;
            this.tbpgVCT.Text = "VCT";
            this.tbpgVCT.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Controls.Add(this.lblVCTPair, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblVCTStatus, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblVCTDistance, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblVCTLength, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblVCTChannel, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblVCTPolarity, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblVCTSkew, 6, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblVCT12, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblVCTStatus12, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblVCTDistance12, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblVCTLength12, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblVCTChannel12, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblVCTPolarity12, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblVCTSkew12, 6, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblVCT36, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblVCTStatus36, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblVCTDistance36, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblVCTLength36, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblVCTChannel36, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblVCTPolarity36, 5, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblVCTSkew36, 6, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblVCT45, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblVCTStatus45, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblVCTDistance45, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblVCTLength45, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblVCTChannel45, 4, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblVCTPolarity45, 5, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblVCTSkew45, 6, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblVCT78, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.lblVCTStatus78, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.lblVCTDistance78, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.lblVCTLength78, 3, 4);
            this.tableLayoutPanel2.Controls.Add(this.lblVCTChannel78, 4, 4);
            this.tableLayoutPanel2.Controls.Add(this.lblVCTPolarity78, 5, 4);
            this.tableLayoutPanel2.Controls.Add(this.lblVCTSkew78, 6, 4);
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 7;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.22F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.55F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.07F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.07F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.7F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.7F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.7F));
            this.tableLayoutPanel2.Location = new System.Drawing.Point(6, 6);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(738, 156);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // lblVCTPair
            // 
            this.lblVCTPair.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVCTPair.Location = new System.Drawing.Point(4, 4);
            this.lblVCTPair.Margin = new System.Windows.Forms.Padding(3);
            this.lblVCTPair.Name = "lblVCTPair";
            this.lblVCTPair.Size = new System.Drawing.Size(54, 25);
            this.lblVCTPair.TabIndex = 0;
            this.lblVCTPair.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVCTStatus
            // 
            this.lblVCTStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVCTStatus.Location = new System.Drawing.Point(65, 4);
            this.lblVCTStatus.Margin = new System.Windows.Forms.Padding(3);
            this.lblVCTStatus.Name = "lblVCTStatus";
            this.lblVCTStatus.Size = new System.Drawing.Size(144, 25);
            this.lblVCTStatus.TabIndex = 1;
            this.lblVCTStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVCTDistance
            // 
            this.lblVCTDistance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVCTDistance.Location = new System.Drawing.Point(216, 4);
            this.lblVCTDistance.Margin = new System.Windows.Forms.Padding(3);
            this.lblVCTDistance.Name = "lblVCTDistance";
            this.lblVCTDistance.Size = new System.Drawing.Size(104, 25);
            this.lblVCTDistance.TabIndex = 2;
            this.lblVCTDistance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVCTLength
            // 
            this.lblVCTLength.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVCTLength.Location = new System.Drawing.Point(327, 4);
            this.lblVCTLength.Margin = new System.Windows.Forms.Padding(3);
            this.lblVCTLength.Name = "lblVCTLength";
            this.lblVCTLength.Size = new System.Drawing.Size(104, 25);
            this.lblVCTLength.TabIndex = 3;
            this.lblVCTLength.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVCTChannel
            // 
            this.lblVCTChannel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVCTChannel.Location = new System.Drawing.Point(438, 4);
            this.lblVCTChannel.Margin = new System.Windows.Forms.Padding(3);
            this.lblVCTChannel.Name = "lblVCTChannel";
            this.lblVCTChannel.Size = new System.Drawing.Size(94, 25);
            this.lblVCTChannel.TabIndex = 4;
            this.lblVCTChannel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVCTPolarity
            // 
            this.lblVCTPolarity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVCTPolarity.Location = new System.Drawing.Point(539, 4);
            this.lblVCTPolarity.Margin = new System.Windows.Forms.Padding(3);
            this.lblVCTPolarity.Name = "lblVCTPolarity";
            this.lblVCTPolarity.Size = new System.Drawing.Size(94, 25);
            this.lblVCTPolarity.TabIndex = 5;
            this.lblVCTPolarity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVCTSkew
            // 
            this.lblVCTSkew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVCTSkew.Location = new System.Drawing.Point(640, 4);
            this.lblVCTSkew.Margin = new System.Windows.Forms.Padding(3);
            this.lblVCTSkew.Name = "lblVCTSkew";
            this.lblVCTSkew.Size = new System.Drawing.Size(94, 25);
            this.lblVCTSkew.TabIndex = 6;
            this.lblVCTSkew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVCT12
            // 
            this.lblVCT12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVCT12.Location = new System.Drawing.Point(4, 35);
            this.lblVCT12.Margin = new System.Windows.Forms.Padding(3);
            this.lblVCT12.Name = "lblVCT12";
            this.lblVCT12.Size = new System.Drawing.Size(54, 25);
            this.lblVCT12.TabIndex = 7;
            this.lblVCT12.Text = "1-2";
            this.lblVCT12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVCTStatus12
            // 
            this.lblVCTStatus12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVCTStatus12.Location = new System.Drawing.Point(65, 35);
            this.lblVCTStatus12.Margin = new System.Windows.Forms.Padding(3);
            this.lblVCTStatus12.Name = "lblVCTStatus12";
            this.lblVCTStatus12.Size = new System.Drawing.Size(144, 25);
            this.lblVCTStatus12.TabIndex = 8;
            this.lblVCTStatus12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVCTDistance12
            // 
            this.lblVCTDistance12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVCTDistance12.Location = new System.Drawing.Point(216, 35);
            this.lblVCTDistance12.Margin = new System.Windows.Forms.Padding(3);
            this.lblVCTDistance12.Name = "lblVCTDistance12";
            this.lblVCTDistance12.Size = new System.Drawing.Size(104, 25);
            this.lblVCTDistance12.TabIndex = 9;
            this.lblVCTDistance12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVCTLength12
            // 
            this.lblVCTLength12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVCTLength12.Location = new System.Drawing.Point(327, 35);
            this.lblVCTLength12.Margin = new System.Windows.Forms.Padding(3);
            this.lblVCTLength12.Name = "lblVCTLength12";
            this.lblVCTLength12.Size = new System.Drawing.Size(104, 25);
            this.lblVCTLength12.TabIndex = 10;
            this.lblVCTLength12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVCTChannel12
            // 
            this.lblVCTChannel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVCTChannel12.Location = new System.Drawing.Point(438, 35);
            this.lblVCTChannel12.Margin = new System.Windows.Forms.Padding(3);
            this.lblVCTChannel12.Name = "lblVCTChannel12";
            this.lblVCTChannel12.Size = new System.Drawing.Size(94, 25);
            this.lblVCTChannel12.TabIndex = 11;
            this.lblVCTChannel12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVCTPolarity12
            // 
            this.lblVCTPolarity12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVCTPolarity12.Location = new System.Drawing.Point(539, 35);
            this.lblVCTPolarity12.Margin = new System.Windows.Forms.Padding(3);
            this.lblVCTPolarity12.Name = "lblVCTPolarity12";
            this.lblVCTPolarity12.Size = new System.Drawing.Size(94, 25);
            this.lblVCTPolarity12.TabIndex = 12;
            this.lblVCTPolarity12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVCTSkew12
            // 
            this.lblVCTSkew12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVCTSkew12.Location = new System.Drawing.Point(640, 35);
            this.lblVCTSkew12.Margin = new System.Windows.Forms.Padding(3);
            this.lblVCTSkew12.Name = "lblVCTSkew12";
            this.lblVCTSkew12.Size = new System.Drawing.Size(94, 25);
            this.lblVCTSkew12.TabIndex = 13;
            this.lblVCTSkew12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVCT36
            // 
            this.lblVCT36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVCT36.Location = new System.Drawing.Point(4, 66);
            this.lblVCT36.Margin = new System.Windows.Forms.Padding(3);
            this.lblVCT36.Name = "lblVCT36";
            this.lblVCT36.Size = new System.Drawing.Size(54, 25);
            this.lblVCT36.TabIndex = 14;
            this.lblVCT36.Text = "3-6";
            this.lblVCT36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVCTStatus36
            // 
            this.lblVCTStatus36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVCTStatus36.Location = new System.Drawing.Point(65, 66);
            this.lblVCTStatus36.Margin = new System.Windows.Forms.Padding(3);
            this.lblVCTStatus36.Name = "lblVCTStatus36";
            this.lblVCTStatus36.Size = new System.Drawing.Size(144, 25);
            this.lblVCTStatus36.TabIndex = 15;
            this.lblVCTStatus36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVCTDistance36
            // 
            this.lblVCTDistance36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVCTDistance36.Location = new System.Drawing.Point(216, 66);
            this.lblVCTDistance36.Margin = new System.Windows.Forms.Padding(3);
            this.lblVCTDistance36.Name = "lblVCTDistance36";
            this.lblVCTDistance36.Size = new System.Drawing.Size(104, 25);
            this.lblVCTDistance36.TabIndex = 16;
            this.lblVCTDistance36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVCTLength36
            // 
            this.lblVCTLength36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVCTLength36.Location = new System.Drawing.Point(327, 66);
            this.lblVCTLength36.Margin = new System.Windows.Forms.Padding(3);
            this.lblVCTLength36.Name = "lblVCTLength36";
            this.lblVCTLength36.Size = new System.Drawing.Size(104, 25);
            this.lblVCTLength36.TabIndex = 17;
            this.lblVCTLength36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVCTChannel36
            // 
            this.lblVCTChannel36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVCTChannel36.Location = new System.Drawing.Point(438, 66);
            this.lblVCTChannel36.Margin = new System.Windows.Forms.Padding(3);
            this.lblVCTChannel36.Name = "lblVCTChannel36";
            this.lblVCTChannel36.Size = new System.Drawing.Size(94, 25);
            this.lblVCTChannel36.TabIndex = 18;
            this.lblVCTChannel36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVCTPolarity36
            // 
            this.lblVCTPolarity36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVCTPolarity36.Location = new System.Drawing.Point(539, 66);
            this.lblVCTPolarity36.Margin = new System.Windows.Forms.Padding(3);
            this.lblVCTPolarity36.Name = "lblVCTPolarity36";
            this.lblVCTPolarity36.Size = new System.Drawing.Size(94, 25);
            this.lblVCTPolarity36.TabIndex = 19;
            this.lblVCTPolarity36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVCTSkew36
            // 
            this.lblVCTSkew36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVCTSkew36.Location = new System.Drawing.Point(640, 66);
            this.lblVCTSkew36.Margin = new System.Windows.Forms.Padding(3);
            this.lblVCTSkew36.Name = "lblVCTSkew36";
            this.lblVCTSkew36.Size = new System.Drawing.Size(94, 25);
            this.lblVCTSkew36.TabIndex = 20;
            this.lblVCTSkew36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVCT45
            // 
            this.lblVCT45.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVCT45.Location = new System.Drawing.Point(4, 97);
            this.lblVCT45.Margin = new System.Windows.Forms.Padding(3);
            this.lblVCT45.Name = "lblVCT45";
            this.lblVCT45.Size = new System.Drawing.Size(54, 25);
            this.lblVCT45.TabIndex = 21;
            this.lblVCT45.Text = "4-5";
            this.lblVCT45.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVCTStatus45
            // 
            this.lblVCTStatus45.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVCTStatus45.Location = new System.Drawing.Point(65, 97);
            this.lblVCTStatus45.Margin = new System.Windows.Forms.Padding(3);
            this.lblVCTStatus45.Name = "lblVCTStatus45";
            this.lblVCTStatus45.Size = new System.Drawing.Size(144, 25);
            this.lblVCTStatus45.TabIndex = 22;
            this.lblVCTStatus45.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVCTDistance45
            // 
            this.lblVCTDistance45.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVCTDistance45.Location = new System.Drawing.Point(216, 97);
            this.lblVCTDistance45.Margin = new System.Windows.Forms.Padding(3);
            this.lblVCTDistance45.Name = "lblVCTDistance45";
            this.lblVCTDistance45.Size = new System.Drawing.Size(104, 25);
            this.lblVCTDistance45.TabIndex = 23;
            this.lblVCTDistance45.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVCTLength45
            // 
            this.lblVCTLength45.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVCTLength45.Location = new System.Drawing.Point(327, 97);
            this.lblVCTLength45.Margin = new System.Windows.Forms.Padding(3);
            this.lblVCTLength45.Name = "lblVCTLength45";
            this.lblVCTLength45.Size = new System.Drawing.Size(104, 25);
            this.lblVCTLength45.TabIndex = 24;
            this.lblVCTLength45.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVCTChannel45
            // 
            this.lblVCTChannel45.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVCTChannel45.Location = new System.Drawing.Point(438, 97);
            this.lblVCTChannel45.Margin = new System.Windows.Forms.Padding(3);
            this.lblVCTChannel45.Name = "lblVCTChannel45";
            this.lblVCTChannel45.Size = new System.Drawing.Size(94, 25);
            this.lblVCTChannel45.TabIndex = 25;
            this.lblVCTChannel45.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVCTPolarity45
            // 
            this.lblVCTPolarity45.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVCTPolarity45.Location = new System.Drawing.Point(539, 97);
            this.lblVCTPolarity45.Margin = new System.Windows.Forms.Padding(3);
            this.lblVCTPolarity45.Name = "lblVCTPolarity45";
            this.lblVCTPolarity45.Size = new System.Drawing.Size(94, 25);
            this.lblVCTPolarity45.TabIndex = 26;
            this.lblVCTPolarity45.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVCTSkew45
            // 
            this.lblVCTSkew45.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVCTSkew45.Location = new System.Drawing.Point(640, 97);
            this.lblVCTSkew45.Margin = new System.Windows.Forms.Padding(3);
            this.lblVCTSkew45.Name = "lblVCTSkew45";
            this.lblVCTSkew45.Size = new System.Drawing.Size(94, 25);
            this.lblVCTSkew45.TabIndex = 27;
            this.lblVCTSkew45.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVCT78
            // 
            this.lblVCT78.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVCT78.Location = new System.Drawing.Point(4, 128);
            this.lblVCT78.Margin = new System.Windows.Forms.Padding(3);
            this.lblVCT78.Name = "lblVCT78";
            this.lblVCT78.Size = new System.Drawing.Size(54, 25);
            this.lblVCT78.TabIndex = 28;
            this.lblVCT78.Text = "7-8";
            this.lblVCT78.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVCTStatus78
            // 
            this.lblVCTStatus78.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVCTStatus78.Location = new System.Drawing.Point(65, 128);
            this.lblVCTStatus78.Margin = new System.Windows.Forms.Padding(3);
            this.lblVCTStatus78.Name = "lblVCTStatus78";
            this.lblVCTStatus78.Size = new System.Drawing.Size(144, 25);
            this.lblVCTStatus78.TabIndex = 29;
            this.lblVCTStatus78.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVCTDistance78
            // 
            this.lblVCTDistance78.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVCTDistance78.Location = new System.Drawing.Point(216, 128);
            this.lblVCTDistance78.Margin = new System.Windows.Forms.Padding(3);
            this.lblVCTDistance78.Name = "lblVCTDistance78";
            this.lblVCTDistance78.Size = new System.Drawing.Size(104, 25);
            this.lblVCTDistance78.TabIndex = 30;
            this.lblVCTDistance78.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVCTLength78
            // 
            this.lblVCTLength78.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVCTLength78.Location = new System.Drawing.Point(327, 128);
            this.lblVCTLength78.Margin = new System.Windows.Forms.Padding(3);
            this.lblVCTLength78.Name = "lblVCTLength78";
            this.lblVCTLength78.Size = new System.Drawing.Size(104, 25);
            this.lblVCTLength78.TabIndex = 31;
            this.lblVCTLength78.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVCTChannel78
            // 
            this.lblVCTChannel78.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVCTChannel78.Location = new System.Drawing.Point(438, 128);
            this.lblVCTChannel78.Margin = new System.Windows.Forms.Padding(3);
            this.lblVCTChannel78.Name = "lblVCTChannel78";
            this.lblVCTChannel78.Size = new System.Drawing.Size(94, 25);
            this.lblVCTChannel78.TabIndex = 32;
            this.lblVCTChannel78.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVCTPolarity78
            // 
            this.lblVCTPolarity78.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVCTPolarity78.Location = new System.Drawing.Point(539, 128);
            this.lblVCTPolarity78.Margin = new System.Windows.Forms.Padding(3);
            this.lblVCTPolarity78.Name = "lblVCTPolarity78";
            this.lblVCTPolarity78.Size = new System.Drawing.Size(94, 25);
            this.lblVCTPolarity78.TabIndex = 33;
            this.lblVCTPolarity78.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVCTSkew78
            // 
            this.lblVCTSkew78.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVCTSkew78.Location = new System.Drawing.Point(640, 128);
            this.lblVCTSkew78.Margin = new System.Windows.Forms.Padding(3);
            this.lblVCTSkew78.Name = "lblVCTSkew78";
            this.lblVCTSkew78.Size = new System.Drawing.Size(94, 25);
            this.lblVCTSkew78.TabIndex = 34;
            this.lblVCTSkew78.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnVCTRun
            // 
            this.btnVCTRun.Enabled = false;
            this.btnVCTRun.Location = new System.Drawing.Point(6, 176);
            this.btnVCTRun.Name = "btnVCTRun";
            this.btnVCTRun.Size = new System.Drawing.Size(100, 26);
            this.btnVCTRun.TabIndex = 1;
            this.btnVCTRun.UseVisualStyleBackColor = true;
            this.btnVCTRun.Click += new System.EventHandler(this.btnVCTRun_Click);
            // 
            // tbpgLog
            // 
            this.tbpgLog.Controls.Add(this.dgvLog);
            this.tbpgLog.Controls.Add(this.btnLog);
            this.tbpgLog.Location = new System.Drawing.Point(4, 22);
            this.tbpgLog.Name = "tbpgLog";
            this.tbpgLog.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgLog.Size = new System.Drawing.Size(968, 578);
            this.tbpgLog.TabIndex = 7;
            this.tbpgLog.UseVisualStyleBackColor = true;
            // 
            // dgvLog
            // 
            this.dgvLog.AllowUserToAddRows = false;
            this.dgvLog.AllowUserToDeleteRows = false;
            this.dgvLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.date,
            this.level,
            this.location,
            this.message});
            this.dgvLog.Location = new System.Drawing.Point(6, 6);
            this.dgvLog.Name = "dgvLog";
            this.dgvLog.ReadOnly = true;
            this.dgvLog.RowHeadersVisible = false;
            this.dgvLog.Size = new System.Drawing.Size(956, 420);
            this.dgvLog.TabIndex = 0;
            // 
            // date
            // 
            this.date.Name = "date";
            this.date.ReadOnly = true;
            this.date.Width = 170;
            // 
            // level
            // 
            this.level.Name = "level";
            this.level.ReadOnly = true;
            this.level.Width = 70;
            // 
            // location
            // 
            this.location.Name = "location";
            this.location.ReadOnly = true;
            this.location.Width = 150;
            // 
            // message
            // 
            this.message.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.message.Name = "message";
            this.message.ReadOnly = true;
            // 
            // btnLog
            // 
            this.btnLog.Location = new System.Drawing.Point(6, 434);
            this.btnLog.Name = "btnLog";
            this.btnLog.Size = new System.Drawing.Size(100, 26);
            this.btnLog.TabIndex = 1;
            this.btnLog.Text = "Save";
            this.btnLog.UseVisualStyleBackColor = true;
            this.btnLog.Click += new System.EventHandler(this.btnLog_Click);
            // 
            // tbpgAdv
            // 
            this.tbpgAdv.Controls.Add(this.lblAdv);
            this.tbpgAdv.Controls.Add(this.dgvAdv);
            this.tbpgAdv.Controls.Add(this.btnAdvGlobal);
            this.tbpgAdv.Controls.Add(this.btnAdvSwitch);
            this.tbpgAdv.Controls.Add(this.btnAdvPHY);
            this.tbpgAdv.Controls.Add(this.btnAdvSave);
            this.tbpgAdv.Controls.Add(this.btnAdvLoad);
            this.tbpgAdv.Controls.Add(this.btnAdvFlash);
            this.tbpgAdv.Controls.Add(this.lblAdvCurrent);
            this.tbpgAdv.Controls.Add(this.tbAdv);
            this.tbpgAdv.Controls.Add(this.lblAdvStartup);
            this.tbpgAdv.Controls.Add(this.cbAdvGlobal);
            this.tbpgAdv.Controls.Add(this.cbAdvSwitch);
            this.tbpgAdv.Controls.Add(this.cbAdvPHY);
            this.tbpgAdv.Location = new System.Drawing.Point(4, 22);
            this.tbpgAdv.Name = "tbpgAdv";
            this.tbpgAdv.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgAdv.Size = new System.Drawing.Size(968, 578);
            this.tbpgAdv.TabIndex = 8;
            this.tbpgAdv.UseVisualStyleBackColor = true;
            // 
            // lblAdv
            // 
            this.lblAdv.AutoSize = true;
            this.lblAdv.Location = new System.Drawing.Point(6, 8);
            this.lblAdv.Name = "lblAdv";
            this.lblAdv.Size = new System.Drawing.Size(74, 13);
            this.lblAdv.TabIndex = 0;
            // 
            // dgvAdv
            // 
            this.dgvAdv.AllowUserToAddRows = false;
            this.dgvAdv.AllowUserToDeleteRows = false;
            this.dgvAdv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAdv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Address,
            this.Data});
            this.dgvAdv.Location = new System.Drawing.Point(6, 28);
            this.dgvAdv.Name = "dgvAdv";
            this.dgvAdv.ReadOnly = true;
            this.dgvAdv.RowHeadersVisible = false;
            this.dgvAdv.Size = new System.Drawing.Size(330, 438);
            this.dgvAdv.TabIndex = 1;
            // 
            // Address
            // 
            this.Address.HeaderText = "Address";
            this.Address.Name = "Address";
            this.Address.ReadOnly = true;
            this.Address.Width = 150;
            // 
            // Data
            // 
            this.Data.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Data.HeaderText = "Data";
            this.Data.Name = "Data";
            this.Data.ReadOnly = true;
            // 
            // btnAdvGlobal
            // 
            this.btnAdvGlobal.Enabled = false;
            this.btnAdvGlobal.Location = new System.Drawing.Point(350, 28);
            this.btnAdvGlobal.Name = "btnAdvGlobal";
            this.btnAdvGlobal.Size = new System.Drawing.Size(110, 26);
            this.btnAdvGlobal.TabIndex = 2;
            this.btnAdvGlobal.Text = "Global";
            this.btnAdvGlobal.UseVisualStyleBackColor = true;
            this.btnAdvGlobal.Click += new System.EventHandler(this.btnAdvGlobal_Click);
            // 
            // btnAdvSwitch
            // 
            this.btnAdvSwitch.Enabled = false;
            this.btnAdvSwitch.Location = new System.Drawing.Point(350, 60);
            this.btnAdvSwitch.Name = "btnAdvSwitch";
            this.btnAdvSwitch.Size = new System.Drawing.Size(110, 26);
            this.btnAdvSwitch.TabIndex = 3;
            this.btnAdvSwitch.Text = "Switch";
            this.btnAdvSwitch.UseVisualStyleBackColor = true;
            this.btnAdvSwitch.Click += new System.EventHandler(this.btnAdvSwitch_Click);
            // 
            // btnAdvPHY
            // 
            this.btnAdvPHY.Enabled = false;
            this.btnAdvPHY.Location = new System.Drawing.Point(350, 92);
            this.btnAdvPHY.Name = "btnAdvPHY";
            this.btnAdvPHY.Size = new System.Drawing.Size(110, 26);
            this.btnAdvPHY.TabIndex = 4;
            this.btnAdvPHY.Text = "PHY";
            this.btnAdvPHY.UseVisualStyleBackColor = true;
            this.btnAdvPHY.Click += new System.EventHandler(this.btnAdvPHY_Click);
            // 
            // btnAdvSave
            // 
            this.btnAdvSave.Location = new System.Drawing.Point(350, 136);
            this.btnAdvSave.Name = "btnAdvSave";
            this.btnAdvSave.Size = new System.Drawing.Size(110, 26);
            this.btnAdvSave.TabIndex = 5;
            this.btnAdvSave.Text = "Save";
            this.btnAdvSave.UseVisualStyleBackColor = true;
            this.btnAdvSave.Click += new System.EventHandler(this.btnAdvSave_Click);
            // 
            // btnAdvLoad
            // 
            this.btnAdvLoad.Location = new System.Drawing.Point(350, 168);
            this.btnAdvLoad.Name = "btnAdvLoad";
            this.btnAdvLoad.Size = new System.Drawing.Size(110, 26);
            this.btnAdvLoad.TabIndex = 6;
            this.btnAdvLoad.Text = "Load";
            this.btnAdvLoad.UseVisualStyleBackColor = true;
            this.btnAdvLoad.Click += new System.EventHandler(this.btnAdvLoad_Click);
            // 
            // btnAdvFlash
            // 
            this.btnAdvFlash.Enabled = false;
            this.btnAdvFlash.Location = new System.Drawing.Point(350, 200);
            this.btnAdvFlash.Name = "btnAdvFlash";
            this.btnAdvFlash.Size = new System.Drawing.Size(110, 26);
            this.btnAdvFlash.TabIndex = 7;
            this.btnAdvFlash.Text = "Flash";
            this.btnAdvFlash.UseVisualStyleBackColor = true;
            this.btnAdvFlash.Click += new System.EventHandler(this.btnAdvFlash_Click);
            // 
            // lblAdvCurrent
            // 
            this.lblAdvCurrent.AutoSize = true;
            this.lblAdvCurrent.Location = new System.Drawing.Point(350, 246);
            this.lblAdvCurrent.Name = "lblAdvCurrent";
            this.lblAdvCurrent.Size = new System.Drawing.Size(80, 13);
            this.lblAdvCurrent.TabIndex = 8;
            this.lblAdvCurrent.Text = "Current map:";
            // 
            // tbAdv
            // 
            this.tbAdv.Location = new System.Drawing.Point(350, 264);
            this.tbAdv.Name = "tbAdv";
            this.tbAdv.ReadOnly = true;
            this.tbAdv.Size = new System.Drawing.Size(200, 20);
            this.tbAdv.TabIndex = 9;
            // 
            // lblAdvStartup
            // 
            this.lblAdvStartup.AutoSize = true;
            this.lblAdvStartup.Location = new System.Drawing.Point(350, 306);
            this.lblAdvStartup.Name = "lblAdvStartup";
            this.lblAdvStartup.Size = new System.Drawing.Size(175, 13);
            this.lblAdvStartup.TabIndex = 10;
            this.lblAdvStartup.Text = "Load from flash at startup:";
            // 
            // cbAdvGlobal
            // 
            this.cbAdvGlobal.AutoSize = true;
            this.cbAdvGlobal.Enabled = false;
            this.cbAdvGlobal.Location = new System.Drawing.Point(350, 326);
            this.cbAdvGlobal.Name = "cbAdvGlobal";
            this.cbAdvGlobal.Size = new System.Drawing.Size(60, 17);
            this.cbAdvGlobal.TabIndex = 11;
            this.cbAdvGlobal.Text = "Global";
            this.cbAdvGlobal.UseVisualStyleBackColor = true;
            this.cbAdvGlobal.CheckedChanged += new System.EventHandler(this.cbAdvGlobal_CheckedChanged);
            // 
            // cbAdvSwitch
            // 
            this.cbAdvSwitch.AutoSize = true;
            this.cbAdvSwitch.Enabled = false;
            this.cbAdvSwitch.Location = new System.Drawing.Point(350, 350);
            this.cbAdvSwitch.Name = "cbAdvSwitch";
            this.cbAdvSwitch.Size = new System.Drawing.Size(60, 17);
            this.cbAdvSwitch.TabIndex = 12;
            this.cbAdvSwitch.Text = "Switch";
            this.cbAdvSwitch.UseVisualStyleBackColor = true;
            this.cbAdvSwitch.CheckedChanged += new System.EventHandler(this.cbAdvSwitch_CheckedChanged);
            // 
            // cbAdvPHY
            // 
            this.cbAdvPHY.AutoSize = true;
            this.cbAdvPHY.Enabled = false;
            this.cbAdvPHY.Location = new System.Drawing.Point(350, 374);
            this.cbAdvPHY.Name = "cbAdvPHY";
            this.cbAdvPHY.Size = new System.Drawing.Size(41, 17);
            this.cbAdvPHY.TabIndex = 13;
            this.cbAdvPHY.Text = "PHY";
            this.cbAdvPHY.UseVisualStyleBackColor = true;
            this.cbAdvPHY.CheckedChanged += new System.EventHandler(this.cbAdvPHY_CheckedChanged);
            // 
            // tbpgDiag
            // 
            this.tbpgDiag.Controls.Add(this.label1);
            this.tbpgDiag.Controls.Add(this.dgvDiag);
            this.tbpgDiag.Controls.Add(this.btnDiagRead);
            this.tbpgDiag.Controls.Add(this.btnDiagSave);
            this.tbpgDiag.Location = new System.Drawing.Point(4, 22);
            this.tbpgDiag.Name = "tbpgDiag";
            this.tbpgDiag.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgDiag.Size = new System.Drawing.Size(968, 578);
            this.tbpgDiag.TabIndex = 9;
            this.tbpgDiag.Text = "Diagnostics";
            this.tbpgDiag.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Digital Diagnostics";
            // 
            // dgvDiag
            // 
            this.dgvDiag.AllowUserToAddRows = false;
            this.dgvDiag.AllowUserToDeleteRows = false;
            this.dgvDiag.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDiag.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.dgvDiag.Location = new System.Drawing.Point(6, 28);
            this.dgvDiag.Name = "dgvDiag";
            this.dgvDiag.ReadOnly = true;
            this.dgvDiag.RowHeadersVisible = false;
            this.dgvDiag.Size = new System.Drawing.Size(330, 438);
            this.dgvDiag.TabIndex = 1;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Address";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 150;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.HeaderText = "Data";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // btnDiagRead
            // 
            this.btnDiagRead.Enabled = false;
            this.btnDiagRead.Location = new System.Drawing.Point(350, 28);
            this.btnDiagRead.Name = "btnDiagRead";
            this.btnDiagRead.Size = new System.Drawing.Size(130, 26);
            this.btnDiagRead.TabIndex = 2;
            this.btnDiagRead.UseVisualStyleBackColor = true;
            this.btnDiagRead.Click += new System.EventHandler(this.btnAdvDiag_Click);
            // 
            // btnDiagSave
            // 
            this.btnDiagSave.Location = new System.Drawing.Point(350, 60);
            this.btnDiagSave.Name = "btnDiagSave";
            this.btnDiagSave.Size = new System.Drawing.Size(130, 26);
            this.btnDiagSave.TabIndex = 3;
            this.btnDiagSave.Text = "Save";
            this.btnDiagSave.UseVisualStyleBackColor = true;
            this.btnDiagSave.Click += new System.EventHandler(this.btnDiagSave_Click);
            // 
            // LightningStickIcon
            // 
            this.LightningStickIcon.ContextMenuStrip = this.LSIconMenu;
            this.LightningStickIcon.Icon = System.Drawing.SystemIcons.Application;
            this.LightningStickIcon.Text = "Lightning Stick";
            this.LightningStickIcon.Visible = true;
            // 
            // LSIconMenu
            // 
            this.LSIconMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.IconMenu});
            this.LSIconMenu.Name = "LSIconMenu";
            this.LSIconMenu.Size = new System.Drawing.Size(93, 26);
            // 
            // IconMenu
            // 
            this.IconMenu.Name = "IconMenu";
            this.IconMenu.Size = new System.Drawing.Size(92, 22);
            this.IconMenu.Text = "Exit";
            this.IconMenu.Click += new System.EventHandler(this.IconMenu_Click);
            // 
            // timerAds
            // 
            this.timerAds.Enabled = true;
            this.timerAds.Interval = 5000;
            this.timerAds.Tick += new System.EventHandler(this.timerAds_Tick);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1000, 732);
            this.Controls.Add(this.tabControl2);
            this.Controls.Add(this.dashboard);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "FrmMain";
            this.Text = "Lightning Stick";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.dashboard.ResumeLayout(false);
            this.dashboard.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tbpgFT.ResumeLayout(false);
            this.grpbxFTR.ResumeLayout(false);
            this.grpbxFTR.PerformLayout();
            this.grpbxFTS.ResumeLayout(false);
            this.grpbxFTS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AdPictureBox)).EndInit();
            this.tbpgChart.ResumeLayout(false);
            this.tbpgChart.PerformLayout();
            this.grpbxChart.ResumeLayout(false);
            this.grpbxChart.PerformLayout();
            this.tbpgFPC.ResumeLayout(false);
            this.grpbxFPCR.ResumeLayout(false);
            this.grpbxFPCR.PerformLayout();
            this.grpbxFPCS.ResumeLayout(false);
            this.grpbxFPCS.PerformLayout();
            this.tbpgCP.ResumeLayout(false);
            this.grpbxCPR.ResumeLayout(false);
            this.grpbxCPR.PerformLayout();
            this.grpbxCPS.ResumeLayout(false);
            this.grpbxCPS.PerformLayout();
            this.tbpgCPC.ResumeLayout(false);
            this.grpbxCPCR.ResumeLayout(false);
            this.grpbxCPCR.PerformLayout();
            this.grpbxCPCS.ResumeLayout(false);
            this.grpbxCPCS.PerformLayout();
            this.tbpgStat.ResumeLayout(false);
            this.tbpgStat.PerformLayout();
            this.grpbxStatRX.ResumeLayout(false);
            this.grpbxStatRX.PerformLayout();
            this.grpbxStatTX.ResumeLayout(false);
            this.grpbxStatTX.PerformLayout();
            this.tbpgVCT.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tbpgLog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLog)).EndInit();
            this.tbpgAdv.ResumeLayout(false);
            this.tbpgAdv.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdv)).EndInit();
            this.tbpgDiag.ResumeLayout(false);
            this.tbpgDiag.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiag)).EndInit();
            this.LSIconMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
