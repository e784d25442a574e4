/*
 * Main window of the hub application. Its constructor registers the form with Hardware and builds
 * a PHControl that receives this form. It then loads motor profiles, motor labels and dew-point
 * adjust settings through SupportFunction, and allocates the graph buffer. Controller queries go
 * through Hardware.UsbCommand, and PassErrorCheck screens each reply before use, as in getMaxStep,
 * which builds the maximum focuser position from two replies. TestFocuserConfig compares the
 * controller's motor parameters with the profile chosen by the FocusMotor setting and prompts on
 * the first mismatch. Fault indicator buttons are reset in two groups, latched and active, through
 * clearFaultButtons, while button17 is the summary indicator that faultON and clearFaultFlags
 * switch between red and green.
 */
using NLog;
using PowerStar.Properties;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace PowerStar
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Registers this form with Hardware and attaches the closing handler before the PHControl
		/// is created. The new PHControl is then given this form through PH(this). Field
		/// initializers have already run at this point, so FocuserStepSize, dataGraphElementSize
		/// and the other defaults are in place for the calls below.
		/// </summary>
		public MainForm()
		{
			this.InitializeComponent();
			Hardware.setmfrm(this);
			base.FormClosing += this.MainFormClosing;
			this.myPH = new PHControl();
			this.startTime = DateTime.Now;
			Logger.Info("MainForm Entry");
			// Stores the version string under SW Version before myPH.PH runs, so that setting
			// already holds PHSoftwareVersion when PHControl receives the form.
			SupportFunction.SetSetting("SW Version", this.PHSoftwareVersion);
			this.myPH.PH(this);
			this.ConfigMainFrame();
			this.textBox8.Text = this.PHSoftwareVersion;
			this.DisplayTimer.Tick += this.DisplayTimerEvent;
			// FocuserStepSize is still its initializer value here, 10 unless changed.
			this.SetClrFocuserStepSize(this.FocuserStepSize);
			this.ConfigMotorSelection();
			this.GetMotornametype();
			// Sized from dataGraphElementSize (36000 by default); every slot starts at the default
			// value of dataGraphPoint.
			this.dataGraphPointAr = new dataGraphPoint[this.dataGraphElementSize];
			// GlobalGraphInitialized is false on a new form, so GraphTabInitialize runs once and
			// the flag stops a second run.
			if (!this.GlobalGraphInitialized)
			{
				this.GraphTabInitialize();
				this.GlobalGraphInitialized = true;
			}
			// Convert.ToInt32 turns a null setting into 0 but throws FormatException on
			// non-numeric text.
			this.AutoDewPointAdjust = Convert.ToInt32(SupportFunction.GetSettingValue("AutoDewAdjust"));
			this.AutoDewPointAdjustF = Convert.ToInt32(SupportFunction.GetSettingValue("AutoDewAdjustF"));
			// Both labels show the same static ascomclr text.
			this.label60.Text = MainForm.ascomclr;
			this.label97.Text = MainForm.ascomclr;
		}

		/// <summary>
		/// Builds a position of up to 24 bits from two commands. GetPositionHi gives bits 16-23 in
		/// reply[1]; GetPositionLow gives bits 0-7 in reply[1] and bits 8-15 in reply[2]. Example:
		/// hi reply[1]=0x01, low reply[1]=0xA0 and reply[2]=0x86 give 0x10000 + 0xA0 + 0x8600 =
		/// 0x186A0 = 100000.
		/// </summary>
		public void getMaxStep()
		{
			byte[] reply = Hardware.UsbCommand(PHControl.CommandCode.GetPositionHi, 1);
			// If either byte of the high reply is 255, the method returns before ConfMaxStep
			// changes, so the earlier value (100000 by default) stays.
			if (!this.PassErrorCheck("GetPositionHi ", reply[1], reply[2]))
			{
				return;
			}
			// Assigning here rather than adding discards the previous total; the low part is added
			// on top of it below.
			this.ConfMaxStep = (uint)reply[1] << 16;
			reply = Hardware.UsbCommand(PHControl.CommandCode.GetPositionLow, 1);
			this.ConfMaxStep += reply[1] + ((uint)reply[2] << 8);
			// At most 24 bits are set, so the int cast keeps the value unchanged.
			PHControl.maxPos = (int)this.ConfMaxStep;
		}

		/// <summary>
		/// Checks type, idle, drive and step in that order; the first difference shows the update
		/// prompt and ends the check. Drive counts only when the controller reports type 1. The
		/// controller step is divided by 10 as a decimal before comparison, so a controller step of
		/// 20 matches a profile step of 2, and 25 becomes 2.5, not 2.
		/// </summary>
		public void TestFocuserConfig()
		{
			int motorIndex;
			// A missing or unparsable FocusMotor setting falls back to profile 0.
			if (!int.TryParse(SupportFunction.GetSettingValue("FocusMotor"), out motorIndex))
			{
				motorIndex = 0;
			}
			byte type = 0;
			byte idle = 0;
			byte drive = 0;
			byte step = 0;
			// The four bytes start at 0 and are filled from the controller through ref.
			PHControl.GetMotorParams(ref type, ref idle, ref drive, ref step);
			Logger.Debug("TestFocuserConfig: Controller              type = {0} idle = {1} drive = {2} step = {3}", type, idle, drive, step);
			Logger.Debug("TestFocuserConfig: Config Motorindex = {4} type = {0} idle = {1} drive = {2} step = {3}", this.MConfigs[motorIndex].type, this.MConfigs[motorIndex].idle, this.MConfigs[motorIndex].drive, this.MConfigs[motorIndex].step, motorIndex);
			if (this.MConfigs[motorIndex].type != type)
			{
				this.ShowConfigOption();
				return;
			}
			if (this.MConfigs[motorIndex].idle != idle)
			{
				this.ShowConfigOption();
				return;
			}
			// For any type other than 1, a drive difference is ignored.
			if (type == 1 && this.MConfigs[motorIndex].drive != drive)
			{
				this.ShowConfigOption();
				return;
			}
			// The m suffix makes this decimal division, keeping tenths that integer division would
			// drop.
			if (this.MConfigs[motorIndex].step != step / 10m)
			{
				this.ShowConfigOption();
			}
		}

		/// <summary>
		/// Marks both motor labels as unconfigured before showing the prompt. The dialog result is
		/// discarded, so OK and Cancel both just close it.
		/// </summary>
		public void ShowConfigOption()
		{
			this.label39.Text = "No Motor";
			this.label87.Text = "NONE";
			MessageBox.Show("Focuser Configuration Needs To Be Updated ", "Focuser Setup", MessageBoxButtons.OKCancel);
		}

		/// <summary>
		/// Clears the blink, beep and level-2 fault flags and turns button17 green with No Faults.
		/// It then resets both indicator groups, undoing faultON.
		/// </summary>
		public void clearFaultFlags()
		{
			this.FaultBlinkActive = false;
			this.Beeped = false;
			this.GLvl2FaultDetected = false;
			this.button17.BackColor = Color.Green;
			this.button17.ForeColor = Color.White;
			this.button17.Text = "No Faults";
			this.clearLatchedFaults();
			this.clearActiveFaults();
		}

		/// <summary>
		/// Latched group: fourteen status buttons reset to the neutral look; clearActiveFaults
		/// handles the other fourteen.
		/// </summary>
		public void clearLatchedFaults()
		{
			this.clearFaultButtons(ref this.EN);
			this.clearFaultButtons(ref this.IN);
			this.clearFaultButtons(ref this.mfstat);
			this.clearFaultButtons(ref this.oustat);
			this.clearFaultButtons(ref this.OC);
			this.clearFaultButtons(ref this.vvstat);
			this.clearFaultButtons(ref this.O1);
			this.clearFaultButtons(ref this.O2);
			this.clearFaultButtons(ref this.O3);
			this.clearFaultButtons(ref this.O4);
			this.clearFaultButtons(ref this.D1);
			this.clearFaultButtons(ref this.D2);
			this.clearFaultButtons(ref this.MP);
			this.clearFaultButtons(ref this.mtstat);
		}

		public void clearActiveFaults()
		{
			this.clearFaultButtons(ref this.OU);
			this.clearFaultButtons(ref this.VV);
			this.clearFaultButtons(ref this.MF);
			this.clearFaultButtons(ref this.button22);
			this.clearFaultButtons(ref this.button21);
			this.clearFaultButtons(ref this.button20);
			this.clearFaultButtons(ref this.button19);
			this.clearFaultButtons(ref this.button14);
			this.clearFaultButtons(ref this.button13);
			this.clearFaultButtons(ref this.button12);
			this.clearFaultButtons(ref this.button11);
			this.clearFaultButtons(ref this.button18);
			this.clearFaultButtons(ref this.button16);
			this.clearFaultButtons(ref this.button15);
		}

		/// <summary>
		/// Only properties of the button change, never the reference passed by ref. Each call
		/// creates a new 8-point regular sans-serif Font.
		/// </summary>
		public void clearFaultButtons(ref Button btn)
		{
			btn.BackColor = Color.LightGray;
			btn.ForeColor = Color.Black;
			btn.Font = new Font(FontFamily.GenericSansSerif, 8f, FontStyle.Regular);
		}

		/// <summary>
		/// Setting keys use the profile index in hexadecimal, so index 3 reads Motor3Name and
		/// Motor3type. For 0-7 the hex digit is the same as the decimal one.
		/// </summary>
		public void GetMotornametype()
		{
			int motorIndex;
			if (!int.TryParse(SupportFunction.GetSettingValue("FocusMotor"), out motorIndex))
			{
				motorIndex = 0;
			}
			// An out-of-range index also falls back to 0, keeping keys within Motor0 to Motor7.
			if (motorIndex < 0 || motorIndex > 7)
			{
				motorIndex = 0;
			}
			string name = SupportFunction.GetSettingValue("Motor" + motorIndex.ToString("X") + "Name");
			// A stored "0" or a missing name is shown as --.
			if (name == "0" || name == null)
			{
				name = "--";
			}
			this.label39.Text = name;
			// Only the exact text "0" selects Unipolar. Any other value, including a missing
			// setting, shows Bipolar. With no motor, label87 stays blank.
			if (PHControl.ConfNoMotor)
			{
				// ConfNoMotor overrides the name just written to label39.
				this.label39.Text = "No Motor";
				this.label87.Text = "";
			}
			else if (SupportFunction.GetSettingValue("Motor" + motorIndex.ToString("X") + "type") == "0")
			{
				this.label87.Text = "Unipolar";
			}
			else
			{
				this.label87.Text = "Bipolar";
			}
			// The sensor label depends only on ConfTempSensorExtern, whatever the motor branch
			// chose.
			if (PHControl.ConfTempSensorExtern)
			{
				this.label33.Text = "External Temp Sensor";
				return;
			}
			this.label33.Text = "Motor Temp Sensor";
		}

		/// <summary>
		/// Changes only button17's look. FaultBlinkActive, Beeped and the other flags stay as they
		/// are.
		/// </summary>
		public void faultON()
		{
			this.button17.BackColor = Color.Red;
			this.button17.ForeColor = Color.Black;
			this.button17.Text = "FAULT";
		}

		/// <summary>
		/// A reply passes only when neither byte is 255. Example: (5, 255) is logged with both
		/// bytes in hex and returns false. The single &amp; evaluates both operands but gives the
		/// same result as &amp;&amp; here.
		/// </summary>
		public bool PassErrorCheck(string cmdName, byte b1, byte b2)
		{
			if (b1 != 255 & b2 != 255)
			{
				return true;
			}
			Logger.Error("Error returned from Controller: {0} Byte[1]: {1:x} Byte[2]: {2:x}", cmdName, b1, b2);
			return false;
		}

		/// <summary>
		/// Matches on Form.Name, not the caption; returns true if any open form has that name.
		/// </summary>
		public bool IsFormOpen(string name)
		{
			return Application.OpenForms.Cast<Form>().Where(x => x.Name == name).FirstOrDefault() != null;
		}

		/// <summary>
		/// With VerifyAction false, returns true without asking; otherwise only a Yes answer
		/// returns true.
		/// </summary>
		public bool VerifyOff(string name)
		{
			if (this.VerifyAction)
			{
				return MessageBox.Show("Do you wish to power off " + name + "?", "Power OFF Port", MessageBoxButtons.YesNo) == DialogResult.Yes;
			}
			return true;
		}

		/// <summary>
		/// Written to the SW Version setting and shown in textBox8 by the constructor.
		/// </summary>
		public string PHSoftwareVersion = "0.9rc52";

		public Setup setupForm;

		public PHControl myPH;

		public PSUSB myusb;

		public FocuserConfig fc;

		public FocuserApplet fa;

		public SetLimits SLimits;

		public PowerEnvConfigure GConfig;

		public Properties.FaultMessage fm;

		public InfoForm Infofm;

		public bool InfoFormActive;

		public DocReader PDFdocread;

		public About Aboutfm;

		public bool setupFormCreated;

		public double NewUpperLimit = -100.0;

		public double NewLowerLimit = -100.0;

		public string oldname = "";

		public bool ClosePH = true;

		public bool connectState;

		public bool FatalError;

		public bool StopAscom;

		public bool StopAscomOC;

		public bool StopAscomSwitch;

		public bool StopTimerEvents;

		public int FatalFaultType;

		public bool Restartflash;

		public bool ResetPowerHub;

		public bool FocuserConnected;

		public int ConfFocusMotorIndex;

		public int ConfFocusMotorIndexTemp;

		public uint ConfMotorCurrentIdle = 1u;

		public uint ConfMotorCurrentMove = 1u;

		public uint ConfStepPeriod = 1u;

		/// <summary>
		/// Overwritten by getMaxStep only when the high reply passes PassErrorCheck.
		/// </summary>
		public uint ConfMaxStep = 100000u;

		public byte ConfBackLash;

		public byte ConfInOut;

		public bool ConfMotorPolarityRev;

		public bool ConfDisablePermanentFocus;

		public bool ASCOMTCAvailable;

		public bool ConfTempCompensation;

		public byte ConfTempCompensationSensor;

		public decimal ConfTempCoefficient;

		public byte ConfTempHysteresis;

		public uint ConfSetToPosition;

		public uint CurrentPosition;

		/// <summary>
		/// Passed to SetClrFocuserStepSize during construction.
		/// </summary>
		public uint FocuserStepSize = 10u;

		public byte FocuserStatus;

		public bool flagPositionChange = true;

		public bool flagDisplayCelsius = true;

		public bool CalInitialized;

		public bool Rev0xBoard;

		public bool GreaterequRev113;

		public bool MPPWMCalibrated;

		public DateTime startTime;

		public string NLogDebugLevel = "Fatal";

		public int DisplayInterval = 5;

		public int GDisplayInterval = 120;

		public int GDisplayPoints = 24;

		public int GCaptureInterval = 5;

		public bool FaultBlinkActive;

		public bool FaultBlinkToggle;

		public double amphr;

		public byte[] FaultMasks = new byte[2];

		public bool[,] FaultMessageActive = new bool[4, 9];

		public byte[,] FaultActionFlag = new byte[2, 8];

		public int GSvRdIndx;

		public bool GlobalGraphInitialized;

		public double IncrementStep;

		public byte CloseOption = byte.MaxValue;

		public bool AskClose = true;

		public int GSecInterval;

		public double AutoDewPointTrigger;

		public int AutoDewPointAdjust;

		public int AutoDewAdjustInt;

		public double DewPoint;

		public double DewPointF;

		public int AutoDewPointAdjustF;

		public double AutoDewPointTriggerF;

		/// <summary>
		/// Read once in the constructor to size dataGraphPointAr; changing it later does not resize
		/// that array.
		/// </summary>
		public int dataGraphElementSize = 36000;

		/// <summary>
		/// Seven fault texts, the same number as FatalFaultCount.
		/// </summary>
		private string[] FFb2String = new string[]
		{
			"12V in under-voltage",
			"12V in over-voltage",
			"Total current over-current",
			"Current sensor fault",
			"3.3V under-voltage",
			"3.3V over-voltage",
			"5V Under-voltage"
		};

		private string[] swName = new string[]
		{
			"InputV",
			"InputA",
			"PowerW",
			"TotalAhr",
			"ExtTemp",
			"Humidity",
			"DewPoint",
			"O1",
			"O2",
			"O3",
			"O4",
			"Variable",
			"DewA",
			"DewB",
			"USB2",
			"USB3",
			"USB6"
		};

		/// <summary>
		/// Eight motor profiles, filled from settings by ConfigMotorSelection.
		/// </summary>
		public MotorConfig[] MConfigs = new MotorConfig[8];

		/// <summary>
		/// Equal to the length of MConfigs, matching the 0-7 index range that GetMotornametype
		/// enforces.
		/// </summary>
		public int MConfigsCount = 8;

		public byte Level2B1;

		public byte Level2B2;

		/// <summary>
		/// Bit masks over a fault byte; FatalMask01, FatalMask23 and FatalMask456 below cover bits
		/// 0-1, 2-3 and 4-6, seven bits in all.
		/// </summary>
		public const byte FatalFaultMask = 126;

		public const byte FatalMask01 = 3;

		public const byte FatalMask23 = 12;

		public const byte FatalMask456 = 112;

		/// <summary>
		/// Equal to the number of bits covered by the three masks above.
		/// </summary>
		public const byte FatalFaultCount = 7;

		public bool USBLock;

		public bool USBLockMsgActive;

		public double vvcurrent;

		public bool gVVLimit;

		public bool GLvl2FaultDetected;

		public bool ZeroOutputWarning;

		public bool ASCOMSupport;

		public bool ASCOMSupportconnected;

		public bool ASCOMSupportOCconnected;

		public bool ASCOMKeepRunning;

		public bool ASCOMSupportOC;

		public bool ASCOMKeepRunningOC;

		public bool ASCOMSupportSwitchconnected;

		public bool ASCOMSupportSwitch;

		public bool ASCOMKeepRunningSwitch;

		public bool gASCOMdisconnect;

		public BackgroundWorker ASCOMHandler;

		public BackgroundWorker ASCOMHandlerOC;

		public BackgroundWorker ASCOMHandlerSwitch;

		public StreamReader sReaderfoc;

		public StreamReader sReaderOC;

		public StreamReader sReaderSwitch;

		public StreamWriter sWriterfoc;

		public StreamWriter sWriterOC;

		public StreamWriter sWriterSwitch;

		public NamedPipeServerStream gnamedPipeServerfoc;

		public NamedPipeServerStream gnamedPipeServerOC;

		public NamedPipeServerStream gnamedPipeServerSwitch;

		public BackgroundWorker ASCOMHandlerflag;

		public BackgroundWorker ASCOMHandlerOCflag;

		public BackgroundWorker ASCOMHandlerSwitchflag;

		public BackgroundWorker FatalErrorHandler;

		public BackgroundWorker FaultPowerCycleHandler;

		public BackgroundWorker FaultDebugHandler;

		public BackgroundWorker FaultPortsOffHandler;

		public bool reconnect;

		public bool reconnectOC;

		public bool reconnectSwitch;

		public bool ErrorBeepEnabled;

		public bool Beeped;

		public Thread tBeepThread;

		public int BeepType;

		public dataGraphPoint[] dataGraphPointAr;

		public int readIndex;

		public int fillIndex;

		public int TimerCount;

		public bool VerifyAction;

		public bool LockUnlockPower;

		public bool LockUnlockUSB;

		private float ph1;

		private float ph2;

		/// <summary>
		/// Its Tick is attached to DisplayTimerEvent in the constructor.
		/// </summary>
		private System.Windows.Forms.Timer DisplayTimer = new System.Windows.Forms.Timer();

		private IContainer components;

		private TabControl tabControl1;

		private TabPage Power;

		private TabPage tabPage2;

		private MenuStrip menuStrip1;

		private ToolStripMenuItem connectionToolStripMenuItem;

		private ToolStripMenuItem connectToolStripMenuItem;

		private ToolStripMenuItem disconnectToolStripMenuItem;

		private ToolStripMenuItem helpToolStripMenuItem;

		private ToolStripMenuItem infoToolStripMenuItem;

		private ToolStripMenuItem updatesToolStripMenuItem;

		private Label label4;

		private Label label3;

		private TextBox textBox2;

		private CheckBox checkBox1;

		private CheckBox checkBox2;

		private CheckBox checkBox4;

		private CheckBox checkBox3;

		private GroupBox groupBox3;

		private GroupBox groupBox4;

		private Label label5;

		private CheckBox checkBox8;

		private CheckBox checkBox17;

		private ToolStripMenuItem settingsToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripMenuItem setupToolStripMenuItem;

		public GroupBox groupBox2;

		public TextBox nameout1;

		private TabPage tabPage1;

		private GroupBox groupBox8;

		private TextBox textBox5;

		private Label label8;

		private GroupBox groupBox9;

		private TextBox textBox7;

		private Label label10;

		private Label label12;

		private Label label11;

		private TabPage tabPage3;

		private GroupBox groupBox11;

		private TextBox textBox12;

		private Label label13;

		private Button button3;

		private Label label18;

		private TextBox textBox13;

		private Button button2;

		private Button button1;

		private Label label17;

		private Label label7;

		private TextBox textBox28;

		public TextBox textBox29;

		private TextBox textBox26;

		public TextBox textBox27;

		private TextBox textBox24;

		public TextBox textBox25;

		private TextBox textBox22;

		public TextBox textBox23;

		private Label label26;

		private Label label25;

		private TextBox textBox30;

		private Label label24;

		private Label label21;

		private ToolStripMenuItem configureFocuserToolStripMenuItem;

		private GroupBox groupBox10;

		private Label label20;

		private Label label6;

		private Label label43;

		private Label label47;

		public TextBox textBox17;

		public TextBox textBox9;

		/// <summary>
		/// Shows PHSoftwareVersion, set in the constructor.
		/// </summary>
		public TextBox textBox8;

		public TextBox textBox3;

		public TextBox textBox4;

		public TextBox textBox1;

		private Label label49;

		private Label label48;

		private CheckBox checkBox31;

		private Label label16;

		public TextBox textBox41;

		public TextBox textBox40;

		public HScrollBar hScrollBar2;

		public HScrollBar hScrollBar1;

		public HScrollBar hScrollBar3;

		public TextBox textBox16;

		public TextBox textBox14;

		public TextBox textBox38;

		public TextBox textBox37;

		public HScrollBar hScrollBar4;

		public TextBox textBox43;

		public TextBox textBox47;

		public TextBox textBox46;

		public TextBox namedewc;

		public Label label15;

		public CheckBox checkBox28;

		public CheckBox checkBox29;

		public Label label34;

		public CheckBox checkBox34;

		public TextBox textBox44;

		public CheckBox checkBox32;

		public TextBox textBox42;

		public Label label51;

		public Label label50;

		public CheckBox checkBox33;

		public TextBox textBox45;

		public TextBox namedewa;

		public TextBox textBox39;

		private Label label1;

		public CheckBox checkBox7;

		public CheckBox checkBox30;

		public TextBox textBox36;

		protected internal Button button7;

		public NumericUpDown numericUpDown3;

		private Label label9;

		public CheckBox checkBox15;

		private GroupBox groupBox13;

		private Label label19;

		private Button button4;

		private Label label32;

		private CheckBox checkBox23;

		private Button button5;

		private CheckBox checkBox24;

		private CheckBox checkBox25;

		private CheckBox checkBox26;

		private CheckBox checkBox27;

		public CheckBox checkBox18;

		private TextBox textBox15;

		public TextBox textBox6;

		public Label label41;

		public Label label40;

		public Label label46;

		public Label label2;

		private GroupBox groupBox6;

		private PictureBox pictureBox5;

		private CheckBox checkBox9;

		private CheckBox checkBox14;

		private CheckBox checkBox13;

		private CheckBox checkBox11;

		private CheckBox checkBox10;

		private TextBox textBox19;

		private TextBox textBox18;

		private GroupBox groupBox5;

		private Label label14;

		private TextBox UpTime;

		private GroupBox groupBox7;

		/// <summary>
		/// In the latched group reset by clearLatchedFaults.
		/// </summary>
		private Button OC;

		private Button oustat;

		private Label label35;

		private Label label23;

		private Label label37;

		private Button O3;

		private Label label45;

		private Button O2;

		private Label label44;

		private Button O1;

		private Label label38;

		private Button button8;

		private Button O4;

		private Label label56;

		private Button EN;

		private Label label55;

		private Button IN;

		private Label label54;

		private Button mfstat;

		private Label label53;

		private Button mtstat;

		private Label label36;

		private Button D1;

		private Label label57;

		private Button MP;

		private Label label59;

		private Button D2;

		private Label label58;

		private Label label61;

		private Button button10;

		private Button button9;

		private Label label63;

		private Label label62;

		private Label label83;

		private Label label79;

		private Label label82;

		private Label label81;

		private Label label80;

		private Label label64;

		private Button button11;

		private Label label65;

		private Button button12;

		private Label label66;

		private Button button13;

		private Label label67;

		private Button button14;

		private Label label68;

		private Button button15;

		private Label label69;

		private Button button16;

		private Label label70;

		private Button MF;

		private Label label71;

		private Button button18;

		private Label label72;

		private Button button19;

		private Label label73;

		private Button button20;

		private Label label74;

		private Button button21;

		private Label label75;

		private Button button22;

		/// <summary>
		/// In the active group reset by clearActiveFaults, together with VV, MF and the numbered
		/// fault buttons.
		/// </summary>
		private Button OU;

		private Label label76;

		private Label label77;

		private Label label85;

		private Button VV;

		public CheckBox checkBox37;

		public CheckBox checkBox55;

		public CheckBox checkBox54;

		public CheckBox checkBox53;

		public CheckBox checkBox52;

		public CheckBox checkBox51;

		public CheckBox checkBox50;

		public CheckBox checkBox49;

		public CheckBox checkBox41;

		public CheckBox checkBox38;

		public CheckBox checkBox35;

		public CheckBox checkBox16;

		public CheckBox checkBox42;

		private Label label78;

		private Button vvstat;

		public CheckBox checkBox59;

		public CheckBox checkBox64;

		public CheckBox checkBox69;

		public CheckBox checkBox65;

		public CheckBox checkBox40;

		public CheckBox checkBox39;

		public CheckBox checkBox44;

		public CheckBox checkBox43;

		public CheckBox checkBox46;

		public CheckBox checkBox45;

		public CheckBox checkBox48;

		public CheckBox checkBox47;

		public CheckBox checkBox56;

		public CheckBox checkBox57;

		public CheckBox checkBox58;

		public CheckBox checkBox60;

		public CheckBox checkBox61;

		public CheckBox checkBox62;

		public CheckBox checkBox63;

		public CheckBox checkBox66;

		public CheckBox checkBox67;

		public CheckBox checkBox68;

		public CheckBox checkBox70;

		public CheckBox checkBox72;

		public CheckBox checkBox71;

		private Label label42;

		/// <summary>
		/// Shows the motor name from settings, -- when none is stored, or No Motor.
		/// </summary>
		public Label label39;

		private TabPage Graph;

		private GroupBox groupBox14;

		private GroupBox groupBox12;

		private GroupBox groupBox15;

		/// <summary>
		/// Reads External Temp Sensor or Motor Temp Sensor, depending on
		/// PHControl.ConfTempSensorExtern.
		/// </summary>
		public Label label33;

		/// <summary>
		/// Reads Unipolar, Bipolar, NONE after a failed configuration check, or stays blank with no
		/// motor.
		/// </summary>
		public Label label87;

		private Label label86;

		/// <summary>
		/// Summary fault indicator: red FAULT after faultON, green No Faults after clearFaultFlags.
		/// </summary>
		public Button button17;

		public CheckBox checkBox74;

		private PictureBox pictureBox11;

		private PictureBox pictureBox10;

		private PictureBox pictureBox9;

		private PictureBox pictureBox7;

		private PictureBox pictureBox6;

		private Label label27;

		private RadioButton radioButton2;

		private RadioButton radioButton1;

		public Chart EnvChart;

		public Chart PowerChart;

		private RadioButton scale30Amps;

		private RadioButton scale20Amps;

		private Label label28;

		private RadioButton scale10Amps;

		private GroupBox groupBox17;

		private RadioButton Int12h;

		private Label label30;

		private RadioButton Int2m;

		private RadioButton Int1h;

		private RadioButton Int12m;

		private GroupBox groupBox16;

		private GroupBox groupBox18;

		private Label label31;

		private Button button23;

		private Label label29;

		protected internal Button button25;

		private Label label90;

		private Button button26;

		private Label label89;

		private Label label92;

		private Label label93;

		public Label nameport3;

		public Label nameport5;

		public Label nameport2;

		public CheckBox checkBox12;

		public Label nameport4;

		public Label nameport6;

		public Label nameport1;

		public TextBox nameout4;

		public TextBox nameout3;

		public TextBox nameout2;

		public TextBox textBox10;

		private OpenFileDialog openFileDialog1;

		private Label label52;

		public TextBox textBox11;

		public Label label91;

		public TextBox textBox31;

		public TextBox textBox32;

		public Label label94;

		private ToolStripMenuItem fWUpdateToolStripMenuItem;

		private ToolStripMenuItem powerHubResetToolStripMenuItem;

		/// <summary>
		/// Set to ascomclr by the constructor, like label97.
		/// </summary>
		private Label label60;

		private Label label97;

		private GroupBox groupBox1;

		private GroupBox groupBox19;

		private Label label84;

		private GroupBox groupBox20;

		private Label label103;

		private Label label102;

		private Label label101;

		private Label label100;

		private Label label99;

		private Label label105;

		private Label label106;

		private Label label108;

		public TabPage tabPage4;

		private Label label110;

		private Label label113;

		private Label label115;

		private Label label114;

		private Label label119;

		private Label label120;

		private Button button6;

		public TextBox label98;

		public TextBox textBox51;

		public TextBox label118;

		public TextBox label117;

		public TextBox label116;

		public TextBox label112;

		public TextBox label111;

		public TextBox label109;

		public TextBox label107;

		public TextBox textBox54;

		public TextBox textBox53;

		public TextBox textBox52;

		public TextBox label104;

		public TextBox label88;

		private CheckBox LockUnlock;

		private Label label95;

		private CheckBox checkBox5;

		private Label label96;

		private PictureBox pictureBox1;
	}
}
