/*
 * Helper methods for MainForm bind the form's controls to the Power Star hardware. They toggle
 * output buttons and send USB commands, show or hide the multipurpose port controls, and handle
 * connecting. They also poll the focuser position and turn raw readings into displayed values,
 * graph samples and fault indicators. ShowData writes every sample into the ring buffer
 * dataGraphPointAr at fillIndex, and it adds a graph point only when enough time has passed since
 * the sample at readIndex. HandleconnectToolStripMenuItem sets flagPositionChange, so
 * GetFocuserDynamic keeps reading the position until the motor reports IDLE. ErrorBeep keeps one
 * beep thread, whose rate is held in BeepType.
 */
using System;
using System.ComponentModel;
using System.Drawing;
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
        /// Each property reads or writes the Text of its name control directly, so the shown name
        /// and the property are always the same value.
        /// </summary>
        public string out1 { get { return nameout1.Text; } set { nameout1.Text = value; } }
        public string out2 { get { return nameout2.Text; } set { nameout2.Text = value; } }
        public string out3 { get { return nameout3.Text; } set { nameout3.Text = value; } }
        public string out4 { get { return nameout4.Text; } set { nameout4.Text = value; } }
        public string dewa { get { return namedewa.Text; } set { namedewa.Text = value; } }

        /// <summary>
        /// Only the caption changes; Checked and Tag are left as they are.
        /// </summary>
        public void setButton(ref CheckBox cb, string on, string off, bool flag)
        {
            cb.Text = flag ? on : off;
        }

        public void ToggleButton(ref CheckBox cb, string on, string off, ref bool flag)
        {
            // The flag is flipped before the caption is set, so a false flag becomes true and the
            // button then shows the on text.
            flag = !flag;
            setButton(ref cb, on, off, flag);
        }

        public void ToggleButton(ref CheckBox cb)
        {
            // Tag must hold "True" or "False", since bool.Parse throws on any other text; the
            // inverted value is passed on as the new state.
            TurnButtonOnOFF(ref cb, !bool.Parse(cb.Tag.ToString()));
        }

        public void lockMessage()
        {
            MessageBox.Show("The power outputs are locked. Unlock them to switch an output.", "Power Locked");
        }

        public void DisablePort(ref CheckBox cb, byte bit, ref double reading, ref TextBox box)
        {
            // The button is turned off, the output's enable bit is cleared, and then the caller's
            // reading and its box are zeroed, so the display does not show a stale current.
            TurnButtonOnOFF(ref cb, false);
            SetClrOutputEnable(false, bit);
            reading = 0;
            box.Text = "0";
        }

        public void DisableUSBPort(ref CheckBox cb, byte bit)
        {
            // Unlike DisablePort, no reading or text box is reset here.
            TurnButtonOnOFF(ref cb, false);
            SetClrUSBEnable(false, bit);
        }

        // Callers set the Tag to the wanted state first.
        public void TurnDewAOnOFF(bool full)
        {
            // Channel index 0 belongs to dew A, 1 to dew B and 2 to dew C, each paired with its
            // own button, text box and scroll bar.
            TurnDewOnOff(ref checkBox7, ref textBox14, ref hScrollBar1, bool.Parse(checkBox7.Tag.ToString()), 0, full);
        }

        public void TurnDewBOnOFF(bool full)
        {
            TurnDewOnOff(ref checkBox30, ref textBox40, ref hScrollBar2, bool.Parse(checkBox30.Tag.ToString()), 1, full);
        }

        public void TurnDewCOnOFF(bool full)
        {
            TurnDewOnOff(ref checkBox29, ref textBox16, ref hScrollBar3, bool.Parse(checkBox29.Tag.ToString()), 2, full);
        }

        public void TurnPWMOnOFF(bool full)
        {
            bool on = bool.Parse(checkBox33.Tag.ToString());
            // Off gives duty 0, on with full gives 1023, and on without full gives 1.
            int duty = on ? (full ? 1023 : 1) : 0;
            TurnButtonOnOFF(ref checkBox33, on);
            hScrollBar4.Enabled = on;
            // A scroll bar's Value must lie between its Minimum and Maximum, or WinForms throws
            // ArgumentOutOfRangeException.
            hScrollBar4.Value = duty;
            textBox46.Text = duty.ToString();
            // Duty goes as low byte then high byte: 1023 (0x3FF) is sent as 0xFF and 0x03.
            byte[] returnArray = UsbCommand(CommandCode.SetPWMDuty, (byte)(duty & 0xFF), (byte)(duty >> 8));
            PassErrorCheck("SetPWMDuty", returnArray[errorbyteIndex], returnArray[DataByteIndex]);
        }

        public void TurnAutoDewOff(int channel)
        {
            // Channel 0 picks checkBox8 and 1 picks checkBox31; any other value picks checkBox28.
            CheckBox cb = channel == 0 ? checkBox8 : channel == 1 ? checkBox31 : checkBox28;
            TurnButtonOnOFF(ref cb, false);
        }

        public void MPDCElementOnOff(bool on)
        {
            // Each of these three methods shows or hides the controls of one port configuration,
            // the same DC, PWM and DEW cases that ShowData checks through MPConfiguration.
            SetVisible(on, label51, checkBox32, textBox43, textBox42);
        }

        public void MPPWMElementOnOff(bool on)
        {
            SetVisible(on, label50, checkBox33, textBox46, hScrollBar4, textBox45, textBox47, checkBox34);
        }

        public void MPDEWElementOnOff(bool on)
        {
            SetVisible(on, label15, checkBox29, textBox16, hScrollBar3, namedewc, checkBox28, textBox44);
        }

        private static void SetVisible(bool on, params Control[] controls)
        {
            foreach (Control c in controls)
            {
                c.Visible = on;
            }
        }

        public void seperateUInt32(uint v, ref byte hi, ref byte mid, ref byte lo)
        {
            // Only the low 24 bits survive: v = 0x012345 gives hi 0x01, mid 0x23, lo 0x45, and any
            // bits above 23 are dropped by the byte casts.
            hi = (byte)(v >> 16);
            mid = (byte)(v >> 8);
            lo = (byte)v;
        }

        /// <summary>
        /// The handlers are detached while Checked changes, since each of them calls this method.
        /// </summary>
        public void SetClrFocuserStepSize(uint size)
        {
            FocuserStepSize = size;
            CheckBox[] boxes = { checkBox25, checkBox27, checkBox26, checkBox24, checkBox23 };
            EventHandler[] handlers = { checkBox25_CheckedChanged, checkBox27_CheckedChanged, checkBox26_CheckedChanged, checkBox24_CheckedChanged, checkBox23_CheckedChanged };
            // These sizes run parallel to boxes. A size outside 1, 10, 20, 50 and 100 leaves every
            // box unchecked, but FocuserStepSize is still stored.
            uint[] sizes = { 1, 10, 20, 50, 100 };
            for (int i = 0; i < boxes.Length; i++)
            {
                boxes[i].CheckedChanged -= handlers[i];
                boxes[i].Checked = sizes[i] == size;
                boxes[i].CheckedChanged += handlers[i];
            }
        }

        public void StartDisplayTimer(int updateTicks)
        {
            // The first tick then reaches UpdateTimer and shows data at once.
            TimerCount = updateTicks;
            // With a one-second interval, each tick counts one second toward updateTicks.
            DisplayTimer.Interval = 1000;
            DisplayTimer.Start();
        }

        public void StopDisplayTimer()
        {
            DisplayTimer.Stop();
        }

        public void HandleconnectToolStripMenuItem()
        {
            // A second connect while connected does nothing.
            if (connectState) return;

            myPH.Connected = true;
            // The result is read back from Hardware.Connected; on failure connectState stays false
            // and the button keeps its Connect look, so a later click tries again.
            if (!Hardware.Connected)
            {
                button25.Text = "Connect";
                button25.BackColor = Color.LightGray;
                button25.ForeColor = Color.Black;
                return;
            }
            connectState = true;
            // The FocusMotor setting must parse to 0 through 7, since it indexes MConfigs;
            // anything else falls back to 0.
            if (!int.TryParse(GetSettingValue("FocusMotor"), out ConfFocusMotorIndex) || ConfFocusMotorIndex < 0 || ConfFocusMotorIndex > 7)
            {
                ConfFocusMotorIndex = 0;
            }
            ConfDisablePermanentFocus = MConfigs[ConfFocusMotorIndex].DisablePermanentFocus;
            FocuserConnected = true;
            ToggleFocuserConnect();
            getMaxStep();
            // Setting this makes the next GetFocuserDynamic call read the position.
            flagPositionChange = true;
            button25.Text = "Disconnect";
            button25.BackColor = Color.Green;
            button25.ForeColor = Color.White;
            // These boxes get their default colors back on every connect.
            foreach (TextBox box in new[] { textBox23, textBox25, textBox27, textBox29, textBox43 })
            {
                box.ResetBackColor();
                box.ResetForeColor();
            }
            GetUserDefinedLimits();
        }

        private void connectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HandleconnectToolStripMenuItem();
        }

        private void disconnectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HandledisconnectToolsStripmenuItem();
        }

        public void GetFocuserDynamic()
        {
            if (!flagPositionChange) return;

            // The position is 24 bits read in two commands. GetPositionHi byte 1 gives bits 16–23,
            // and GetPositionLow byte 1 gives bits 0–7 and byte 2 bits 8–15, so 0x01, then 0x45
            // and 0x23, give 0x012345 = 74565.
            byte[] returnArray = UsbCommand(CommandCode.GetPositionHi, 0);
            // A failed check returns with CurrentPosition and flagPositionChange untouched, so the
            // next call tries again.
            if (!PassErrorCheck("GetPositionHi ", returnArray[1], returnArray[2])) return;
            CurrentPosition = (uint)returnArray[1] << 16;
            returnArray = UsbCommand(CommandCode.GetPositionLow, 0);
            CurrentPosition += returnArray[1] + ((uint)returnArray[2] << 8);
            returnArray = UsbCommand(CommandCode.GetMotorState, 0);
            FocuserStatus = returnArray[errorbyteIndex];
            // Polling stops only once the motor reports IDLE; while it moves, every call reads the
            // position again.
            if (FocuserStatus == (byte)FCStatus.IDLE) flagPositionChange = false;
        }

        public void DisplayFocuserDynamic()
        {
            textBox12.Text = CurrentPosition.ToString();
            textBox13.Text = ((FCStatus)FocuserStatus).ToString();
            if (fa != null)
            {
                fa.textBox1.Text = textBox12.Text;
                fa.textBox2.Text = textBox13.Text;
            }
        }

        /// <summary>
        /// Raw counts become units with the factors GetUserDefinedLimits uses, so a reading and its
        /// limit agree. Temperatures are shown in the display unit, NaN ("--") on sensor error.
        /// </summary>
        public void ShowData()
        {
            // Example: a raw TotalInputVoltage of 816 gives 816 × 0.01469468 ≈ 11.99, shown as
            // "12.0".
            double volts = TotalInputVoltage * 0.01469468;
            double amps = TotalInputAmps * 0.0889777;
            DateTime now = DateTime.Now;
            // Amp-hours add the current times the hours since the last call: 2.5 A held for one
            // second adds about 0.000694 Ah.
            amphr += amps * (now - preTime).TotalHours;
            preTime = now;
            textBox1.Text = volts.ToString("F1");
            textBox3.Text = amps.ToString("F2");
            textBox4.Text = (volts * amps).ToString("F1");
            textBox36.Text = amphr.ToString("F2");
            // Outputs 1 and 2 use a larger count factor than outputs 3 and 4.
            textBox23.Text = (Output1Amps * 0.0756899).ToString("F2");
            textBox25.Text = (Output2Amps * 0.0756899).ToString("F2");
            textBox27.Text = (Output3Amps * 0.0101111).ToString("F2");
            textBox29.Text = (Output4Amps * 0.0101111).ToString("F2");
            textBox6.Text = (VariableVoltage * 0.0128128).ToString("F1");
            // Dew and PWM currents are only read while on, so an off channel shows 0.
            textBox37.Text = (checkBox7.Text == "ON" ? DewAAmps * 0.0101111 : 0).ToString("F2");
            textBox38.Text = (checkBox30.Text == "ON" ? DewBAmps * 0.0101111 : 0).ToString("F2");
            // Only the text box of the active port configuration is updated; the others keep their
            // last text.
            if (MPConfiguration == (int)MPState.DC) textBox43.Text = (MPDCAmps * 0.0101111).ToString("F2");
            if (MPConfiguration == (int)MPState.DEW) textBox44.Text = (checkBox29.Text == "ON" ? DewCAmps * 0.0101111 : 0).ToString("F2");
            if (MPConfiguration == (int)MPState.PWM) textBox47.Text = (checkBox33.Text == "ON" ? PWMAmps * 0.0101111 : 0).ToString("F2");

            // A sensor error becomes NaN, which passes through the dew-point arithmetic and ends
            // as "--".
            double ext = ExternMotorTempError ? double.NaN : temperatureExternal;
            double motor = MotorTempError ? double.NaN : temperatureMotor;
            double rh = HumidityError ? double.NaN : humidity;
            double t = ConfTempSensorExtern ? ext : motor;
            // Magnus formula; NaN when a sensor failed or the humidity is 0.
            double g = Math.Log(rh / 100.0) + 17.62 * t / (243.12 + t);
            double dp = 243.12 * g / (17.62 - g);
            // The infinity check also catches g equal to 17.62. When dp is not finite, DewPoint
            // and DewPointF keep their last good values. Example: t = 20 °C and rh = 50 give g ≈
            // 0.646 and dp ≈ 9.3 °C.
            if (!double.IsNaN(dp) && !double.IsInfinity(dp))
            {
                DewPoint = dp;
                DewPointF = toFahrenheit(dp);
            }
            else
            {
                dp = double.NaN;
            }
            // The conversion comes after the dew point, because the formula needs Celsius; the
            // graph buffer then stores the converted values.
            if (!flagDisplayCelsius)
            {
                ext = toFahrenheit(ext);
                motor = toFahrenheit(motor);
                dp = toFahrenheit(dp);
            }
            textBox17.Text = double.IsNaN(ext) ? "--" : ext.ToString("F1");
            textBox11.Text = double.IsNaN(motor) ? "--" : motor.ToString("F1");
            textBox31.Text = double.IsNaN(rh) ? "--" : rh.ToString("F0");
            textBox32.Text = double.IsNaN(dp) ? "--" : dp.ToString("F1");
            UpTime.Text = (now - startTime).ToString(@"d\.hh\:mm\:ss");

            // Every call stores a sample; fillIndex wraps to 0 at the end of the array, so the
            // oldest entry is overwritten.
            int sample = fillIndex;
            dataGraphPointAr[sample] = new dataGraphPoint { InputV = volts, InputA = amps, MotorTemp = motor, ExternTemp = ext, Humidity = rh, DewPt = dp, DateTime = now };
            fillIndex = (fillIndex + 1) % dataGraphPointAr.Length;

            // One graph point every GDisplayInterval / GDisplayPoints seconds after the sample at
            // readIndex, the last one plotted. GSvRdIndx = 0 restarts the graph at once.
            if (GSvRdIndx != 0 && (now - dataGraphPointAr[readIndex].DateTime).TotalSeconds < (double)GDisplayInterval / GDisplayPoints) return;
            // readIndex moves only when a point is plotted, so spacing is timed from the last
            // plotted sample: an interval of 3600 with 360 points gives one point every 10 s.
            readIndex = sample;
            double x = GSvRdIndx * IncrementStep;
            // Once x passes the axis maximum, all series are cleared and plotting starts again at
            // x = 0.
            if (GSvRdIndx == 0 || x > PowerChart.ChartAreas[0].AxisX.Maximum)
            {
                foreach (string s in new[] { "Input Volts", "Input Amps" }) PowerChart.Series[s].Points.Clear();
                foreach (string s in new[] { "TempMotor", "TempExt", "Humidity", "DewPt" }) EnvChart.Series[s].Points.Clear();
                GSvRdIndx = 0;
                x = 0;
            }
            // The right Y axis top is 30, 20 or 10, from the first checked scale box.
            PowerChart.ChartAreas[0].AxisY2.Maximum = scale30Amps.Checked ? 30 : scale20Amps.Checked ? 20 : 10;
            AddGraphPoint(PowerChart, "Input Volts", x, volts);
            AddGraphPoint(PowerChart, "Input Amps", x, amps);
            // radioButton1 is the Motor source of ConfGraphTempSrc; the other series is emptied.
            AddGraphPoint(EnvChart, radioButton1.Checked ? "TempMotor" : "TempExt", x, radioButton1.Checked ? motor : ext);
            EnvChart.Series[radioButton1.Checked ? "TempExt" : "TempMotor"].Points.Clear();
            AddGraphPoint(EnvChart, "Humidity", x, rh);
            AddGraphPoint(EnvChart, "DewPt", x, dp);
            GSvRdIndx++;
        }

        private static void AddGraphPoint(Chart chart, string series, double x, double y)
        {
            // A NaN reading is skipped, so a failed sensor leaves a gap instead of a point.
            if (!double.IsNaN(y)) chart.Series[series].Points.AddXY(x, y);
        }

        /// <summary>
        /// type is a BeepAtt rate (60 slow, 10 fast) in tenths of a second. A faster type replaces
        /// a running slower one; the same or a slower type leaves it.
        /// </summary>
        public void ErrorBeep(int type)
        {
            if (!ErrorBeepEnabled || (BeepType != 0 && type >= BeepType)) return;

            // The loop has no exit, so the running thread is stopped before a new one starts.
            // IsBackground keeps it from holding the process open.
            stopBeep();
            BeepType = type;
            Beeped = true;
            tBeepThread = new Thread(() =>
            {
                while (true)
                {
                    Console.Beep();
                    // Type 10 sleeps 1 s between beeps, and type 60 sleeps 6 s.
                    Thread.Sleep(type * 100);
                }
            });
            tBeepThread.IsBackground = true;
            tBeepThread.Start();
        }

        public void handleErrorBit(byte flags, byte bit, ref Button active, ref Button latched)
        {
            ShowFaultBit(flags, bit, active, latched, FontStyle.Regular);
        }

        public void handleErrorBitLvl2(byte flags, byte bit, ref Button active, ref Button latched)
        {
            ShowFaultBit(flags, bit, active, latched, FontStyle.Bold);
        }

        // Latched indicators stay red until button8 clears them.
        private void ShowFaultBit(byte flags, byte bit, Button active, Button latched, FontStyle style)
        {
            // Shift binds tighter than &, so this tests one bit: flags 0x05 with bit 2 gives 1,
            // meaning the fault is set. When the bit is clear, only the active button is reset.
            if ((flags >> bit & 0x01) == 0)
            {
                if (active.BackColor != Color.LightGray) clearFaultButtons(ref active);
                return;
            }
            foreach (Button b in new[] { active, latched })
            {
                b.BackColor = Color.Red;
                b.ForeColor = Color.Black;
                // A new Font is made only when the style differs, not on every update.
                if (b.Font.Style != style) b.Font = new Font(FontFamily.GenericSansSerif, 8f, style);
            }
        }

        // The three messages run from BackgroundWorker threads; the window is made on the UI thread.
        public void DisplayPanicMessage(object sender, DoWorkEventArgs e)
        {
            // The fault text is looked up in FFb2String by FatalFaultType.
            ShowMessageOnForm("Fatal fault: " + FFb2String[FatalFaultType] + ".\r\nPower Star has shut down its outputs. Power cycle Power Star, then connect again.", "Power Star Fatal Fault");
        }

        public void DisplayMustPowerCycleMessage(object sender, DoWorkEventArgs e)
        {
            ShowMessageOnForm("The focuser reported a motor fault.\r\nPower cycle Power Star before using the focuser.", "Focuser Fault");
        }

        public void DisplayPortsOffMessage(object sender, DoWorkEventArgs e)
        {
            ShowMessageOnForm("The focuser motor was locked after a fault and the power ports were turned off.", "Focuser Fault");
        }

        private void ShowMessageOnForm(string text, string caption)
        {
            // BeginInvoke queues the box on the UI thread and returns without waiting, so the
            // worker finishes while the message is still open.
            BeginInvoke((Action)(() => MessageBox.Show(this, text, caption)));
        }

        public void EnableASCOMTC(bool available)
        {
            ASCOMTCAvailable = available;
        }

        public void DisplayASCOM(string text)
        {
            // The same text goes to both labels.
            label60.Text = text;
            label97.Text = text;
        }
    }
}
