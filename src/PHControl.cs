/*
 * Drives a USB-attached power hub that also has a focuser motor port. Its state lives in static
 * fields shared by every instance and is mirrored into the static MainForm set through PH. Setting
 * Connected to true runs the start-up reads in a fixed order and then starts the form's display
 * timer; setting it false stops the timer and may send a reset before dropping the link.
 * GetControllerDynamicValues and ReadVoltAmps refresh sensors, voltages and currents into the
 * static fields. The SetClr methods change one bit in a cached byte and send the whole byte pair
 * back, so the caches must be loaded first. Every device exchange goes through Hardware, and the
 * code reads reply bytes 1 and 2 as the payload.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;
using System.IO.Ports;
using System.Timers;
using Timer = System.Timers.Timer;
using System.Diagnostics;

namespace PowerStar {
    /// <summary>
    /// The fixed GUID gives COM clients a stable class identity, and ClassInterfaceType.None stops
    /// an automatic class interface from being generated for it.
    /// </summary>
    [Guid("59ef71a2-0686-48b0-8306-296ff5973861")]
    [ClassInterface(ClassInterfaceType.None)]
    public class PHControl
    {
        internal static bool traceState = false;
        internal static String driverID = "PowerStar";
        private static string driverDescription = "PowerStar";
        /// <summary>
        /// External and motor temperatures from the last GetControllerDynamicValues call; the value
        /// -500 comes from ReadTempHumidity on a sensor error and also sets the matching error flag
        /// below.
        /// </summary>
        public static double temperatureExternal = 0;
        public static double temperatureMotor = 0;
        /// <summary>
        /// Humidity comes from one unsigned reply byte, so it ranges from 0 to 255, and anything
        /// above 100 sets HumidityError.
        /// </summary>
        public static double humidity = 0;
        private static DateTime nextTemperatureCheckTime = DateTime.MinValue;
        /// <summary>
        /// Upper bound used by Move and reported by MaxStep, MaxIncrement and GetMaxPosition; it
        /// starts at 0.
        /// </summary>
        internal static int maxPos;
        internal static int stepperPeriod;
        internal static int backlash;
        /// <summary>
        /// Overwritten by the Position getter on every read of the device.
        /// </summary>
        internal static int position = 0;
        internal static Boolean BLdirIn;           // true when BL direction is IN
        internal static Boolean BLdirOut;          // true when BL direction is OUT
        internal static double stepSize;
        internal static double temperatureCoefficient;
        /// <summary>
        /// Cached auto-switch bytes, one bit per port as numbered by ASBitNumber and
        /// USBPortBitNumber; both bytes are sent together on every auto-switch change.
        /// </summary>
        public static byte PowerOutputOn = 0;
        public static byte PowerUSBOn = 0;
        /// <summary>
        /// Cached port-enable bytes loaded by GetEnableSettings; ReadVoltAmps tests
        /// PowerOutputEnable bits to decide which output currents to poll.
        /// </summary>
        public static byte PowerOutputEnable = 0;
        public static byte PowerUSBEnable = 0;
        /// <summary>
        /// Multi-purpose port mode as an MPState value, set by GetConfiguration; MotorConfiguration
        /// keeps the second configuration byte for GetMotorParams.
        /// </summary>
        public static int MPConfiguration = 0;
        public static int MotorConfiguration = 0;
        /// <summary>
        /// Passed to the form's StartDisplayTimer when a connection is made.
        /// </summary>
        public static int UpdateTimer = 5;
        internal static double temperatureHysteresis;
        internal static bool motorPolarity;
        internal static string picVersion;
        internal static bool motorOffOnIdle;
        internal static bool locksOnDisconnect;
        public static DateTime preTime = DateTime.Now;
        public static double LastHumidity = 0;
        public static double LastTemperature = 0;
        /// <summary>
        /// Unscaled readings stored by GetVA and GetPWM; each is built directly from the two reply
        /// bytes.
        /// </summary>
        public static double Output1Amps = 0;
        public static double Output2Amps = 0;
        public static double Output3Amps = 0;
        public static double Output4Amps = 0;
        public static double TotalInputAmps = 0;
        public static double TotalInputVoltage = 0;
        public static double Internal33Voltage = 0;
        public static double VariableVoltage = 0;
        public static double MPDCAmps = 0;
        public static double DewAAmps = 0;
        public static double DewACalibratedAmps = 0;
        public static double DewBAmps = 0;
        public static double DewBCalibratedAmps = 0;
        public static double DewCAmps = 0;
        public static double DewCCalibratedAmps = 0;
        public static double PWMAmps = 0;
        public static double PWMCalibratedAmps = 0;
        public static byte Calibrated = 0;
        public static bool ConfTempSensorExtern = false;
        /// <summary>
        /// Recomputed on every GetControllerDynamicValues call from the -500 checks and the
        /// humidity range check.
        /// </summary>
        public static bool ExternMotorTempError = false;
        public static bool MotorTempError = false;
        public static bool HumidityError = false;
        public static bool ConfNoMotor = false;
        /// <summary>
        /// Single-bit masks indexed by bit number for SetBit, ClrBit and isBitSet; an index of 8 or
        /// more throws IndexOutOfRangeException.
        /// </summary>
        private static byte[] mask = { 0x01, 0x02, 0x04, 0x08, 0x10, 0x20, 0x40, 0x80 };
        /// <summary>
        /// Starts at full LED power and is replaced by the high nibble of the configuration reply
        /// in GetConfiguration.
        /// </summary>
        public static uint LEDPowerSetting = (uint)LEDPowerLevel.lvlfull;
        private static readonly NLog.Logger Logger = NLog.LogManager.GetCurrentClassLogger();
        internal static int BrkPowerLevel;
        internal static bool revHandsetKnob;
        /// <summary>
        /// Shared form that most methods read and write; because it is static, the last PH call
        /// sets it for all instances, and it must be set before connecting.
        /// </summary>
        public static MainForm mfrm;
        public Setup setupForm;

        /// <summary>
        /// Default first-level fault limits, one per Lvl1Selector value from 0 to 11 in order;
        /// resetUserDefinedlimits writes each one as a single byte.
        /// </summary>
        public static int[] LIMITS = { 170, 246, 0x35, 0xD4, 0xFF, 0xC6, 0x84, 0x94, 0x94, 0x7B, 0x7B, 0x94 }; // selector value
        //------------------------------------------ Defines ------------------------------------------
        public enum ASBitNumber : byte {
            Output1 = 0,
            Output2 = 1,
            Output3 = 2,
            Output4 = 3,
            DewA = 4,
            DewB = 5,
            Variable = 6,
            MP = 7,
            Total = 8,
        };// The port bit numbers of automatic power on

        /// <summary>
        /// Command bytes passed first to Hardware.UsbCommand; most Get codes are the matching Set
        /// code plus one.
        /// </summary>
        internal enum CommandCode : byte {
            SetMotorState = 0x10,   // Queries 
            GetMotorState = 0x11,
            SetPositionLow = 0x20,
            GetPositionLow = 0x21,
            SetPositionHi = 0x28,
            GetPositionHi = 0x29,
            SetStepPeriod = 0x30,
            GetStepPeriod = 0x31,
            SetBacklash = 0x32,
            GetBacklash = 0x33,
            SetTempHysteresis = 0x34,
            GetTempHysteresis = 0x35,
            SetTempCoeff = 0x36,
            GetTempCoeff = 0x37,
            SetTempCoeffEnable = 0x38,
            GetTempCoeffEnable = 0x39,
            SetMotorCurrent = 0x3a,
            GetMotorCurrent = 0x3b,

            GetTemperature = 0x43,

            GetFirmwareVersion = 0x51,
            SetMotorPolarity = 0x60,
            GetMotorPolarity = 0x61,

            SetMotorLock = 0x72,
            GetMotorLock = 0x73,
            GetMotorFileSignature = 0x75,

            SetPortEnables = 0x80,
            GetPortEnables = 0x81,
            SetVariableOutput = 0x82, // DC out
            GetVariableOutput = 0x83,
            SetPWMDuty = 0x86, // MP out
            GetPWMDuty = 0x87,
            SetDewPower = 0x90,
            GetDewPower = 0x91,
            GetDCVoltage = 0xB1, // 2 bytes
            GetDCCurrent = 0xB5, // 2 bytes
            SetOutputAutoSwitch = 0xC0,
            GetOutputAutoSwitch = 0xC1,
            SetConfiguration = 0xC2,
            GetConfiguration = 0xC3,
            GetFaultStatus = 0xD1,
            SetFaultMasks = 0xD2,
            SetCalibration = 0xE0,
            ResetCommand = 0xEE,
            Get2ndLevelFaultStatus = 0xD3,
            Set1stLevelFaultLimits = 0xD4,
            Get1stLvlFaultLimits = 0xD5,
        };

        /// <summary>
        /// The values sit in the high nibble, the part of the configuration byte that
        /// GetConfiguration keeps: lvloff is 0x20, lvl1 0x50, lvl2 0xA0 and lvlfull 0xE0.
        /// </summary>
        public enum LEDPowerLevel :byte {
            lvloff = (1 << 5) & 0xF0,
            lvl1 = (1 << 6 | 1 << 4) & 0xF0,
            lvl2 = (1 << 7 | 1 << 5) & 0xF0,
            lvlfull = (1 << 7 | 1 << 6 | 1 << 5) & 0xF0,
        };

        /// <summary>
        /// Channel argument for GetTemperature; ReadTempHumidity decodes humidity as one byte and
        /// the two temperatures as a signed 16-bit value.
        /// </summary>
        public enum TempHumidity : byte {
            motorTemp = 2,
            externalTemp = 0,
            humidity = 1
        };

        /// <summary>
        /// GetConfiguration builds this from the low two configuration bits plus one, so 00, 01 and
        /// 10 give DC, PWM and DEW, and 11 gives 4, which matches no member.
        /// </summary>
        public enum MPState : int {
            DC = 1,
            PWM = 2,
            DEW = 3
        }

        public struct Value {
            public double limit;
        }

        /// <summary>
        /// Filled by GetUserDefinedLimits in Lvl1Selector order, each field holding a scaled limit
        /// rounded to one decimal.
        /// </summary>
        public struct Level1FaultLimits {
            public Value InputVLower;
            public Value InputVUpper;
            public Value VariableVLower;
            public Value VariableVUpper;
            public Value TotalA;
            public Value Output1A;
            public Value Output2A;
            public Value Output3A;
            public Value Output4A;
            public Value DewAA;
            public Value DewBA;
            public Value MPA;
        }
        /// <summary>
        /// Selector bytes sent with Get1stLvlFaultLimits and Set1stLevelFaultLimits; the same order
        /// indexes LIMITS.
        /// </summary>
        public enum Lvl1Selector : byte {
            INPUTVLOWER = 0,
            INPUTVUPPER = 1,
            VARVLOWER = 2,
            VARVUPPER = 3,
            TOTALCURRENT = 4,
            OUT1CURRENT = 5,
            OUT2CURRENT = 6,
            OUT3CURRENT = 7,
            OUT4CURRENT = 08,
            DEWACURRENT = 09,
            DEWBCURRENT = 10,
            MPCURRENT = 11,
        };
        /// <summary>
        /// Current channels passed to GetPWM; MPDew and MPPWM share channel 7, which ReadVoltAmps
        /// also reads for the multi-purpose port in DC mode.
        /// </summary>
        public enum PWMenum : byte {
            DewA = 4,
            DewB = 5,
            MPDew = 7,
            MPPWM = 7,
        }
        public static Level1FaultLimits UserDefinedLvl1Limits;


        public struct UserSetLimitsVoltage {
            public string title;
            public double uppermax;
            public double uppermin;
            public double lowermax;
            public double lowermin;
            public double uppervalue;
            public double lowervalue;
            public byte selector;
            public double adcconvertv;
            public int minadc;
            public int maxadc;
            public int minadcupper;
            public int maxadcupper;
            public int minadclower;
            public int maxadclower;

        }
        /// <summary>
        /// Recomputed by GetUserDefinedLimits as the variable-voltage upper limit's percentage
        /// margin over the current setting, and kept between 0 and 10.
        /// </summary>
        public static double VVLimitPercent = 9; // default
        public static double maxVVlimitPercent = 10; // above greater than use DC limit

        /// <summary>
        /// Bit positions within PowerOutputEnable; ReadVoltAmps tests bit MP (7) before reading the
        /// multi-purpose current in DC mode.
        /// </summary>
        public enum OutputChannelBitNumber : byte {
            Output1 = 0,
            Output2 = 1,
            Output3 = 2,
            Output4 = 3,
            Variable = 6,
            MP = 7,
            Total = 8,
        };// The port bit numbers of automatic power on

        public enum FCInOut : byte {
            IN = 0,
            OUT = 1,
        };

        /// <summary>
        /// Motor commands that SetMotorState and Halt send with SetMotorState; FCStatus lists the
        /// states that GetMotorState reports back.
        /// </summary>
        public enum FCState : byte {
            NOOP = 0,
            IN = 1,
            OUT = 2,
            GOTO = 3,
            SETPOS = 4,
            SETMAX = 5,
            HALT = 0xFF,
        };

        //------------------------------------------ Enums ------------------------------------------
        public enum FCStatus : byte {
            IDLE = 0,
            IN = 1,
            OUT = 2,
            GOTO = 3,
            LOCKED = 5,
        };

        /// <summary>
        /// Bit positions within PowerUSBOn and PowerUSBEnable.
        /// </summary>
        public enum USBPortBitNumber : byte {
            Port1 = 0,
            Port2 = 1,
            Port3 = 2,
            Port4 = 3,
            Port5 = 4,
            Port6 = 5
        }; // The port bit numbers of automatic power on
        public enum isMPenum : byte {
            a = 0,
            b = 0,
            c = 1,
            d = 1,
        }
        public enum setclr : byte {
            setout = 0,
            clrout = 1,
            setusb = 2,
            clrusb = 3,
        }

        public PHControl() {

        }
        /// <summary>
        /// Stores the form in the static mfrm field used by every instance and static method; call
        /// this before setting Connected.
        /// </summary>
        public void PH(MainForm mainform) {
            mfrm = mainform;
        }
        /// <summary>
        /// Refreshes the three sensor readings, each followed by its error flag, then the voltages
        /// and currents. It returns at once when not connected and leaves the previous values in
        /// place.
        /// </summary>
        public static void GetControllerDynamicValues() {
            if (!Hardware.Connected)
                return;
            Logger.Trace("DisplayTimer - Read Controller ..........");
            temperatureExternal = ReadTempHumidity((byte)TempHumidity.externalTemp);
            // ReadTempHumidity returns -500 exactly when the sensor's high byte is 0x80, so only
            // that value flags an error.
            if(temperatureExternal == -500) {
                ExternMotorTempError = true;
            }else {
                ExternMotorTempError = false;
            }
            temperatureMotor = ReadTempHumidity((byte)TempHumidity.motorTemp);
            if (temperatureMotor == -500) {
                MotorTempError = true;
            } else {
                MotorTempError = false;
            }
            humidity = ReadTempHumidity((byte)TempHumidity.humidity);
            // The humidity reply is one unsigned byte, so the lower bound can never trigger and
            // only readings above 100 raise the flag.
            if (humidity < 0 || humidity > 100) {
                HumidityError = true;
            } else {
                HumidityError = false;
            }
            // ReadVoltAmps depends on PowerOutputEnable and the form's button states, so it uses
            // whatever GetEnableSettings and the UI last set.
            ReadVoltAmps();
        }

        /// <summary>
        /// Copies the form's two fault-mask bytes into check boxes for fault indexes 0 to 7, then
        /// loads each index's saved fault actions through parseFaultActions. Index 0 has no
        /// software-monitor box, and index 7 has no H1 box.
        /// </summary>
        public void setFaultActionMasks() {
            // Passed by reference wherever a fault index has no box for an action, so
            // parseFaultActions skips that bit.
            CheckBox empty = null;
            for (byte b = 0;b < 8;b++) {
                // FaultMasks[0] holds the software-fault monitor bits and FaultMasks[1] the H1
                // fault monitor bits, one bit per fault index b from 0 to 7.
                byte softwareBit = (byte)((mfrm.FaultMasks[0] >> b) & 0x01);
                byte h1Bit = (byte)((mfrm.FaultMasks[1] >> b) & 0x01);
                // Example: with b = 3, software bit 1 and H1 bit 0, checkBox16 is checked,
                // checkBox52 cleared, and the settings FaultAction03 and FaultAction13 fill the
                // remaining boxes.
                switch (b) {
                    case 0:
                        if (h1Bit == 1) {
                            mfrm.checkBox49.Checked = true;
                        } else {
                            mfrm.checkBox49.Checked = false;
                        }
                        // Index 0 loads only the group-1 actions.
                        parseFaultActions(1, b, ref mfrm.checkBox45, ref mfrm.checkBox46, ref empty);// 0 = fault action, 1 = motor fault action
                        break;
                    case 1:
                        if (softwareBit == 1) {
                            mfrm.checkBox37.Checked = true;
                        } else {
                            mfrm.checkBox37.Checked = false;
                        }
                        if (h1Bit == 1) {
                            mfrm.checkBox50.Checked = true;
                        } else {
                            mfrm.checkBox50.Checked = false;
                        }
                        parseFaultActions(0, b, ref mfrm.checkBox39, ref empty, ref mfrm.checkBox43);// 0 = fault action, 1 = motor fault action
                        parseFaultActions(1, b, ref mfrm.checkBox61, ref mfrm.checkBox66, ref empty); // 0 = fault action, 1 = motor fault action
                        break;
                    case 2:
                        if (softwareBit == 1) {
                            mfrm.checkBox74.Checked = true;
                        } else {
                            mfrm.checkBox74.Checked = false;
                        }
                        if (h1Bit == 1) {
                            mfrm.checkBox51.Checked = true;
                        } else {
                            mfrm.checkBox51.Checked = false;
                        }
                        parseFaultActions(0, b, ref mfrm.checkBox40, ref empty, ref mfrm.checkBox44);// 0 = fault action, 1 = motor fault action
                        parseFaultActions(1, b, ref mfrm.checkBox62, ref mfrm.checkBox67, ref empty); // 0 = fault action, 1 = motor fault action
                        break;
                    case 3:
                        if (softwareBit == 1) {
                            mfrm.checkBox16.Checked = true;
                        } else {
                            mfrm.checkBox16.Checked = false;
                        }
                        if (h1Bit == 1) {
                            mfrm.checkBox52.Checked = true;
                        } else {
                            mfrm.checkBox52.Checked = false;
                        }
                        parseFaultActions(0, b, ref mfrm.checkBox56, ref empty, ref empty);// 0 = fault action, 1 = motor fault action
                        parseFaultActions(1, b, ref mfrm.checkBox63, ref mfrm.checkBox68, ref empty); // 0 = fault action, 1 = motor fault action
                        break;
                    case 4:
                        if (softwareBit == 1) {
                            mfrm.checkBox35.Checked = true;
                        } else {
                            mfrm.checkBox35.Checked = false;
                        }
                        if (h1Bit == 1) {
                            mfrm.checkBox53.Checked = true;
                        } else {
                            mfrm.checkBox53.Checked = false;
                        }
                        parseFaultActions(0, b, ref mfrm.checkBox57, ref empty, ref empty);// 0 = fault action, 1 = motor fault action
                        parseFaultActions(1, b, ref mfrm.checkBox47, ref mfrm.checkBox48, ref empty); // 0 = fault action, 1 = motor fault action
                        break;
                    case 5:
                        if (softwareBit == 1) {
                            mfrm.checkBox38.Checked = true;
                        } else {
                            mfrm.checkBox38.Checked = false;
                        }
                        if (h1Bit == 1) {
                            mfrm.checkBox54.Checked = true;
                        } else {
                            mfrm.checkBox54.Checked = false;
                        }
                        parseFaultActions(0, b, ref mfrm.checkBox58, ref empty, ref mfrm.checkBox71);// 0 = fault action, 1 = motor fault action
                        parseFaultActions(1, b, ref mfrm.checkBox64, ref mfrm.checkBox69, ref empty); // 0 = fault action, 1 = motor fault action
                        break;
                    case 6:
                        if (softwareBit == 1) {
                            mfrm.checkBox41.Checked = true;
                        } else {
                            mfrm.checkBox41.Checked = false;
                        }
                        if (h1Bit == 1) {
                            mfrm.checkBox55.Checked = true;
                        } else {
                            mfrm.checkBox55.Checked = false;
                        }
                        parseFaultActions(0, b, ref mfrm.checkBox59, ref empty, ref empty);// 0 = fault action, 1 = motor fault action
                        parseFaultActions(1, b, ref mfrm.checkBox65, ref mfrm.checkBox70, ref empty); // 0 = fault action, 1 = motor fault action
                        break;
                    case 7:
                        if (softwareBit == 1) {
                            mfrm.checkBox42.Checked = true;
                        } else {
                            mfrm.checkBox42.Checked = false;
                        }
                        // Index 7 loads only the group-0 actions and fills both the message box
                        // and the single-port box.
                        parseFaultActions(0, b, ref mfrm.checkBox60, ref mfrm.checkBox72, ref empty); // 0 = fault action, 1 = motor fault action
                        break;
                }
            }
        }
        /// <summary>
        /// Reads the setting named FaultAction followed by the group and the index as uppercase hex
        /// digits, so group 1, index 5 gives FaultAction15, and parses its value as a hex byte. Bit
        /// 1 drives msg, bit 2 CloseP and bit 3 ClosePAll, and bit 0 is not read. For a stored 0C,
        /// msg is cleared and both close boxes are checked. Text that is not hex, or exceeds FF,
        /// makes Convert.ToByte throw.
        /// </summary>
        public void parseFaultActions(byte bx, byte fidx, ref CheckBox msg, ref CheckBox CloseP, ref CheckBox ClosePAll) {
            byte action = Convert.ToByte(SupportFunction.GetSettingValue("FaultAction" + bx.ToString("X") + fidx.ToString("X")), 16);
            if (msg != null) {
                if (((action >> 1) & 0x01) == 1) { msg.Checked = true; } else
                    msg.Checked = false;
            }
            if (CloseP != null) {
                if (((action >> 2) & 0x01) == 1) { CloseP.Checked = true; } else
                    CloseP.Checked = false;
            }
            if (ClosePAll != null) {
                if (((action >> 3) & 0x01) == 1) { ClosePAll.Checked = true; } else
                    ClosePAll.Checked = false;
            }
        }

        #region ArrayList helpers
        /// <summary>
        /// Returns a fresh, empty list on every read.
        /// </summary>
        public ArrayList SupportedActions {
            get {
                return new ArrayList();
            }
        }
        #endregion

        #region Common properties and methods.
        public bool Connected {
            get {
                return Hardware.Connected;
            }
            set {
                // Assigning true asks Hardware to open the link, and reading the flag back shows
                // whether that worked; on failure a message box is shown and nothing else runs.
                if (value) {
                    Hardware.Connected = true;
                    if (!Hardware.Connected) {

                        const string warningMessage = "Information:";
                        System.Windows.Forms.MessageBox.Show(
                    "PowerStar must be connected and powered on.",
                    warningMessage);
                        return;
                    }
                    mfrm.ClosePH = true;
                    // Get FW properties
                    GetConfiguration();

                    // GetConfiguration has already set MPConfiguration, which MPElementDisplaymf
                    // and GetPHValues read below. The auto-switch and enable reads fill the byte
                    // caches that later SetClr calls send back whole.
                    GetAutoSwitchSettings();

                    GetEnableSettings();

                    GetDewPWMLevels();

                    mfrm.MPElementDisplaymf(MPConfiguration);

                    setFaultActionMasks();

                    mfrm.SetEnabled();

                    // Restores the dew and PWM controls from the device; only nonzero levels
                    // change the form.
                    GetPHValues();

                    Logger.Info("PHControl Connected");
                    // The firmware reply holds the minor number in byte 1 and the major number in
                    // byte 2; the text is major.minor, so major 1, minor 5 shows as 1.5.
                    var reply = Hardware.UsbCommand(CommandCode.GetFirmwareVersion);
                    mfrm.PassErrorCheck("GetFirmwareVersion", reply[1], reply[2]);
                    picVersion = string.Format("{0}.{1}", reply[2], reply[1]);
                    mfrm.textBox9.Text = picVersion;
                    SupportFunction.SetSetting("FW Version", picVersion);
                    if (reply[2] == 0)
                        mfrm.Rev0xBoard = true;

                    // The revision gate compares numbers, not the text: 1.12 and 1.5 give false,
                    // while 1.13 and 2.0 give true.
                    short mhb = Convert.ToInt16(reply[2]);
                    int mlb = Convert.ToInt16(reply[1]);
                    mfrm.GreaterequRev113 = false;
                    if (mhb > 1) mfrm.GreaterequRev113 = true;
                    if (mhb < 1) mfrm.GreaterequRev113 = false;
                    if (mhb == 1 && mlb >= 13) mfrm.GreaterequRev113 = true;

                    preTime = DateTime.Now;  // for one second timer
                    mfrm.textBox36.Text = "0";

                    // Polling starts only after every start-up read above has finished.
                    mfrm.StartDisplayTimer(UpdateTimer);
                } else {
                    // Disconnecting stops the display timer first, then sends at most one reset
                    // while the link is still up, and clears Hardware.Connected last.
                    mfrm.StopDisplayTimer();

                    // Restartflash wins when both flags are set; only the flag that was acted on
                    // is cleared.
                    if (mfrm.Restartflash) {
                        //bytes used for Flash mode
                        var reply = Hardware.UsbCommand(CommandCode.ResetCommand, 0xA5, 0xEE);
                        // Only the flash-mode reset reply goes through PassErrorCheck; the plain
                        // reset reply is ignored.
                        mfrm.PassErrorCheck("FlashUpdate", reply[1], 0);
                        mfrm.Restartflash = false;
                    } else if (mfrm.ResetPowerHub) {
                        Hardware.UsbCommand(CommandCode.ResetCommand, 0xA5, 0x5A);
                        mfrm.ResetPowerHub = false;
                    }
                    Hardware.Connected = false;
                }
            }
        }

        public string Description {
            get {
                return driverDescription;
            }
        }
        /// <summary>
        /// Three lines joined with CR-LF: the description, the assembly version, and the firmware
        /// text, which shows as empty until a connection has read it.
        /// </summary>
        public string DriverInfo {
            //Gets a string containing driver information.
            get {
                Version v1 = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                return String.Format(CultureInfo.InvariantCulture,
                    "{0}\r\nDriver version {1}\r\nController version {2}", driverDescription, v1, picVersion);
            }
        }
        public string DriverVersion {
            get {
                Version v = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                return v.Major + "." + v.Minor;
            }
        }
        /// <summary>
        /// Fixed interface level reported to callers.
        /// </summary>
        public short InterfaceVersion {
            get {
                return 2;
            }
        }
        public string Name {
            get {
                return "PowerStar";
            }
        }
        #endregion

        #region IFocuser Members
        /// <summary>
        /// Positions are absolute step counts, as Move and Position use them.
        /// </summary>
        public bool Absolute {
            get {
                return true; // This is an absolute focuser
            }
        }

        /// <summary>
        /// Sends HALT only when IsMoving reports motion. That check queries the motor state itself,
        /// so a halt costs two exchanges and an idle or locked motor gets none.
        /// </summary>
        public void Halt() {
            CheckConnected("Halt");
            if (IsMoving) {
                Hardware.UsbCommand(CommandCode.SetMotorState, (byte)FCState.HALT);
            }
        }

        /// <summary>
        /// Each read issues one GetMotorState exchange and throws when not connected.
        /// </summary>
        public bool IsMoving {
            get {
                CheckConnected("IsMoving");
                var reply = Hardware.UsbCommand(CommandCode.GetMotorState);
                byte mask = 3;
                // Either of the two low state bits counts as moving, except in the locked
                // status (5) that a locked motor reports while idle.
                return reply[1] != (byte)FCStatus.LOCKED && Convert.ToBoolean(reply[1] & mask);
            }
        }

        /// <summary>
        /// Both directions simply forward to Connected, so setting Link runs the full connect or
        /// disconnect sequence.
        /// </summary>
        public bool Link {
            get {
                return this.Connected; // Direct function to the connected method, the Link method is just here for backwards compatibility
            }
            set {
                this.Connected = value; // Direct function to the connected method, the Link method is just here for backwards compatibility
            }
        }

        /// <summary>
        /// MaxIncrement and MaxStep both return maxPos, so a single move may span the whole range.
        /// </summary>
        public int MaxIncrement {
            get {

                return maxPos;
            }
        }

        public int MaxStep {
            get {

                return maxPos;
            }
        }

        public double StepSize {
            get {

                return stepSize;
            }
        }

        /// <summary>
        /// A target outside 0 to maxPos inclusive is ignored with no error, because CheckRange only
        /// returns false. Inside the range the lock state is read first, and a reply of 0xA5
        /// throws, so no GOTO is ever sent to a locked motor.
        /// </summary>
        public void Move(int target) {
            CheckConnected("Move");
            if (CheckRange("Move", maxPos, target, 0)) {
                var reply = Hardware.UsbCommand(CommandCode.GetMotorLock);
                if (reply[1] == 0xa5)
                    throw new InvalidOperationException("Move is not allowed when the focuser is locked");
                // Writes the target's position bytes before the GOTO state.
                SetMotorState(target, FCState.GOTO);
            }
        }


        public int Position {
            get {
                CheckConnected("get Position");

                // Two exchanges build the position. The low four bits of the high reply become
                // bits 16 to 19, and the low reply supplies bits 0 to 7 in byte 1 and bits 8 to 15
                // in byte 2. For 70000 (0x11170) the replies are 0x01, then 0x70 and 0x11.
                var reply = Hardware.UsbCommand(CommandCode.GetPositionHi);
                var reply2 = Hardware.UsbCommand(CommandCode.GetPositionLow);
                // Shifting left by 28 and then arithmetically right by 12 also carries bit 3 of
                // the high byte into the sign, so when that bit is set the int comes out negative.
                position = ((reply[1] << 28) >> 12) | (reply2[2] << 8) | reply2[1];
                return position;
            }
        }
        #endregion

        #region FocuserProperties Implementation
        /// <summary>
        /// Throws when not connected, then returns the cached maxPos without asking the device.
        /// </summary>
        public static int GetMaxPosition() {
            CheckConnected("Get MaxPosition");
            return maxPos;
        }
        public static void SetMaxPosition(int value) {
            CheckConnected("Set MaxPosition");
        }

        /// <summary>
        /// The getter reads the enable byte: 0 means off, and any other value n means on with
        /// sensor n − 1; it stores both in the form as a side effect. The setter sends 1 plus the
        /// form's stored sensor, or 0, so sensor 2 enabled is sent as 3 and read back as sensor 2.
        /// </summary>
        public bool TempComp {
            get {
                CheckConnected("Get TempComp");
                var reply = Hardware.UsbCommand(CommandCode.GetTempCoeffEnable);
                if (reply[1] != 0) {  // get master and sensor
                    mfrm.ConfTempCompensation = true;
                    mfrm.ConfTempCompensationSensor = (byte)(reply[1] - 1);
                } else mfrm.ConfTempCompensation = false;
                return mfrm.ConfTempCompensation;
            }
            set {
                CheckConnected("Set TempComp");
                Hardware.UsbCommand(CommandCode.SetTempCoeffEnable, (byte)(value ? 1 + mfrm.ConfTempCompensationSensor : 0));
            }
        }


        /// <summary>
        /// Always true, whether or not a connection is open.
        /// </summary>
        public bool TempCompAvailable {
            get {
                return true;
            }
        }



        /// <summary>
        /// ORs in the bit from the mask table, so SetBit(0x05, 1) gives 0x07; every call logs the
        /// input and output in binary at Info level.
        /// </summary>
        public static byte SetBit(byte b, byte indx) {
            Logger.Info("SetBit in = {0}, out = {1}", SupportFunction.toBinary(b), SupportFunction.toBinary((byte)(b | mask[indx])));
            return (byte)(b | mask[indx]);
        }

        /// <summary>
        /// ClrBit(0x07, 0) gives 0x06; the complement is taken as an int and then truncated back to
        /// a byte.
        /// </summary>
        public static byte ClrBit(byte b, byte indx) {
            Logger.Info("ClrBit in = {0}, out = {1}", SupportFunction.toBinary(b), SupportFunction.toBinary((byte)(b & ~mask[indx])));
            return (byte)(b & ~mask[indx]);
        }

        /// <summary>
        /// True when bit indx of b is 1, so isBitSet(0x04, 2) is true.
        /// </summary>
        public static bool isBitSet(byte b, byte indx) {
            return (b & mask[indx]) != 0;
        }
        #endregion

        /// <summary>
        /// Loads dew channels 0 and 1 every time, channel 2 only in DEW mode, and the PWM duty only
        /// in PWM mode, so MPConfiguration must be loaded first. It returns at once when
        /// disconnected or after a fatal error.
        /// </summary>
        public void GetPHValues() {
            if (!Hardware.Connected)
                return;

            if (mfrm.FatalError)
                return;
            var reply = Hardware.UsbCommand(CommandCode.GetDewPower, 0x00);
            mfrm.PassErrorCheck("GetDewPower", reply[1], 0);
            // Dew levels are percentages clamped to 100, so a reply of 150 shows as 100; a level
            // of 0 leaves the form's controls untouched rather than switching them off.
            byte level = (reply[2] > 100) ? (byte)100 : reply[2];
            Logger.Info("GetPHValues DEW A {0}   {1}    num {2}", reply[1], reply[2], level.ToString());
            if (level != 0)
                TurnDewButtonOn(ref mfrm.hScrollBar1, ref mfrm.checkBox7, ref mfrm.textBox14, level);
            reply = Hardware.UsbCommand(CommandCode.GetDewPower, 0x01);
            mfrm.PassErrorCheck("GetDewPower", reply[1], 0);
            level = (reply[2] > 100) ? (byte)100 : reply[2];
            Logger.Info("GetPHValues DEW B {0}   {1}    num {2}", reply[1], reply[2], level.ToString());
            if (level != 0)
                TurnDewButtonOn(ref mfrm.hScrollBar2, ref mfrm.checkBox30, ref mfrm.textBox40, level);


            if (MPConfiguration == (int)MPState.DEW) {

                reply = Hardware.UsbCommand(CommandCode.GetDewPower, 0x02);
                mfrm.PassErrorCheck("GetDewPower", reply[1], 0);
                level = (reply[2] > 100) ? (byte)100 : reply[2];

                Logger.Info("GetPHValues DEW C {0}   {1}    num {2}", reply[1], reply[2], level.ToString());
                if (level != 0)
                    TurnDewButtonOn(ref mfrm.hScrollBar3, ref mfrm.checkBox29, ref mfrm.textBox16, level);
            }
            if (MPConfiguration == (int)MPState.PWM) {

                reply = Hardware.UsbCommand(CommandCode.GetPWMDuty, 0x00); // 0 - PWM
                // The PWM duty is a 16-bit value, byte 1 low and byte 2 high, and is not clamped:
                // bytes 0xFF and 0x03 give 1023.
                int num = (reply[1] & 0xFF) | (reply[2] << 8);
                Logger.Info("GetPHValues PWM {0}   {1}    num {2}", reply[1], reply[2], num.ToString());
                if (num != 0) {
                    mfrm.MPPWMCalibrated = true;
                    TurnDewButtonOn(ref mfrm.hScrollBar4, ref mfrm.checkBox33, ref mfrm.textBox46, num);
                }
            }
        }

        /// <summary>
        /// Puts a dew or PWM control into its on state. The text ON and the tag true written here
        /// are what ReadVoltAmps later tests before reading that channel's current. Setting the
        /// scroll bar's Value outside its Minimum to Maximum range throws
        /// ArgumentOutOfRangeException, so num must fit the bar.
        /// </summary>
        public void TurnDewButtonOn(ref HScrollBar refScroll, ref CheckBox refButton, ref TextBox refPercBox, int num) {
            refScroll.Enabled = true;
            refPercBox.Text = num.ToString();
            refScroll.Value = num;
            refButton.Tag = "true";
            refButton.Text = "ON";
            refButton.BackColor = System.Drawing.Color.Green;
            refButton.ForeColor = System.Drawing.Color.White;
        }
        #region PowerStar-specific methods
        /// <summary>
        /// Loads the output and USB auto-switch bytes into the caches that SetClrOutputAutoSwitch
        /// and SetClrUSBAutoSwitch modify. Any exception from the USB call is logged as fatal and
        /// rethrown unchanged, and after a fatal error both caches are zeroed instead of taking the
        /// reply.
        /// </summary>
        private static void GetAutoSwitchSettings() {
            if (!Hardware.Connected)
                return;
            byte[] reply;
            try {
                reply = Hardware.UsbCommand(CommandCode.GetOutputAutoSwitch);
                if (reply == null)
                    Logger.Debug("GetAutoSwitchSettings: reply == null,  HID failure, timeout");
            } catch {
                Logger.Fatal("GetAutoSwitchSettings: HID open fail...");
                throw;
            }

            Logger.Trace("GetAutoSwitchSettings - : {0} AutoSwitchUSB: {1}", SupportFunction.toBinary(reply[1]), SupportFunction.toBinary(reply[2]));
            if (!mfrm.FatalError) {
                PowerOutputOn = reply[1];
                PowerUSBOn = reply[2];
            } else {
                PowerOutputOn = 0;
                PowerUSBOn = 0;
            }
        }
        // AUTO SWITCH ENABLE
        public static void GetEnableSettings() {
            // Loads the port-enable bytes used by ReadVoltAmps and by the two SetClr enable
            // methods; after a fatal error both are zeroed instead.
            if (!Hardware.Connected)
                return;
            var reply = Hardware.UsbCommand(CommandCode.GetPortEnables);
            Logger.Trace("GetEnableSettings    Port Enables outputs: {0}  USB: {1}", SupportFunction.toBinary(reply[1]), SupportFunction.toBinary(reply[2]));

            if (!mfrm.FatalError) {
                PowerOutputEnable = reply[1];
                PowerUSBEnable = reply[2];
            } else {
                PowerOutputEnable = 0;
                PowerUSBEnable = 0;
            }
        }
        // DEW LVL ENABLE
        public static void GetDewPWMLevels() {
        }

        /// <summary>
        /// Changes one bit in the cached output-enable byte and sends it, with the USB byte,
        /// through the retrying command. Bits 4 and 5 are masked off by 0xCF in what is sent but
        /// stay in the cache, so a cache of 0x3F goes out as 0x0F.
        /// </summary>
        public static void SetClrOutputEnable(bool chkd, byte indx) {//[BitNumber#]
            if (chkd)
                PowerOutputEnable = SetBit(PowerOutputEnable, indx);
            else
                PowerOutputEnable = ClrBit(PowerOutputEnable, indx);
            Logger.Trace("SetClrOutputEnable - PowerOutputEnable: {0} PowerUSBEnable: {1}", SupportFunction.toBinary(PowerOutputEnable), SupportFunction.toBinary(PowerUSBEnable));
            var reply = Hardware.UsbCommandRetry(CommandCode.SetPortEnables, (byte)(PowerOutputEnable & 0xCF), PowerUSBEnable);
            mfrm.PassErrorCheck("SetPortEnables SetClrOutputEnable ", reply[1], 0);
        }
        /// <summary>
        /// Mirrors SetClrOutputEnable for the USB byte; the output byte is still sent with bits 4
        /// and 5 cleared.
        /// </summary>
        public static void SetClrUSBEnable(bool chkd, byte indx) {//[BitNumber#]
            if (chkd)
                PowerUSBEnable = SetBit(PowerUSBEnable, indx);
            else
                PowerUSBEnable = ClrBit(PowerUSBEnable, indx);

            Logger.Trace("SetClrUSBEnable -  reply1 {0} bin:{2} reply2 {1} bin:{3}", PowerOutputEnable, PowerUSBEnable, SupportFunction.toBinary(PowerOutputEnable), SupportFunction.toBinary(PowerUSBEnable));
            var reply = Hardware.UsbCommandRetry(CommandCode.SetPortEnables, (byte)(PowerOutputEnable & 0xCF), PowerUSBEnable);
            mfrm.PassErrorCheck("SetPortEnables SetClrUSBEnable ", reply[1], 0);

            Logger.Trace("SetClrUSBEnable -  PowerOutputEnable: {0} PowerUSBEnable: {1}", SupportFunction.toBinary(reply[1]), SupportFunction.toBinary(reply[2]));
            Logger.Trace("SetClrUSBEnable - (return values) SET PowerOutputEnable: {0} PowerUSBEnable: {1}", SupportFunction.toBinary(reply[1]), SupportFunction.toBinary(reply[2]));
        }

        /// <summary>
        /// Byte 1 packs the multi-purpose mode in its low two bits and the LED level in its high
        /// nibble, and byte 2 is the motor configuration. For 0xE2 the mode is 2 + 1, DEW, and the
        /// LED level is 0xE0, full. A byte 1 of 0xFF leaves MPConfiguration unchanged, but
        /// LEDPowerSetting still becomes 0xF0.
        /// </summary>
        private static void GetConfiguration() {

            var reply = Hardware.UsbCommand(CommandCode.GetConfiguration);
            byte mpconf = (byte)((reply[1] & 0x03) + 1);
            LEDPowerSetting = (byte)(reply[1] & 0xF0);
            if (reply[1] != 0xFF)
                MPConfiguration = mpconf;
            MotorConfiguration = (reply[2]);
            Logger.Info("GET Configuration: {0} : {1}", SupportFunction.toBinary(reply[1]), SupportFunction.toBinary(reply[2]));

        }
        /// <summary>
        /// Both auto-switch bytes go out together, so PowerUSBOn must already hold the device's
        /// value or its bits are overwritten; GetAutoSwitchSettings fills it on connect. The reply
        /// is only logged.
        /// </summary>
        public static void SetClrOutputAutoSwitch(bool chkd, byte indx) {
            if (chkd)
                PowerOutputOn = SetBit(PowerOutputOn, indx);
            else
                PowerOutputOn = ClrBit(PowerOutputOn, indx);
            var reply = Hardware.UsbCommand(CommandCode.SetOutputAutoSwitch, PowerOutputOn, PowerUSBOn);
            Logger.Info("SetClrASOutput AutoSwitchOutput: {0} AutoSwitchUSB: {1}", SupportFunction.toBinary(reply[1]), SupportFunction.toBinary(reply[2]));
        }
        /// <summary>
        /// Mirrors SetClrOutputAutoSwitch, changing the USB byte and resending both bytes.
        /// </summary>
        public static void SetClrUSBAutoSwitch(bool chkd, byte indx) {
            if (chkd)
                PowerUSBOn = SetBit(PowerUSBOn, indx);
            else
                PowerUSBOn = ClrBit(PowerUSBOn, indx);
            var reply = Hardware.UsbCommand(CommandCode.SetOutputAutoSwitch, PowerOutputOn, PowerUSBOn);
            Logger.Info("SetClrASUSB AutoSwitchOutput: {0} AutoSwitchUSB: {1}", SupportFunction.toBinary(reply[1]), SupportFunction.toBinary(reply[2]));
        }


        /// <summary>
        /// Bounds are inclusive: with min 0 and max 1000, both 0 and 1000 pass and 1001 fails.
        /// </summary>
        private static bool CheckRange(string p, int max, int value, int min) {
            if (value < min || value > max)
                return false;
            return true;
        }

        /// <summary>
        /// Throws InvalidOperationException whenever the Hardware link is down.
        /// </summary>
        private static void CheckConnected(string message) {
            if (!Hardware.Connected) {
                throw new InvalidOperationException("Must be connected to PowerStar");
            }
        }

        /// <summary>
        /// Sends the high nibble of a position, then its low two bytes with bits 0 to 7 first, and
        /// the state last, so the device has the full target before GOTO. For 70000 (0x11170) it
        /// sends 0x01, then 0x70 and 0x11, then the state; bits above 19 are dropped.
        /// </summary>
        private void SetMotorState(int value, FCState state) {
            CheckConnected("SetMotorState");
            var bits2016 = (byte)((value >> 16) & 0x0f);
            var bits158 = (byte)((value >> 8) & 0xff);
            var bits70 = (byte)(value & 0xff);
            Hardware.UsbCommand(CommandCode.SetPositionHi, bits2016);
            Hardware.UsbCommand(CommandCode.SetPositionLow, bits70, bits158);
            Hardware.UsbCommand(CommandCode.SetMotorState, (byte)state);

        }

        /// <summary>
        /// Decodes the enable byte the same way the TempComp getter does and stores the result in
        /// the form without returning it.
        /// </summary>
        private void ReadFWProperties() {
            if (!Hardware.Connected)
                return;
            var reply = Hardware.UsbCommand(CommandCode.GetTempCoeffEnable);
            if (reply[1] != 0) {  // get master and sensor
                mfrm.ConfTempCompensation = true;
                mfrm.ConfTempCompensationSensor = (byte)(reply[1] - 1);
            } else mfrm.ConfTempCompensation = false;
        }
        // Temp Humidity Functions
        private static double ReadTempHumidity(byte th) {
            // Humidity returns byte 1 alone, from 0 to 255, with no error check. Temperatures
            // combine byte 2 as the signed high byte with byte 1, so 0xFF and 0xF6 give -256 + 246
            // = -10. A high byte of 0x80 returns -500 instead, the value its callers test for.
            Thread.Sleep(5);
            if (th == (byte)TempHumidity.humidity) {
                return Hardware.UsbCommand(CommandCode.GetTemperature, th)[1];// no error for humidity
            }
            var reply = Hardware.UsbCommand(CommandCode.GetTemperature, th);
            // Any exception while decoding the temperature reply, such as indexing a null reply,
            // is logged and replaced by InvalidProgramException.
            try {
                if (reply[2] != 0x80) {
                    return (Convert.ToInt16((short)(reply[2] << 8) + reply[1]));
                }else return (-500);
                
            } catch (Exception ex) {
                Logger.Error(ex, "ReadTemp NULL return");
                throw new InvalidProgramException("Read Temp returned null pointer.");
            }
        }


        // Volt and Amps Functions

        public static void ReadVoltAmps() {
            // Reads each enabled output current, the total input current and the voltages, then
            // the currents of channels whose form controls show them on; all results land in the
            // static fields.
            bool outputbit;
            for (int a = 0;a < 8;a++) {


                // Only outputs 0 to 3 are read in this loop, each when its PowerOutputEnable bit
                // is set; the channels for bits 4 to 7 are handled after the loop, based on the
                // form's controls.
                outputbit = (PowerOutputEnable & (1 << a)) != 0;
                Logger.Trace("ReadVoltAmps - value int: {0}     bool:  {1}", outputbit, outputbit);
                switch (a) {
                    case 0:
                        if (outputbit)
                            GetVA((byte)CommandCode.GetDCCurrent, 0, "GetDCCurrent", ref Output1Amps, 0x01, "Output1");
                        break;
                    case 1:
                        if (outputbit)
                            GetVA((byte)CommandCode.GetDCCurrent, 1, "GetDCCurrent", ref Output2Amps, 0x02, "Output2");
                        break;
                    case 2:
                        if (outputbit)
                            GetVA((byte)CommandCode.GetDCCurrent, 2, "GetDCCurrent", ref Output3Amps, 0x04, "Output3");
                        break;
                    case 3:
                        if (outputbit)
                            GetVA((byte)CommandCode.GetDCCurrent, 3, "GetDCCurrent", ref Output4Amps, 0x08, "Output4");
                        break;
                    case 4:
                        continue; // pwm dew a
                    case 5:
                        continue; // pwm dew b
                    case 6:
                        continue; // has its own button;
                    case 7:
                        continue;
                }

            }
            // The total input current on channel 8 is read on every call, whatever the enable
            // bits.
            GetVA((byte)CommandCode.GetDCCurrent, 8, "GetDCCurrent", ref TotalInputAmps, 0xFF, "All Outputs");


            // Each voltage is a signed 16-bit value, byte 2 high and byte 1 low. The input and
            // channel 2 voltages are always read; the variable voltage only while checkBox18 shows
            // ON.
            var reply = Hardware.UsbCommand(CommandCode.GetDCVoltage, 0x00);
            TotalInputVoltage = Convert.ToDouble((short)(reply[2] << 8) + reply[1]);
            Logger.Trace("GetVolts Input12v volts:{0}  b1:{1} b2:{2}", TotalInputVoltage, reply[1], reply[2]);
            if (mfrm.checkBox18.Text == "ON") { // first variable button bit status on
                reply = Hardware.UsbCommand(CommandCode.GetDCVoltage, 0x01);
                VariableVoltage = Convert.ToDouble((short)(reply[2] << 8) + reply[1]);
                Logger.Trace("GetVotls Variable volts:{0}  b1:{1} b2:{2}", VariableVoltage, reply[1], reply[2]);
            }
            reply = Hardware.UsbCommand(CommandCode.GetDCVoltage, 0x02);
            Internal33Voltage = Convert.ToDouble((short)(reply[2] << 8) + reply[1]);
            Logger.Trace("GetVolts Internal3.3v volts:{0}  b1:{1} b2:{2}", Internal33Voltage, reply[1], reply[2]);
            // Dew A and B currents are read only while their buttons are labelled ON, as
            // TurnDewButtonOn sets them.
            if (mfrm.checkBox7.Text == "ON")
                GetPWM((byte)PWMenum.DewA, ref DewAAmps, Convert.ToInt16(mfrm.textBox14.Text));
            if (mfrm.checkBox30.Text == "ON")
                GetPWM((byte)PWMenum.DewB, ref DewBAmps, Convert.ToInt16(mfrm.textBox40.Text));


            // In DC mode the multi-purpose current on channel 7 is read when enable bit 7 is set.
            // DEW and PWM modes read the same channel through GetPWM instead, each gated by the
            // form's controls.
            outputbit = (PowerOutputEnable & (1 << (byte)OutputChannelBitNumber.MP)) != 0;
            if (MPConfiguration == (int)MPState.DC) { // dc out set via lcd no pwm
                if (outputbit) // first variable button bit status on
                    GetVA((byte)CommandCode.GetDCCurrent, 7, "GetDCCurrent", ref MPDCAmps, 0x80, "Multi-Purpose");
            }
            if (MPConfiguration == (int)MPState.DEW) {
                if (mfrm.checkBox29.Text == "ON")
                    GetPWM((byte)PWMenum.MPDew, ref DewCAmps, (Convert.ToInt16(mfrm.textBox16.Text == "" ? "0" : mfrm.textBox16.Text)));
            } else if (MPConfiguration == (int)MPState.PWM) {
                // In PWM mode the current is read only with the slider at 1023 and the button tag
                // parsing as true. Boolean.Parse throws for tag text other than true or false, and
                // an empty percent box counts as 0.
                if (mfrm.hScrollBar4.Value == 1023 && Boolean.Parse(mfrm.checkBox33.Tag.ToString())) // weird state, iscurrent and match slider, pwm full
                    GetPWM((byte)PWMenum.MPPWM, ref PWMAmps, (Convert.ToInt16(mfrm.textBox46.Text == "" ? "0" : mfrm.textBox46.Text)));
            }

        }

        /// <summary>
        /// Stores the channel's current as an unsigned 16-bit value, byte 1 low and byte 2 high, so
        /// 0x34 and 0x12 give 4660; the reply is not error-checked.
        /// </summary>
        public static void GetPWM(byte indx, ref double curValue, int pwmSlider) {
            var reply = Hardware.UsbCommand(CommandCode.GetDCCurrent, indx);
            curValue = Convert.ToDouble((reply[1] & 0xFF) | (reply[2] << 8));
            Logger.Debug("GetPWMCurrent index:{0}  Currentvalue {1}  new - b1:{2} b2:{3}", indx, curValue, reply[1], reply[2]);
        }

        /// <summary>
        /// Stores a signed 16-bit value from the channel reply, so a high byte of 0x80 or above
        /// gives a negative number, and 0x10 with 0x02 gives 528. PassErrorCheck runs only for
        /// commands other than GetDCCurrent, and every caller here passes GetDCCurrent.
        /// </summary>
        public static void GetVA(byte cmd, byte channel, string commandname, ref double oamps, byte enablebit, string portname) {
            var reply = Hardware.UsbCommand((CommandCode)cmd, channel);
            if (cmd != (byte)CommandCode.GetDCCurrent)
                mfrm.PassErrorCheck(commandname, reply[1], reply[2]);
            oamps = Convert.ToDouble((short)(reply[2] << 8) + reply[1]);
            Logger.Trace("GetAmps Total Input:{0}  b1:{1} b2:{2}", oamps, reply[1], reply[2]);
        }

        /// <summary>
        /// Fills four outputs: the motor type comes from the cached MotorConfiguration loaded by
        /// GetConfiguration, the idle and drive currents from bytes 1 and 2 of one reply, and the
        /// step period from byte 1 of another.
        /// </summary>
        public static void GetMotorParams(ref byte type, ref byte idle, ref byte drive, ref byte step) {
            type = (byte)MotorConfiguration;
            var reply = Hardware.UsbCommand(CommandCode.GetMotorCurrent);
            mfrm.PassErrorCheck("GetMotorParams: GetMotorCurrent ", reply[1], reply[2]);
            idle = reply[1];
            drive = reply[2];
            reply = Hardware.UsbCommand(CommandCode.GetStepPeriod);
            mfrm.PassErrorCheck("GetMotorParams: GetStepPeriod ", reply[1], 0);
            step = reply[1];

        }
        /// <summary>
        /// Reads all twelve first-level limits in selector order, stores them in
        /// UserDefinedLvl1Limits and writes the matching labels. Each raw value is 10 bits, the low
        /// two bits of byte 2 above byte 1. It is scaled by a factor that differs between groups
        /// and rounded to one decimal, away from zero.
        /// </summary>
        public static void GetUserDefinedLimits() {
            byte[] reply;
            double curvalue = 0;
            double upperlimit = 0;

            reply = Hardware.UsbCommand(CommandCode.Get1stLvlFaultLimits, 0x00);
            mfrm.PassErrorCheck("GetUserDefinedLimits Input V lower ", reply[1], reply[2]);
            // Example: bytes 0xFF and 0x03 give 1023, and 1023 × 0.01469468 = 15.03, which rounds
            // to 15.0.
            curvalue = Math.Round((((reply[2] & 0x3) << 8) + reply[1]) * 0.01469468, 1, MidpointRounding.AwayFromZero);
            UserDefinedLvl1Limits.InputVLower.limit = curvalue;

            reply = Hardware.UsbCommand(CommandCode.Get1stLvlFaultLimits, 0x01);
            mfrm.PassErrorCheck("GetUserDefinedLimits Input V upper ", reply[1], reply[2]);
            upperlimit = Math.Round((((reply[2] & 0x3) << 8) + reply[1]) * 0.01469468, 1, MidpointRounding.AwayFromZero);
            UserDefinedLvl1Limits.InputVUpper.limit = upperlimit;
            mfrm.label88.Text = SupportFunction.StringLvl1Limits(curvalue, upperlimit);

            reply = Hardware.UsbCommand(CommandCode.Get1stLvlFaultLimits, 0x02);
            mfrm.PassErrorCheck("GetUserDefinedLimits Var V lower ", reply[1], reply[2]);
            curvalue = Math.Round((((reply[2] & 0x3) << 8) + reply[1]) * 0.0128128, 1, MidpointRounding.AwayFromZero);
            UserDefinedLvl1Limits.VariableVLower.limit = curvalue;


            reply = Hardware.UsbCommand(CommandCode.Get1stLvlFaultLimits, 0x03);
            mfrm.PassErrorCheck("GetUserDefinedLimits Var V upper ", reply[1], reply[2]);
            upperlimit = Math.Round((((reply[2] & 0x3) << 8) + reply[1]) * 0.0128128, 1, MidpointRounding.AwayFromZero);
            UserDefinedLvl1Limits.VariableVUpper.limit = upperlimit;

            // The variable output setting arrives in tenths in byte 1, so 120 means 12.0.
            reply = Hardware.UsbCommand(CommandCode.GetVariableOutput);
            mfrm.PassErrorCheck("SetLimits, GetVVOutput: ", reply[1], reply[2]);
            mfrm.vvcurrent = (reply[1] / 10.0);
            // The percent is the upper limit's margin over that setting: an upper limit of 12.6
            // over 12.0 gives 0.05, which becomes 5 and shows as 5.0% before the range text. A
            // negative margin, or one above 10, falls back to 10.
            VVLimitPercent = Math.Round((upperlimit - mfrm.vvcurrent) / mfrm.vvcurrent, 2, MidpointRounding.AwayFromZero) * 100;
            if (VVLimitPercent < 0 || VVLimitPercent > 10) {
                VVLimitPercent = 10; // default
            }
            string percent = "";
            if (VVLimitPercent > maxVVlimitPercent) {
                percent = "";
            } else {
                percent = VVLimitPercent.ToString("N1") + "% ";
            }

            mfrm.label104.Text = percent + SupportFunction.StringLvl1Limits(curvalue, upperlimit);

            // From here on each limit is a single current value shown with the unit A. Outputs 1
            // and 2 share one factor, while outputs 3 and 4, both dew channels and the
            // multi-purpose port share another.
            reply = Hardware.UsbCommand(CommandCode.Get1stLvlFaultLimits, 0x04);
            mfrm.PassErrorCheck("GetUserDefinedLimits Total Amp upper ", reply[1], reply[2]);
            upperlimit = Math.Round((((reply[2] & 0x3) << 8) + reply[1]) * 0.0889777, 1, MidpointRounding.AwayFromZero);
            UserDefinedLvl1Limits.TotalA.limit = upperlimit;
            mfrm.label98.Text = SupportFunction.StringLvl1Limits(upperlimit, "A");

            reply = Hardware.UsbCommand(CommandCode.Get1stLvlFaultLimits, 0x05);
            mfrm.PassErrorCheck("GetUserDefinedLimits Output 1 ", reply[1], reply[2]);
            upperlimit = Math.Round((((reply[2] & 0x3) << 8) + reply[1]) * 0.0756899, 1, MidpointRounding.AwayFromZero);
            UserDefinedLvl1Limits.Output1A.limit = upperlimit;
            mfrm.label107.Text = SupportFunction.StringLvl1Limits(upperlimit, "A");

            reply = Hardware.UsbCommand(CommandCode.Get1stLvlFaultLimits, 0x06);
            mfrm.PassErrorCheck("GetUserDefinedLimits Output 2 ", reply[1], reply[2]);
            upperlimit = Math.Round((((reply[2] & 0x3) << 8) + reply[1]) * 0.0756899, 1, MidpointRounding.AwayFromZero);
            UserDefinedLvl1Limits.Output2A.limit = upperlimit;
            mfrm.label109.Text = SupportFunction.StringLvl1Limits(upperlimit, "A");

            reply = Hardware.UsbCommand(CommandCode.Get1stLvlFaultLimits, 0x07);
            mfrm.PassErrorCheck("GetUserDefinedLimits Output 3 ", reply[1], reply[2]);
            upperlimit = Math.Round((((reply[2] & 0x3) << 8) + reply[1]) * 0.0101111, 1, MidpointRounding.AwayFromZero);
            UserDefinedLvl1Limits.Output3A.limit = upperlimit;
            mfrm.label111.Text = SupportFunction.StringLvl1Limits(upperlimit, "A");

            reply = Hardware.UsbCommand(CommandCode.Get1stLvlFaultLimits, 0x08);
            mfrm.PassErrorCheck("GetUserDefinedLimits Output 4 ", reply[1], reply[2]);
            upperlimit = Math.Round((((reply[2] & 0x3) << 8) + reply[1]) * 0.0101111, 1, MidpointRounding.AwayFromZero);
            UserDefinedLvl1Limits.Output4A.limit = upperlimit;
            mfrm.label112.Text = SupportFunction.StringLvl1Limits(upperlimit, "A");

            reply = Hardware.UsbCommand(CommandCode.Get1stLvlFaultLimits, 0x09);
            mfrm.PassErrorCheck("GetUserDefinedLimits Dew A ", reply[1], reply[2]);
            upperlimit = Math.Round((((reply[2] & 0x3) << 8) + reply[1]) * 0.0101111, 1, MidpointRounding.AwayFromZero);
            UserDefinedLvl1Limits.DewAA.limit = upperlimit;
            mfrm.label116.Text = SupportFunction.StringLvl1Limits(upperlimit, "A");

            reply = Hardware.UsbCommand(CommandCode.Get1stLvlFaultLimits, 0x0a);
            mfrm.PassErrorCheck("GetUserDefinedLimits Dew B ", reply[1], reply[2]);
            upperlimit = Math.Round((((reply[2] & 0x3) << 8) + reply[1]) * 0.0101111, 1, MidpointRounding.AwayFromZero);
            UserDefinedLvl1Limits.DewBA.limit = upperlimit;
            mfrm.label117.Text = SupportFunction.StringLvl1Limits(upperlimit, "A");

            reply = Hardware.UsbCommand(CommandCode.Get1stLvlFaultLimits, 0x0b);
            mfrm.PassErrorCheck("GetUserDefinedLimits MP ", reply[1], reply[2]);
            upperlimit = Math.Round((((reply[2] & 0x3) << 8) + reply[1]) * 0.0101111, 1, MidpointRounding.AwayFromZero);
            UserDefinedLvl1Limits.MPA.limit = upperlimit;
            mfrm.label118.Text = SupportFunction.StringLvl1Limits(upperlimit, "A");
        }



        /// <summary>
        /// Writes the twelve default limits from LIMITS to selectors 0 to 11, then rereads them
        /// all, so the stored limits and labels show what the device returns.
        /// </summary>
        public static void resetUserDefinedlimits() {
            for (byte i = 0;i <= 11;i++) {
                SetFaultLimit(i, (byte)LIMITS[i]);

            }
            //reset limit labels
            GetUserDefinedLimits();

        }

        /// <summary>
        /// Sends one selector and a one-byte limit; the reply is neither checked nor returned.
        /// </summary>
        public static void SetFaultLimit(byte selector, byte limit) {
            Hardware.UsbCommand(CommandCode.Set1stLevelFaultLimits, selector, limit);
        }
    }
    #endregion
}
