/*
 * The main window of the PriteVio tool. Its fields hold the serial-port connection state, the
 * outgoing command queue, background-worker completion flags, chart series with their threshold
 * values, and the controls the designer code builds. The constructor builds the controls and fills
 * the name-to-control lookups. It subscribes to LightningStick data events, scans for serial ports
 * and connects on its own when exactly one is found. It then adjusts the window size, logs the
 * start, downloads images from a configured URL into a shared data folder, and calls displayAds.
 * All of this runs before the window is first shown.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Management;
using System.Net;
using System.Resources;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Windows.Threading;
using DevExpress.XtraCharts;

namespace PriteVio
{
    public partial class FrmMain : Form
    {
        #region Defines

        /// <summary>
        /// Twelve fixed string literals, one per egress name. Each starts with a single space
        /// followed by two space-separated fields. The whole text, including the leading space, is
        /// the value, so trimming or reformatting a literal changes what it holds.
        /// </summary>
        private const string Egress500 = " 019 32";
        private const string Egress240 = " 019 18";
        private const string Egress150 = " 019 0F";
        private const string Egress80 = " 0FA 50";
        private const string Egress50 = " 0FA 32";
        private const string Egress24 = " 0FA 18";
        private const string Egress15 = " 0FA 0F";
        private const string Egress12 = " 0FA 0C";
        private const string Egress8 = " 0FA 08";
        private const string Egress5 = " 0FA 05";
        private const string Egress1 = " 0FA 01";
        private const string EgressNone = " 000 01";

        /// <summary>
        /// Five integer constants that fall in equal steps of 0x400, from 0xF400 for FlashFlags
        /// down to 0xE400 for FlashDiagnostic.
        /// </summary>
        private const int FlashFlags = 0xF400;
        private const int FlashGlobals = 0xF000;
        private const int FlashSwitch = 0xEC00;
        private const int FlashPHY = 0xE800;
        private const int FlashDiagnostic = 0xE400;

        #endregion

        #region Instance Variables

        /// <summary>
        /// Backing field for the read-only ComName property. This class is the only place it can
        /// change.
        /// </summary>
        private string comName;
        private string firmware;
        private string revision;
        /// <summary>
        /// Starts true and has its own initializer, so it is set before the constructor body runs.
        /// </summary>
        private bool firstTime = true;
        private string deviceSpeed;
        private int mapChosen;
        private Utilities utility = new Utilities();
        /// <summary>
        /// A Windows Forms timer, so its Tick handler runs on the UI thread and can touch controls
        /// directly.
        /// </summary>
        private System.Windows.Forms.Timer checkSerialTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// The constructor empties this list and then runs CheckForSerialConnections. A count of
        /// exactly one afterwards triggers the automatic connect.
        /// </summary>
        private List<string> connectedCOMS = new List<string>();
        private List<string> removedCOMS = new List<string>();
        /// <summary>
        /// Lookup from a name to a TextBox. Being readonly, the dictionary object itself is never
        /// replaced, though entries can still be added. The constructor fills it through
        /// InitializeTextByName.
        /// </summary>
        private readonly Dictionary<String, System.Windows.Forms.TextBox> TextByName =
            new Dictionary<string, System.Windows.Forms.TextBox>();
        /// <summary>
        /// Same kind of name lookup as TextByName, for ComboBox controls.
        /// </summary>
        private readonly Dictionary<String, System.Windows.Forms.ComboBox> ComboByName =
    new Dictionary<string, System.Windows.Forms.ComboBox>();

        /// <summary>
        /// Same kind of name lookup as TextByName, for Label controls.
        /// </summary>
        private readonly Dictionary<String, System.Windows.Forms.Label> LabelByName =
    new Dictionary<string, System.Windows.Forms.Label>();

        /// <summary>
        /// Bounded to 100 items. Once it is full, BlockingCollection.Add blocks the calling thread
        /// until another thread takes an item. A call made from the UI thread would therefore
        /// freeze the window while the queue stays full.
        /// </summary>
        private BlockingCollection<string> sendQueue = new BlockingCollection<string>(100);
        /// <summary>
        /// A second Windows Forms timer. Like checkSerialTimer, its ticks run on the UI thread.
        /// </summary>
        private System.Windows.Forms.Timer checkQueue = new System.Windows.Forms.Timer();
        /// <summary>
        /// Starts as an empty string, not null, so string operations on it are valid before any
        /// command is sent.
        /// </summary>
        private string lastSentCommand = "";
        private bool closing = false;
        /// <summary>
        /// Defaults to 5. It is set separately from refreshRate and scrollRate, which both default
        /// to 1.
        /// </summary>
        private int statRefreshRate = 5;
        private bool lockFlag = false;
        private bool chartFlag = false;
        private bool alertOneTimeFlag = false;
        /// <summary>
        /// Public, so code outside this form can read and set it.
        /// </summary>
        public bool vctCancelled = false;
        /// <summary>
        /// The five disable flags start false here, and the constructor sets all of them to false
        /// again in one chained assignment.
        /// </summary>
        private bool tempDisableFlag = false;
        private bool voltDisableFlag = false;
        private bool biasDisableFlag = false;
        private bool txPowerDisableFlag = false;
        private bool rxPowerDisableFlag = false;
        private List<string> ads = new List<string>();
        private string currentMap;
        /// <summary>
        /// Stays null until a frmVCTTest window is assigned, so any use must check for null first.
        /// </summary>
        private frmVCTTest vctform = null;
        private System.ComponentModel.BackgroundWorker DataWorker;
        private System.ComponentModel.BackgroundWorker commandSender;
        private System.ComponentModel.BackgroundWorker ChartWorker;
        private bool statsVisible = false;
        /// <summary>
        /// The constructor sets all three finished flags to true, so the form starts in the state
        /// where no background worker is running.
        /// </summary>
        private bool dataWorkerFinished;
        private bool commandSenderFinished;
        private bool chartWorkerFinished;
        private bool fiberAutoNeg;
        /// <summary>
        /// refreshRate and scrollRate both start at 1.
        /// </summary>
        private int refreshRate = 1;
        private int scrollRate = 1;
        /// <summary>
        /// Public and created at field initialisation. The constructor attaches Receive to its
        /// OnDataReceived event, so incoming data is delivered to this form for as long as the
        /// subscription lasts.
        /// </summary>
        public LightningStickHandler LightningStick = new LightningStickHandler();
        /// <summary>
        /// Created during field initialisation, before the constructor body runs. It holds a WMI
        /// query for every MSSerial_PortName instance in the root\WMI namespace. The query only
        /// runs when the searcher is asked for results.
        /// </summary>
        private ManagementObjectSearcher searcher = new ManagementObjectSearcher("root\\WMI", "SELECT * FROM MSSerial_PortName");
        private double txPower;
        private double rxPower;
        /// <summary>
        /// Starts false. It is the only field in this group with an explicit initializer.
        /// </summary>
        private bool mwPower=false;
        /// <summary>
        /// Declared together. They already default to false, and the constructor assigns false to
        /// all three again.
        /// </summary>
        private bool FPCSwitch, CPSwitch, CPCSwitch;
        private int adsIterator = 0;
        /// <summary>
        /// Four slots. The constructor fills only indexes 1 to 3 with the PHY, Switch and Global
        /// checkboxes, so index 0 stays null unless other code assigns it.
        /// </summary>
        private CheckBox[] cbArray = new CheckBox[4];

        /// <summary>
        /// One chart series for each of the five measurements also covered by the threshold and
        /// current-value fields below.
        /// </summary>
        private Series voltageSeries;
        private Series temperatureSeries;
        private Series txBiasSeries;
        private Series txPowerSeries;
        private Series rxPowerSeries;
        /// <summary>
        /// Four limits for each of five measurements: warning high and low, and alarm high and low.
        /// That makes twenty doubles, all zero until assigned.
        /// </summary>
        private double voltWarnHi;
        private double voltWarnLo;
        private double voltAlarmHi;
        private double voltAlarmLo;
        private double tempWarnHi;
        private double tempWarnLo;
        private double tempAlarmHi;
        private double tempAlarmLo;
        private double biasWarnHi;
        private double biasWarnLo;
        private double biasAlarmHi;
        private double biasAlarmLo;
        private double txPowerWarnHi;
        private double txPowerWarnLo;
        private double txPowerAlarmHi;
        private double txPowerAlarmLo;
        private double rxPowerWarnHi;
        private double rxPowerWarnLo;
        private double rxPowerAlarmHi;
        private double rxPowerAlarmLo;
        /// <summary>
        /// Latest value of each measurement, kept apart from the chart series.
        /// </summary>
        private double currentTemp;
        private double currentVolt;
        private double currentBias;
        private double currentRX;
        private double currentTX;
        /// <summary>
        /// One start time for each measurement series. Each is DateTime.MinValue until assigned.
        /// </summary>
        private DateTime voltStart;
        private DateTime tempStart;
        private DateTime biasStart;
        private DateTime txStart;
        private DateTime rxStart;
        /// <summary>
        /// Four chart lines, one for each limit kind (alarm high and low, warning high and low).
        /// There is one set of lines, not one set per measurement.
        /// </summary>
        private ConstantLine alarmHighLine;
        private ConstantLine alarmLowLine;
        private ConstantLine warningHighLine;
        private ConstantLine warningLowLine;
        private int refreshCounter;
        private DateTime lastLabelTime;

        #endregion

        #region Controls

        /// <summary>
        /// Container the designer code uses for components such as timers, tooltips and the notify
        /// icon.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Tray icon paired with the LSIconMenu context menu declared below.
        /// </summary>
        private System.Windows.Forms.NotifyIcon LightningStickIcon;
        private System.Windows.Forms.ContextMenuStrip LSIconMenu;
        private System.Windows.Forms.ToolStripMenuItem IconMenu;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem connectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uSBCOMToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optoPingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkForUpdateToolStripMenuItem;
        private System.Windows.Forms.GroupBox dashboard;
        private System.Windows.Forms.ComboBox com_combobox;
        private System.Windows.Forms.Label lblFiberSD;
        private System.Windows.Forms.TextBox fiberstatus;
        private System.Windows.Forms.TextBox copperstatus;
        private System.Windows.Forms.Label lblCopperSD;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.Label lblCprUT;
        private System.Windows.Forms.Label lblFbrUT;
        private System.Windows.Forms.TextBox copperUpTime;
        private System.Windows.Forms.TextBox fiberUpTime;
        private System.Windows.Forms.Button btnConnect;
        /// <summary>
        /// Tab control whose pages are the tbpg fields declared below: FT, FPC, CP, CPC, Stat, VCT,
        /// Log, Adv, Diag and Chart.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tbpgFT;
        private System.Windows.Forms.TabPage tbpgFPC;
        private System.Windows.Forms.GroupBox grpbxFPCS;
        private System.Windows.Forms.GroupBox grpbxFPCR;
        private System.Windows.Forms.Label lblFbrPacket;
        private System.Windows.Forms.Label lblFbrEgress;
        private System.Windows.Forms.Label lblFbrFrame;
        private System.Windows.Forms.Label lblFbrPS;
        private System.Windows.Forms.Label lblFbrRev;
        private System.Windows.Forms.Label lblFbrPHY;
        private System.Windows.Forms.Label lblFbrNoise;
        private System.Windows.Forms.Label lblFbrSpd;
        private System.Windows.Forms.Label lblFbrLPRF;
        private System.Windows.Forms.Label lblFbrRF;
        private System.Windows.Forms.Label lblFbrLS;
        private System.Windows.Forms.Label lblFbrDplx;
        private System.Windows.Forms.TextBox txtbxFbrSpd;
        private System.Windows.Forms.TextBox txtbxFbrNoise;
        private System.Windows.Forms.TextBox txtbxFbrPacket;
        private System.Windows.Forms.TextBox txtbxFbrEgress;
        private System.Windows.Forms.TextBox txtbxFbrFrame;
        private System.Windows.Forms.TextBox txtbxFbrPS;
        private System.Windows.Forms.TextBox txtbxFbrRev;
        private System.Windows.Forms.TextBox txtbxFbrPHY;
        private System.Windows.Forms.TextBox txtbxFbrLPRF;
        private System.Windows.Forms.TextBox txtbxFbrRF;
        private System.Windows.Forms.TextBox txtbxFbrLS;
        private System.Windows.Forms.TextBox txtbxFbrDplx;
        private System.Windows.Forms.Button btnFPCRead;
        private System.Windows.Forms.Button btnFPCSave;
        private System.Windows.Forms.Label lblFbrEgress2;
        private System.Windows.Forms.ComboBox cmbFbrEgress;
        private System.Windows.Forms.Label lblFbrFrame2;
        private System.Windows.Forms.ComboBox cmbFbrFrame;
        private System.Windows.Forms.ComboBox cmbFbrLoopback;
        private System.Windows.Forms.Label lblFbrLoopback;
        private System.Windows.Forms.ComboBox cmbFbrDuplex;
        private System.Windows.Forms.Label lblFbrDplxMd;
        private System.Windows.Forms.ComboBox cmbFbrSpeed;
        private System.Windows.Forms.Label lblFbrSpd2;
        private System.Windows.Forms.GroupBox grpbxFTR;
        private System.Windows.Forms.Button btnFTRead;
        private System.Windows.Forms.TextBox txtFTTXDis;
        private System.Windows.Forms.TextBox txtFTDetect;
        private System.Windows.Forms.TextBox txtFTRXPow;
        private System.Windows.Forms.TextBox txtFTTXPow;
        private System.Windows.Forms.TextBox txtFTTXBias;
        private System.Windows.Forms.TextBox txtFTVolt;
        private System.Windows.Forms.TextBox txtFTTemp;
        private System.Windows.Forms.TextBox txtFTWave;
        private System.Windows.Forms.TextBox txtFTSerial;
        private System.Windows.Forms.TextBox txtFTPart;
        private System.Windows.Forms.TextBox txtFTVendor;
        private System.Windows.Forms.Label lblFTTXDisable;
        private System.Windows.Forms.Label lblFTSigDetect;
        private System.Windows.Forms.Label lblFTRXPower;
        private System.Windows.Forms.Label lblFTTXPower;
        private System.Windows.Forms.Label lblFTTXBias;
        private System.Windows.Forms.Label lblFTSupVolt;
        private System.Windows.Forms.Label lblFTVendor;
        private System.Windows.Forms.Label lblFTTemp;
        private System.Windows.Forms.Label lblFTWavelength;
        private System.Windows.Forms.Label lblFTSerial;
        private System.Windows.Forms.Label lblFTPart;
        private System.Windows.Forms.TabPage tbpgCP;
        private System.Windows.Forms.GroupBox grpbxCPR;
        private System.Windows.Forms.Button btnCPRead;
        private System.Windows.Forms.Label lblCPEnergy;
        private System.Windows.Forms.Label lblCPLinkAbility;
        private System.Windows.Forms.Label lblCPLPRF;
        private System.Windows.Forms.Label lblCPRemoteFault;
        private System.Windows.Forms.Label lblCPLinkStatus;
        private System.Windows.Forms.Label lblCPJabber;
        private System.Windows.Forms.Label lblCPANComplete;
        private System.Windows.Forms.Label lblCPDuplex;
        private System.Windows.Forms.Label lblCPSpeed;
        private System.Windows.Forms.TextBox txtCPEnergy;
        private System.Windows.Forms.TextBox txtCPLPAbility;
        private System.Windows.Forms.TextBox txtCPSpeed;
        private System.Windows.Forms.TextBox txtCPDuplex;
        private System.Windows.Forms.TextBox txtCPAuto;
        private System.Windows.Forms.TextBox txtCPJabber;
        private System.Windows.Forms.TextBox txtCPRemoteFault;
        private System.Windows.Forms.TextBox txtCPLPRF;
        private System.Windows.Forms.TextBox txtCPLinkStatus;
        private System.Windows.Forms.GroupBox grpbxCPS;
        private System.Windows.Forms.ComboBox cmbCPTXDisable;
        private System.Windows.Forms.Label lblCPTXDisable;
        private System.Windows.Forms.ComboBox cmbCPLoopback;
        private System.Windows.Forms.Label lblCPLoopback;
        private System.Windows.Forms.ComboBox cmbCPReset;
        private System.Windows.Forms.Label lblCPReset;
        private System.Windows.Forms.Button btnCPSave;
        private System.Windows.Forms.TabPage tbpgCPC;
        private System.Windows.Forms.GroupBox grpbxCPCR;
        private System.Windows.Forms.TextBox txtCPCFault;
        private System.Windows.Forms.TextBox txtCPCLPRF;
        private System.Windows.Forms.TextBox txtCPCPackets;
        private System.Windows.Forms.TextBox txtCPCEgress;
        private System.Windows.Forms.TextBox txtCPCFrame;
        private System.Windows.Forms.TextBox txtCPCPort;
        private System.Windows.Forms.TextBox txtCPCRev;
        private System.Windows.Forms.TextBox txtCPCInterface;
        private System.Windows.Forms.TextBox txtCPCLink;
        private System.Windows.Forms.TextBox txtCPCDuplex;
        private System.Windows.Forms.TextBox txtCPCSpeed;
        private System.Windows.Forms.TextBox txtCPCTemp;
        private System.Windows.Forms.Label lblCPCPackets;
        private System.Windows.Forms.Label lblCPCEgress;
        private System.Windows.Forms.Label lblCPCFrame;
        private System.Windows.Forms.Label lblCPCPort;
        private System.Windows.Forms.Label lblCPCRev;
        private System.Windows.Forms.Label lblCPCInterface;
        private System.Windows.Forms.Label lblCPCSpeed;
        private System.Windows.Forms.Label lblCPCLPRF;
        private System.Windows.Forms.Label lblCPCFault;
        private System.Windows.Forms.Label lblCPCLink;
        private System.Windows.Forms.Label lblCPCDuplex;
        private System.Windows.Forms.Label lblCPCTemp;
        private System.Windows.Forms.Button btnCPCRead;
        private System.Windows.Forms.GroupBox grpbxCPCS;
        private System.Windows.Forms.Button btnCPCSave;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbCPCEgress;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbCPCFrame;
        private System.Windows.Forms.ComboBox cmbCPCLoopback;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbCPCDuplex;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbCPCSpeed;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabPage tbpgStat;
        private System.Windows.Forms.GroupBox grpbxStatRX;
        private System.Windows.Forms.Button btnStatRefresh;
        private System.Windows.Forms.TextBox txtStatRXReceive;
        private System.Windows.Forms.TextBox txtStatRXJabber;
        private System.Windows.Forms.TextBox txtStatRXOversize;
        private System.Windows.Forms.TextBox txtStatRXFragment;
        private System.Windows.Forms.TextBox txtStatRXUndersize;
        private System.Windows.Forms.TextBox txtStatRXBad;
        private System.Windows.Forms.TextBox txtStatRXMulticast;
        private System.Windows.Forms.TextBox txtStatRXBroadcast;
        private System.Windows.Forms.TextBox txtStatRXUnicast;
        private System.Windows.Forms.TextBox txtStatRXGood;
        private System.Windows.Forms.Label lblStatRXReceive;
        private System.Windows.Forms.Label lblStatRXJabber;
        private System.Windows.Forms.Label lblStatRXOversize;
        private System.Windows.Forms.Label lblStatRXFragment;
        private System.Windows.Forms.Label lblStatRXUndersize;
        private System.Windows.Forms.Label lblStatRXBad;
        private System.Windows.Forms.Label lblStatRXUnicast;
        private System.Windows.Forms.Label lblStatRXMulti;
        private System.Windows.Forms.Label lblStatRXBroadcast;
        private System.Windows.Forms.Label lblStatRXGood;
        private System.Windows.Forms.Button btnStatClear;
        private System.Windows.Forms.TextBox txtStatTXLate;
        private System.Windows.Forms.TextBox txtStatTXExcessive;
        private System.Windows.Forms.TextBox txtStatTXMultiple;
        private System.Windows.Forms.TextBox txtStatTXSingle;
        private System.Windows.Forms.TextBox txtStatTXDeferred;
        private System.Windows.Forms.TextBox txtStatTXCollisions;
        private System.Windows.Forms.TextBox txtStatTXMulticast;
        private System.Windows.Forms.TextBox txtStatTXBroadcast;
        private System.Windows.Forms.TextBox txtStatTXUnicast;
        private System.Windows.Forms.TextBox txtStatTXTotal;
        private System.Windows.Forms.Label lblStatTXLate;
        private System.Windows.Forms.Label lblStatTXExcessive;
        private System.Windows.Forms.Label lblStatTXMultiple;
        private System.Windows.Forms.Label lblStatTXSingle;
        private System.Windows.Forms.Label lblStatTXDeferred;
        private System.Windows.Forms.Label lblStatTXCollisions;
        private System.Windows.Forms.Label lblStatTXUnicast;
        private System.Windows.Forms.Label lblStatTXMulticast;
        private System.Windows.Forms.Label lblStatTXBroadcast;
        private System.Windows.Forms.Label lblStatTXTotal;
        private System.Windows.Forms.GroupBox grpbxFTS;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Button btnFTAlarmRead;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblFTTempWLo;
        private System.Windows.Forms.Label lblFTTempWHi;
        private System.Windows.Forms.Label lblFTTempAHi;
        private System.Windows.Forms.Label lblFTTempALo;
        private System.Windows.Forms.Label lblFTAlrmTemp;
        private System.Windows.Forms.Label lblFTAlrmVoltage;
        private System.Windows.Forms.Label lblFTAlrmTXBias;
        private System.Windows.Forms.Label lblFTAlrmTXPower;
        private System.Windows.Forms.Label lblFTAlrmRXPower;
        private System.Windows.Forms.Label lblFTRXPowerAHi;
        private System.Windows.Forms.Label lblFTTXPowerAHi;
        private System.Windows.Forms.Label lblFTTXBiasAHi;
        private System.Windows.Forms.Label lblFTVoltAHi;
        private System.Windows.Forms.Label lblFTRXPowerALo;
        private System.Windows.Forms.Label lblFTTXPowerALo;
        private System.Windows.Forms.Label lblFTTXBiasALo;
        private System.Windows.Forms.Label lblFTVoltALo;
        private System.Windows.Forms.Label lblFTVoltWHi;
        private System.Windows.Forms.Label lblFTTXBiasWHi;
        private System.Windows.Forms.Label lblFTTXPowerWHi;
        private System.Windows.Forms.Label lblFTRXPowerWHi;
        private System.Windows.Forms.Label lblFTRXPowerWLo;
        private System.Windows.Forms.Label lblFTTXPowerWLo;
        private System.Windows.Forms.Label lblFTTXBiasWLo;
        private System.Windows.Forms.Label lblFTVoltWLo;
        private System.Windows.Forms.TabPage tbpgVCT;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblVCTPair;
        private System.Windows.Forms.Label lblVCTDistance;
        private System.Windows.Forms.Label lblVCTLength;
        private System.Windows.Forms.Label lblVCTChannel;
        private System.Windows.Forms.Label lblVCTPolarity;
        private System.Windows.Forms.Label lblVCTSkew;
        /// <summary>
        /// Labels for a grid of VCT results. Each pair name (12, 36, 45, 78) has its own Status,
        /// Distance, Length, Channel, Polarity and Skew label.
        /// </summary>
        private System.Windows.Forms.Label lblVCT12;
        private System.Windows.Forms.Label lblVCT36;
        private System.Windows.Forms.Label lblVCT45;
        private System.Windows.Forms.Label lblVCT78;
        private System.Windows.Forms.Label lblVCTStatus;
        private System.Windows.Forms.Label lblVCTDistance78;
        private System.Windows.Forms.Label lblVCTStatus12;
        private System.Windows.Forms.Label lblVCTDistance12;
        private System.Windows.Forms.Label lblVCTLength12;
        private System.Windows.Forms.Label lblVCTChannel12;
        private System.Windows.Forms.Label lblVCTPolarity12;
        private System.Windows.Forms.Label lblVCTSkew12;
        private System.Windows.Forms.Label lblVCTStatus36;
        private System.Windows.Forms.Label lblVCTDistance36;
        private System.Windows.Forms.Label lblVCTLength36;
        private System.Windows.Forms.Label lblVCTChannel36;
        private System.Windows.Forms.Label lblVCTPolarity36;
        private System.Windows.Forms.Label lblVCTStatus45;
        private System.Windows.Forms.Label lblVCTDistance45;
        private System.Windows.Forms.Label lblVCTSkew36;
        private System.Windows.Forms.Label lblVCTLength45;
        private System.Windows.Forms.Label lblVCTChannel45;
        private System.Windows.Forms.Label lblVCTSkew45;
        private System.Windows.Forms.Label lblVCTPolarity45;
        private System.Windows.Forms.Label lblVCTChannel78;
        private System.Windows.Forms.Label lblVCTLength78;
        private System.Windows.Forms.Label lblVCTSkew78;
        private System.Windows.Forms.Label lblVCTPolarity78;
        private System.Windows.Forms.Label lblVCTStatus78;
        private System.Windows.Forms.Button btnVCTRun;
        private System.Windows.Forms.TextBox txtFTRXPowerAHi;
        private System.Windows.Forms.TextBox txtFTRXPowerWHi;
        private System.Windows.Forms.TextBox txtFTRXPowerWLo;
        private System.Windows.Forms.TextBox txtFTRXPowerALo;
        private System.Windows.Forms.TextBox txtFTTXPowerAHi;
        private System.Windows.Forms.TextBox txtFTTXPowerWHi;
        private System.Windows.Forms.TextBox txtFTTXPowerWLo;
        private System.Windows.Forms.TextBox txtFTTXPowerALo;
        private System.Windows.Forms.TextBox txtFTTXBiasAHi;
        private System.Windows.Forms.TextBox txtFTTXBiasWHi;
        private System.Windows.Forms.TextBox txtFTTXBiasWLo;
        private System.Windows.Forms.TextBox txtFTTXBiasALo;
        private System.Windows.Forms.TextBox txtFTVoltAHi;
        private System.Windows.Forms.TextBox txtFTVoltWHi;
        private System.Windows.Forms.TextBox txtFTVoltWLo;
        private System.Windows.Forms.TextBox txtFTVoltALo;
        private System.Windows.Forms.TextBox txtFTTempAHi;
        private System.Windows.Forms.TextBox txtFTTempWHi;
        private System.Windows.Forms.TextBox txtFTTempWLo;
        private System.Windows.Forms.TextBox txtFTTempALo;
        private System.Windows.Forms.Button btnFTAlarmWrite;
        private System.Windows.Forms.Button btnDisconnect;
        private System.Windows.Forms.TabPage tbpgLog;
        /// <summary>
        /// Log grid. Its columns are date, level, location and message, in the same order as the
        /// arguments the constructor passes to updateLog.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvLog;
        private System.Windows.Forms.Button btnLog;
        private System.Windows.Forms.TabPage tbpgAdv;
        private System.Windows.Forms.Label lblAdv;
        private System.Windows.Forms.DataGridView dgvAdv;
        private System.Windows.Forms.Button btnAdvGlobal;
        private System.Windows.Forms.Button btnAdvPHY;
        private System.Windows.Forms.Button btnAdvSwitch;
        private System.Windows.Forms.Button btnAdvSave;
        private System.Windows.Forms.Button btnAdvLoad;
        private System.Windows.Forms.TextBox tbAdv;
        private System.Windows.Forms.Label lblAdvCurrent;
        private System.Windows.Forms.Button btnAdvFlash;
        private System.Windows.Forms.Label lblAdvStartup;
        /// <summary>
        /// These three checkboxes are also stored in cbArray at indexes 1, 2 and 3.
        /// </summary>
        private System.Windows.Forms.CheckBox cbAdvPHY;
        private System.Windows.Forms.CheckBox cbAdvSwitch;
        private System.Windows.Forms.CheckBox cbAdvGlobal;
        private System.Windows.Forms.DataGridViewTextBoxColumn date;
        private System.Windows.Forms.DataGridViewTextBoxColumn level;
        private System.Windows.Forms.DataGridViewTextBoxColumn location;
        private System.Windows.Forms.DataGridViewTextBoxColumn message;
        private System.Windows.Forms.Label lblCPEnergyDetect;
        private System.Windows.Forms.ComboBox cmbCPEnergy;
        private System.Windows.Forms.Label lblFbrNoise2;
        private System.Windows.Forms.ComboBox cmbFbrNoise;
        private System.Windows.Forms.CheckBox cbFTTXDisableSW;
        private System.Windows.Forms.CheckBox cbFTTXDisableHW;
        private System.Windows.Forms.DataGridViewTextBoxColumn Address;
        private System.Windows.Forms.DataGridViewTextBoxColumn Data;
        private System.Windows.Forms.GroupBox grpbxStatTX;
        private System.Windows.Forms.Button btnFPCDefaults;
        private System.Windows.Forms.Button btnCPDefaults;
        private System.Windows.Forms.Button btnCPCDefaults;
        private System.Windows.Forms.Label lblFTStatus;
        private System.Windows.Forms.Button btnUnitValue;
        private System.Windows.Forms.Button btnStatRefreshSet;
        private System.Windows.Forms.TextBox txtStatRefresh;
        private System.Windows.Forms.Label lblStatRefreshRate;
        private System.Windows.Forms.Button btnFPCSet;
        private System.Windows.Forms.Button btnCPSet;
        private System.Windows.Forms.Button btnCPCSet;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.HelpProvider hlpProvider;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TabPage tbpgDiag;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgvDiag;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.Button btnDiagRead;
        private System.Windows.Forms.Button btnDiagSave;
        private System.Windows.Forms.Button btnFTAlarmSave;
        private System.Windows.Forms.TabPage tbpgChart;
        /// <summary>
        /// DevExpress chart control. The constructor sets it up through initializeChart and hides
        /// its surrounding group box grpbxChart.
        /// </summary>
        private DevExpress.XtraCharts.ChartControl chartFT;
        private System.Windows.Forms.GroupBox grpbxChart;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbChartScroll;
        private System.Windows.Forms.Label lblChartAlert;
        private System.Windows.Forms.ComboBox cmbChartBehavior;
        private System.Windows.Forms.Label lblChartRefresh;
        private System.Windows.Forms.ComboBox cmbChartRefresh;
        private System.Windows.Forms.Button btnChartClear;
        private System.Windows.Forms.Button btnChartStop;
        private System.Windows.Forms.Button btnChartGo;
        private System.Windows.Forms.CheckBox chkALo;
        private System.Windows.Forms.CheckBox chkWHi;
        private System.Windows.Forms.RadioButton rbVolt;
        private System.Windows.Forms.CheckBox chkWLo;
        private System.Windows.Forms.CheckBox chkAHi;
        private System.Windows.Forms.RadioButton rbBias;
        private System.Windows.Forms.RadioButton rbRXPower;
        private System.Windows.Forms.RadioButton rbTXPower;
        private System.Windows.Forms.RadioButton rbTemp;
        private System.Windows.Forms.Label lblFTChartOOB;
        private System.Windows.Forms.ToolStripMenuItem manualUpdateMenuItem;
        private System.Windows.Forms.Timer adsTimer;
        private System.Windows.Forms.Timer timerAds;
        private System.Windows.Forms.PictureBox AdPictureBox;
        private System.Windows.Forms.Button btnOptions;
        private System.Windows.Forms.Button btnHide;

        #endregion

        #region Public Properties

        /// <summary>
        /// Only a getter, so code outside the form can read the port name but cannot change it.
        /// </summary>
        public string ComName
        {
            get { return this.comName; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Create a new instance of the dashboard window.
        /// </summary>
        public FrmMain()
        {
            // Must come first: it creates every control, and the next lines read cbAdvPHY,
            // cbAdvSwitch and cbAdvGlobal, which would still be null before this call.
            InitializeComponent();
            cbArray[1] = cbAdvPHY;
            cbArray[2] = cbAdvSwitch;
            cbArray[3] = cbAdvGlobal;
            FPCSwitch = CPSwitch = CPCSwitch = false;
            // These setup calls run in this fixed order, all before the data subscription and the
            // port scan.
            loadText();
            InitializeTextByName();
            initializeTooltips();
            // From here on, data raised by LightningStick reaches Receive. The subscription is
            // made before the automatic connect below, so the first reply from a connected port is
            // not missed.
            LightningStick.OnDataReceived += Receive;
            populateLanguages();
            initializeChart();
            // The chart group stays hidden when the form opens.
            grpbxChart.Visible = false;
            lockFlag = false;
            tempDisableFlag = voltDisableFlag = biasDisableFlag = txPowerDisableFlag = rxPowerDisableFlag = false;
            // Marks all three workers as finished, so nothing treats them as running before any
            // has started.
            dataWorkerFinished = commandSenderFinished = chartWorkerFinished = true;
            com_combobox.Enabled = true;
            // The list is emptied before the scan, so the count check below only sees ports found
            // in this scan.
            connectedCOMS.Clear();
            CheckForSerialConnections();
            updateComsCombo();
            // Automatic connect happens only when exactly one port is found. With zero or several
            // ports, the user has to choose one and press Connect.
            if(connectedCOMS.Count == 1)
            {
                com_combobox.SelectedIndex = 0;
                // The handler is called with both sender and event args as null. It must therefore
                // not depend on either argument.
                connectButton_Click(null, null);
            }
            // This only takes effect if the designed layout is taller than the space available.
            if (this.VerticalScroll.Visible)
            {
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
                // Minimum and maximum width are both 636, so the user can resize only the height,
                // between 895 and 1200 pixels.
                this.MinimumSize = new System.Drawing.Size(636, 895);
                this.MaximumSize = new System.Drawing.Size(636, 1200);
            }
            WindowState = FormWindowState.Normal;
            // Logs the start using the current local time as text, at INFO level, with
            // "Application" as the location.
            updateLog(System.DateTime.Now.ToString(), "INFO", "Application", "Application started");
                        
            // The download runs on the UI thread inside the constructor. The window does not
            // appear until the probe and every download have finished or failed.
            //This function will download all of the image files from the remote server to the common application data folder. This should only be run once, at application startup
            downloadAds(System.Configuration.ConfigurationManager.AppSettings["ImageTestURL"]);
            // The result of downloadAds is not checked, so this runs whether the download worked
            // or not. In either case it works from whatever the ads list holds at that point.
            displayAds();
        }
        #endregion

        /// <summary>
        /// Sends a request to the URL and closes the response without reading the body. Any
        /// exception makes it return false: an unreachable host, an error status, or a null or
        /// malformed URL. Otherwise it returns true. The call is synchronous, so the calling thread
        /// waits until the request completes or times out.
        /// </summary>
        private bool testInternet(string url)
        {
            try
            {
                // For HTTP, a 404 or 500 reply makes GetResponse throw a WebException, so such a
                // server counts as unreachable here.
                WebRequest.Create(url).GetResponse().Close();
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns false at once if testInternet fails. Otherwise it makes sure the folder exists
        /// and deletes every file in it. It then loads the page at the URL, downloads each link
        /// whose text ends in ".png" into that folder, and appends the path of every file in the
        /// folder to ads. It returns true when all of that completes. Any exception along the way
        /// returns false, leaving the folder and ads as they stood when it was thrown.
        /// </summary>
        private bool downloadAds(string url)
        {
            try
            {
                if (testInternet(url))
                {
                    string remoteFilename, localFilename;
                    // The trailing backslash matters because file names are later joined to
                    // savePath with plain string concatenation. For example, "a.png" becomes
                    // "<CommonApplicationData>\Lightning Stick\a.png".
                    string savePath = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Lightning Stick\\");

                    //check that it exists
                    if (!Directory.Exists(savePath))
                    {
                        Directory.CreateDirectory(savePath);
                    }

                    DirectoryInfo downloadDir = new DirectoryInfo(savePath);

                    //delete all existing files so as to keep the most up-to-date versions
                    // Every file is removed before any download is attempted. If the page load or
                    // a download then throws, the folder is left empty or only partly refilled.
                    foreach (FileInfo file in downloadDir.GetFiles())
                    {
                        // If a file is locked or read-only, Delete throws. The catch below then
                        // returns false with the folder only partly cleared and nothing
                        // downloaded.
                        file.Delete();
                    }

                    //start downloading images
                    var client = new WebClient();
                    var site = new HtmlAgilityPack.HtmlWeb();
                    // Fetches the same URL a second time, this time to parse it as HTML. The
                    // earlier probe only checked that the server answered.
                    var document = site.Load(url);
                    // HtmlAgilityPack's SelectNodes returns null, not an empty collection, when no
                    // anchor has an href. The foreach below then throws, the catch returns false,
                    // and the folder is left empty.
                    var links = document.DocumentNode.SelectNodes("//a[@href]");
                    string fullSavePath = Path.GetFullPath(savePath);
                    foreach (var link in links)
                    {
                        // Uses the link's visible text, not its href attribute, as the file name.
                        // The test is case-sensitive, so text ending in ".PNG" is skipped.
                        if (link.InnerText.EndsWith(".png"))
                        {
                            remoteFilename = url + link.InnerText;
                            // GetFullPath resolves ".." segments. For example, link text
                            // "..\x.png" resolves to a file in the folder's parent, outside
                            // savePath.
                            localFilename = Path.GetFullPath(savePath + link.InnerText);
                            // Skips any name that resolves outside the download folder.
                            // fullSavePath keeps its trailing separator, so a sibling folder such
                            // as "Lightning Stick2" does not pass as a match. The comparison
                            // ignores case, as Windows paths do.
                            if (!localFilename.StartsWith(fullSavePath, StringComparison.OrdinalIgnoreCase))
                            {
                                continue;
                            }
                            // Synchronous download that overwrites any file of the same name. A
                            // failure here skips every remaining link, and the method returns
                            // false through the catch.
                            client.DownloadFile(remoteFilename, localFilename);
                        }
                    }

                    //add all existing files to ads list
                    DirectoryInfo ImageDir = new DirectoryInfo(savePath);
                    // Lists every file now in the folder. The folder was emptied earlier in this
                    // run, so normally that means only the files downloaded this time.
                    foreach (FileInfo file in ImageDir.GetFiles())
                    {
                        // DirectoryInfo.ToString returns the path it was built from, which is
                        // savePath with its trailing backslash, so this yields savePath plus the
                        // file name. ads is not cleared here, so each call appends to it.
                        ads.Add(ImageDir + file.Name);
                    }

                    // Reached only when the probe, the page load and every download succeeded.
                    return true;
                }
                // The probe failed, so the folder and ads are left untouched.
                return false;
            }
            catch (Exception)
            {
                // Any exception from the folder, the page or a download ends up here. Files
                // already deleted or downloaded stay as they are.
                return false;
            }
            
        }
    }
}
