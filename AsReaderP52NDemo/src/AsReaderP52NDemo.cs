/*
 * Holds the state of one Windows Forms window and builds it. Plain fields keep connection flags,
 * run counters, a search thread, three timers, two Hashtables and status values that start at None
 * or Stopped. A long list of control fields follows, then a constructor that only calls
 * InitializeComponent. No field here has code that reads or changes it after its initializer, so
 * each one's starting value is the only rule this code fixes. None of the fields uses locking, so
 * sharing them between the UI thread, the search thread and the timer callbacks is left to whoever
 * uses them.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

namespace AsReaderP52N_Demo
{
    public partial class AsReaderP52NDemo : Form
    {
        /// <summary>
        /// Starts at zero. As an int it tops out at int.MaxValue, and in the default unchecked
        /// context adding past that wraps to a negative number instead of throwing, so a very long
        /// total would show as negative.
        /// </summary>
        int total_time = 0;                         //计算盘点时间
        /// <summary>
        /// Also a plain int with no synchronization. If it is bumped from a timer callback or
        /// worker thread while the UI thread reads or resets it, some updates can be lost unless
        /// access is coordinated, for example with Interlocked.Increment.
        /// </summary>
        int singulationCount = 0;                   //统计标签生成的数量

        /// <summary>
        /// Null until a Thread is assigned, so any check of IsAlive or call to Join must test for
        /// null first. A Thread object cannot be started again after it has run, so each new search
        /// needs a new instance stored here.
        /// </summary>
        Thread t_search = null;                     //搜索的线程
        /// <summary>
        /// Starts false and is set only by assignment. Nothing ties it to connectType, so code that
        /// changes one of the two must keep the other in step.
        /// </summary>
        bool isConnected = false;                             //标识是否已经连接
        /// <summary>
        /// Begins at ConnectType.None, so before any connect step runs, the form has no transport
        /// recorded.
        /// </summary>
        private ConnectType connectType = ConnectType.None;   //连接类型
        /// <summary>
        /// Created here and so never null unless reassigned. As a List it keeps duplicates and
        /// insertion order, so adding the same address twice leaves two entries unless the caller
        /// checks Contains first.
        /// </summary>
        List<string> listIP = new List<string>();             //搜索到的IP
        /// <summary>
        /// Starts null rather than empty, so any lookup or Add before a Dictionary is assigned
        /// throws NullReferenceException. Once it exists, its indexer throws KeyNotFoundException
        /// for an absent key, while TryGetValue returns false instead.
        /// </summary>
        Dictionary<string, CheckBox> dicEasCheckBoxes = null; //EAS的Gpo列表
        /// <summary>
        /// Starts false, like isGetAllTabData below, and is set only by assignment.
        /// </summary>
        bool isSearch = false;                                //判断是否是搜索线程
        bool isGetAllTabData = false;                                 //获取所有TABPAGE中的数据

        /// <summary>
        /// Has no initializer, so it holds the default value of ReadType until assigned. For an
        /// enum type that is the member whose value is zero, whatever its name.
        /// </summary>
        ReadType readType;                                    //读取方法
        /// <summary>
        /// Starts at Stopped. stopInventoryEvtSource on the next line has no initializer, so it
        /// holds its type's default until assigned.
        /// </summary>
        InventoryStatus inventoryStatus = InventoryStatus.Stopped;    //读取状态
        StopInventoryEvtSource stopInventoryEvtSource;                //标识停止盘存的方法

        /// <summary>
        /// This counts distinct tags, as opposed to singulationCount, which counts every read.
        /// </summary>
        int currentTagCount = 0;                                   //盘存的标签数量
        /// <summary>
        /// Both this and ivtTagType begin at None, so any code that branches on them sees None
        /// until a choice is stored.
        /// </summary>
        InventoryType inventoryType = InventoryType.None;          //存在区
        IvtTagType ivtTagType = IvtTagType.None;                   //盘存标签类型 EPC

        /// <summary>
        /// All three timer fields start null and are not created here, so each needs a null check
        /// before Start, Stop or Dispose. A System.Timers.Timer raises Elapsed on a thread-pool
        /// thread unless SynchronizingObject is set, so a handler that touches controls has to
        /// marshal through Invoke or BeginInvoke. Its AutoReset is true by default, so it keeps
        /// firing until stopped, and handlers can overlap if one runs longer than the interval.
        /// </summary>
        System.Timers.Timer GetTemperatureTimer;                        //获取温度的计时器
        System.Timers.Timer InventoryCountTimer;                        //盘存计数的计时器
        System.Timers.Timer InventoryTimer;                             //轮询周期读取标签

        /// <summary>
        /// Null until an Upgrade instance is assigned. Once a Form is closed it is disposed and
        /// cannot be shown again, so reusing this field after a close needs a new instance.
        /// </summary>
        Upgrade frmUpgrade;                                             //升级的验证窗口

        /// <summary>
        /// Starts false. IsSetFreqPoint below likewise starts false and is changed only by
        /// assignment.
        /// </summary>
        bool isRevBaseVersion = false;                                  //基频版本区分
        /// <summary>
        /// Starts at -1, the value a ComboBox or ListBox uses for SelectedIndex when nothing is
        /// selected. Any code that indexes a collection with it must first check that it is not
        /// negative, or an ArgumentOutOfRangeException follows.
        /// </summary>
        int currentFrequencyRangeIndex = -1;                            //记录当前选择的频点
        /// <summary>
        /// A non-generic Hashtable, created eagerly, so it is never null unless reassigned. Keys
        /// and values are object, so reads need casts. Add throws ArgumentException on a duplicate
        /// key and on a null key, while the indexer setter overwrites an existing entry. It allows
        /// many readers with one writer, but more than one writer at once needs a lock.
        /// </summary>
        Hashtable TagHashTable = new Hashtable();
        /// <summary>
        /// A separate table from TagHashTable, created the same way and with the same key rules. An
        /// entry added to one is not visible in the other, so counting or clearing must handle each
        /// table on its own.
        /// </summary>
        Hashtable GBTagHashTable = new Hashtable();
        bool IsSetFreqPoint = false;
        /// <summary>
        /// A nullable bool, so it has three states: null until first assigned, then true or false.
        /// Code that tests it with if needs an explicit comparison such as == true, and reading
        /// .Value while it is still null throws InvalidOperationException.
        /// </summary>
        bool? InventoryTimerStopped = null;

        /// <summary>
        /// Starts null and is not created here, so any disposal code that walks it must check for
        /// null first.
        /// </summary>
        private IContainer components = null;

        private GroupBox grpRS232;
        private Button btnRs232DisConnect;
        private Button btnRS232Connect;
        private GroupBox grpTCP;
        private Label label1;
        private Label label2;
        private TextBox TcpPort;
        /// <summary>
        /// Declared public, unlike the other controls, so code outside this class that holds a
        /// reference to the form can read or change this port list directly. The same holds for
        /// cmbPortRs485 below.
        /// </summary>
        public ComboBox cmbPortRs232;
        private Label label9;
        private Button btnTcpConnect;
        private Button btnSearch;
        private Label label13;
        private GroupBox gbRegion;
        private RadioButton rbInventory;
        private RadioButton rbIvtSingle;
        private Button btnTCPDisconnect;
        private TabPage tabPage2;
        private Button btnClear;
        private Button btnStartInventory;
        private TabControl tabInventory;
        private TextBox Devmes;
        private Label lblSingulationRate;
        private Label label49;
        private Label lblTotalDuration;
        private Label label48;
        private Label lblTotalUnique;
        private Label lblTotalUniqueTitle;
        private Label lblTotalSingulation;
        private Label label45;
        private ComboBox cmbTCPIPAddr;
        private GroupBox grpRS485;
        private Label label8;
        private Label label10;
        public ComboBox cmbPortRs485;
        private Button btnRS485Disconnect;
        private Button btnRS485Connect;
        private ComboBox cmbConnBaudRate232;
        private ComboBox cmbConnBaudRate485;
        private TextBox txtBaudRate485Address;
        private GroupBox groupBox23;
        private RadioButton rbIvtGB;
        private RadioButton rbIvt6c;
        private TextBox txtIvtTimems;
        private CheckBox cbIvtTimer;
        private TextBox txtIvtClear;
        private CheckBox cbIvtClear;
        /// <summary>
        /// One set of eight per-antenna check boxes plus an all box, declared out of numeric order.
        /// With no initializers, the order of these fields has no effect on behavior.
        /// </summary>
        private CheckBox cbAnt7;
        private CheckBox cbAnt6;
        private CheckBox cbAnt8;
        private CheckBox cbAnt5;
        private CheckBox cbIvtBeep;
        private CheckBox cbAnt3;
        private CheckBox cbAnt2;
        private CheckBox cbAnt4;
        private CheckBox cbAnt1;
        private CheckBox cbAntAll;
        private GroupBox groupBox24;
        private Label label6;
        private TabControl tabSettings;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private TabPage tabPage9;
        private TabControl tabRFID;
        private TabPage tabPage13;
        private GroupBox groupBox43;
        private Label label106;
        private ComboBox cmbQV;
        private ComboBox cmbSearchType;
        private ComboBox cmbSeesion;
        private ComboBox cmbEPCSpeed;
        private TabControl tabDeviceSettings;
        private TabPage tabPage6;
        private GroupBox groupBox13;
        private ComboBox cmbTcpHighSpeed;
        private Button btnGetTcpHighSpeed;
        private GroupBox groupBox12;
        private Button btnGetHostName;
        private TextBox txtHostName;
        private GroupBox groupBox11;
        private Button btnSetCS;
        private Button btnGetCS;
        private RadioButton rbClient;
        private RadioButton rbServer;
        private TextBox txtClientIP;
        private TextBox txtServerPort;
        private TextBox txtClientPort;
        private GroupBox groupBox10;
        private Button btnGetMAC;
        private TextBox txtEthernetMac;
        private GroupBox groupBox8;
        private Button btnSetEthernet;
        private Button btnGetEthernet;
        private RadioButton rbAutoIP;
        private RadioButton rbStaticIP;
        private TextBox txtDns1;
        private Label label33;
        private Label label32;
        private TextBox txtMask;
        private TextBox txtIP;
        private Label label30;
        private Label label28;
        private TextBox txtGateway;
        private Label label22;
        private TextBox txtDns2;
        private GroupBox groupBox9;
        private TextBox txtRs485Address;
        private Button btnSetRS485Baudrate;
        private Button btnGetRS485Params;
        private ComboBox cmbRs485Baudrate;
        private Label label27;
        private GroupBox groupBox7;
        private Button btnSetTime;
        private Button btnGetTime;
        private TextBox txtReadTime;
        private GroupBox groupBox6;
        private Button btnSetRS232Baudrate;
        private Button btnGetRS232Params;
        private ComboBox cmbRs232Baudrate;
        private Label label18;
        private TabPage tabPage7;
        private GroupBox groupBox19;
        private Button btnSetBeepOnOff;
        private ComboBox cmbBeepOnOff;
        private GroupBox groupBox18;
        private Label label63;
        private TextBox txtDelayTime;
        private Label label62;
        private Label label61;
        private ComboBox cmbGPITriggerStop;
        private TextBox txtGPITriggerCmd;
        private Button btnGetGPITrigger;
        private Label label58;
        private Label label59;
        private Label label60;
        private Button btnSetGPITrigger;
        private ComboBox cmbGPITriggerStart;
        private ComboBox cmbGPITriggerPort;
        private GroupBox groupBox17;
        private Button btnSetBeep;
        private ComboBox cmbBeepFreqs;
        private ComboBox cmbBeep;
        private GroupBox groupBox15;
        private Label lblGPI6;
        private Label lblGPI5;
        private Label lblGPI4;
        private Label lblGPI3;
        private Label lblGPI2;
        private Label lblGPI1;
        private Label label37;
        private Label label36;
        private Label label35;
        private Label label34;
        private Label label31;
        private Label label29;
        private Button button24;
        private GroupBox groupBox14;
        private Button btnSetGPO;
        /// <summary>
        /// Six GPO check-box and combo-box pairs, matched only by the shared number in their names.
        /// Code that walks them must pair cbGPOn with cmbGPOn by that number and not by where the
        /// field is declared.
        /// </summary>
        private ComboBox cmbGPO6;
        private CheckBox cbGPO6;
        private ComboBox cmbGPO4;
        private CheckBox cbGPO4;
        private ComboBox cmbGPO2;
        private CheckBox cbGPO2;
        private ComboBox cmbGPO5;
        private CheckBox cbGPO5;
        private ComboBox cmbGPO3;
        private CheckBox cbGPO3;
        private ComboBox cmbGPO1;
        private CheckBox cbGPO1;
        private TabPage tabPage8;
        private GroupBox groupBox20;
        private TextBox txtEasMask;
        private Label label66;
        private TextBox txtMatchData;
        private Label label65;
        private TextBox txtMatchStart;
        private Label label64;
        private Label label57;
        private Label label56;
        private Button btnGetEAS;
        private GroupBox groupBox21;
        private TextBox txtEASUnMKeepTimes;
        private Label label55;
        /// <summary>
        /// The UnM group has four check-box and combo-box pairs, and the M group below has another
        /// four. Their names differ only by the UnM or M part, so it is easy to pick a control from
        /// the wrong group.
        /// </summary>
        private ComboBox cmbUnMGPO4;
        private CheckBox ckUnMGPO4;
        private ComboBox cmbUnMGPO2;
        private CheckBox ckUnMGPO2;
        private ComboBox cmbUnMGPO3;
        private CheckBox ckUnMGPO3;
        private ComboBox cmbUnMGPO1;
        private CheckBox ckUnMGPO1;
        private GroupBox groupBox22;
        private TextBox txtEASMKeepTimes;
        private Label label54;
        private ComboBox cmbMGPO4;
        private CheckBox ckMGPO4;
        private ComboBox cmbMGPO2;
        private CheckBox ckMGPO2;
        private ComboBox cmbMGPO3;
        private CheckBox ckMGPO3;
        private ComboBox cmbMGPO1;
        private CheckBox ckMGPO1;
        private Button btnSetEAS;
        private ComboBox cmbMatchArea;
        private ComboBox cmbEasOnOff;
        private TabPage tabRFIDBase1;
        private TabPage tabPage10;
        private Label label3;
        private Label label68;
        private Label label67;
        private Button btnSetEPCBaseband;
        private Button btnGetEPCBaseband;
        private GroupBox groupBox25;
        private Button btnSetAntPower;
        private Button btnGetAntPower;
        /// <summary>
        /// Eight per-antenna combo boxes plus cmbAntAll. They are a separate set from the cbAnt
        /// check boxes and the cbIvtAnt check boxes, even though all three share antenna numbers
        /// one to eight.
        /// </summary>
        private ComboBox cmbAnt1;
        private ComboBox cmbAnt3;
        private ComboBox cmbAnt2;
        private ComboBox cmbAnt5;
        private ComboBox cmbAnt6;
        private ComboBox cmbAnt8;
        private ComboBox cmbAnt7;
        private ComboBox cmbAnt4;
        private ComboBox cmbAntAll;
        private GroupBox groupBox26;
        private Button btnSetFreRange;
        private Button btnGetFreRange;
        private ComboBox cmbFreqRange;
        private GroupBox groupBox27;
        private ComboBox cmbAutoFree;
        private Button btnSetAutoFree;
        private Button btnGetAutoFree;
        private TextBox txtAutoFreeTime;
        private Label label70;
        private Label label69;
        private GroupBox groupBox28;
        private TextBox txtFilterRepeatTime;
        private Label label71;
        private Label label72;
        private Button btnSetFilter;
        private Button btnGetFilter;
        private TextBox txtRSSIMax;
        private Label label74;
        private GroupBox groupBox29;
        private TextBox txtFreqPoint;
        private Label label73;
        private TextBox txtAntMax;
        private Label label75;
        private Label label76;
        private Button btnSetResidenceTime;
        private Button btnGetResidenceTime;
        private Label label77;
        private GroupBox groupBox30;
        private Button btnSetGBBaseband;
        private Button btnGetGBBaseband;
        private Label label80;
        private ComboBox comboBox41;
        private ComboBox comboBox42;
        private ComboBox comboBox43;
        private ComboBox comboBox44;
        private Label label81;
        private TextBox textBox32;
        private TextBox textBox31;
        private Label label79;
        private Label label78;
        private Label label83;
        private ComboBox comboBox46;
        private Label label82;
        private ComboBox comboBox45;
        private ListBox lbFrequencies;
        private Button btnAllToLeft;
        private Button btnAllToRight;
        private Button btnLeftToRight;
        private GroupBox groupBox31;
        private TextBox txtPointList;
        private ComboBox cmbFreqAutoFixed;
        private ComboBox cmbFreqPoint;
        private Label label84;
        private Button btnSetFhop;
        private Button btnGetFhop;
        private Label label85;
        private Button btnSetFreqPoint;
        private TabControl tabOperate;
        private TabPage tabPage11;
        private TabPage tabPage12;
        private TabPage tabPage14;
        private TabPage tabPage15;
        private CheckBox cbReadMatch;
        private RadioButton rbUserDataRead;
        private RadioButton rbTIDRead;
        private RadioButton rbEPCRead;
        private RadioButton rbReservedRead;
        private TextBox txtReadMatchStartAddress;
        private Label label86;
        private FlowLayoutPanel flowLayoutPanel1;
        private RadioButton rbEPCr;
        private RadioButton rbUserDatar;
        private RadioButton rbTIDr;
        private Panel panel1;
        private TextBox txtReadMatchData;
        private TextBox txtReadStartAddress;
        private Label label87;
        private TextBox txtReadTagData;
        private TextBox txtReadPwd;
        private Label label89;
        private TextBox txtReadLength;
        private Label label88;
        private Panel panel2;
        private RadioButton rbTIDModeA;
        private RadioButton rbTIDModeF;
        private Label label90;
        private CheckBox checkBox29;
        private CheckBox checkBox28;
        private CheckBox checkBox27;
        private Button btnRead;
        private Button btnWrite;
        private TextBox txtWriteLength;
        private Label label92;
        private TextBox txtWritePwd;
        private Label label93;
        private TextBox txtWriteStartAddress;
        private Label label94;
        private TextBox txtWriteData;
        private TextBox txtWriteMatchData;
        private Panel panel4;
        private RadioButton rbWriteReserved;
        private RadioButton rbWriteEPC;
        private RadioButton rbWriteUserData;
        private RadioButton rbWriteTID;
        private FlowLayoutPanel flowLayoutPanel2;
        private RadioButton rbWriteMatchEPC;
        private RadioButton rbWriteMatchTID;
        private RadioButton rbWriteMatchUser;
        private TextBox txtWriteMatchStartAddress;
        private Label label95;
        private CheckBox cbMatchWrite;
        private Button btnLock;
        private TextBox txtLockPwd;
        private Label label96;
        private TextBox txtLockMatchData;
        private FlowLayoutPanel flowLayoutPanel3;
        private RadioButton rbLockMatchEPC;
        private RadioButton rbLockMatchTID;
        private RadioButton rbLockMatchUserData;
        private TextBox txtLockStartAddress;
        private Label label99;
        private CheckBox cbLockMatch;
        private Button btnKill;
        private TextBox txtKillPwd;
        private Label label100;
        private TextBox txtKillMatchData;
        private FlowLayoutPanel flowLayoutPanel4;
        private RadioButton rbKillMatchEPC;
        private RadioButton rbKillMatchTID;
        private RadioButton rbKillMatchUserData;
        private TextBox txtKillStartAddress;
        private Label label103;
        private CheckBox cbKillMatch;
        private TabPage tabPage3;
        private Label lblSerialNo;
        private Label label5;
        private Label lblReaderPowerOn;
        private Label label21;
        private Label lblSystemDate;
        private Label label24;
        private Label lblBasebandCompilationDate;
        private Label label26;
        private Label lblBaseBandVer;
        private Label label16;
        private Label lblAppCompilationDate;
        private Label label19;
        private Label lblReaderAppVer;
        private Label label14;
        private Button btnRestartDevice;
        private Button btnFactoryReset;
        /// <summary>
        /// A third set of eight antenna check boxes plus an all box, kept apart from cbAnt1 to
        /// cbAnt8. Checking a box in one set changes nothing in the other unless code copies the
        /// state across.
        /// </summary>
        private CheckBox cbIvtAntAll;
        private CheckBox cbIvtAnt8;
        private CheckBox cbIvtAnt5;
        private CheckBox cbIvtAnt6;
        private CheckBox cbIvtAnt7;
        private CheckBox cbIvtAnt1;
        private CheckBox cbIvtAnt4;
        private CheckBox cbIvtAnt2;
        private CheckBox cbIvtAnt3;
        private GroupBox gbIvtType;
        private RadioButton rbIvtMoisture;
        private RadioButton rbIvtMagnusS3;
        private RadioButton rbIvtEPC;
        private Panel panel3;
        private PictureBox pictureBox1;
        private DoubleBufferDataGridView dgvTags;
        private CheckBox cbReportOnOff;
        private CheckBox cbPowerDownSave;
        private Label label4;
        private ComboBox cmbLockArea;
        private ComboBox cmbLockTypes;
        private Label label11;
        private GroupBox gbIvtDataArea;
        private CheckBox cbIvtUserData;
        private CheckBox cbIvtTID;
        private CheckBox cbIvtReservedData;
        private Button btnUpgradeBaseband;
        private Button btnUpgradeApp;
        private CheckBox cbIvtEPCBank;
        private Label label7;
        /// <summary>
        /// This column field is named Index. Inside this class the simple name Index in an
        /// expression binds to this field and not to any other member of that name.
        /// </summary>
        private DataGridViewTextBoxColumn Index;
        /// <summary>
        /// A field named Type. Inside this class, an expression that starts with Type binds to this
        /// column and not to System.Type, so a call such as Type.GetType needs the full System.Type
        /// name. Type-only places such as typeof or a declared variable type still find
        /// System.Type.
        /// </summary>
        private DataGridViewTextBoxColumn Type;
        private DataGridViewTextBoxColumn Moisture;
        private DataGridViewTextBoxColumn MagnusS3;
        private DataGridViewTextBoxColumn EPC;
        private DataGridViewTextBoxColumn PC;
        private DataGridViewTextBoxColumn TagCode;
        private DataGridViewTextBoxColumn TagLength;
        private DataGridViewTextBoxColumn TID;
        private DataGridViewTextBoxColumn UserData;
        private DataGridViewTextBoxColumn ReservedData;
        private DataGridViewTextBoxColumn EPCBank;
        private DataGridViewTextBoxColumn ANT;
        private DataGridViewTextBoxColumn Phase;
        private DataGridViewTextBoxColumn Channel;
        private DataGridViewTextBoxColumn RSSI;
        /// <summary>
        /// A field named Count. Inside this class, an unqualified Count in an expression means this
        /// column, so counting a collection has to go through that collection, as in list.Count.
        /// </summary>
        private DataGridViewTextBoxColumn Count;
        private Label lblWorkTemp;
        private Label lblMCUTemp;
        private Label lblTemperatureWarning;
        private GroupBox groupBox2;
        private Button btnTCPDiscServer;
        private Button btnTcpServer;
        private Label label25;
        private Label label38;
        private TextBox TcpServerIP;
        private TextBox TcpServerPort;
        private Panel panel5;
        private Panel panel7;
        private Panel panel6;
        private Panel panel8;
        private Panel panel9;
        private Panel panel12;
        private Panel panel11;
        private Panel panel10;
        private Label label12;
        private Label label17;
        private Label label15;
        private Panel panel13;
        private Panel panel14;
        private Panel panel15;
        private Label label20;

        /// <summary>
        /// Every control field above starts null, since none has an initializer, so the form's
        /// controls exist only after the call below has run.
        /// </summary>
        public AsReaderP52NDemo()
        {
            // This is the only statement in the constructor. Any control setup added here belongs
            // after this call, because touching a control field before it would throw
            // NullReferenceException.
            InitializeComponent();
        }
    }
}
