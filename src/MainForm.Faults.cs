/*
 * Reads stored settings to set the log level, fault masks, display units, close behaviour and lock
 * buttons, and polls the controller for fault status on a display timer. DisplayTimerEvent calls
 * GetErrorFlags on every tick, and GetErrorFlags passes the two fault bytes to parseErrorFlags. A
 * second-level fault makes parseErrorFlags query the controller again and then call
 * parseErrorFlagsLvl2, which finishes by calling GetEnableSettings and SetEnabled.
 * FaultMessageActive[row, bit] stops the same fault window from opening again while it is set, and
 * FaultActionFlag decides whether a level-1 fault shows a message, turns one port off or turns
 * everything off. Several on/off states are kept as the strings "true"/"false" in button Tags.
 */
using NLog;
using NLog.Layouts;

using System;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.IO.Pipes;
using System.Threading;
using System.Windows.Forms;

using static PowerStar.PHControl;

namespace PowerStar
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Loads every persisted setting into fields and controls and applies the ones with a
        /// visible effect. A missing value or "0" usually means the default. The defaults differ,
        /// though: some flags default to false and others (DisplayCelsius, AskClose) to true. Any
        /// other text that is not a valid boolean or number makes the matching Convert call throw.
        /// </summary>
        public void ConfigMainFrame()
        {
            // Reused as the raw text of each setting in turn. It is null when a setting is absent.
            string val;

            #region       Config NLog

            val = SupportFunction.GetSettingValue("NLogDebugLevel");
            // The stored text is used as the NLog level name as it stands. Only null or "0" fall
            // back to "Fatal", so very little is logged by default.
            NLogDebugLevel = (val == null) || (val == "0") ? "Fatal" : val;
            // Sets the PSLogLevel variable in the loaded NLog configuration. The reconfigure call
            // that follows makes loggers that already exist pick up the new level.
            NLog.LogManager.Configuration.Variables["PSLogLevel"] = NLogDebugLevel;
            NLog.LogManager.ReconfigExistingLoggers();

            #endregion

            #region       FaultsMasks

            val = SupportFunction.GetSettingValue("FaultsMaskB1");
            // The mask is stored as hexadecimal text, so "3F" gives 0x3F. Null or empty gives 0,
            // which masks nothing. Text that is not hex, or is above FF, makes Convert.ToByte
            // throw. GetErrorFlags sends the complement of each mask to the controller.
            FaultMasks[0] = string.IsNullOrEmpty(val) ? (byte)0 : Convert.ToByte(val, 16);
            val = SupportFunction.GetSettingValue("FaultsMaskB2");
            FaultMasks[1] = string.IsNullOrEmpty(val) ? (byte)0 : Convert.ToByte(val, 16);

            #endregion

            #region         Settings

            // Names are loaded first, so the labels are filled before the lock buttons and ASCOM
            // controls below are set.
            LoadNames();

            #region     VerifyAction

            val = SupportFunction.GetSettingValue("VerifyAction");
            // The result is true only when the text parses as a true boolean, such as "True" or
            // "true". Null and "0" give false, and "1" throws a FormatException.
            VerifyAction = !(val == null || val == "0" || !Convert.ToBoolean(val));

            #endregion

            #region       Zero Output Warning

            val = SupportFunction.GetSettingValue("ZeroOutputWarning");
            ZeroOutputWarning = !(val == null || val == "0" || !Convert.ToBoolean(val));

            #endregion

            #region       UpdateTimer

            val = SupportFunction.GetSettingValue("UpdateTimer");
            // This is the number of display-timer ticks between full controller refreshes in
            // DisplayTimerEvent. Null or "0" becomes "5", so by default a full refresh happens on
            // every fifth tick.
            UpdateTimer = Convert.ToInt32((val == null) || (val == "0") ? "5" : val);

            #endregion

            #region       DisplayCelsius

            val = SupportFunction.GetSettingValue("DisplayCelsius");
            // The default here is the reverse of the flags above: a missing value or "0" selects
            // Celsius. Only a parsed "false" selects Fahrenheit.
            flagDisplayCelsius = (val == null) || (val == "0") || (Convert.ToBoolean(val));
            if (flagDisplayCelsius)
            {
                // These four labels are the temperature unit captions. They are switched together
                // so that every readout shows the same unit.
                label2.Text = "C"; label40.Text = "C"; label41.Text = "C"; label46.Text = "C";
            }
            else
            {
                label2.Text = "F"; label40.Text = "F"; label41.Text = "F"; label46.Text = "F";
            }
            #endregion

            #region       Focuser Step Size

            // Convert.ToUInt32 turns a null setting into 0, so a missing value gives a step size
            // of zero rather than an exception. Non-numeric text still throws.
            FocuserStepSize = Convert.ToUInt32(SupportFunction.GetSettingValue("FocuserStepSize"));

            #endregion

            #region      CloseOption

            val = SupportFunction.GetSettingValue("CloseOption");
            // Unknown or missing text falls to the default, "alloff".
            switch (val)
            {
                case "asis":
                    // The enum value is stored as a byte in CloseOption.
                    CloseOption = (byte)closeselection.asis;
                    break;
                case "alloff":
                    CloseOption = (byte)closeselection.alloff;
                    break;
                case "auto":
                    CloseOption = (byte)closeselection.auto;
                    break;
                case "choose":
                    CloseOption = (byte)closeselection.choose;
                    break;
                default:
                    CloseOption = (byte)closeselection.alloff;
                    break;
            }
            #endregion

            #region    AskClose

            val = SupportFunction.GetSettingValue("AskClose");
            // A missing value or "0" gives true, so by default the user is asked before closing.
            AskClose = val == null || val == "0" || Convert.ToBoolean(val);

            #endregion

            #region    ASCOM TC

            val = SupportFunction.GetSettingValue("ASCOMTCAvailable");
            ASCOMTCAvailable = !(val == null || val == "0" || !Convert.ToBoolean(val));
            // Passes the stored flag to EnableASCOMTC. The call is made on every load, so a false
            // value is applied too.
            EnableASCOMTC(ASCOMTCAvailable);

            #endregion

            #region    Lock Unlock

            //          Power
            val = SupportFunction.GetSettingValue("LockUnlockPower");
            // The power lock flag defaults to false (unlocked). setButton then shows it on the
            // LockUnlock button as the "Locked" or "Unlocked" caption.
            LockUnlockPower = !(val == null || val == "0" || !Convert.ToBoolean(val));
            setButton(ref LockUnlock, "Locked", "Unlocked", LockUnlockPower);
            //          USB
            val = SupportFunction.GetSettingValue("LockUnlockUSB");
            // Same rule as the power lock, applied to the USB lock button checkBox5.
            LockUnlockUSB = !(val == null || val == "0" || !Convert.ToBoolean(val));
            setButton(ref checkBox5, "Locked", "Unlocked", LockUnlockUSB);

            #endregion

            #endregion
        }

        /// <summary>
        /// Reads the display names for the outputs, dew channels, multi-purpose modes and USB
        /// ports. When the setup form exists, it copies each shown label into that form's matching
        /// text box, so both windows show the same names.
        /// </summary>
        public void LoadNames()
        {
            #region Config Props

            out1 = SupportFunction.GetSettingName("Output1");
            // setupForm may be null, so every copy into it is guarded. The text copied is what
            // nameout1 shows, not the value just assigned to out1.
            if (setupForm != null) setupForm.textBox1.Text = nameout1.Text;

            out2 = SupportFunction.GetSettingName("Output2");
            if (setupForm != null) setupForm.textBox2.Text = nameout2.Text;

            out3 = SupportFunction.GetSettingName("Output3");
            if (setupForm != null) setupForm.textBox3.Text = nameout3.Text;

            out4 = SupportFunction.GetSettingName("Output4");
            if (setupForm != null) setupForm.textBox4.Text = nameout4.Text;

            textBox10.Text = SupportFunction.GetSettingName("Variable");
            if (setupForm != null) setupForm.textBox5.Text = textBox10.Text;

            dewa = SupportFunction.GetSettingName("Dew A");
            if (setupForm != null) setupForm.textBox6.Text = namedewa.Text;

            textBox39.Text = SupportFunction.GetSettingName("Dew B");
            if (setupForm != null) setupForm.textBox7.Text = textBox39.Text;

            // The multi-purpose output has three stored names (DC, PWM and DEW C). The setup form
            // receives only the PWM name.
            textBox42.Text = SupportFunction.GetSettingName("MP DC");
            textBox45.Text = SupportFunction.GetSettingName("MP PWM");
            namedewc.Text = SupportFunction.GetSettingName("DEW C");
            if (setupForm != null) setupForm.textBox8.Text = textBox45.Text;

            nameport1.Text = SupportFunction.GetSettingName("USB Port1");
            if (setupForm != null) setupForm.usbport1.Text = nameport1.Text;

            nameport2.Text = SupportFunction.GetSettingName("USB Port2");
            if (setupForm != null) setupForm.usbport2.Text = nameport2.Text;

            nameport3.Text = SupportFunction.GetSettingName("USB Port3");
            if (setupForm != null) setupForm.usbport3.Text = nameport3.Text;

            nameport4.Text = SupportFunction.GetSettingName("USB Port4");
            if (setupForm != null) setupForm.usbport4.Text = nameport4.Text;

            nameport5.Text = SupportFunction.GetSettingName("USB Port5");
            if (setupForm != null) setupForm.usbport5.Text = nameport5.Text;

            nameport6.Text = SupportFunction.GetSettingName("USB Port6");
            if (setupForm != null) setupForm.usbport6.Text = nameport6.Text;
            #endregion
        }

        /// <summary>
        /// Redraws the output and USB buttons from the enable bitmasks PowerOutputEnable and
        /// PowerUSBEnable, where bit i set means the channel is enabled. For example,
        /// PowerOutputEnable 0x41 turns checkBox1 and checkBox18 on and checkBox2 to checkBox4 off.
        /// </summary>
        public void SetEnabled()
        {
            Logger.Info("SetEnabled   outputs: {0}  USB: {1}", SupportFunction.toBinary(PowerOutputEnable), SupportFunction.toBinary(PowerUSBEnable));

            bool reg;

            for (short i = 0; i < 8; i++)
            {
                // For bit 3, (1 << 3) is 0x08, so reg is true only when that bit of the mask is
                // set.
                reg = ((PowerOutputEnable & (1 << i)) != 0);

                switch (i)
                {
                    // The amps readout of each DC output is reset to 0 whether the bit is on or
                    // off, so a stale current value is not kept after a redraw.
                    case 0: TurnButtonOnOFF(ref checkBox1, reg);
                        Output1Amps = 0; 
                        break;
                    case 1: TurnButtonOnOFF(ref checkBox2, reg);
                        Output2Amps = 0;
                        break;
                    case 2: TurnButtonOnOFF(ref checkBox3, reg);
                        Output3Amps = 0;
                        break;
                    case 3: TurnButtonOnOFF(ref checkBox4, reg);
                        Output4Amps = 0;
                        break;
                    // Output bits 4 and 5 have no case here, so their buttons are left unchanged.
                    // Those channels are handled through the dew Tags in ASsetEnables.
                    case 6: TurnButtonOnOFF(ref checkBox18, reg); break;
                    case 7:
                        // Bit 7 drives checkBox32 only in DC configuration. In the DEW and PWM
                        // configurations, this method leaves that bit's button alone.
                        if (MPConfiguration == (int)MPState.DC) TurnButtonOnOFF(ref checkBox32, reg);
                        break;
                }
            }
            for (short i = 0; i < 8; i++)
            {
                reg = ((PowerUSBEnable & (1 << i)) != 0);

                switch (i)
                {
                    // USB bits 0 to 5 map to checkBox12, 13, 14, 9, 10 and 11 in that order. Bits
                    // 6 and 7 are ignored.
                    case 0: TurnButtonOnOFF(ref checkBox12, reg); break;
                    case 1: TurnButtonOnOFF(ref checkBox13, reg); break;
                    case 2: TurnButtonOnOFF(ref checkBox14, reg); break;
                    case 3: TurnButtonOnOFF(ref checkBox9, reg); break;
                    case 4: TurnButtonOnOFF(ref checkBox10, reg); break;
                    case 5: TurnButtonOnOFF(ref checkBox11, reg); break;
                }
            }
        }

        /// <summary>
        /// Applies the PowerOutputOn bitmask to the outputs. Plain outputs go through
        /// SetClrOutputEnable. The dew and multi-purpose channels are switched only when their Tag
        /// state changes. After that, only USB bits 1, 2 and 5 of PowerUSBOn are applied.
        /// </summary>
        public void ASsetEnables()
        {
            Logger.Trace("ASsetEnables Entry   Enables: {0}  AutoSwitch: {1}", SupportFunction.toBinary(PowerOutputEnable), SupportFunction.toBinary(PowerOutputOn));

            bool reg;
            for (short i = 0; i < 8; i++)
            {
                // reg is the wanted on/off state of channel i, taken from PowerOutputOn rather
                // than from the enable mask.
                reg = ((PowerOutputOn & (1 << i)) != 0);

                switch (i)
                {
                    case 0: SetClrOutputEnable(reg, (byte)i); break;
                    case 1: SetClrOutputEnable(reg, (byte)i); break;
                    case 2: SetClrOutputEnable(reg, (byte)i); break;
                    case 3: SetClrOutputEnable(reg, (byte)i); break;
                    case 4:
                        if (reg)
                        {
                            // Tag is an object, so == compares references. It matches because only
                            // the literal strings "true" and "false" are ever assigned, and
                            // identical literals are interned. When the state is already as
                            // wanted, continue skips to the next bit without calling TurnDewAOnOFF
                            // again.
                            if (checkBox7.Tag == "true")
                                continue;
                            checkBox7.Tag = "true";
                            // Called after the Tag is updated, so by the time it runs the Tag
                            // holds the new state. The same pattern is used for dew B and for the
                            // multi-purpose modes below.
                            TurnDewAOnOFF(false);
                        }
                        else
                        {
                            if (checkBox7.Tag == "false")
                                continue;
                            checkBox7.Tag = "false";
                            TurnDewAOnOFF(false);
                        }
                        break;
                    case 5:
                        if (reg)
                        {
                            if (checkBox30.Tag == "true")
                                continue;
                            checkBox30.Tag = "true";
                            TurnDewBOnOFF(false);
                        }
                        else
                        {
                            if (checkBox30.Tag == "false")
                                continue;
                            checkBox30.Tag = "false";
                            TurnDewBOnOFF(false);
                        }
                        break;
                    case 6: SetClrOutputEnable(reg, (byte)i); break;
                    // Bit 7 is enabled or cleared for every configuration. The extra UI work
                    // depends on MPConfiguration.
                    case 7: SetClrOutputEnable(reg, (byte)i);
                        // In DC mode, checkBox32's Tag and its button are set directly from reg,
                        // whatever state they were in before.
                        if (MPConfiguration == (int)MPState.DC)
                        {
                            checkBox32.Tag = (reg) ? "true" : "false";
                            TurnButtonOnOFF(ref checkBox32, reg);
                        }
                        if (MPConfiguration == (int)MPState.DEW)
                        {
                            if (reg)
                            {
                                // In DEW mode, continue leaves the whole bit-7 case. Because each
                                // configuration check is exclusive, no later branch is skipped by
                                // it.
                                if (checkBox29.Tag == "true")
                                    continue;
                                checkBox29.Tag = "true";
                                TurnDewCOnOFF(false);
                            }
                            else
                            {
                                if (checkBox29.Tag == "false")
                                    continue;
                                checkBox29.Tag = "false";
                                TurnDewCOnOFF(false);
                            }
                        }
                        if (MPConfiguration == (int)MPState.PWM)
                        {
                            if (reg)
                            {
                                if (checkBox33.Tag == "true")
                                    continue;
                                checkBox33.Tag = "true";
                                TurnPWMOnOFF(false);
                            }
                            else
                            {
                                if (checkBox33.Tag == "false")
                                    continue;
                                checkBox33.Tag = "false";
                                TurnPWMOnOFF(false);
                            }
                        }
                        break;
                }

            }
            for (short i = 0; i < 8; i++)
            {
                // reg is the wanted state of USB port bit i, taken from PowerUSBOn.
                reg = ((PowerUSBOn & (1 << i)) != 0);

                switch (i)
                {
                    // Only bits 1, 2 and 5 are applied. These are the same three ports that
                    // TurnAllOff can switch off (ports 2, 3 and 6). The other bits are left to the
                    // user.
                    case 0: break;
                    case 1: SetClrUSBEnable(reg, (byte)i); break;
                    case 2: SetClrUSBEnable(reg, (byte)i); break;
                    case 3: break;
                    case 4: break;
                    case 5: SetClrUSBEnable(reg, (byte)i); break;
                    case 6: break;
                    case 7: break;
                }

            }

            // Logs the masks again on exit, so each trace shows the state before and after the
            // update.
            Logger.Trace("ASsetEnables - Exit   Enables: {0}  AutoSwitch: {1}", SupportFunction.toBinary(PowerOutputEnable), SupportFunction.toBinary(PowerOutputOn));
        }

        /// <summary>
        /// Opens a named pipe server on "test-pipe" and blocks until a client connects. It then
        /// reads a single byte and writes 11 back only if that byte is 10. The pipe is disposed
        /// after this one exchange, so each call serves exactly one client.
        /// </summary>
        private static void ipcgetcommand()
        {
            using (NamedPipeServerStream pipeStream = new NamedPipeServerStream("test-pipe"))
            {
                pipeStream.WaitForConnection();

                if (pipeStream.ReadByte() == 10)
                {
                    pipeStream.WriteByte(11);
                }
            }
        }

        /// <summary>
        /// Handles each tick of the display timer. It does nothing unless the USB link is up, the
        /// connect state is set and timer events are not stopped.
        /// </summary>
        private void DisplayTimerEvent(object Sender, System.EventArgs e)
        {
            if (!Hardware.usb_Connected) return;

            if (!connectState) return;

            if (StopTimerEvents) return;

            // Fault status and focuser values are read on every tick. Only the full controller
            // values wait for the UpdateTimer count below.
            GetErrorFlags();
            // If the Focuser is installed then read its dynamic values
            if (FocuserConnected)
            {
                Logger.Debug("1 Sec Interrupt: Get Focuser Values START");
                GetFocuserDynamic();
                DisplayFocuserDynamic();
                Logger.Debug("1 Sec Interrupt: Get Focuser Values EXIT");
            }

            TimerCount++;
            // With UpdateTimer 5, ticks 1 to 4 return here. On tick 5 the count is reset and a
            // full refresh runs. With UpdateTimer 1, every tick refreshes.
            if (TimerCount < UpdateTimer) return;
            TimerCount = 0;

            //          Get on Host Dynamic Values
            Logger.Debug("1 Sec Interrupt: GetControllerDynamicValues >>>>>> START");
            GetControllerDynamicValues();
            Logger.Debug("1 Sec Interrupt: GetControllerDynamicValues >>>>>> EXIT");
            // ShowData runs only after the dynamic values are refreshed, so the display always
            // shows data from the same read.
            ShowData();
        }


        /// <summary>
        /// Requests the two fault status bytes and parses them. It sets the beep rate and blinks
        /// the FAULT button, and raises flagPositionChange from bit 7 of the second byte.
        /// </summary>
        public void GetErrorFlags()
        {
            // Each mask is inverted before it is sent. For example, FaultMasks[0] = 0x04 is sent
            // as 0xFB. Replies are read from msg[1] and msg[2].
            byte[] msg = Hardware.UsbCommand(CommandCode.GetFaultStatus, (byte)~FaultMasks[0], (byte)~FaultMasks[1]);

            // Parsing happens first, so port shut-offs and fault windows run before the beep and
            // blink below.
            parseErrorFlags(msg[1], msg[2]);

            // Fast beep when every bit of the first byte is set and bits 0 to 5 of the second byte
            // are set. For example, 0xFF and 0x3F match, and then the next check also matches, so
            // a slow beep follows the fast one.
            if (msg[1] == 0xff && (msg[2] & 0x3f) == 0x3f)
            {
                FaultBlinkActive = true;
                ErrorBeep((int)BeepAtt.Fast);
            }
            // Any fault bit counts: any bit in the first byte, or bits 0 to 6 of the second byte.
            // Bit 7 is excluded because it signals a position change, not a fault.
            if (msg[1] != 0 || (msg[2] & 0x7f) != 0)
            {

                FaultBlinkActive = true;
                ErrorBeep((int)BeepAtt.Slow);
            }
            
            // FaultBlinkActive is not cleared anywhere in this method. Once set, the button keeps
            // alternating between "FAULT" on maroon and blank on dark grey at each call.
            if (FaultBlinkActive)
            {
                FaultBlinkToggle = !FaultBlinkToggle;
                if(FaultBlinkToggle)
                {
                    button17.BackColor = Color.Maroon;
                    button17.ForeColor = Color.White;
                    button17.Text = "FAULT";
                }
                else
                {
                    button17.BackColor = SystemColors.ControlDarkDark;
                    button17.ForeColor = Color.Black;
                    button17.Text = "";
                }
            }
            // Bit 7 of the second byte is not a fault. It only marks that the position has
            // changed.
            if ((msg[2] & 0x80) != 0)
                flagPositionChange = true;
        }


        /// <summary>
        /// Walks the first-level fault bytes bit by bit. b1 holds the system faults and b2 the
        /// per-port faults in bits 0 to 6. handleErrorBit is called for every bit, so indicators
        /// are updated both when a fault is set and when it clears. The shut-off and message
        /// actions run only for set bits.
        /// </summary>
        public void parseErrorFlags(byte b1, byte b2)
        {
            for (byte i = 0; i <= 7; i++)
            {
                switch (i)
                {   //          Level 2 fault - The 2nd Level Fault will be requested if indicated
                    // Bit 0 is not a fault of its own. It means second-level detail is waiting, so
                    // it is fetched here and parsed after both loops.
                    case 0:
                        if ((b1 & 0x01) == 0x01)
                        {
                            GLvl2FaultDetected = true;

                            // The second-level request is sent with the argument 0x01. msg2[1]
                            // holds the per-port bits and msg2[2] holds the input, current and
                            // internal bits.
                            byte[] msg2 = Hardware.UsbCommand(CommandCode.Get2ndLevelFaultStatus, 0x01);

                            Level2B1 = msg2[1];
                            Level2B2 = msg2[2];
                            Logger.Debug("parseErrorFlags:  Get2ndLevelFaultStatus  byte[1] = {0} byte[2] = {1}", Level2B1, Level2B2);

                            // Any of bits 1 to 6 of the second-level byte is treated as fatal.
                            // FaultMessageActive[3, 0] makes sure the panic is started only once.
                            if ((msg2[2] & 0x7e) != 0)
                            {
                                if (FaultMessageActive[3, i] == false)
                                {
                                    FatalError = true;
                                    StopAscom = true;
                                    StopAscomOC = true;
                                    StopAscomSwitch = true;
                                    FaultMessageActive[3, i] = true;

                                    Logger.Debug("FatalFault Handling:  Creating Backgroundworker");
                                    // A new BackgroundWorker is created and attached to
                                    // DisplayPanicMessage. DoWork then runs on a thread-pool
                                    // thread, not the UI thread.
                                    FatalErrorHandler = new BackgroundWorker();
                                    FatalErrorHandler.DoWork += new DoWorkEventHandler(DisplayPanicMessage);

                                    // Takes the lowest set bit from 1 to 6. For example, Level2B2
                                    // = 0x0C has bit 2 as its lowest set bit, so FatalFaultType =
                                    // 2.
                                    for (int j = 1; j < 7; j++)
                                    {
                                        if ((Level2B2 >> j & 0x01) == 0x01)
                                        {
                                            FatalFaultType = j;
                                            break;
                                        }
                                    }
                                    Logger.Fatal("Fatal Fault:  Fault Status = {0}", Level2B2);
                                    FatalErrorHandler.RunWorkerAsync();
                                }
                            }
                        }
                        break;
                    case 1:     //      12 Volt input
                        // Bit 1 of FaultActionFlag[0, i] (0x02) enables the message window, and
                        // bit 3 (0x08) turns every output off. The shut-off runs first, even when
                        // no message is wanted.
                        handleErrorBit(b1, i, ref OU, ref oustat);
                        if ((b1 >> i & 0x01) == 0x01)
                        {
                            if ((FaultActionFlag[0, 1] & 0x08) != 0)
                                TurnAllOff();
                            // In a switch inside a for loop, continue moves on to the next bit.
                            // Here that has the same effect as break.
                            if ((FaultActionFlag[0, i] & 0x02) == 0)
                                continue;

                            // The window opens only once while FaultMessageActive stays true.
                            // Later polls of the same fault stay silent.
                            if (FaultMessageActive[0, i] == false)
                            {
                                FaultMessageActive[0, i] = true;

                                ErrorBeep((int)BeepAtt.Slow);
                                DisplayFaultMessage("Input Voltage (The 12V input is outside limits you set)", 0, i);
                            }
                        }
                        break;
                    case 2:     //  OverCurrent
                        handleErrorBit(b1, i, ref button22, ref OC);
                        if ((b1 >> i & 0x01) == 0x01)
                        {
                            if ((FaultActionFlag[0, 2] & 0x08) != 0)
                                TurnAllOff();
                            if ((FaultActionFlag[0, i] & 0x02) == 0)
                                continue;

                            if (FaultMessageActive[0, i] == false)
                            {
                                FaultMessageActive[0, i] = true;

                                ErrorBeep((int)BeepAtt.Slow);
                                DisplayFaultMessage("Over Current (The total current draw exceeds limit you set)", 0, i);
                            }
                        }
                        break;
                    case 3:     //      Motor Temp
                        // The motor temperature and motor fault bits have no shut-off action, only
                        // the optional message.
                        handleErrorBit(b1, i, ref button18, ref mtstat);
                        if ((b1 >> i & 0x01) == 0x01)
                        {
                            if ((FaultActionFlag[0, i] & 0x02) == 0)
                                continue;
                            if (FaultMessageActive[0, i] == false)
                            {
                                FaultMessageActive[0, i] = true;

                                ErrorBeep((int)BeepAtt.Slow);
                                DisplayFaultMessage("Motor Temperature Sensor Fault", 0, i);
                            }
                        }
                        break;
                    case 4:     //      Motor Fault
                        handleErrorBit(b1, i, ref MF, ref mfstat);
                        if ((b1 >> i & 0x01) == 0x01)
                        {
                            if ((FaultActionFlag[0, i] & 0x02) == 0)
                                continue;
                            if (FaultMessageActive[0, i] == false)
                            {
                                FaultMessageActive[0, i] = true;

                                ErrorBeep((int)BeepAtt.Slow);
                                DisplayFaultMessage("Motor Fault (Signalled by the Bipolar motor driver only)", 0, i);
                            }
                        }
                        break;
                    case 5:     //      Int Voltage
                        handleErrorBit(b1, i, ref button16, ref IN);
                        if ((b1 >> i & 0x01) == 0x01)
                        {
                            if ((FaultActionFlag[0, 5] & 0x08) != 0)
                                TurnAllOff();
                            if ((FaultActionFlag[0, i] & 0x02) == 0)
                                continue;
                            if (FaultMessageActive[0, i] == false)
                            {
                                FaultMessageActive[0, i] = true;

                                ErrorBeep((int)BeepAtt.Slow);
                                DisplayFaultMessage("Internal Power Fault (An Internal Voltage is out of spec)", 0, i);
                            }
                        }
                        break;
                    case 6:     //      Environment Sensor
                        handleErrorBit(b1, i, ref button15, ref EN);
                        if ((b1 >> i & 0x01) == 0x01)
                        {
                            if ((FaultActionFlag[0, i] & 0x02) == 0)
                                continue;
                            if (FaultMessageActive[0, i] == false)
                            {
                                FaultMessageActive[0, i] = true;

                                ErrorBeep((int)BeepAtt.Slow);
                                DisplayFaultMessage("Environment Sensor (Communication Failure - May indicate missing sensor)", 0, i);
                            }
                        }
                        break;
                    case 7:     //      Variable Voltage - Low Level Error
                        handleErrorBit(b1, i, ref VV, ref vvstat);
                        if ((b1 >> i & 0x01) == 0x01)
                        {
                            // For the variable-voltage fault, bit 2 (0x04) turns off only the
                            // variable output. It does not shut off everything.
                            if ((FaultActionFlag[0, 7] & 0x04) != 0)
                                TurnVVOff();
                            if ((FaultActionFlag[0, i] & 0x02) == 0)
                                continue;

                            if (FaultMessageActive[0, i] == false)
                            {
                                FaultMessageActive[0, i] = true;

                                ErrorBeep((int)BeepAtt.Slow);
                                DisplayFaultMessage("Variable Voltage Over/Under Voltage", 0, i);
                            }
                        }
                        break;
                }
            }

            // Bits 0 to 6 of b2 are the per-port faults. Bit 7 is handled by GetErrorFlags as a
            // position change.
            for (byte i = 0; i <= 6; i++)
            {
                switch (i)
                {
                    case 0:     //      DC Output 1
                        handleErrorBit(b2, i, ref button21, ref O1);
                        if ((b2 >> i & 0x01) == 0x01)
                        {
                            // For the ports, bit 2 (0x04) of FaultActionFlag[1, i] turns off only
                            // that port. It runs before the message check, so it happens whether
                            // or not a window is enabled.
                            if ((FaultActionFlag[1, 0] & 0x04) != 0)
                                TurnO1Off();
                            if ((FaultActionFlag[1, i] & 0x02) == 0)
                                continue;
                            if (FaultMessageActive[1, i] == false)
                            {
                                FaultMessageActive[1, i] = true;
                                ErrorBeep((int)BeepAtt.Slow);
                                DisplayFaultMessage("DC output 1 (Exceeds limit you set)", 1, i);

                            }
                        }
                        break;
                    case 1:     //      DC Output 2
                        handleErrorBit(b2, i, ref button20, ref O2);
                        if ((b2 >> i & 0x01) == 0x01)
                        {
                            if ((FaultActionFlag[1, i] & 0x04) != 0)
                                TurnO2Off();
                            if ((FaultActionFlag[1, i] & 0x02) == 0)
                                continue;
                            if (FaultMessageActive[1, i] == false)
                            {
                                FaultMessageActive[1, i] = true;
                                ErrorBeep((int)BeepAtt.Slow);
                                DisplayFaultMessage("DC output 2 (Exceeds limit you set)", 1, i);

                            }
                        }
                        break;
                    case 2:     //      DC Output 3
                        handleErrorBit(b2, i, ref button19, ref O3);
                        if ((b2 >> i & 0x01) == 0x01)
                        {
                            if ((FaultActionFlag[1, i] & 0x04) != 0)
                                TurnO3Off();
                            if ((FaultActionFlag[1, i] & 0x02) == 0 )
                                continue;
                            if (FaultMessageActive[1, i] == false)
                            {
                                FaultMessageActive[1, i] = true;
                                ErrorBeep((int)BeepAtt.Slow);
                                DisplayFaultMessage("DC output 3 (Exceeds limit you set)", 1, i);

                            }
                        }
                        break;
                    case 3:     //      DC Output 4
                        handleErrorBit(b2, i, ref button14, ref O4);
                        if ((b2 >> i & 0x01) == 0x01)
                        {
                            if ((FaultActionFlag[1, i] & 0x04) != 0)
                                TurnO4Off();
                            if ((FaultActionFlag[1, i] & 0x02) == 0)
                                continue;
                            if (FaultMessageActive[1, i] == false)
                            {
                                FaultMessageActive[1, i] = true;
                                ErrorBeep((int)BeepAtt.Slow);
                                DisplayFaultMessage("DC output 4 (Exceeds limit you set)", 1, i);

                            }
                        }
                        break;
                    case 4:     //      Dew Heater 1
                        handleErrorBit(b2, i, ref button13, ref D1);
                        if ((b2 >> i & 0x01) == 0x01)
                        {
                            if ((FaultActionFlag[1, i] & 0x04) != 0)
                                TurnD1Off();
                            if ((FaultActionFlag[1, i] & 0x02) == 0)
                                continue;
                            if (FaultMessageActive[1, i] == false)
                            {
                                FaultMessageActive[1, i] = true;
                                ErrorBeep((int)BeepAtt.Slow);
                                DisplayFaultMessage("Dew Heater 1 (Exceeds limit you set)", 1, i);

                            }
                        }
                        break;
                    case 5:     //      Dew Heater 2
                        handleErrorBit(b2, i, ref button12, ref D2);
                        if ((b2 >> i & 0x01) == 0x01)
                        {
                            if ((FaultActionFlag[1, i] & 0x04) != 0)
                                TurnD2Off();
                            if ((FaultActionFlag[1, i] & 0x02) == 0)
                                continue;
                            if (FaultMessageActive[1, i] == false)
                            {
                                FaultMessageActive[1, i] = true;
                                ErrorBeep((int)BeepAtt.Slow);
                                DisplayFaultMessage("Dew Heater 2 (Exceeds limit you set)", 1, i);

                            }
                        }
                        break;
                    case 6:     //      Multi Purpose Output
                        handleErrorBit(b2, i, ref button11, ref MP);
                        if ((b2 >> i & 0x01) == 0x01)
                        {
                            if ((FaultActionFlag[1, i] & 0x04) != 0)
                                TurnMPOff();
                            if ((FaultActionFlag[1, i] & 0x02) == 0)
                                continue;
                            if (FaultMessageActive[1, i] == false)
                            {
                                FaultMessageActive[1, i] = true;
                                ErrorBeep((int)BeepAtt.Slow);
                                DisplayFaultMessage("Multi-Purpose Output (Exceeds limit you set)", 1, i);

                            }
                        }
                        break;
                }
            }
            
            // Second-level parsing is delayed until here, after all first-level handling of this
            // poll. The flag is cleared so that the next poll parses again only if bit 0 is set
            // again.
            if (GLvl2FaultDetected)
            {
                parseErrorFlagsLvl2(Level2B1, Level2B2);
                GLvl2FaultDetected = false;
            }
        }

        /// <summary>
        /// Handles second-level faults. Every b1 bit is a port fault with a fast beep and a window
        /// in row 2 at column i. In b2, the 12V input, current and internal-voltage indicators are
        /// set from groups of bits, and only bit 0 (undervoltage) opens a window, in column 8. It
        /// ends by reloading the enables and redrawing the buttons.
        /// </summary>
        public void parseErrorFlagsLvl2(byte b1, byte b2)
        {
            for (byte i = 0; i <= 7; i++)
            {
                switch (i)
                {
                    case 0:     //      DC Output 1
                        // Called for each bit with the real byte, so a cleared bit also updates
                        // the button and state for that port.
                        handleErrorBitLvl2(b1, i, ref button21, ref O1);
                        if ((b1 >> i & 0x01) == 0x01)
                        {
                            if (FaultMessageActive[2, i] == false)
                            {
                                FaultMessageActive[2, i] = true;
                                ErrorBeep((int)BeepAtt.Fast);
                                DisplayFaultMessage("DC output 1 (17A limit)", 2, i);
                            }
                        }
                        break;
                    case 1: //      DC Output 2
                        handleErrorBitLvl2(b1, i, ref button20, ref O2);
                        if ((b1 >> i & 0x01) == 0x01)
                        {
                            if (FaultMessageActive[2, i] == false)
                            {
                                FaultMessageActive[2, i] = true;
                                ErrorBeep((int)BeepAtt.Fast);
                                DisplayFaultMessage("DC output 2 (12A limit)", 2, i);
                            }
                        }
                        break;
                    case 2: //      DC Output 3
                        handleErrorBitLvl2(b1, i, ref button19, ref O3);
                        if ((b1 >> i & 0x01) == 0x01)
                        {
                            if (FaultMessageActive[2, i] == false)
                            {
                                FaultMessageActive[2, i] = true;
                                ErrorBeep((int)BeepAtt.Fast);
                                DisplayFaultMessage("DC output 3 (7A limit)", 2, i);
                            }
                        }
                        break;
                    case 3: //      DC Output 4
                        handleErrorBitLvl2(b1, i, ref button14, ref O4);
                        if ((b1 >> i & 0x01) == 0x01)
                        {
                            if (FaultMessageActive[2, i] == false)
                            {
                                FaultMessageActive[2, i] = true;
                                ErrorBeep((int)BeepAtt.Fast);
                                DisplayFaultMessage("DC output 4 (7A limit)", 2, i);
                            }
                        }
                        break;
                    case 4: //      Dew Heater 1
                        handleErrorBitLvl2(b1, i, ref button13, ref D1);
                        if ((b1 >> i & 0x01) == 0x01)
                        {
                            if (FaultMessageActive[2, i] == false)
                            {
                                FaultMessageActive[2, i] = true;
                                ErrorBeep((int)BeepAtt.Fast);
                                DisplayFaultMessage("Dew heater 1 (7A limit)", 2, i);
                            }
                        }
                        break;
                    case 5: //      Dew Heater 2
                        handleErrorBitLvl2(b1, i, ref button12, ref D2);
                        if ((b1 >> i & 0x01) == 0x01)
                        {
                            if (FaultMessageActive[2, i] == false)
                            {
                                FaultMessageActive[2, i] = true;
                                ErrorBeep((int)BeepAtt.Fast);
                                DisplayFaultMessage("Dew heater 2 (7A limit)", 2, i);
                            }
                        }
                        break;
                    case 6: //      Variable Voltage
                        handleErrorBitLvl2(b1, i, ref VV, ref vvstat);
                        if ((b1 >> i & 0x01) == 0x01)
                        {
                            if (FaultMessageActive[2, i] == false)
                            {
                                FaultMessageActive[2, i] = true;
                                ErrorBeep((int)BeepAtt.Fast);
                                DisplayFaultMessage("Variable voltage over/under voltage by >12.5%", 2, i);

                            }
                        }
                        break;
                    case 7: //      Multi Purpose Output
                        handleErrorBitLvl2(b1, i, ref button11, ref MP);
                        if ((b1 >> i & 0x01) == 0x01)
                        {
                            if (FaultMessageActive[2, i] == false)
                            {
                                FaultMessageActive[2, i] = true;

                                ErrorBeep((int)BeepAtt.Fast);
                                DisplayFaultMessage("Multi-purpose output (7A limit)", 2, i);

                                // In PWM configuration, a level-2 fault on the multi-purpose
                                // output also opens the PWM fault window alongside the standard
                                // message.
                                if (MPConfiguration == (int)MPState.PWM)
                                {
                                    PWM_Lvl2_Fault faultPWM = new PWM_Lvl2_Fault();
                                    faultPWM.Show();
                                }
                            }
                        }
                        break;
                }
            }
            // The loop runs over b2 bits 0 to 6. Paired cases repeat the same group check, so one
            // indicator covers several bits.
            for (byte i = 0; i < 7; i++)
            {
                switch (i)
                {
                    case 0: //      12 Volt Input
                        // Bits 0 and 1 (mask 0x03) together drive the input indicator.
                        // handleErrorBitLvl2 receives a byte of 1 or 0 at bit 0 to mean set or
                        // clear. For example, b2 = 0x02 marks the input without opening the
                        // undervoltage window.
                        if ((b2 & 0x03) != 0)
                        {
                            handleErrorBitLvl2(1, 0, ref OU, ref oustat);
                        }
                        else
                        {
                            handleErrorBitLvl2(0, 0, ref OU, ref oustat);
                        }
                        if ((b2 >> i & 0x01) == 0x01)
                        {
                            if (FaultMessageActive[2, 8 + i] == false)
                            {
                                FaultMessageActive[2, 8 + i] = true;
                                ErrorBeep((int)BeepAtt.Fast);
                                // Column 8 is the first slot after the eight port bits, so it
                                // cannot collide with them in FaultMessageActive.
                                // DisplayFaultMessage uses i2 == 8 to leave out the "Port Auto
                                // Disabled" text.
                                DisplayFaultMessage("Under Voltage (The 12V input is below 10V)", 2, 8 + i);
                            }
                        }
                        break;
                    case 1: //      12 Volt Input
                        if ((b2 & 0x03) != 0)
                        {
                            handleErrorBitLvl2(1, 0, ref OU, ref oustat);
                        }
                        else
                        {
                            handleErrorBitLvl2(0, 0, ref OU, ref oustat);
                        }
                        break;
                    case 2: //      Current Sense error
                    case 3: //      Over Current
                        // Bits 2 and 3 (mask 0x0C) drive the total-current indicator. For example,
                        // b2 = 0x08 sets it and b2 = 0x10 clears it.
                        if ((b2 & 0x0c) != 0)
                        {
                            handleErrorBitLvl2(1, 0, ref button22, ref OC);
                        }
                        else
                        {
                            handleErrorBitLvl2(0, 0, ref button22, ref OC);
                        }
                        break;
                    case 4:
                    case 5:
                    case 6:
                        // Bits 4 to 6 (mask 0x70) drive the internal-voltage indicator. For
                        // example, b2 = 0x20 sets it, while the input and current indicators are
                        // passed 0.
                        if ((b2 & 0x70) != 0)
                        {
                            handleErrorBitLvl2(1, 0, ref button16, ref IN);
                        }
                        else
                        {
                            handleErrorBitLvl2(0, 0, ref button16, ref IN);
                        }
                        break;
                }
            }
            // Called before SetEnabled, so the buttons are redrawn from the enable masks as
            // GetEnableSettings leaves them. This lets ports changed by the fault show their
            // state.
            GetEnableSettings();
            SetEnabled();
        }
        #region         Fault Actions

        /// <summary>
        /// DisablePort receives the button, the output bit, the current field and the readout box
        /// for the variable output, so it can turn off and reset that one channel.
        /// </summary>
        public void TurnVVOff()
        {
            DisablePort(ref checkBox18, (byte)OutputChannelBitNumber.Variable, ref VariableVoltage, ref textBox6);
        }

        public void TurnO1Off()
        {
            DisablePort(ref checkBox1, (byte)OutputChannelBitNumber.Output1, ref Output1Amps, ref textBox23);
        }

        public void TurnO2Off()
        {
            DisablePort(ref checkBox2, (byte)OutputChannelBitNumber.Output2, ref Output2Amps, ref textBox25);
        }

        public void TurnO3Off()
        {
            DisablePort(ref checkBox3, (byte)OutputChannelBitNumber.Output3, ref Output3Amps, ref textBox27);
        }

        public void TurnO4Off()
        {
            DisablePort(ref checkBox4, (byte)OutputChannelBitNumber.Output4, ref Output4Amps, ref textBox29);
        }

        public void TurnD1Off()
        {
            // Acts only when dew A is on. The Tag is set to "false" before TurnDewAOnOFF runs, so
            // the call sees the off state. An output that is already off is left alone.
            if (checkBox7.Tag == "true")
            {
                checkBox7.Tag = "false";
                TurnDewAOnOFF(false);

            }
        }

        public void TurnD2Off()
        {
            if (checkBox30.Tag == "true")
            {
                checkBox30.Tag = "false";
                TurnDewBOnOFF(false);
            }
        }

        /// <summary>
        /// Turns off whichever mode the multi-purpose output is in. Each branch reads its button
        /// Tag with bool.Parse, so the Tag must hold "true" or "false".
        /// </summary>
        public void TurnMPOff()
        {
            if (MPConfiguration == (int)MPState.DC)
            {
                if (bool.Parse(checkBox32.Tag.ToString()))
                {
                    // The value passed to SetClrOutputEnable is read after ToggleButton, so it
                    // reflects the toggled Tag. The amps field and textBox43 are then reset to 0.
                    ToggleButton(ref checkBox32);
                    SetClrOutputEnable(bool.Parse(checkBox32.Tag.ToString()), (byte)OutputChannelBitNumber.MP);
                    MPDCAmps = 0D;
                    textBox43.Text = "0";
                }
            }
            else if (MPConfiguration == (int)MPState.PWM)
            {
                if (bool.Parse(checkBox33.Tag.ToString()))
                {
                    checkBox33.Tag = "false";
                    TurnPWMOnOFF(false);
                }
            }
            else if (MPConfiguration == (int)MPState.DEW)
                if (bool.Parse(checkBox29.Tag.ToString()))
                {
                    checkBox29.Tag = "false";
                    TurnDewCOnOFF(false);
                }
        }

        /// <summary>
        /// DisablePort's USB counterpart, used for port 2 with checkBox13. Ports 3 and 6 follow the
        /// same pattern.
        /// </summary>
        public void TurnUSB2Off()
        {
            DisableUSBPort(ref checkBox13, (byte)USBPortBitNumber.Port2);
        }

        public void TurnUSB3Off()
        {
            DisableUSBPort(ref checkBox14, (byte)USBPortBitNumber.Port3);
        }

        public void TurnUSB6Off()
        {
            DisableUSBPort(ref checkBox11, (byte)USBPortBitNumber.Port6);
        }

        /// <summary>
        /// Turns off every power output, the multi-purpose and variable outputs, and USB ports 2, 3
        /// and 6. It then stops any auto-dew control whose button shows "ON", unlocks both lock
        /// buttons if they are locked, and saves the lock states.
        /// </summary>
        public void TurnAllOff()
        {
            TurnO1Off();
            TurnO2Off();
            TurnO3Off();
            TurnO4Off();
            TurnD1Off();
            TurnD2Off();
            TurnMPOff();
            TurnVVOff();
            TurnUSB2Off();
            TurnUSB3Off();
            TurnUSB6Off();
            // Auto-dew state is read from the button text "ON", not from a Tag. Indices 0, 1 and 2
            // belong to checkBox8, checkBox31 and checkBox28.
            if (checkBox8.Text == "ON")
                TurnAutoDewOff(0);
            if (checkBox31.Text == "ON")
                TurnAutoDewOff(1);
            if (checkBox28.Text == "ON")
                TurnAutoDewOff(2);

            // Toggles only when locked, so after this call both lock flags are false. ToggleButton
            // updates both the flag, passed by ref, and the button caption.
            if (LockUnlockPower)
                ToggleButton(ref LockUnlock, "Locked", "Unlocked", ref LockUnlockPower);                //      Changes Variable and button

            if (LockUnlockUSB)
                ToggleButton(ref checkBox5, "Locked", "Unlocked", ref LockUnlockUSB);
            
            // Both lock settings are written on every call, even when they were already unlocked.
            // The stored values therefore match the fields after the call.
            SupportFunction.SetSetting("LockUnlockPower", (LockUnlockPower ? "true" : "false"));
            SupportFunction.SetSetting("LockUnlockUSB", (LockUnlockUSB ? "true" : "false"));

        }
        #endregion

        /// <summary>
        /// Opens a non-modal fault window for row i1 and bit i2 and fills in its text after Show.
        /// Rows 0 and 1 are level 1 and row 2 is level 2. Row 3 puts msg in the heading box and a
        /// fixed USB lock text in the body. The fm field is replaced on each call, and earlier
        /// windows stay open.
        /// </summary>
        public void DisplayFaultMessage(string msg, int i1, int i2)
        {
            fm = new PowerStar.Properties.FaultMessage(this, i1, i2);
            fm.Show();

            fm.textBox2.Text = msg;
            switch (i1)
            {
                default: break;
                case 0: fm.textBox4.Text = "Level 1 Hardware Error"; break;
                case 1: fm.textBox4.Text = "Level 1 Hardware Error"; break;
                case 2:
                    // Column 8 is the 12V undervoltage slot, which is not tied to a single port.
                    // It therefore gets the plain level-2 heading, while port bits 0 to 7 get
                    // "Port Auto Disabled!".
                    if (i2 == 8)
                        fm.textBox4.Text = "Level 2 Hardware Error";
                    else
                        fm.textBox4.Text = "Level 2 Hardware Error: Port Auto Disabled!";
                    break;
                case 3:
                    // For row 3 the boxes are used the other way round: the passed message becomes
                    // the heading and textBox2 is given fixed text, overwriting msg set above.
                    fm.textBox4.Text = msg;
                    fm.textBox2.Text = "USB Communication error. USB Locked.";
                    fm.textBox5.Text = "Disconnect/Reconnect to clear.";
                    break;
            }
        }
    }
}
