/*
 * Drives the hub's disconnect sequence, the focuser's connect, move and temperature-compensation
 * commands, and the form's fault page, mostly by sending CommandCode requests over USB and
 * checking each reply's error byte with PassErrorCheck. Disconnecting disposes the ASCOM pipe
 * servers and may ask through ExitPowerHub. It then halts the motor and runs ShutdownDisconnect,
 * which relocks the motor through ToggleFocuserConnect and closes the USB link, and resets the
 * output display. Moves first call MotorNotMoving, then write a position in two commands and end
 * with a SetMotorState command. Fault-page checkboxes edit bits in the shared FaultActionFlag
 * table or the FaultMasks bytes and persist them.
 */
using NLog;
using System;
using System.CodeDom;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Linq.Expressions;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using static PowerStar.PHControl;
using static PowerStar.SupportFunction;
using static PowerStar.Hardware;

namespace PowerStar
{
    public partial class MainForm : Form
    {

        /// <summary>
        /// Tears down the connection in a fixed order: guards, optional confirmation, ASCOM flags
        /// and pipe servers, config flush, then the close choice. Only when ClosePH ends up true do
        /// the motor halt, USB shutdown and display reset run.
        /// </summary>
        public void HandledisconnectToolsStripmenuItem()
        {

            // Nothing happens while already disconnected or after a FatalError, so in neither case
            // are the pipe servers disposed.
            if (connectState == false) return;

            if (FatalError == true) return;

            // The driver state is taken from label60's text matching ascomconnected; answering No
            // returns before any flag or pipe is touched.
            if (label60.Text == ascomconnected)
            {
                var result = MessageBox.Show("Force Disconnect?", "Ascom Driver(s) connected", MessageBoxButtons.YesNo);
                if (result == DialogResult.No)
                {
                    return;
                }
            }

            // Each of the three ASCOM channels (focuser, OC, switch) gets its keep-running flag
            // cleared and its reconnect flag raised before its pipe server is disposed below.
            gASCOMdisconnect = true;
            ASCOMKeepRunning = false;
            reconnect = true;
            ASCOMKeepRunningOC = false;
            reconnectOC = true;
            ASCOMKeepRunningSwitch = false;
            reconnectSwitch = true;
            

            // The null checks skip servers that are null; the fields are not set to null after
            // Dispose, so they keep the disposed objects.
            if (gnamedPipeServerfoc != null) gnamedPipeServerfoc.Dispose();
            if (gnamedPipeServerOC != null) gnamedPipeServerOC.Dispose();
            if (gnamedPipeServerSwitch != null) gnamedPipeServerSwitch.Dispose();



            // The ASCOM display is set to disconnected and the configuration is flushed before the
            // close choice, so both happen whatever that choice turns out to be.
            DisplayASCOM(ascomdisconnected);
            flushConfig();


            // The dialog is shown when AskClose is set or CloseOption is choose. Any other
            // CloseOption closes without asking.
            if (AskClose || (!AskClose && (CloseOption == (byte)closeselection.choose)))
            {
                // ShowDialog blocks until ExitPowerHub closes; the dialog receives this MainForm,
                // and the ClosePH test below reads whatever value ClosePH holds after it returns.
                ExitPowerHub DisconnectExit = new ExitPowerHub(this);
                DisconnectExit.ShowDialog();

            }
            else
            {
                // On this path ClosePH is always set, so the shutdown block below always runs.
                ClosePH = true;
                // alloff turns all outputs off and auto applies ASsetEnables. Other values leave
                // the outputs as they are.
                switch (CloseOption)
                {
                    case (byte)closeselection.alloff:
                        TurnAllOff();
                        break;
                    case (byte)closeselection.auto:
                        ASsetEnables();
                        break;

                }

            }
            // StopMoving runs before ShutdownDisconnect because the HALT is a USB command and
            // ShutdownDisconnect ends the USB link with usb.Disconnectx; afterwards button25 gets
            // its Connect look back.
            if (ClosePH)
            {
                StopMoving();
                ShutdownDisconnect();
                button25.Text = "Connect";
                button25.BackColor = Color.LightGray;
                button25.ForeColor = Color.Black;


                textBox23.BackColor = SystemColors.InactiveCaptionText;
                textBox23.ForeColor = Color.White;
                textBox25.BackColor = SystemColors.InactiveCaptionText;
                textBox25.ForeColor = Color.White;
                textBox27.BackColor = SystemColors.InactiveCaptionText;
                textBox27.ForeColor = Color.White;
                textBox29.BackColor = SystemColors.InactiveCaptionText;
                textBox29.ForeColor = Color.White;

                // textBox43 is handled only in the DC configuration, as in clearOutputDisplay and
                // HandlecheckBox32, which also use it for the MP DC output.
                if (MPConfiguration == (byte)MPState.DC)
                {
                    textBox43.BackColor = SystemColors.InactiveCaptionText;
                    textBox43.ForeColor = Color.White;

                }
                // Display values are zeroed and any beep thread stopped last, after the device
                // link is gone.
                clearOutputDisplay();
                stopBeep();


            }
        }
        /// <summary>
        /// Aborts the beep thread if one exists and clears the reference and BeepType, so a second
        /// call does nothing; button8_Click performs the same steps inline.
        /// </summary>
        public void stopBeep()
        {
            if (tBeepThread != null)
            {
                tBeepThread.Abort();
                tBeepThread = null;
                BeepType = 0;
            }
        }

        /// <summary>
        /// Resets the output controls to OFF with zero text through TurnButtonOnOFF, which only
        /// changes appearance and Tag, so no USB command is sent. Scroll bars are disabled but
        /// their Value is left as it was. Of the MP controls, only the set matching MPConfiguration
        /// is cleared; any other configuration leaves all three sets alone.
        /// </summary>
        public void clearOutputDisplay()
        {

            TurnButtonOnOFF(ref checkBox1, false);
            textBox23.Text = "0.0";

            TurnButtonOnOFF(ref checkBox2, false);
            textBox25.Text = "0.0";

            TurnButtonOnOFF(ref checkBox3, false);
            textBox27.Text = "0.0";

            TurnButtonOnOFF(ref checkBox4, false);
            textBox29.Text = "0.0";

            TurnButtonOnOFF(ref checkBox18, false);
            textBox6.Text = "0.0";

            TurnButtonOnOFF(ref checkBox7, false);
            textBox14.Text = "0";
            hScrollBar1.Enabled = false;

            TurnButtonOnOFF(ref checkBox30, false);
            textBox40.Text = "0";
            hScrollBar2.Enabled = false;

            if (MPConfiguration == (byte)MPState.DC)
            {
                TurnButtonOnOFF(ref checkBox32, false);
                textBox43.Text = "0.0";
            }
            else if (MPConfiguration == (byte)MPState.DEW)
            {
                TurnButtonOnOFF(ref checkBox29, false);
                textBox16.Text = "0";
                hScrollBar3.Enabled = false;

            }
            else if (MPConfiguration == (byte)MPState.PWM)
            {

                TurnButtonOnOFF(ref checkBox33, false);
                textBox46.Text = "0";
                hScrollBar4.Enabled = false;
            }

        }



        /// <summary>
        /// Disconnects the focuser and then the hub. FocuserConnected is cleared first so
        /// ToggleFocuserConnect takes its disconnect branch, which may turn temperature
        /// compensation off, sends SetMotorLock 0xA5 and closes the focuser forms. A further
        /// SetMotorLock 0xAA follows while USB is still open. Only then are myPH.Connected,
        /// connectState and the USB link dropped, the setup and config forms closed, and the fault
        /// indicators reset.
        /// </summary>
        public void ShutdownDisconnect()
        {

            // ClosePH is set here too, regardless of which method called this one.
            ClosePH = true;
            FocuserConnected = false;
            ToggleFocuserConnect();
            byte[] returnArray = UsbCommandRetry(CommandCode.SetMotorLock, 0xAA);
            PassErrorCheck("SetMotorLock ", returnArray[errorbyteIndex], 0);

            myPH.Connected = false;
            connectState = false;
            usb.Disconnectx();
            // Both forms are closed and their fields set to null so that the null checks here see
            // them as gone on the next disconnect.
            if (setupForm != null)
            {
                setupForm.Close();
                setupForm = null;
            }
            if(GConfig != null)
            { 
                GConfig.Close();
                GConfig = null;
            }

            // Fault tracking is cleared and button17 restored to the green No Faults look before
            // clearActiveFaults runs.
            FaultBlinkActive = false;
            Beeped = false;
            GLvl2FaultDetected = false;

            button17.BackColor = Color.Green;
            button17.ForeColor = Color.White;
            button17.Text = "No Faults";
            clearActiveFaults();
        }

        private void textBox12_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the focuser applet only while the focuser is connected and no form named
        /// FocuserApplet is open; after Show, SetClrFocuserStepSize is called with the current
        /// FocuserStepSize.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // Focus Applet

            if (!FocuserConnected) return;
            if (IsFormOpen("FocuserApplet")) return;
            fa = new FocuserApplet(this);
            fa.Show();
            SetClrFocuserStepSize(FocuserStepSize);
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {

        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {

        }

        private void checkBox19_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBox20_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBox21_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBox22_CheckedChanged(object sender, EventArgs e)
        {


        }



        private void label31_Click(object sender, EventArgs e)
        {
        }

        private void configureFocuserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FocuserConfig();
        }
        /// <summary>
        /// Opens the focuser configuration form only when both USB and the focuser are connected,
        /// keeps a single instance through IsFormOpen, and calls FocuserReadConfig after Show.
        /// </summary>
        public void FocuserConfig()
        {
            if (!Hardware.usb_Connected) return;

            if (FocuserConnected)
            {
                if (IsFormOpen("FocuserConfig")) return;
                fc = new FocuserConfig(this);
                fc.Show();
                fc.FocuserReadConfig();
            }
        }
        /// <summary>
        /// Applies the current FocuserConnected value, which callers set before the call.
        /// Connecting enables button7 and reads GetMotorFileSignature. When the reply's error byte
        /// is 0xE7, it either starts DisplayMustPowerCycleMessage (data byte 0x01) or starts
        /// DisplayPortsOffMessage, locks with 0x7E and then unlocks with 0x5A. Disconnecting may
        /// disable temperature compensation, locks with 0xA5, disables button7 and closes the
        /// focuser forms.
        /// </summary>
        private void ToggleFocuserConnect()
        {
            byte[] returnArray;
            // connect to focuser
            if (FocuserConnected)
            {
                // Enable Focuser Menu Item
                button7.Enabled = true;
                //Focuser Motor Lock Check
                returnArray = UsbCommandRetry(CommandCode.GetMotorFileSignature, 0);
                // newstate starts as the reply's error byte, so only 0xE7 with a data byte other
                // than 0x01, or an error byte that is itself 0xA5, reaches the unlock below.
                // Example: error 0xE7 with data 0x00 sends 0x7E then 0x5A; error 0x00 sends
                // neither and goes straight to GetMotornametype.
                byte newstate = returnArray[errorbyteIndex];
                if (!FatalError && (returnArray[errorbyteIndex] == 0xE7))
                {
                    if (returnArray[DataByteIndex] == 0x01)  // Get Fault State
                    {
                            // BackgroundWorker.RunWorkerAsync runs the message handler on a
                            // thread-pool thread, so this method continues without waiting for it;
                            // each call replaces the worker in the field with a new one.
                            FaultDebugHandler = new BackgroundWorker();
                            FaultDebugHandler.DoWork += new DoWorkEventHandler(DisplayMustPowerCycleMessage);
                            FaultDebugHandler.RunWorkerAsync();
                    }
                    else // Change Motor to Locked
                    {
                        newstate = 0xA5;
                        FaultPortsOffHandler = new BackgroundWorker();
                        FaultPortsOffHandler.DoWork += new DoWorkEventHandler(DisplayPortsOffMessage);
                        FaultPortsOffHandler.RunWorkerAsync();
                        // The lock carries the braking value of the focus motor's MConfigs entry;
                        // newstate was already set to 0xA5, so on this path the unlock below
                        // always follows.
                        returnArray = UsbCommandRetry(CommandCode.SetMotorLock, 0x7E, (byte)MConfigs[ConfFocusMotorIndex].braking);
                    }

                }
                if (newstate == 0xA5)// Change Motor UNLock
                {
                    returnArray = UsbCommandRetry(CommandCode.SetMotorLock, 0x5A, (byte)MConfigs[ConfFocusMotorIndex].braking);
                    PassErrorCheck("SetMotorUnLock ", returnArray[errorbyteIndex], 0);

                }

                // Now GetMotorStepType
                GetMotornametype();

            }
            else
            {


                // Temperature compensation is turned off on the device only when
                // ConfDisablePermanentFocus is set; ConfTempCompensation itself is not changed,
                // and only both checkBox15 copies are made to show OFF.
                if (ConfDisablePermanentFocus)
                {
                    // normal disconnect 
                    returnArray = UsbCommand(CommandCode.SetTempCoeffEnable, 0);
                    PassErrorCheck("SetTempCoefEnable - ", returnArray[errorbyteIndex], 0);
                    Logger.Info("SetTempCoefEnable -    ConfTempCompensation {0}", returnArray[errorbyteIndex]);
                    // focus window
                    checkBox15.Text = "OFF";
                    checkBox15.BackColor = Color.LightGray;
                    checkBox15.ForeColor = Color.Black;
                    if (fa != null)
                    {
                        fa.checkBox15.Text = "OFF";
                        fa.checkBox15.BackColor = Color.LightGray;
                        fa.checkBox15.ForeColor = Color.Black;
                    }
                }

                // Every disconnect locks the motor with 0xA5 and the focus motor's braking value.
                returnArray = UsbCommandRetry(CommandCode.SetMotorLock, 0xA5, (byte)MConfigs[ConfFocusMotorIndex].braking);

                PassErrorCheck("SetMotorLock ", returnArray[errorbyteIndex], 0);

                // Both focuser forms are closed and their fields nulled, so the null checks on fc
                // and fa elsewhere in this file treat them as closed.
                if (fc != null)
                {
                    fc.Close();
                    fc = null;
                }
                // Disable Focuser Menu Item
                button7.Enabled = false;

                if (fa != null)
                {
                    fa.Close();
                    fa = null;
                }



            }
        }


        private void textBox23_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox30_TextChanged(object sender, EventArgs e)
        {


        }

        private void textBox19_TextChanged(object sender, EventArgs e)
        {

        }

        private void checkBox17_CheckedChanged(object sender, EventArgs e)
        {
            // Any change to checkBox17, checked or unchecked, resets amphr and textBox36 to 0.
            amphr = 0;
            textBox36.Text = "0";
        }
        /// <summary>
        /// Shows exactly one MP element group for DC, PWM or DEW and hides the other two; any other
        /// value hides all three. The int argument is compared against MPState values cast to byte.
        /// </summary>
        public void MPElementDisplaymf(int MPconfig)
        {
            switch (MPconfig)
            {
                case (byte)MPState.DC:
                    {
                        MPDCElementOnOff(true);
                        MPPWMElementOnOff(false);
                        MPDEWElementOnOff(false);
                        
                        break;
                    }
                case (byte)MPState.PWM:
                    {
                        MPDCElementOnOff(false);
                        MPPWMElementOnOff(true);
                        MPDEWElementOnOff(false);
                        break;
                    }
                case (byte)MPState.DEW:
                    {
                        MPDCElementOnOff(false);
                        MPPWMElementOnOff(false);
                        MPDEWElementOnOff(true);
                        break;
                    }


                default:
                    {
                        MPDCElementOnOff(false);
                        MPPWMElementOnOff(false);
                        MPDEWElementOnOff(false);
                        break;
                    }

            }
        }

        /// <summary>
        /// Sets a dew channel's checkbox, scroll bar and text together, then sends SetDewPower with
        /// the scroll bar's final Value. On gives 100 when flgfull is set and 1 otherwise; off
        /// gives 0 and disables the bar. Example: xflg true, flgfull false, dewChannel 2 sends
        /// SetDewPower(2, 1) and shows "1". The values 0, 1 and 100 must lie within the bar's
        /// Minimum and Maximum, or setting Value throws.
        /// </summary>
        public void TurnDewOnOff(ref CheckBox refElement, ref TextBox refOutput, ref HScrollBar refScroll, bool xflg, byte dewChannel, bool flgfull)
        {
            //// flgfull true set to 100%
            if (xflg)
            {
                refScroll.Enabled = true;
                refElement.Tag = "true";
                refElement.Text = "ON";
                refElement.BackColor = Color.Green;
                refElement.ForeColor = Color.White;
                if (flgfull)
                {
                    refScroll.Value = 100;
                    refOutput.Text = "100";
                }
                else
                {
                    refScroll.Value = 1;
                    refOutput.Text = "1";
                }
            }
            else
            {
                refScroll.Enabled = false;
                refElement.Tag = "false";
                refElement.Text = "OFF";
                refElement.BackColor = Color.LightGray;
                refElement.ForeColor = Color.Black;
                refScroll.Value = 0;
                refOutput.Text = "0";
            }
            // The device gets the scroll bar's Value rather than xflg or flgfull, so it matches
            // the text set above.
            byte[] returnArray = UsbCommand(CommandCode.SetDewPower, dewChannel, (byte)refScroll.Value);
            PassErrorCheck("SetDewPower", returnArray[errorbyteIndex], returnArray[DataByteIndex]);
        }
        /// <summary>
        /// Only the look and the "true"/"false" Tag change; nothing is sent to the device, so
        /// callers that need the hardware to follow must send their own command.
        /// </summary>
        public void TurnButtonOnOFF(ref CheckBox refElement, bool xflg)
        {
            // does not change the actual values for scroll bar to be used by dc and pww outputs
            if (xflg)
            {
                refElement.Tag = "true";
                refElement.Text = "ON";
                refElement.BackColor = Color.Green;
                refElement.ForeColor = Color.White;
            }
            else
            {
                refElement.Tag = "false";
                refElement.Text = "OFF";
                refElement.BackColor = Color.LightGray;
                refElement.ForeColor = Color.Black;
            }
        }


        private void numericUpDown2_ValueChanged(object sender, EventArgs e)
        {



        }

        private void checkBox6_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void chart1_Click_1(object sender, EventArgs e)
        {

        }

        private void label11_Click(object sender, EventArgs e)
        {

        }

        private void textBox3_TextChanged(object sender, EventArgs e)
        {


        }

        private void checkBox16_CheckedChanged(object sender, EventArgs e)
        {
            if (!Hardware.usb_Connected) { return; }

        }

        private void textBox40_TextChanged(object sender, EventArgs e)
        {

        }

        private void checkBox32_CheckedChanged(object sender, EventArgs e)
        {
            if (LockUnlockPower) { lockMessage(); return; }
            HandlecheckBox32();
        }
        /// <summary>
        /// Toggles the MP DC output. Turning it off first requires VerifyOff to accept textBox42's
        /// text. MPDCAmps and textBox43 are reset to 0 in both directions, and textBox43 is greyed
        /// only when the result is off.
        /// </summary>
        public void HandlecheckBox32()
        {
            if (!Hardware.usb_Connected) return;

            if (FatalError) return;

            // bool.Parse needs Tag to be the text "true" or "false" in any case, as
            // TurnButtonOnOFF writes; any other text throws FormatException.
            if (bool.Parse(checkBox32.Tag.ToString()) == true)
            {
                if (!VerifyOff(textBox42.Text)) return;
            }
            // ToggleButton runs before SetClrOutputEnable, so the Tag passed to the MP channel bit
            // is the new state.
            ToggleButton(ref checkBox32);
            SetClrOutputEnable(bool.Parse(checkBox32.Tag.ToString()), (byte)OutputChannelBitNumber.MP);

            PHControl.MPDCAmps = 0;
            textBox43.Text = "0";

            if (checkBox32.Text != "ON")
            {
                textBox43.BackColor = SystemColors.InactiveCaptionText;
                textBox43.ForeColor = Color.White;
            }

        }

        private void namedewc_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox10_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox29_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox41_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Unlike FocuserConfig(), this opens the form without checking Hardware.usb_Connected and
        /// without calling FocuserReadConfig.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            // this is config, needs to be connected to configure
            if (!FocuserConnected) return;
            if (IsFormOpen("FocuserConfig")) return;
            fc = new FocuserConfig(this);
            fc.Show();
        }
        private void numericUpDown3_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Goto button: ignored when the focuser is disconnected or ConfNoMotor is set; copies the
        /// target into the applet's numericUpDown1 when the applet is open, then casts the decimal
        /// to uint, dropping any fraction.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {

            //  goto position
            if (!FocuserConnected) return;

            if (ConfNoMotor) return;
            if (fa != null) fa.numericUpDown1.Value = numericUpDown3.Value;
            gotoPosition((uint)numericUpDown3.Value);

        }


        /// <summary>
        /// Sends an absolute target and returns without effect while MotorNotMoving is false. A
        /// target above ConfMaxStep is clamped, written back to both numeric controls and reported;
        /// e.g. 60000 with ConfMaxStep 50000 becomes 50000. seperateUInt32 splits the target into
        /// hi, mid and lo, which go out as SetPositionHi(hi) then SetPositionLow(lo, mid); only
        /// after both does SetMotorState request GOTO.
        /// </summary>
        public void gotoPosition(uint gotoPos)
        {

            if (!MotorNotMoving()) return;

            if (gotoPos > ConfMaxStep)
            {
                if (fa != null) fa.numericUpDown1.Value = ConfMaxStep;
                numericUpDown3.Value = ConfMaxStep;
                gotoPos = ConfMaxStep;
                DisplayInfoForm("Goto Greater Than Max Position", "Goto Set to Max Position");
            }

            byte hi = 0;
            byte mid = 0;
            byte lo = 0;
            seperateUInt32(gotoPos, ref hi, ref mid, ref lo);

            byte[] returnArray = UsbCommand(CommandCode.SetPositionHi, hi);
            PassErrorCheck("gotoPos: SetPositionHi", returnArray[errorbyteIndex], 0);
            //set pos low    
            returnArray = UsbCommand(CommandCode.SetPositionLow, lo, mid);
            PassErrorCheck("gotoPos: SetPositionLow", returnArray[errorbyteIndex], returnArray[DataByteIndex]);
            // set goto state
            returnArray = UsbCommand(CommandCode.SetMotorState, (byte)FCState.GOTO);
            PassErrorCheck("gotoPos: SetMotorState", returnArray[errorbyteIndex], 0);
            // The status mirrors the goto state just sent to the device.
            FocuserStatus = (byte)FCStatus.GOTO;
            // flagPositionChange is raised only after a goto; moveInOut sets neither it nor
            // FocuserStatus.
            flagPositionChange = true;

        }

        /// <summary>
        /// Sends a relative move of count steps, IN when InOut is true (position decreases) and OUT
        /// otherwise, after the same MotorNotMoving check as gotoPosition. The count is clamped so
        /// the target stays within 0..ConfMaxStep, and it is sent in the same SetPositionHi,
        /// SetPositionLow, SetMotorState order.
        /// </summary>
        public void moveInOut(uint count, bool InOut)
        {
            // get motor state
            if (!MotorNotMoving()) return;

            byte hi = 0;
            byte mid = 0;
            byte lo = 0;

            if (InOut)
            {
                // The difference is cast to int so an IN step larger than CurrentPosition tests
                // negative: position 30 with count 50 gives -20, so count becomes 30 and the
                // focuser goes to 0. The log line runs after the clamp and so records the new
                // count.
                if ((int)(CurrentPosition - count) < 0)
                {
                    count = CurrentPosition;
                    DisplayInfoForm("Step IN Results in Position Less Than 0", "Focuser Moved to 0");
                    Logger.Error("moveInOut: CurPos - count < 0 CurrPos: {0} count: {1}", CurrentPosition, count);
                }

            }
            else
            {

                // Example: position 49950, count 100 and ConfMaxStep 50000 give 50050, so count
                // becomes 50 and the move ends at 50000.
                if ((int)(CurrentPosition + count) > ConfMaxStep)
                {
                    count = ConfMaxStep - CurrentPosition;
                    DisplayInfoForm("Step OUT Result Greater then Max Position", "Focuser Moved to Max Position");
                    Logger.Error("moveInOut: CurPos + count > MaxStep CurrPos: {0} count: {1}  MaxStep: {2}", CurrentPosition, count, ConfMaxStep);
                }

            }

            // set position
            seperateUInt32(count, ref hi, ref mid, ref lo);
            // Unlike gotoPosition, the value sent here is a step count, not a target.
            byte newState = (InOut) ? (byte)FCState.IN : (byte)FCState.OUT;
            // set pos
            byte[] returnArray = UsbCommand(CommandCode.SetPositionHi, hi);
            PassErrorCheck("moveInOut: SetPositionHi", returnArray[errorbyteIndex], 0);
            //set pos low    
            returnArray = UsbCommand(CommandCode.SetPositionLow, lo, mid);
            PassErrorCheck("moveInOut: SetPositionLow", returnArray[errorbyteIndex], returnArray[DataByteIndex]);
            // set state
            returnArray = UsbCommand(CommandCode.SetMotorState, newState);
            PassErrorCheck("moveInOut: SetMotorState", returnArray[errorbyteIndex], 0);




        }

        /// <summary>
        /// Shows a two-line InfoForm unless InfoFormActive is true; this method only reads that
        /// flag, so a message raised while another is open is dropped.
        /// </summary>
        public void DisplayInfoForm(string line1, string line2)
        {
            if (InfoFormActive) return;
            Infofm = new InfoForm(this);
            Infofm.textBox1.Text = line1;
            Infofm.textBox2.Text = line2;
            Infofm.Show();
        }

        /// <summary>
        /// Asks the device for its motor state and returns true only when the reply's error byte is
        /// 0; any non-zero byte returns false, and gotoPosition and moveInOut then do nothing.
        /// </summary>
        public bool MotorNotMoving()
        {
            byte[] returnArray = UsbCommand(CommandCode.GetMotorState, 0);
            PassErrorCheck("MotrNotMoving: GetPMotorState", returnArray[errorbyteIndex], 0);
            if (returnArray[errorbyteIndex] != 0) return false;
            return true;
        }
        private void button2_Click(object sender, EventArgs e)
        {
            //  Stop focuser
            if (!FocuserConnected) return;

            if (ConfNoMotor) return;
            StopMoving();

        }
        /// <summary>
        /// Sends HALT unconditionally; HandledisconnectToolsStripmenuItem also calls it before the
        /// USB link is closed.
        /// </summary>
        public void StopMoving()
        {
            // The halt state is sent without checking MotorNotMoving so that it can halt a move in
            // progress.
            byte[] returnArray = UsbCommand(CommandCode.SetMotorState, (byte)FCState.HALT);
            PassErrorCheck("STOP: SetMotorState", returnArray[errorbyteIndex], 0);

        }

        /// <summary>
        /// Each step-size checkbox applies its fixed size (1, 10, 20, 50 or 100) through
        /// SetClrFocuserStepSize and saves the current FocuserStepSize under the FocuserStepSize
        /// setting. The handler runs on both check and uncheck, and does nothing while the focuser
        /// is disconnected.
        /// </summary>
        private void checkBox25_CheckedChanged(object sender, EventArgs e)
        {
            if (!FocuserConnected) return;
            SetClrFocuserStepSize(1);
            SetSetting("FocuserStepSize", FocuserStepSize.ToString());
        }

        private void checkBox27_CheckedChanged(object sender, EventArgs e)
        {
            if (!FocuserConnected) return;
            SetClrFocuserStepSize(10);

            SetSetting("FocuserStepSize", FocuserStepSize.ToString());
        }

        private void checkBox26_CheckedChanged(object sender, EventArgs e)
        {
            if (!FocuserConnected) return;
            SetClrFocuserStepSize(20);
            SetSetting("FocuserStepSize", FocuserStepSize.ToString());
        }

        private void checkBox24_CheckedChanged(object sender, EventArgs e)
        {
            if (!FocuserConnected) return;
            SetClrFocuserStepSize(50);
            SetSetting("FocuserStepSize", FocuserStepSize.ToString());
        }

        private void checkBox23_CheckedChanged(object sender, EventArgs e)
        {
            if (!FocuserConnected) return;
            SetClrFocuserStepSize(100);
            SetSetting("FocuserStepSize", FocuserStepSize.ToString());
        }

        /// <summary>
        /// The IN and OUT buttons move by the stored FocuserStepSize; the clamping in moveInOut
        /// keeps the result within 0..ConfMaxStep.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            // IN compute new place
            if (!FocuserConnected) return;

            if (ConfNoMotor) return;
            moveInOut(FocuserStepSize, true);

        }

        private void button4_Click(object sender, EventArgs e)
        {
            if (!FocuserConnected) return;

            if (ConfNoMotor) return;
            moveInOut(FocuserStepSize, false);
        }

        private void checkBox15_CheckedChanged(object sender, EventArgs e)
        {

            HandleTempCompOnOFF();

        }

        /// <summary>
        /// Copies checkBox15 into ConfTempCompensation and gives it, and the applet's checkBox15
        /// when fa is open, the ON or OFF look; setTC then sends the setting. Nothing happens while
        /// the focuser is disconnected.
        /// </summary>
        public void HandleTempCompOnOFF()
        {
            if (!FocuserConnected) return;


            // ConfTempCompensation must be updated before setTC, which builds its command from
            // this field.
            ConfTempCompensation = checkBox15.Checked;

            if (checkBox15.Checked)
            {
                checkBox15.Text = "ON";
                checkBox15.BackColor = Color.Green;
                checkBox15.ForeColor = Color.White;
                if (fa != null)
                {
                    fa.checkBox15.Text = "ON";
                    fa.checkBox15.BackColor = Color.Green;
                    fa.checkBox15.ForeColor = Color.White;
                }
            }
            else
            {
                checkBox15.Text = "OFF";
                checkBox15.BackColor = Color.LightGray;
                checkBox15.ForeColor = Color.Black;
                if (fa != null)
                {
                    fa.checkBox15.Text = "OFF";
                    fa.checkBox15.BackColor = Color.LightGray;
                    fa.checkBox15.ForeColor = Color.Black;
                }

            }
            setTC();

        }

        /// <summary>
        /// Sends 0 to disable, or 1 plus ConfTempCompensationSensor to enable; e.g. sensor 0 sends
        /// 0x01 and sensor 1 sends 0x02. The log records the reply's error byte, not the value
        /// sent.
        /// </summary>
        public void setTC()
        {
            //temporary command, value not saved in config to allow temperature steping
            // to use old temp comp the config has to be changed using setup form(#)
            byte[] returnArray = UsbCommand(CommandCode.SetTempCoeffEnable, (ConfTempCompensation == true) ? (byte)(0x01 + ConfTempCompensationSensor) : (byte)0x00);
            PassErrorCheck("SetTempCoefEnable - ", returnArray[errorbyteIndex], 0);
            Logger.Info("SetTempCoefEnable -    ConfTempCompensation {0}", returnArray[errorbyteIndex]);

        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {

        }

        private void label14_Click(object sender, EventArgs e)
        {

        }

        private void label14_Click_1(object sender, EventArgs e)
        {

        }

        // faults Page

        private void button8_Click(object sender, EventArgs e)
        {
            // Clears the latched faults and puts the fault button back to green; the beep thread
            // is stopped with the same steps as stopBeep.
            clearLatchedFaults();
            FaultBlinkActive = false; // true when button is red and the button blink is enabled
            if (tBeepThread != null)
            {
                tBeepThread.Abort();
                tBeepThread = null;
                BeepType = 0;
            }
            button17.BackColor = Color.Green;
            button17.ForeColor = Color.White;
            button17.Text = "No Faults";
        }

        private void label56_Click(object sender, EventArgs e)
        {

        }

        private void label57_Click(object sender, EventArgs e)
        {

        }

        private void label59_Click(object sender, EventArgs e)
        {

        }

        private void button9_Click(object sender, EventArgs e)
        {

        }

        private void faultActionsSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void tabPage4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// checkBox37 masks bit wdActiveBit of byte 0 through handleFaultMask.
        /// </summary>
        private void checkBox37_CheckedChanged(object sender, EventArgs e)
        {
            handleFaultMask(ref checkBox37, 0, (byte)FaultSoftwareBits.wdActiveBit, 1);
        }

        private void checkBox5_CheckedChanged_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fault-action checkboxes set or clear one bit of one FaultActionFlag cell and save that
        /// cell with saveFaultAction. 0xFD is the complement of 0x02, so only that bit is cleared:
        /// 0x06 &amp; 0xFD gives 0x04.
        /// </summary>
        private void checkBox39_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox39.Checked)
            {
                FaultActionFlag[0, 1] |= 0x02;
            }
            else
            {
                FaultActionFlag[0, 1] &= 0xFD;
            }
            saveFaultAction(0, 1);

        }

        private void checkBox40_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox40.Checked)
            {
                FaultActionFlag[0, 2] |= 0x02;
            }
            else
            {
                FaultActionFlag[0, 2] &= 0xFD;
            }
            saveFaultAction(0, 2);
        }

        /// <summary>
        /// These three handlers set bit 0x04 in their FaultActionFlag cell on every change, checked
        /// or not, and do not call saveFaultAction.
        /// </summary>
        private void checkBox35_CheckedChanged(object sender, EventArgs e)
        {
            FaultActionFlag[0, 0] |= 0x04;
        }

        private void checkBox41_CheckedChanged(object sender, EventArgs e)
        {
            FaultActionFlag[0, 1] |= 0x04;
        }

        private void checkBox42_CheckedChanged(object sender, EventArgs e)
        {
            FaultActionFlag[0, 2] |= 0x04;
        }

        private void checkBox36_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same pattern with bit 0x08, cleared by its complement 0xF7.
        /// </summary>
        private void checkBox43_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox43.Checked)
            {
                FaultActionFlag[0, 1] |= 0x08;
            }
            else
            {
                FaultActionFlag[0, 1] &= 0xF7;
            }
            saveFaultAction(0, 1);
        }

        private void checkBox44_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox44.Checked)
            {
                FaultActionFlag[0, 2] |= 0x08;
            }
            else
            {
                FaultActionFlag[0, 2] &= 0xF7;
            }
            saveFaultAction(0, 2);
        }

        /// <summary>
        /// Row 1 cells follow the same scheme; this pair uses 0x02/0xFD and 0x04/0xFB on cell [1,
        /// 0].
        /// </summary>
        private void checkBox45_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox45.Checked)
            {
                FaultActionFlag[1, 0] |= 0x02;
            }
            else
            {
                FaultActionFlag[1, 0] &= 0xFD;
            }
            saveFaultAction(1, 0);
        }

        private void checkBox46_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox46.Checked)
            {
                FaultActionFlag[1, 0] |= 0x04;
            }
            else
            {
                FaultActionFlag[1, 0] &= 0xFB;
            }
            saveFaultAction(1, 0);
        }

        private void O1_Click(object sender, EventArgs e)
        {

        }

        private void checkBox47_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox47.Checked)
            {
                FaultActionFlag[1, 4] |= 0x02;
            }
            else
            {
                FaultActionFlag[1, 4] &= 0xFD;
            }
            saveFaultAction(1, 4);
        }

        private void checkBox48_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox48.Checked)
            {
                FaultActionFlag[1, 4] |= 0x04;
            }
            else
            {
                FaultActionFlag[1, 4] &= 0xFB;
            }
            saveFaultAction(1, 4);
        }

        private void checkBox49_CheckedChanged(object sender, EventArgs e)
        {
            // H1 monitor

            handleFaultMask(ref checkBox49, 1, (byte)FaultH1Bits.h1ActiveFaultBit, 1);
        }
        /// <summary>
        /// Sets or clears bit maskbit of FaultMasks[bytesel] from the checkbox; e.g. maskbit 3
        /// gives mask 0x08. Both mask bytes are then sent with SetFaultMasks and stored as the hex
        /// settings FaultsMaskB1 and FaultsMaskB2. Only indexes 0 and 1 are sent and saved, and the
        /// reply is not checked.
        /// </summary>
        public void handleFaultMask(ref CheckBox cb, byte bytesel, byte maskbit, byte actionbit)
        {
            // fault Masks replacement for fault Monitor
            byte mask = (byte)(1 << maskbit);  // fault bit to monitor
            if (cb.Checked)
            {
                FaultMasks[bytesel] |= mask;
            }
            else
            {
                FaultMasks[bytesel] &= (byte)~mask;
            }
            // The device gets the bytes inverted, while the saved settings keep them uninverted:
            // FaultMasks[0] = 0x08 is sent as 0xF7 but saved as "8".
            UsbCommand(CommandCode.SetFaultMasks, (byte)(~FaultMasks[0]), (byte)(~FaultMasks[1]));
            SetSetting("FaultsMaskB1", FaultMasks[0].ToString("X"));
            SetSetting("FaultsMaskB2", FaultMasks[1].ToString("X"));

        }

        /// <summary>
        /// The H1 fault bits live in mask byte 1.
        /// </summary>
        private void checkBox50_CheckedChanged(object sender, EventArgs e)
        {
            handleFaultMask(ref checkBox50, 1, (byte)FaultH1Bits.h1MosFaultBit, 1);
        }

        private void checkBox51_CheckedChanged(object sender, EventArgs e)
        {
            handleFaultMask(ref checkBox51, 1, (byte)FaultH1Bits.h1DE1FaultBit, 1);
        }

        private void checkBox52_CheckedChanged(object sender, EventArgs e)
        {
            handleFaultMask(ref checkBox52, 1, (byte)FaultH1Bits.h1DE2AOpenFaultBit, 1);
        }

        private void checkBox53_CheckedChanged(object sender, EventArgs e)
        {
            handleFaultMask(ref checkBox53, 1, (byte)FaultH1Bits.h1DE2BOpenFaultBit, 1);
        }

        private void checkBox54_CheckedChanged(object sender, EventArgs e)
        {
            handleFaultMask(ref checkBox54, 1, (byte)FaultH1Bits.h1DE2ALowFaultBit, 1);
        }

        private void checkBox55_CheckedChanged(object sender, EventArgs e)
        {
            handleFaultMask(ref checkBox55, 1, (byte)FaultH1Bits.h1DE2BLowFaultBit, 1);
        }

        /// <summary>
        /// The software fault bits live in mask byte 0.
        /// </summary>
        private void checkBox16_CheckedChanged_2(object sender, EventArgs e)
        {
            handleFaultMask(ref checkBox16, 0, (byte)FaultSoftwareBits.dbusMessagesBit, 1);
        }

        private void checkBox35_CheckedChanged_1(object sender, EventArgs e)
        {
            handleFaultMask(ref checkBox35, 0, (byte)FaultSoftwareBits.wdFaultBit, 1);
        }

        private void checkBox38_CheckedChanged_1(object sender, EventArgs e)
        {
            handleFaultMask(ref checkBox38, 0, (byte)FaultSoftwareBits.clockFaultBit, 1);
        }

        private void checkBox41_CheckedChanged_1(object sender, EventArgs e)
        {
            handleFaultMask(ref checkBox41, 0, (byte)FaultSoftwareBits.recoveryFaultBit, 1);
        }

        private void checkBox42_CheckedChanged_1(object sender, EventArgs e)
        {
            handleFaultMask(ref checkBox42, 0, (byte)FaultSoftwareBits.buttonFaultBit, 1);
        }

        /// <summary>
        /// Columns 3 to 7 of row 0 use the same 0x02/0xFD scheme, and each cell is saved right
        /// after the change.
        /// </summary>
        private void checkBox56_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox56.Checked)
            {
                FaultActionFlag[0, 3] |= 0x02;
            }
            else
            {
                FaultActionFlag[0, 3] &= 0xFD;
            }
            saveFaultAction(0, 3);

        }

        private void checkBox57_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox57.Checked)
            {
                FaultActionFlag[0, 4] |= 0x02;
            }
            else
            {
                FaultActionFlag[0, 4] &= 0xFD;
            }
            saveFaultAction(0, 4);
        }

        private void checkBox58_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox58.Checked)
            {
                FaultActionFlag[0, 5] |= 0x02;
            }
            else
            {
                FaultActionFlag[0, 5] &= 0xFD;
            }
            saveFaultAction(0, 5);
        }

        private void checkBox59_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox59.Checked)
            {
                FaultActionFlag[0, 6] |= 0x02;
            }
            else
            {
                FaultActionFlag[0, 6] &= 0xFD;
            }
            saveFaultAction(0, 6);
        }

        private void checkBox60_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox60.Checked)
            {
                FaultActionFlag[0, 7] |= 0x02;
            }
            else
            {
                FaultActionFlag[0, 7] &= 0xFD;
            }
            saveFaultAction(0, 7);
        }

        /// <summary>
        /// Row 1 columns 1, 2, 3 and 5 use the same 0x02/0xFD scheme, and each cell is saved after
        /// the change.
        /// </summary>
        private void checkBox61_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox61.Checked)
            {
                FaultActionFlag[1, 1] |= 0x02;
            }
            else
            {
                FaultActionFlag[1, 1] &= 0xFD;
            }
            saveFaultAction(1, 1);
        }

        private void checkBox62_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox62.Checked)
            {
                FaultActionFlag[1, 2] |= 0x02;
            }
            else
            {
                FaultActionFlag[1, 2] &= 0xFD;
            }
            saveFaultAction(1, 2);

        }

        private void checkBox63_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox63.Checked)
            {
                FaultActionFlag[1, 3] |= 0x02;
            }
            else
            {
                FaultActionFlag[1, 3] &= 0xFD;
            }
            saveFaultAction(1, 3);
        }

        private void checkBox64_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox64.Checked)
            {
                FaultActionFlag[1, 5] |= 0x02;
            }
            else
            {
                FaultActionFlag[1, 5] &= 0xFD;
            }
            saveFaultAction(1, 5);
        }
    }
}
