/*
 * Builds the form's controls and wires their events, then continues setup in three further part
 * methods.
 */
namespace AsReaderP52N_Demo {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Threading;

    public partial class AsReaderP52NDemo : System.Windows.Forms.Form {
        private void InitializeComponent() {
            this.grpRS232 = new System.Windows.Forms.GroupBox();
            this.cmbConnBaudRate232 = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbPortRs232 = new System.Windows.Forms.ComboBox();
            this.btnRs232DisConnect = new System.Windows.Forms.Button();
            this.btnRS232Connect = new System.Windows.Forms.Button();
            this.gbRegion = new System.Windows.Forms.GroupBox();
            this.rbInventory = new System.Windows.Forms.RadioButton();
            this.rbIvtSingle = new System.Windows.Forms.RadioButton();
            this.grpTCP = new System.Windows.Forms.GroupBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.cmbTCPIPAddr = new System.Windows.Forms.ComboBox();
            this.btnTCPDisconnect = new System.Windows.Forms.Button();
            this.btnTcpConnect = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.TcpPort = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel15 = new System.Windows.Forms.Panel();
            this.dgvTags = new DoubleBufferDataGridView();
            this.Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Moisture = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MagnusS3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EPC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TagCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TagLength = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReservedData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EPCBank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ANT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Phase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Channel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RSSI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel11 = new System.Windows.Forms.Panel();
            this.btnClear = new System.Windows.Forms.Button();
            this.label45 = new System.Windows.Forms.Label();
            this.lblTotalSingulation = new System.Windows.Forms.Label();
            this.lblWorkTemp = new System.Windows.Forms.Label();
            this.lblTotalUniqueTitle = new System.Windows.Forms.Label();
            this.lblMCUTemp = new System.Windows.Forms.Label();
            this.lblTotalUnique = new System.Windows.Forms.Label();
            this.lblSingulationRate = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.lblTotalDuration = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.lblTemperatureWarning = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cbIvtClear = new System.Windows.Forms.CheckBox();
            this.txtIvtClear = new System.Windows.Forms.TextBox();
            this.cbIvtBeep = new System.Windows.Forms.CheckBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.txtIvtTimems = new System.Windows.Forms.TextBox();
            this.btnStartInventory = new System.Windows.Forms.Button();
            this.cbIvtTimer = new System.Windows.Forms.CheckBox();
            this.gbIvtDataArea = new System.Windows.Forms.GroupBox();
            this.cbIvtEPCBank = new System.Windows.Forms.CheckBox();
            this.cbIvtReservedData = new System.Windows.Forms.CheckBox();
            this.cbIvtUserData = new System.Windows.Forms.CheckBox();
            this.cbIvtTID = new System.Windows.Forms.CheckBox();
            this.gbIvtType = new System.Windows.Forms.GroupBox();
            this.rbIvtMoisture = new System.Windows.Forms.RadioButton();
            this.rbIvtMagnusS3 = new System.Windows.Forms.RadioButton();
            this.rbIvtEPC = new System.Windows.Forms.RadioButton();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.cbIvtAntAll = new System.Windows.Forms.CheckBox();
            this.cbIvtAnt8 = new System.Windows.Forms.CheckBox();
            this.cbIvtAnt5 = new System.Windows.Forms.CheckBox();
            this.cbIvtAnt6 = new System.Windows.Forms.CheckBox();
            this.cbIvtAnt7 = new System.Windows.Forms.CheckBox();
            this.cbIvtAnt1 = new System.Windows.Forms.CheckBox();
            this.cbIvtAnt4 = new System.Windows.Forms.CheckBox();
            this.cbIvtAnt2 = new System.Windows.Forms.CheckBox();
            this.cbIvtAnt3 = new System.Windows.Forms.CheckBox();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.rbIvtGB = new System.Windows.Forms.RadioButton();
            this.rbIvt6c = new System.Windows.Forms.RadioButton();
            this.tabInventory = new System.Windows.Forms.TabControl();
            this.Devmes = new System.Windows.Forms.TextBox();
            this.grpRS485 = new System.Windows.Forms.GroupBox();
            this.txtBaudRate485Address = new System.Windows.Forms.TextBox();
            this.cmbConnBaudRate485 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbPortRs485 = new System.Windows.Forms.ComboBox();
            this.btnRS485Disconnect = new System.Windows.Forms.Button();
            this.btnRS485Connect = new System.Windows.Forms.Button();
            this.cbAnt3 = new System.Windows.Forms.CheckBox();
            this.cbAnt2 = new System.Windows.Forms.CheckBox();
            this.cbAnt4 = new System.Windows.Forms.CheckBox();
            this.cbAnt1 = new System.Windows.Forms.CheckBox();
            this.cbAnt7 = new System.Windows.Forms.CheckBox();
            this.cbAnt6 = new System.Windows.Forms.CheckBox();
            this.cbAnt8 = new System.Windows.Forms.CheckBox();
            this.cbAnt5 = new System.Windows.Forms.CheckBox();
            this.cbAntAll = new System.Windows.Forms.CheckBox();
            this.tabSettings = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabDeviceSettings = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.btnUpgradeBaseband = new System.Windows.Forms.Button();
            this.lblReaderPowerOn = new System.Windows.Forms.Label();
            this.btnUpgradeApp = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.btnRestartDevice = new System.Windows.Forms.Button();
            this.lblSystemDate = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.btnFactoryReset = new System.Windows.Forms.Button();
            this.lblBasebandCompilationDate = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.lblBaseBandVer = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblAppCompilationDate = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lblReaderAppVer = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblSerialNo = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.cmbTcpHighSpeed = new System.Windows.Forms.ComboBox();
            this.btnGetTcpHighSpeed = new System.Windows.Forms.Button();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.btnGetHostName = new System.Windows.Forms.Button();
            this.txtHostName = new System.Windows.Forms.TextBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.btnSetCS = new System.Windows.Forms.Button();
            this.btnGetCS = new System.Windows.Forms.Button();
            this.rbClient = new System.Windows.Forms.RadioButton();
            this.rbServer = new System.Windows.Forms.RadioButton();
            this.txtClientIP = new System.Windows.Forms.TextBox();
            this.txtServerPort = new System.Windows.Forms.TextBox();
            this.txtClientPort = new System.Windows.Forms.TextBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.btnGetMAC = new System.Windows.Forms.Button();
            this.txtEthernetMac = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.btnSetEthernet = new System.Windows.Forms.Button();
            this.btnGetEthernet = new System.Windows.Forms.Button();
            this.rbAutoIP = new System.Windows.Forms.RadioButton();
            this.rbStaticIP = new System.Windows.Forms.RadioButton();
            this.txtDns1 = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.txtMask = new System.Windows.Forms.TextBox();
            this.txtIP = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.txtGateway = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtDns2 = new System.Windows.Forms.TextBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.txtRs485Address = new System.Windows.Forms.TextBox();
            this.btnSetRS485Baudrate = new System.Windows.Forms.Button();
            this.btnGetRS485Params = new System.Windows.Forms.Button();
            this.cmbRs485Baudrate = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.btnSetTime = new System.Windows.Forms.Button();
            this.btnGetTime = new System.Windows.Forms.Button();
            this.txtReadTime = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btnSetRS232Baudrate = new System.Windows.Forms.Button();
            this.btnGetRS232Params = new System.Windows.Forms.Button();
            this.cmbRs232Baudrate = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.btnSetBeepOnOff = new System.Windows.Forms.Button();
            this.cmbBeepOnOff = new System.Windows.Forms.ComboBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.cbReportOnOff = new System.Windows.Forms.CheckBox();
            this.label63 = new System.Windows.Forms.Label();
            this.txtDelayTime = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.cmbGPITriggerStop = new System.Windows.Forms.ComboBox();
            this.txtGPITriggerCmd = new System.Windows.Forms.TextBox();
            this.btnGetGPITrigger = new System.Windows.Forms.Button();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.btnSetGPITrigger = new System.Windows.Forms.Button();
            this.cmbGPITriggerStart = new System.Windows.Forms.ComboBox();
            this.cmbGPITriggerPort = new System.Windows.Forms.ComboBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.btnSetBeep = new System.Windows.Forms.Button();
            this.cmbBeepFreqs = new System.Windows.Forms.ComboBox();
            this.cmbBeep = new System.Windows.Forms.ComboBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.lblGPI6 = new System.Windows.Forms.Label();
            this.lblGPI5 = new System.Windows.Forms.Label();
            this.lblGPI4 = new System.Windows.Forms.Label();
            this.lblGPI3 = new System.Windows.Forms.Label();
            this.lblGPI2 = new System.Windows.Forms.Label();
            this.lblGPI1 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.button24 = new System.Windows.Forms.Button();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.btnSetGPO = new System.Windows.Forms.Button();
            this.cmbGPO6 = new System.Windows.Forms.ComboBox();
            this.cbGPO6 = new System.Windows.Forms.CheckBox();
            this.cmbGPO4 = new System.Windows.Forms.ComboBox();
            this.cbGPO4 = new System.Windows.Forms.CheckBox();
            this.cmbGPO2 = new System.Windows.Forms.ComboBox();
            this.cbGPO2 = new System.Windows.Forms.CheckBox();
            this.cmbGPO5 = new System.Windows.Forms.ComboBox();
            this.cbGPO5 = new System.Windows.Forms.CheckBox();
            this.cmbGPO3 = new System.Windows.Forms.ComboBox();
            this.cbGPO3 = new System.Windows.Forms.CheckBox();
            this.cmbGPO1 = new System.Windows.Forms.ComboBox();
            this.cbGPO1 = new System.Windows.Forms.CheckBox();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.txtEasMask = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.txtMatchData = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.txtMatchStart = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.btnGetEAS = new System.Windows.Forms.Button();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.txtEASUnMKeepTimes = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.cmbUnMGPO4 = new System.Windows.Forms.ComboBox();
            this.ckUnMGPO4 = new System.Windows.Forms.CheckBox();
            this.cmbUnMGPO2 = new System.Windows.Forms.ComboBox();
            this.ckUnMGPO2 = new System.Windows.Forms.CheckBox();
            this.cmbUnMGPO3 = new System.Windows.Forms.ComboBox();
            this.ckUnMGPO3 = new System.Windows.Forms.CheckBox();
            this.cmbUnMGPO1 = new System.Windows.Forms.ComboBox();
            this.ckUnMGPO1 = new System.Windows.Forms.CheckBox();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.txtEASMKeepTimes = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.cmbMGPO4 = new System.Windows.Forms.ComboBox();
            this.ckMGPO4 = new System.Windows.Forms.CheckBox();
            this.cmbMGPO2 = new System.Windows.Forms.ComboBox();
            this.ckMGPO2 = new System.Windows.Forms.CheckBox();
            this.cmbMGPO3 = new System.Windows.Forms.ComboBox();
            this.ckMGPO3 = new System.Windows.Forms.CheckBox();
            this.cmbMGPO1 = new System.Windows.Forms.ComboBox();
            this.ckMGPO1 = new System.Windows.Forms.CheckBox();
            this.btnSetEAS = new System.Windows.Forms.Button();
            this.cmbMatchArea = new System.Windows.Forms.ComboBox();
            this.cmbEasOnOff = new System.Windows.Forms.ComboBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.cbPowerDownSave = new System.Windows.Forms.CheckBox();
            this.tabRFID = new System.Windows.Forms.TabControl();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.label77 = new System.Windows.Forms.Label();
            this.txtFreqPoint = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.txtAntMax = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.btnSetResidenceTime = new System.Windows.Forms.Button();
            this.btnGetResidenceTime = new System.Windows.Forms.Button();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.txtRSSIMax = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.txtFilterRepeatTime = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.btnSetFilter = new System.Windows.Forms.Button();
            this.btnGetFilter = new System.Windows.Forms.Button();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.txtAutoFreeTime = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.cmbAutoFree = new System.Windows.Forms.ComboBox();
            this.btnSetAutoFree = new System.Windows.Forms.Button();
            this.btnGetAutoFree = new System.Windows.Forms.Button();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.cmbFreqRange = new System.Windows.Forms.ComboBox();
            this.btnSetFreRange = new System.Windows.Forms.Button();
            this.btnGetFreRange = new System.Windows.Forms.Button();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.cmbAntAll = new System.Windows.Forms.ComboBox();
            this.cmbAnt5 = new System.Windows.Forms.ComboBox();
            this.cmbAnt6 = new System.Windows.Forms.ComboBox();
            this.cmbAnt8 = new System.Windows.Forms.ComboBox();
            this.cmbAnt7 = new System.Windows.Forms.ComboBox();
            this.cmbAnt4 = new System.Windows.Forms.ComboBox();
            this.cmbAnt3 = new System.Windows.Forms.ComboBox();
            this.cmbAnt2 = new System.Windows.Forms.ComboBox();
            this.cmbAnt1 = new System.Windows.Forms.ComboBox();
            this.btnSetAntPower = new System.Windows.Forms.Button();
            this.btnGetAntPower = new System.Windows.Forms.Button();
            this.groupBox43 = new System.Windows.Forms.GroupBox();
            this.btnSetEPCBaseband = new System.Windows.Forms.Button();
            this.btnGetEPCBaseband = new System.Windows.Forms.Button();
            this.label68 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.cmbQV = new System.Windows.Forms.ComboBox();
            this.cmbSearchType = new System.Windows.Forms.ComboBox();
            this.cmbSeesion = new System.Windows.Forms.ComboBox();
            this.cmbEPCSpeed = new System.Windows.Forms.ComboBox();
            this.tabRFIDBase1 = new System.Windows.Forms.TabPage();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.label83 = new System.Windows.Forms.Label();
            this.comboBox46 = new System.Windows.Forms.ComboBox();
            this.label82 = new System.Windows.Forms.Label();
            this.comboBox45 = new System.Windows.Forms.ComboBox();
            this.label81 = new System.Windows.Forms.Label();
            this.textBox32 = new System.Windows.Forms.TextBox();
            this.textBox31 = new System.Windows.Forms.TextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.btnSetGBBaseband = new System.Windows.Forms.Button();
            this.btnGetGBBaseband = new System.Windows.Forms.Button();
            this.label80 = new System.Windows.Forms.Label();
            this.comboBox41 = new System.Windows.Forms.ComboBox();
            this.comboBox42 = new System.Windows.Forms.ComboBox();
            this.comboBox43 = new System.Windows.Forms.ComboBox();
            this.comboBox44 = new System.Windows.Forms.ComboBox();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.label85 = new System.Windows.Forms.Label();
            this.btnSetFreqPoint = new System.Windows.Forms.Button();
            this.cmbFreqAutoFixed = new System.Windows.Forms.ComboBox();
            this.cmbFreqPoint = new System.Windows.Forms.ComboBox();
            this.label84 = new System.Windows.Forms.Label();
            this.btnSetFhop = new System.Windows.Forms.Button();
            this.btnGetFhop = new System.Windows.Forms.Button();
            this.groupBox31 = new System.Windows.Forms.GroupBox();
            this.txtPointList = new System.Windows.Forms.TextBox();
            this.btnAllToLeft = new System.Windows.Forms.Button();
            this.btnAllToRight = new System.Windows.Forms.Button();
            this.btnLeftToRight = new System.Windows.Forms.Button();
            this.lbFrequencies = new System.Windows.Forms.ListBox();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.tabOperate = new System.Windows.Forms.TabControl();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.btnRead = new System.Windows.Forms.Button();
            this.checkBox29 = new System.Windows.Forms.CheckBox();
            this.checkBox28 = new System.Windows.Forms.CheckBox();
            this.checkBox27 = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbTIDModeA = new System.Windows.Forms.RadioButton();
            this.rbTIDModeF = new System.Windows.Forms.RadioButton();
            this.label90 = new System.Windows.Forms.Label();
            this.txtReadPwd = new System.Windows.Forms.TextBox();
            this.label89 = new System.Windows.Forms.Label();
            this.txtReadLength = new System.Windows.Forms.TextBox();
            this.label88 = new System.Windows.Forms.Label();
            this.txtReadStartAddress = new System.Windows.Forms.TextBox();
            this.label87 = new System.Windows.Forms.Label();
            this.txtReadTagData = new System.Windows.Forms.TextBox();
            this.txtReadMatchData = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbReservedRead = new System.Windows.Forms.RadioButton();
            this.rbEPCRead = new System.Windows.Forms.RadioButton();
            this.rbUserDataRead = new System.Windows.Forms.RadioButton();
            this.rbTIDRead = new System.Windows.Forms.RadioButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.rbEPCr = new System.Windows.Forms.RadioButton();
            this.rbTIDr = new System.Windows.Forms.RadioButton();
            this.rbUserDatar = new System.Windows.Forms.RadioButton();
            this.txtReadMatchStartAddress = new System.Windows.Forms.TextBox();
            this.label86 = new System.Windows.Forms.Label();
            this.cbReadMatch = new System.Windows.Forms.CheckBox();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.btnWrite = new System.Windows.Forms.Button();
            this.txtWriteLength = new System.Windows.Forms.TextBox();
            this.label92 = new System.Windows.Forms.Label();
            this.txtWritePwd = new System.Windows.Forms.TextBox();
            this.label93 = new System.Windows.Forms.Label();
            this.txtWriteStartAddress = new System.Windows.Forms.TextBox();
            this.label94 = new System.Windows.Forms.Label();
            this.txtWriteData = new System.Windows.Forms.TextBox();
            this.txtWriteMatchData = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.rbWriteReserved = new System.Windows.Forms.RadioButton();
            this.rbWriteEPC = new System.Windows.Forms.RadioButton();
            this.rbWriteUserData = new System.Windows.Forms.RadioButton();
            this.rbWriteTID = new System.Windows.Forms.RadioButton();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.rbWriteMatchEPC = new System.Windows.Forms.RadioButton();
            this.rbWriteMatchTID = new System.Windows.Forms.RadioButton();
            this.rbWriteMatchUser = new System.Windows.Forms.RadioButton();
            this.txtWriteMatchStartAddress = new System.Windows.Forms.TextBox();
            this.label95 = new System.Windows.Forms.Label();
            this.cbMatchWrite = new System.Windows.Forms.CheckBox();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.cmbLockTypes = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbLockArea = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnLock = new System.Windows.Forms.Button();
            this.txtLockPwd = new System.Windows.Forms.TextBox();
            this.label96 = new System.Windows.Forms.Label();
            this.txtLockMatchData = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.rbLockMatchEPC = new System.Windows.Forms.RadioButton();
            this.rbLockMatchTID = new System.Windows.Forms.RadioButton();
            this.rbLockMatchUserData = new System.Windows.Forms.RadioButton();
            this.txtLockStartAddress = new System.Windows.Forms.TextBox();
            this.label99 = new System.Windows.Forms.Label();
            this.cbLockMatch = new System.Windows.Forms.CheckBox();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.btnKill = new System.Windows.Forms.Button();
            this.txtKillPwd = new System.Windows.Forms.TextBox();
            this.label100 = new System.Windows.Forms.Label();
            this.txtKillMatchData = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.rbKillMatchEPC = new System.Windows.Forms.RadioButton();
            this.rbKillMatchTID = new System.Windows.Forms.RadioButton();
            this.rbKillMatchUserData = new System.Windows.Forms.RadioButton();
            this.txtKillStartAddress = new System.Windows.Forms.TextBox();
            this.label103 = new System.Windows.Forms.Label();
            this.cbKillMatch = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.TcpServerIP = new System.Windows.Forms.TextBox();
            this.btnTCPDiscServer = new System.Windows.Forms.Button();
            this.btnTcpServer = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.TcpServerPort = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.grpRS232.SuspendLayout();
            this.gbRegion.SuspendLayout();
            this.grpTCP.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTags)).BeginInit();
            this.panel11.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel10.SuspendLayout();
            this.gbIvtDataArea.SuspendLayout();
            this.gbIvtType.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.tabInventory.SuspendLayout();
            this.grpRS485.SuspendLayout();
            this.tabSettings.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabDeviceSettings.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabRFID.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.groupBox29.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel14.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox43.SuspendLayout();
            this.tabRFIDBase1.SuspendLayout();
            this.groupBox30.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.groupBox31.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.tabOperate.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.panel4.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.tabPage14.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.tabPage15.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.SuspendLayout();
            //
            // grpRS232
            //
            this.grpRS232.Controls.Add(this.cmbConnBaudRate232);
            this.grpRS232.Controls.Add(this.label13);
            this.grpRS232.Controls.Add(this.label9);
            this.grpRS232.Controls.Add(this.cmbPortRs232);
            this.grpRS232.Controls.Add(this.btnRs232DisConnect);
            this.grpRS232.Controls.Add(this.btnRS232Connect);
            this.grpRS232.Location = new System.Drawing.Point(6, 7);
            this.grpRS232.Name = "grpRS232";
            this.grpRS232.Size = new System.Drawing.Size(534, 49);
            this.grpRS232.TabIndex = 0;
            this.grpRS232.TabStop = false;
            this.grpRS232.Text = "RS232";
            //
            // cmbConnBaudRate232
            //
            this.cmbConnBaudRate232.FormattingEnabled = true;
            this.cmbConnBaudRate232.Items.AddRange(new object[] {
            "9600",
            "19200",
            "115200",
            "230400",
            "460800"});
            this.cmbConnBaudRate232.Location = new System.Drawing.Point(239, 18);
            this.cmbConnBaudRate232.Margin = new System.Windows.Forms.Padding(2);
            this.cmbConnBaudRate232.Name = "cmbConnBaudRate232";
            this.cmbConnBaudRate232.Size = new System.Drawing.Size(82, 20);
            this.cmbConnBaudRate232.TabIndex = 10;
            //
            // label13
            //
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(11, 22);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 9;
            this.label13.Text = "COM Port";
            this.label13.DoubleClick += new System.EventHandler(this.lblPortRs232_DoubleClick);
            //
            // label9
            //
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(169, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 12);
            this.label9.TabIndex = 7;
            this.label9.Text = "Baud Rate";
            //
            // cmbPortRs232
            //
            this.cmbPortRs232.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPortRs232.FormattingEnabled = true;
            this.cmbPortRs232.Location = new System.Drawing.Point(71, 18);
            this.cmbPortRs232.Name = "cmbPortRs232";
            this.cmbPortRs232.Size = new System.Drawing.Size(90, 20);
            this.cmbPortRs232.TabIndex = 4;
            this.cmbPortRs232.TabStop = false;
            this.cmbPortRs232.Click += new System.EventHandler(this.cmbPortRs232_Click);
            //
            // btnRs232DisConnect
            //
            this.btnRs232DisConnect.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnRs232DisConnect.Location = new System.Drawing.Point(444, 17);
            this.btnRs232DisConnect.Name = "btnRs232DisConnect";
            this.btnRs232DisConnect.Size = new System.Drawing.Size(85, 23);
            this.btnRs232DisConnect.TabIndex = 1;
            this.btnRs232DisConnect.Text = "DisConnect";
            this.btnRs232DisConnect.UseVisualStyleBackColor = true;
            this.btnRs232DisConnect.Click += new System.EventHandler(this.btnRS232Disconnect_click);
            //
            // btnRS232Connect
            //
            this.btnRS232Connect.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnRS232Connect.Location = new System.Drawing.Point(364, 17);
            this.btnRS232Connect.Name = "btnRS232Connect";
            this.btnRS232Connect.Size = new System.Drawing.Size(75, 23);
            this.btnRS232Connect.TabIndex = 0;
            this.btnRS232Connect.Text = "Connect";
            this.btnRS232Connect.UseVisualStyleBackColor = true;
            this.btnRS232Connect.Click += new System.EventHandler(this.btnRS232Connect_Click);
            //
            // gbRegion
            //
            this.gbRegion.Controls.Add(this.rbInventory);
            this.gbRegion.Controls.Add(this.rbIvtSingle);
            this.gbRegion.Location = new System.Drawing.Point(290, -2);
            this.gbRegion.Name = "gbRegion";
            this.gbRegion.Size = new System.Drawing.Size(147, 31);
            this.gbRegion.TabIndex = 2;
            this.gbRegion.TabStop = false;
            //
            // rbInventory
            //
            this.rbInventory.AutoSize = true;
            this.rbInventory.Checked = true;
            this.rbInventory.Location = new System.Drawing.Point(68, 11);
            this.rbInventory.Name = "rbInventory";
            this.rbInventory.Size = new System.Drawing.Size(77, 16);
            this.rbInventory.TabIndex = 1;
            this.rbInventory.TabStop = true;
            this.rbInventory.Text = "Inventory";
            this.rbInventory.UseVisualStyleBackColor = true;
            //
            // rbIvtSingle
            //
            this.rbIvtSingle.AutoSize = true;
            this.rbIvtSingle.Location = new System.Drawing.Point(5, 11);
            this.rbIvtSingle.Name = "rbIvtSingle";
            this.rbIvtSingle.Size = new System.Drawing.Size(59, 16);
            this.rbIvtSingle.TabIndex = 0;
            this.rbIvtSingle.Text = "Single";
            this.rbIvtSingle.UseVisualStyleBackColor = true;
            //
            // grpTCP
            //
            this.grpTCP.Controls.Add(this.btnSearch);
            this.grpTCP.Controls.Add(this.cmbTCPIPAddr);
            this.grpTCP.Controls.Add(this.btnTCPDisconnect);
            this.grpTCP.Controls.Add(this.btnTcpConnect);
            this.grpTCP.Controls.Add(this.label2);
            this.grpTCP.Controls.Add(this.TcpPort);
            this.grpTCP.Controls.Add(this.label1);
            this.grpTCP.Location = new System.Drawing.Point(6, 123);
            this.grpTCP.Name = "grpTCP";
            this.grpTCP.Size = new System.Drawing.Size(534, 70);
            this.grpTCP.TabIndex = 3;
            this.grpTCP.TabStop = false;
            this.grpTCP.Text = "TcpClient";
            //
            // btnSearch
            //
            this.btnSearch.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnSearch.Location = new System.Drawing.Point(444, 42);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(85, 23);
            this.btnSearch.TabIndex = 0;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            //
            // cmbTCPIPAddr
            //
            this.cmbTCPIPAddr.FormattingEnabled = true;
            this.cmbTCPIPAddr.Location = new System.Drawing.Point(239, 16);
            this.cmbTCPIPAddr.Name = "cmbTCPIPAddr";
            this.cmbTCPIPAddr.Size = new System.Drawing.Size(119, 20);
            this.cmbTCPIPAddr.TabIndex = 3;
            //
            // btnTCPDisconnect
            //
            this.btnTCPDisconnect.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnTCPDisconnect.Location = new System.Drawing.Point(444, 15);
            this.btnTCPDisconnect.Name = "btnTCPDisconnect";
            this.btnTCPDisconnect.Size = new System.Drawing.Size(85, 23);
            this.btnTCPDisconnect.TabIndex = 1;
            this.btnTCPDisconnect.Text = "DisConnect";
            this.btnTCPDisconnect.UseVisualStyleBackColor = true;
            this.btnTCPDisconnect.Click += new System.EventHandler(this.btnTcpDiscon_Click);
            //
            // btnTcpConnect
            //
            this.btnTcpConnect.Font = new System.Drawing.Font("黑体", 9.5F);
            this.btnTcpConnect.Location = new System.Drawing.Point(364, 15);
            this.btnTcpConnect.Name = "btnTcpConnect";
            this.btnTcpConnect.Size = new System.Drawing.Size(75, 23);
            this.btnTcpConnect.TabIndex = 0;
            this.btnTcpConnect.Text = "Connect";
            this.btnTcpConnect.UseVisualStyleBackColor = true;
            this.btnTcpConnect.Click += new System.EventHandler(this.btnTcpConnect_Click);
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(169, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "IP Address";
            //
            // TcpPort
            //
            this.TcpPort.Location = new System.Drawing.Point(71, 16);
            this.TcpPort.Name = "TcpPort";
            this.TcpPort.Size = new System.Drawing.Size(90, 21);
            this.TcpPort.TabIndex = 1;
            this.TcpPort.TabStop = false;
            this.TcpPort.Text = "8160";
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Port";
            //
            // tabPage2
            //
            this.tabPage2.Controls.Add(this.panel15);
            this.tabPage2.Controls.Add(this.panel12);
            this.tabPage2.Controls.Add(this.panel10);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(753, 453);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "Inventory Data";
            this.tabPage2.UseVisualStyleBackColor = true;
            //
            // panel15
            //
            this.panel15.Controls.Add(this.dgvTags);
            this.panel15.Controls.Add(this.panel11);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Location = new System.Drawing.Point(3, 90);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(747, 360);
            this.panel15.TabIndex = 86;
            //
            // dgvTags
            //
            this.dgvTags.AllowUserToAddRows = false;
            this.dgvTags.AllowUserToDeleteRows = false;
            this.dgvTags.AllowUserToResizeRows = false;
            this.dgvTags.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTags.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvTags.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTags.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Index,
            this.Type,
            this.Moisture,
            this.MagnusS3,
            this.EPC,
            this.PC,
            this.TagCode,
            this.TagLength,
            this.TID,
            this.UserData,
            this.ReservedData,
            this.EPCBank,
            this.ANT,
            this.Phase,
            this.Channel,
            this.RSSI,
            this.Count});
            this.dgvTags.Location = new System.Drawing.Point(2, 2);
            this.dgvTags.Margin = new System.Windows.Forms.Padding(2);
            this.dgvTags.MultiSelect = false;
            this.dgvTags.Name = "dgvTags";
            this.dgvTags.ReadOnly = true;
            this.dgvTags.RowHeadersVisible = false;
            this.dgvTags.RowHeadersWidth = 62;
            this.dgvTags.RowTemplate.Height = 30;
            this.dgvTags.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTags.Size = new System.Drawing.Size(599, 356);
            this.dgvTags.TabIndex = 25;
            this.dgvTags.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTags_CellClick);
            //
            // Index
            //
            this.Index.HeaderText = "Index";
            this.Index.MinimumWidth = 8;
            this.Index.Name = "Index";
            this.Index.ReadOnly = true;
            this.Index.Width = 80;
            //
            // Type
            //
            this.Type.HeaderText = "Type";
            this.Type.MinimumWidth = 8;
            this.Type.Name = "Type";
            this.Type.ReadOnly = true;
            this.Type.Width = 80;
            //
            // Moisture
            //
            this.Moisture.HeaderText = "Moisture";
            this.Moisture.MinimumWidth = 8;
            this.Moisture.Name = "Moisture";
            this.Moisture.ReadOnly = true;
            this.Moisture.Visible = false;
            this.Moisture.Width = 80;
            //
            // MagnusS3
            //
            this.MagnusS3.HeaderText = "Temperature";
            this.MagnusS3.Name = "MagnusS3";
            this.MagnusS3.ReadOnly = true;
            this.MagnusS3.Visible = false;
            this.MagnusS3.Width = 140;
            //
            // EPC
            //
            this.EPC.HeaderText = "EPC";
            this.EPC.MinimumWidth = 8;
            this.EPC.Name = "EPC";
            this.EPC.ReadOnly = true;
            this.EPC.Width = 150;
            //
            // PC
            //
            this.PC.HeaderText = "PC";
            this.PC.MinimumWidth = 8;
            this.PC.Name = "PC";
            this.PC.ReadOnly = true;
            this.PC.Width = 150;
            //
            // TagCode
            //
            this.TagCode.HeaderText = "Tag Code";
            this.TagCode.Name = "TagCode";
            this.TagCode.ReadOnly = true;
            this.TagCode.Visible = false;
            //
            // TagLength
            //
            this.TagLength.HeaderText = "Tag Length";
            this.TagLength.Name = "TagLength";
            this.TagLength.ReadOnly = true;
            this.TagLength.Visible = false;
            //
            // TID
            //
            this.TID.HeaderText = "TID";
            this.TID.MinimumWidth = 8;
            this.TID.Name = "TID";
            this.TID.ReadOnly = true;
            this.TID.Visible = false;
            this.TID.Width = 150;
            //
            // UserData
            //
            this.UserData.HeaderText = "UserData";
            this.UserData.Name = "UserData";
            this.UserData.ReadOnly = true;
            this.UserData.Visible = false;
            //
            // ReservedData
            //
            this.ReservedData.HeaderText = "ReservedData";
            this.ReservedData.Name = "ReservedData";
            this.ReservedData.ReadOnly = true;
            this.ReservedData.Visible = false;
            //
            // EPCBank
            //
            this.EPCBank.HeaderText = "EPCBank";
            this.EPCBank.Name = "EPCBank";
            this.EPCBank.ReadOnly = true;
            //
            // ANT
            //
            this.ANT.HeaderText = "ANT";
            this.ANT.MinimumWidth = 8;
            this.ANT.Name = "ANT";
            this.ANT.ReadOnly = true;
            this.ANT.Width = 80;
            //
            // Phase
            //
            this.Phase.HeaderText = "Phase";
            this.Phase.MinimumWidth = 8;
            this.Phase.Name = "Phase";
            this.Phase.ReadOnly = true;
            this.Phase.Width = 80;
            //
            // Channel
            //
            this.Channel.HeaderText = "Channel";
            this.Channel.MinimumWidth = 8;
            this.Channel.Name = "Channel";
            this.Channel.ReadOnly = true;
            this.Channel.Width = 80;
            //
            // RSSI
            //
            this.RSSI.HeaderText = "RSSI";
            this.RSSI.MinimumWidth = 8;
            this.RSSI.Name = "RSSI";
            this.RSSI.ReadOnly = true;
            this.RSSI.Width = 80;
            //
            // Count
            //
            this.Count.HeaderText = "Count";
            this.Count.MinimumWidth = 8;
            this.Count.Name = "Count";
            this.Count.ReadOnly = true;
            this.Count.Width = 80;
            //
            // panel11
            //
            this.panel11.Controls.Add(this.btnClear);
            this.panel11.Controls.Add(this.label45);
            this.panel11.Controls.Add(this.lblTotalSingulation);
            this.panel11.Controls.Add(this.lblWorkTemp);
            this.panel11.Controls.Add(this.lblTotalUniqueTitle);
            this.panel11.Controls.Add(this.lblMCUTemp);
            this.panel11.Controls.Add(this.lblTotalUnique);
            this.panel11.Controls.Add(this.lblSingulationRate);
            this.panel11.Controls.Add(this.label48);
            this.panel11.Controls.Add(this.label49);
            this.panel11.Controls.Add(this.lblTotalDuration);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel11.Location = new System.Drawing.Point(602, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(145, 360);
            this.panel11.TabIndex = 84;
            //
            // btnClear
            //
            this.btnClear.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClear.Location = new System.Drawing.Point(3, 2);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 18;
            this.btnClear.Text = "Flush";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            //
            // label45
            //
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(4, 200);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(71, 12);
            this.label45.TabIndex = 50;
            this.label45.Text = "Read Count:";
            //
            // lblTotalSingulation
            //
            this.lblTotalSingulation.AutoSize = true;
            this.lblTotalSingulation.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold);
            this.lblTotalSingulation.ForeColor = System.Drawing.Color.MediumTurquoise;
            this.lblTotalSingulation.Location = new System.Drawing.Point(17, 220);
            this.lblTotalSingulation.Name = "lblTotalSingulation";
            this.lblTotalSingulation.Size = new System.Drawing.Size(17, 16);
            this.lblTotalSingulation.TabIndex = 51;
            this.lblTotalSingulation.Text = "0";
            //
            // lblWorkTemp
            //
            this.lblWorkTemp.AutoSize = true;
            this.lblWorkTemp.Font = new System.Drawing.Font("黑体", 14F, System.Drawing.FontStyle.Bold);
            this.lblWorkTemp.ForeColor = System.Drawing.Color.Red;
            this.lblWorkTemp.Location = new System.Drawing.Point(20, 277);
            this.lblWorkTemp.Name = "lblWorkTemp";
            this.lblWorkTemp.Size = new System.Drawing.Size(41, 19);
            this.lblWorkTemp.TabIndex = 82;
            this.lblWorkTemp.Text = "-℃";
            //
            // lblTotalUniqueTitle
            //
            this.lblTotalUniqueTitle.AutoSize = true;
            this.lblTotalUniqueTitle.Location = new System.Drawing.Point(4, 32);
            this.lblTotalUniqueTitle.Name = "lblTotalUniqueTitle";
            this.lblTotalUniqueTitle.Size = new System.Drawing.Size(65, 12);
            this.lblTotalUniqueTitle.TabIndex = 52;
            this.lblTotalUniqueTitle.Text = "Tag Count:";
            //
            // lblMCUTemp
            //
            this.lblMCUTemp.AutoSize = true;
            this.lblMCUTemp.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMCUTemp.Location = new System.Drawing.Point(7, 249);
            this.lblMCUTemp.Name = "lblMCUTemp";
            this.lblMCUTemp.Size = new System.Drawing.Size(104, 16);
            this.lblMCUTemp.TabIndex = 81;
            this.lblMCUTemp.Text = "Temperature:";
            //
            // lblTotalUnique
            //
            this.lblTotalUnique.AutoSize = true;
            this.lblTotalUnique.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold);
            this.lblTotalUnique.ForeColor = System.Drawing.Color.MediumTurquoise;
            this.lblTotalUnique.Location = new System.Drawing.Point(17, 52);
            this.lblTotalUnique.Name = "lblTotalUnique";
            this.lblTotalUnique.Size = new System.Drawing.Size(17, 16);
            this.lblTotalUnique.TabIndex = 53;
            this.lblTotalUnique.Text = "0";
            //
            // lblSingulationRate
            //
            this.lblSingulationRate.AutoSize = true;
            this.lblSingulationRate.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold);
            this.lblSingulationRate.ForeColor = System.Drawing.Color.MediumTurquoise;
            this.lblSingulationRate.Location = new System.Drawing.Point(17, 164);
            this.lblSingulationRate.Name = "lblSingulationRate";
            this.lblSingulationRate.Size = new System.Drawing.Size(17, 16);
            this.lblSingulationRate.TabIndex = 57;
            this.lblSingulationRate.Tag = "";
            this.lblSingulationRate.Text = "0";
            //
            // label48
            //
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(4, 88);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(65, 12);
            this.label48.TabIndex = 54;
            this.label48.Text = "Time(sec):";
            //
            // label49
            //
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(4, 144);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(107, 12);
            this.label49.TabIndex = 56;
            this.label49.Text = "Speed (tags/sec):";
            //
            // lblTotalDuration
            //
            this.lblTotalDuration.AutoSize = true;
            this.lblTotalDuration.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold);
            this.lblTotalDuration.ForeColor = System.Drawing.Color.MediumTurquoise;
            this.lblTotalDuration.Location = new System.Drawing.Point(17, 108);
            this.lblTotalDuration.Name = "lblTotalDuration";
            this.lblTotalDuration.Size = new System.Drawing.Size(17, 16);
            this.lblTotalDuration.TabIndex = 55;
            this.lblTotalDuration.Text = "0";
            //
            // panel12
            //
            this.panel12.Controls.Add(this.lblTemperatureWarning);
            this.panel12.Controls.Add(this.label6);
            this.panel12.Controls.Add(this.cbIvtClear);
            this.panel12.Controls.Add(this.txtIvtClear);
            this.panel12.Controls.Add(this.cbIvtBeep);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(3, 63);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(747, 27);
            this.panel12.TabIndex = 85;
            //
            // lblTemperatureWarning
            //
            this.lblTemperatureWarning.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblTemperatureWarning.AutoSize = true;
            this.lblTemperatureWarning.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Bold);
            this.lblTemperatureWarning.ForeColor = System.Drawing.Color.Red;
            this.lblTemperatureWarning.Location = new System.Drawing.Point(56, 3);
            this.lblTemperatureWarning.Name = "lblTemperatureWarning";
            this.lblTemperatureWarning.Size = new System.Drawing.Size(684, 23);
            this.lblTemperatureWarning.TabIndex = 0;
            this.lblTemperatureWarning.Text = "WARNING: The reader is too hot. Inventory will be stopped to avoid overheating.";
            this.lblTemperatureWarning.Visible = false;
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(2, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 6;
            this.label6.Text = "Tag List";
            //
            // cbIvtClear
            //
            this.cbIvtClear.AutoSize = true;
            this.cbIvtClear.Location = new System.Drawing.Point(319, 1);
            this.cbIvtClear.Name = "cbIvtClear";
            this.cbIvtClear.Size = new System.Drawing.Size(78, 16);
            this.cbIvtClear.TabIndex = 27;
            this.cbIvtClear.Text = "Clear(ms)";
            this.cbIvtClear.UseVisualStyleBackColor = true;
            this.cbIvtClear.Visible = false;
            //
            // txtIvtClear
            //
            this.txtIvtClear.Location = new System.Drawing.Point(396, 2);
            this.txtIvtClear.Margin = new System.Windows.Forms.Padding(2);
            this.txtIvtClear.Name = "txtIvtClear";
            this.txtIvtClear.Size = new System.Drawing.Size(60, 21);
            this.txtIvtClear.TabIndex = 28;
            this.txtIvtClear.Visible = false;
            //
            // cbIvtBeep
            //
            this.cbIvtBeep.AutoSize = true;
            this.cbIvtBeep.Location = new System.Drawing.Point(274, 4);
            this.cbIvtBeep.Name = "cbIvtBeep";
            this.cbIvtBeep.Size = new System.Drawing.Size(48, 16);
            this.cbIvtBeep.TabIndex = 35;
            this.cbIvtBeep.Text = "Beep";
            this.cbIvtBeep.UseVisualStyleBackColor = true;
            this.cbIvtBeep.Visible = false;
            //
            // panel10
            //
            this.panel10.Controls.Add(this.txtIvtTimems);
            this.panel10.Controls.Add(this.btnStartInventory);
            this.panel10.Controls.Add(this.cbIvtTimer);
            this.panel10.Controls.Add(this.gbIvtDataArea);
            this.panel10.Controls.Add(this.gbIvtType);
            this.panel10.Controls.Add(this.gbRegion);
            this.panel10.Controls.Add(this.groupBox24);
            this.panel10.Controls.Add(this.groupBox23);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(3, 3);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(747, 60);
            this.panel10.TabIndex = 83;
            //
            // txtIvtTimems
            //
            this.txtIvtTimems.Location = new System.Drawing.Point(687, 34);
            this.txtIvtTimems.Margin = new System.Windows.Forms.Padding(2);
            this.txtIvtTimems.MaxLength = 7;
            this.txtIvtTimems.Name = "txtIvtTimems";
            this.txtIvtTimems.Size = new System.Drawing.Size(57, 21);
            this.txtIvtTimems.TabIndex = 26;
            this.txtIvtTimems.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnly_KeyPress);
            this.txtIvtTimems.Leave += new System.EventHandler(this.txtNumber_Leave);
            //
            // btnStartInventory
            //
            this.btnStartInventory.Font = new System.Drawing.Font("等线", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnStartInventory.Location = new System.Drawing.Point(0, 16);
            this.btnStartInventory.Name = "btnStartInventory";
            this.btnStartInventory.Size = new System.Drawing.Size(66, 32);
            this.btnStartInventory.TabIndex = 0;
            this.btnStartInventory.Text = "Start";
            this.btnStartInventory.UseVisualStyleBackColor = true;
            this.btnStartInventory.Click += new System.EventHandler(this.startInventory_Click);
            //
            // cbIvtTimer
            //
            this.cbIvtTimer.AutoSize = true;
            this.cbIvtTimer.Location = new System.Drawing.Point(609, 36);
            this.cbIvtTimer.Name = "cbIvtTimer";
            this.cbIvtTimer.Size = new System.Drawing.Size(78, 16);
            this.cbIvtTimer.TabIndex = 25;
            this.cbIvtTimer.Text = "Timer(ms)";
            this.cbIvtTimer.UseVisualStyleBackColor = true;
            //
            // gbIvtDataArea
            //
            this.gbIvtDataArea.Controls.Add(this.cbIvtEPCBank);
            this.gbIvtDataArea.Controls.Add(this.cbIvtReservedData);
            this.gbIvtDataArea.Controls.Add(this.cbIvtUserData);
            this.gbIvtDataArea.Controls.Add(this.cbIvtTID);
            this.gbIvtDataArea.Location = new System.Drawing.Point(439, -2);
            this.gbIvtDataArea.Margin = new System.Windows.Forms.Padding(2);
            this.gbIvtDataArea.Name = "gbIvtDataArea";
            this.gbIvtDataArea.Padding = new System.Windows.Forms.Padding(2);
            this.gbIvtDataArea.Size = new System.Drawing.Size(305, 31);
            this.gbIvtDataArea.TabIndex = 11;
            this.gbIvtDataArea.TabStop = false;
            //
            // cbIvtEPCBank
            //
            this.cbIvtEPCBank.AutoSize = true;
            this.cbIvtEPCBank.Location = new System.Drawing.Point(228, 11);
            this.cbIvtEPCBank.Name = "cbIvtEPCBank";
            this.cbIvtEPCBank.Size = new System.Drawing.Size(66, 16);
            this.cbIvtEPCBank.TabIndex = 3;
            this.cbIvtEPCBank.Text = "EPCBank";
            this.cbIvtEPCBank.UseVisualStyleBackColor = true;
            //
            // cbIvtReservedData
            //
            this.cbIvtReservedData.AutoSize = true;
            this.cbIvtReservedData.Location = new System.Drawing.Point(127, 11);
            this.cbIvtReservedData.Name = "cbIvtReservedData";
            this.cbIvtReservedData.Size = new System.Drawing.Size(96, 16);
            this.cbIvtReservedData.TabIndex = 2;
            this.cbIvtReservedData.Text = "ReservedData";
            this.cbIvtReservedData.UseVisualStyleBackColor = true;
            //
            // cbIvtUserData
            //
            this.cbIvtUserData.AutoSize = true;
            this.cbIvtUserData.Location = new System.Drawing.Point(50, 11);
            this.cbIvtUserData.Name = "cbIvtUserData";
            this.cbIvtUserData.Size = new System.Drawing.Size(72, 16);
            this.cbIvtUserData.TabIndex = 1;
            this.cbIvtUserData.Text = "UserData";
            this.cbIvtUserData.UseVisualStyleBackColor = true;
            //
            // cbIvtTID
            //
            this.cbIvtTID.AutoSize = true;
            this.cbIvtTID.Location = new System.Drawing.Point(3, 11);
            this.cbIvtTID.Name = "cbIvtTID";
            this.cbIvtTID.Size = new System.Drawing.Size(42, 16);
            this.cbIvtTID.TabIndex = 0;
            this.cbIvtTID.Text = "TID";
            this.cbIvtTID.UseVisualStyleBackColor = true;
            //
            // gbIvtType
            //
            this.gbIvtType.Controls.Add(this.rbIvtMoisture);
            this.gbIvtType.Controls.Add(this.rbIvtMagnusS3);
            this.gbIvtType.Controls.Add(this.rbIvtEPC);
            this.gbIvtType.Location = new System.Drawing.Point(68, -2);
            this.gbIvtType.Margin = new System.Windows.Forms.Padding(2);
            this.gbIvtType.Name = "gbIvtType";
            this.gbIvtType.Padding = new System.Windows.Forms.Padding(2);
            this.gbIvtType.Size = new System.Drawing.Size(220, 31);
            this.gbIvtType.TabIndex = 1;
            this.gbIvtType.TabStop = false;
            //
            // rbIvtMoisture
            //
            this.rbIvtMoisture.AutoSize = true;
            this.rbIvtMoisture.Location = new System.Drawing.Point(51, 12);
            this.rbIvtMoisture.Name = "rbIvtMoisture";
            this.rbIvtMoisture.Size = new System.Drawing.Size(71, 16);
            this.rbIvtMoisture.TabIndex = 1;
            this.rbIvtMoisture.Text = "Moisture";
            this.rbIvtMoisture.UseVisualStyleBackColor = true;
            //
            // rbIvtMagnusS3
            //
            this.rbIvtMagnusS3.AutoSize = true;
            this.rbIvtMagnusS3.Location = new System.Drawing.Point(127, 12);
            this.rbIvtMagnusS3.Name = "rbIvtMagnusS3";
            this.rbIvtMagnusS3.Size = new System.Drawing.Size(89, 16);
            this.rbIvtMagnusS3.TabIndex = 2;
            this.rbIvtMagnusS3.Text = "Temperature";
            this.rbIvtMagnusS3.UseVisualStyleBackColor = true;
            //
            // rbIvtEPC
            //
            this.rbIvtEPC.AutoSize = true;
            this.rbIvtEPC.Checked = true;
            this.rbIvtEPC.Location = new System.Drawing.Point(5, 12);
            this.rbIvtEPC.Name = "rbIvtEPC";
            this.rbIvtEPC.Size = new System.Drawing.Size(41, 16);
            this.rbIvtEPC.TabIndex = 0;
            this.rbIvtEPC.TabStop = true;
            this.rbIvtEPC.Text = "EPC";
            this.rbIvtEPC.UseVisualStyleBackColor = true;
            this.rbIvtEPC.CheckedChanged += new System.EventHandler(this.rbIvtEPC_CheckedChanged);
            //
            // groupBox24
            //
            this.groupBox24.Controls.Add(this.cbIvtAntAll);
            this.groupBox24.Controls.Add(this.cbIvtAnt8);
            this.groupBox24.Controls.Add(this.cbIvtAnt5);
            this.groupBox24.Controls.Add(this.cbIvtAnt6);
            this.groupBox24.Controls.Add(this.cbIvtAnt7);
            this.groupBox24.Controls.Add(this.cbIvtAnt1);
            this.groupBox24.Controls.Add(this.cbIvtAnt4);
            this.groupBox24.Controls.Add(this.cbIvtAnt2);
            this.groupBox24.Controls.Add(this.cbIvtAnt3);
            this.groupBox24.Location = new System.Drawing.Point(68, 27);
            this.groupBox24.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox24.Size = new System.Drawing.Size(449, 30);
            this.groupBox24.TabIndex = 12;
            this.groupBox24.TabStop = false;
            //
            // cbIvtAntAll
            //
            this.cbIvtAntAll.AutoSize = true;
            this.cbIvtAntAll.Location = new System.Drawing.Point(405, 10);
            this.cbIvtAntAll.Name = "cbIvtAntAll";
            this.cbIvtAntAll.Size = new System.Drawing.Size(42, 16);
            this.cbIvtAntAll.TabIndex = 8;
            this.cbIvtAntAll.Text = "All";
            this.cbIvtAntAll.UseVisualStyleBackColor = true;
            this.cbIvtAntAll.CheckedChanged += new System.EventHandler(this.cbIvtAntAll_CheckedChanged);
            //
            // cbIvtAnt8
            //
            this.cbIvtAnt8.AutoSize = true;
            this.cbIvtAnt8.Location = new System.Drawing.Point(355, 10);
            this.cbIvtAnt8.Name = "cbIvtAnt8";
            this.cbIvtAnt8.Size = new System.Drawing.Size(48, 16);
            this.cbIvtAnt8.TabIndex = 7;
            this.cbIvtAnt8.Text = "ANT8";
            this.cbIvtAnt8.UseVisualStyleBackColor = true;
            //
            // cbIvtAnt5
            //
            this.cbIvtAnt5.AutoSize = true;
            this.cbIvtAnt5.Location = new System.Drawing.Point(205, 10);
            this.cbIvtAnt5.Name = "cbIvtAnt5";
            this.cbIvtAnt5.Size = new System.Drawing.Size(48, 16);
            this.cbIvtAnt5.TabIndex = 4;
            this.cbIvtAnt5.Text = "ANT5";
            this.cbIvtAnt5.UseVisualStyleBackColor = true;
            //
            // cbIvtAnt6
            //
            this.cbIvtAnt6.AutoSize = true;
            this.cbIvtAnt6.BackColor = System.Drawing.Color.Transparent;
            this.cbIvtAnt6.Location = new System.Drawing.Point(255, 10);
            this.cbIvtAnt6.Name = "cbIvtAnt6";
            this.cbIvtAnt6.Size = new System.Drawing.Size(48, 16);
            this.cbIvtAnt6.TabIndex = 5;
            this.cbIvtAnt6.Text = "ANT6";
            this.cbIvtAnt6.UseVisualStyleBackColor = false;
            //
            // cbIvtAnt7
            //
            this.cbIvtAnt7.AutoSize = true;
            this.cbIvtAnt7.Location = new System.Drawing.Point(305, 10);
            this.cbIvtAnt7.Name = "cbIvtAnt7";
            this.cbIvtAnt7.Size = new System.Drawing.Size(48, 16);
            this.cbIvtAnt7.TabIndex = 6;
            this.cbIvtAnt7.Text = "ANT7";
            this.cbIvtAnt7.UseVisualStyleBackColor = true;
            //
            // cbIvtAnt1
            //
            this.cbIvtAnt1.AutoSize = true;
            this.cbIvtAnt1.Checked = true;
            this.cbIvtAnt1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbIvtAnt1.Location = new System.Drawing.Point(5, 10);
            this.cbIvtAnt1.Name = "cbIvtAnt1";
            this.cbIvtAnt1.Size = new System.Drawing.Size(48, 16);
            this.cbIvtAnt1.TabIndex = 0;
            this.cbIvtAnt1.Text = "ANT1";
            this.cbIvtAnt1.UseVisualStyleBackColor = true;
            //
            // cbIvtAnt4
            //
            this.cbIvtAnt4.AutoSize = true;
            this.cbIvtAnt4.Location = new System.Drawing.Point(155, 10);
            this.cbIvtAnt4.Name = "cbIvtAnt4";
            this.cbIvtAnt4.Size = new System.Drawing.Size(48, 16);
            this.cbIvtAnt4.TabIndex = 3;
            this.cbIvtAnt4.Text = "ANT4";
            this.cbIvtAnt4.UseVisualStyleBackColor = true;
            //
            // cbIvtAnt2
            //
            this.cbIvtAnt2.AutoSize = true;
            this.cbIvtAnt2.BackColor = System.Drawing.Color.Transparent;
            this.cbIvtAnt2.Location = new System.Drawing.Point(55, 10);
            this.cbIvtAnt2.Name = "cbIvtAnt2";
            this.cbIvtAnt2.Size = new System.Drawing.Size(48, 16);
            this.cbIvtAnt2.TabIndex = 1;
            this.cbIvtAnt2.Text = "ANT2";
            this.cbIvtAnt2.UseVisualStyleBackColor = false;
            //
            // cbIvtAnt3
            //
            this.cbIvtAnt3.AutoSize = true;
            this.cbIvtAnt3.Location = new System.Drawing.Point(105, 10);
            this.cbIvtAnt3.Name = "cbIvtAnt3";
            this.cbIvtAnt3.Size = new System.Drawing.Size(48, 16);
            this.cbIvtAnt3.TabIndex = 2;
            this.cbIvtAnt3.Text = "ANT3";
            this.cbIvtAnt3.UseVisualStyleBackColor = true;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
