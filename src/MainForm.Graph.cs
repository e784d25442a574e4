/*
 * Turns the form's settings-page and graph-page controls into stored settings and live state, and
 * drives the connect, firmware-update and reset actions. The fault checkboxes set or clear one bit
 * in a FaultActionFlag cell, then saveFaultAction writes that cell back to settings.
 * ConfigMotorSelection rebuilds every MConfigs entry from settings. The interval handlers set the
 * PowerChart and EnvChart X axes, and change GSecInterval, GDisplayInterval, IncrementStep and
 * GSvRdIndx together. GraphTabInitialize runs once, the first time the Graph tab is selected. It
 * ticks the saved radio buttons, which raises their CheckedChanged events, and then applies the
 * saved line styles, colours and widths.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Threading;
using System.Drawing;
using System.Linq;
using System.Diagnostics;

namespace PowerStar
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Sets or clears bit 0x02 of cell [1,6]. The mask 0xFD clears only that bit. For example,
        /// a cell holding 0x06 becomes 0x04 when this box is unticked. checkBox70 uses bit 0x04 of
        /// the same cell, so both boxes share one stored setting.
        /// </summary>
        private void checkBox65_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox65.Checked)
            {
                FaultActionFlag[1, 6] |= 0x02;
            }
            else
            {
                FaultActionFlag[1, 6] &= (0xFD);
            }
            // Saves after every toggle, so the stored setting always matches the array cell it
            // came from.
            saveFaultAction(1, 6);

        }

        /// <summary>
        /// Bit 0x04 of cell [1,1]. The mask 0xFB is the complement of 0x04 within a byte, so the
        /// other bits of the cell are kept.
        /// </summary>
        private void checkBox66_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox66.Checked)
            {
                FaultActionFlag[1, 1] |= 0x04;
            }
            else
            {
                FaultActionFlag[1, 1] &= (0xFB);
            }
            saveFaultAction(1, 1);
        }

        /// <summary>
        /// Same bit 0x04 pattern, applied to cell [1,2].
        /// </summary>
        private void checkBox67_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox67.Checked)
            {
                FaultActionFlag[1, 2] |= 0x04;
            }
            else
            {
                FaultActionFlag[1, 2] &= (0xFB);
            }
            saveFaultAction(1, 2);
        }

        /// <summary>
        /// Same bit 0x04 pattern, applied to cell [1,3].
        /// </summary>
        private void checkBox68_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox68.Checked)
            {
                FaultActionFlag[1, 3] |= 0x04;
            }
            else
            {
                FaultActionFlag[1, 3] &= (0xFB);
            }
            saveFaultAction(1, 3);
        }

        /// <summary>
        /// Same bit 0x04 pattern, applied to cell [1,5].
        /// </summary>
        private void checkBox69_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox69.Checked)
            {
                FaultActionFlag[1, 5] |= (0x04);
            }
            else
            {
                FaultActionFlag[1, 5] &= (0xFB);
            }
            saveFaultAction(1, 5);
        }

        /// <summary>
        /// Bit 0x04 of cell [1,6]. This sits beside checkBox65's bit 0x02, so saving here also
        /// writes checkBox65's current state.
        /// </summary>
        private void checkBox70_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox70.Checked)
            {
                FaultActionFlag[1, 6] |= (0x04);
            }
            else
            {
                FaultActionFlag[1, 6] &= (0xFB);
            }
            saveFaultAction(1, 6);
        }

        /// <summary>
        /// Row 0, column 7. This handler works on the first row index, where the handlers above use
        /// row 1.
        /// </summary>
        private void checkBox72_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox72.Checked)
            {
                FaultActionFlag[0, 7] |= (0x04);
            }
            else
            {
                FaultActionFlag[0, 7] &= (0xFB);
            }
            saveFaultAction(0, 7);
        }

        /// <summary>
        /// Bit 0x08 of cell [0,5]. The mask 0xF7 clears only that bit.
        /// </summary>
        private void checkBox71_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox71.Checked)
            {
                FaultActionFlag[0, 5] |= (0x08);
            }
            else
            {
                FaultActionFlag[0, 5] &= (0xF7);
            }
            saveFaultAction(0, 5);
        }

        private void groupBox7_Enter(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Builds the key from both indices in uppercase hex with no padding. For example, (1, 6)
        /// gives "FaultAction16". The stored value is also unpadded hex, so 0x06 is saved as "6".
        /// </summary>
        public void saveFaultAction(byte bidx, byte faultbit)
        {
            string key = "FaultAction" + bidx.ToString("X") + faultbit.ToString("X");
            string value = FaultActionFlag[bidx, faultbit].ToString("X");
            SupportFunction.SetSetting(key, value);
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads each motor slot from 0 to MConfigsCount-1 using keys of the form "Motor" plus the
        /// slot in hex plus the field name. A null or "0" setting falls back to a default for name,
        /// custom, type, the backlash direction and the boolean flags. The idle, drive, step,
        /// backlash and braking values are converted directly.
        /// </summary>
        public void ConfigMotorSelection()
        {
            string str;
            for (int idx = 0; idx < this.MConfigsCount; idx++)
            {
                str = SupportFunction.GetSettingValue("Motor" + idx.ToString("X") + "Custom");
                // Convert.ToBoolean accepts only "True" or "False" in any case. Any other stored
                // text throws FormatException.
                if (str != null && str != "0")
                {
                    MConfigs[idx].custom = Convert.ToBoolean(str);
                }
                else
                {
                    MConfigs[idx].custom = false;
                }
                MConfigs[idx].name = SupportFunction.GetSettingValue("Motor" + idx.ToString("X") + "Name");
                // A missing or "0" name is shown as "--" instead.
                if ((MConfigs[idx].name == "0") || (MConfigs[idx].name == null))
                {
                    MConfigs[idx].name = "--";
                }
                // A null string converts to 0 here. Non-numeric text, or a value outside the Int16
                // range, throws.
                MConfigs[idx].idle = Convert.ToInt16(SupportFunction.GetSettingValue("Motor" + idx.ToString("X") + "idle"));
                MConfigs[idx].drive = Convert.ToInt16(SupportFunction.GetSettingValue("Motor" + idx.ToString("X") + "drive"));
                MConfigs[idx].step = Convert.ToDecimal(SupportFunction.GetSettingValue("Motor" + idx.ToString("X") + "step"));
                str = SupportFunction.GetSettingValue("Motor" + idx.ToString("X") + "type");
                // The type defaults to 0 when the setting is unset or "0".
                MConfigs[idx].type = (str != null && str != "0") ? Convert.ToUInt16(str) : 0;

                str = SupportFunction.GetSettingValue("Motor" + idx.ToString("X") + "Backlashdir");
                // The direction is reduced to 0 or 1. Only null or "0" give 0; any other stored
                // text gives 1.
                MConfigs[idx].backlashin = (str == null || str == "0") ? 0 : 1;
                MConfigs[idx].backlash = Convert.ToUInt16(SupportFunction.GetSettingValue("Motor" + idx.ToString("X") + "Backlash"));
                str = SupportFunction.GetSettingValue("Motor" + idx.ToString("X") + "Polarityrev");
                // Null and "0" are turned into "false" first, so Convert.ToBoolean always receives
                // text it can parse in the default case.
                str = (str == null || str == "0") ? "false" : str;
                if (str != null && str != "0")
                {
                    MConfigs[idx].polarityrev = Convert.ToBoolean(str);
                }
                else
                {
                    MConfigs[idx].polarityrev = false;
                }
                str = SupportFunction.GetSettingValue("Motor" + idx.ToString("X") + "DisablePermanentFocus");
                str = (str == null || str == "0") ? "false" : str;
                if (str != null && str != "0")
                {
                    MConfigs[idx].DisablePermanentFocus = Convert.ToBoolean(str);
                }
                else
                {
                    MConfigs[idx].DisablePermanentFocus = false;
                }

                MConfigs[idx].braking = Convert.ToInt16(SupportFunction.GetSettingValue("Motor" + idx.ToString("X") + "Braking"));

                // This is a global setting, not a per-motor one, yet it is read on every pass of
                // the loop. Each pass gives the same result. If MConfigsCount is 0,
                // ErrorBeepEnabled keeps its previous value.
                str = SupportFunction.GetSettingValue("ErrorBeepEnabled");
                str = (str == null || str == "0") ? "false" : str;
                if (str != null && str != "0")
                {
                    ErrorBeepEnabled = Convert.ToBoolean(str);
                }
                else
                {
                    ErrorBeepEnabled = false;
                }
            }

            // Only the exact text "Motor" selects the motor sensor (0). Null, an empty string or
            // any other value selects the external sensor (1).
            str = SupportFunction.GetSettingValue("TempSensorSelect");
            if ((str == "Motor"))
            {
                PHControl.ConfTempSensorExtern = false;
                ConfTempCompensationSensor = 0;
            }
            else
            {
                PHControl.ConfTempSensorExtern = true;
                ConfTempCompensationSensor = 1;
            }
        }

        /// <summary>
        /// Maps a stored style name to a ChartDashStyle. Null or unknown names fall through to
        /// Solid, so a missing setting draws a solid line.
        /// </summary>
        public ChartDashStyle getBorderDashStylefromname(string style)
        {
            switch (style)
            {
                case "Solid": return ChartDashStyle.Solid;
                case "Dash": return ChartDashStyle.Dash;
                case "DashDot": return ChartDashStyle.DashDot;
                case "DashDotDot": return ChartDashStyle.DashDotDot;
                case "Dot": return ChartDashStyle.Dot;
                default:
                    {
                        return ChartDashStyle.Solid;
                    }
            }
        }

        /// <summary>
        /// Renames the motor slot at ConfFocusMotorIndexTemp in memory and in settings. It then
        /// reloads fc's selection list before setting the Text, so the list already contains the
        /// new name when it is shown.
        /// </summary>
        public void updateMotorName(string newname)
        {
            MConfigs[ConfFocusMotorIndexTemp].name = newname;
            SupportFunction.SetSetting("Motor" + ConfFocusMotorIndexTemp.ToString("X") + "Name", newname);
            fc.MotorSelectLoadItemList(ConfFocusMotorIndexTemp);
            fc.MotorSelect.Text = newname;
        }
        private void checkBox73_CheckedChanged(object sender, EventArgs e)
        {
        }
        private void checkBox74_CheckedChanged(object sender, EventArgs e)
        {
            handleFaultMask(ref checkBox74, 0, 2, 1);
        }

        /// <summary>
        /// Disconnects the hardware unless FatalError is set. The close is cancelled while ClosePH
        /// is false, so the window stays open until that flag has been set elsewhere.
        /// </summary>
        private void MainFormClosing(object sender, FormClosingEventArgs e)
        {
            if (FatalError == false)
                HandledisconnectToolsStripmenuItem();
            if (ClosePH == false)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// There is no Checked test here, so this runs on both ticking and unticking. The last
        /// event raised decides the stored source.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            SupportFunction.SetSetting("ConfGraphTempSrc", "Motor");

        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            SupportFunction.SetSetting("ConfGraphTempSrc", "External");
        }

        /// <summary>
        /// Sets a 2-minute window. This is the only mode where GSecInterval equals GDisplayInterval
        /// (120), so the axis counts seconds rather than minutes or hours. The tick spacing is two
        /// point-steps, and IncrementStep is the spacing of one point.
        /// </summary>
        private void Int2m_CheckedChanged(object sender, EventArgs e)
        {
            if (Int2m.Checked)
            {
                // Both power series are emptied because points plotted on the old scale would be
                // in the wrong place on the new axis.
                PowerChart.Series["Input Volts"].Points.Clear();
                PowerChart.Series["Input Amps"].Points.Clear();
                this.GSecInterval = 120;
                GDisplayInterval = 120;
                PowerChart.ChartAreas[0].AxisX.IntervalType = DateTimeIntervalType.Number;
                PowerChart.ChartAreas[0].AxisX.Minimum = 0;
                PowerChart.ChartAreas[0].AxisX.Maximum = this.GDisplayInterval;
                PowerChart.ChartAreas[0].AxisX.Interval = GDisplayInterval / GDisplayPoints * 2;
                this.IncrementStep = (GDisplayInterval / GDisplayPoints);
                // Labels every 10 seconds, giving 12 labels across the 0–120 axis.
                PowerChart.ChartAreas[0].AxisX.LabelStyle.Interval = 10d;
                PowerChart.ChartAreas[0].AxisX.MinorGrid.Enabled = false;
                PowerChart.ChartAreas[0].AxisX.Title = "Seconds";

                // Seeds Input Volts with one point at the origin, so the cleared series starts at
                // zero.
                PowerChart.Series["Input Volts"].Points.AddXY(0, 0);
                // Resets the sample index so plotting starts again from the left edge.
                GSvRdIndx = 0;

                EnvChart.ChartAreas[0].AxisX.IntervalType = DateTimeIntervalType.Number;
                EnvChart.ChartAreas[0].AxisX.Minimum = 0;
                EnvChart.ChartAreas[0].AxisX.Maximum = GDisplayInterval;
                EnvChart.ChartAreas[0].AxisX.Interval = GDisplayInterval / GDisplayPoints * 2;
                EnvChart.ChartAreas[0].AxisX.LabelStyle.Interval = 10d;
                EnvChart.ChartAreas[0].AxisX.MinorGrid.Enabled = false;
                EnvChart.ChartAreas[0].AxisX.Title = "Seconds";
                SupportFunction.SetSetting("ConfGraphInterval", "2m");
            }

        }

        /// <summary>
        /// Sets a 12-minute window: 720 seconds in total, drawn on an axis from 0 to 12 minutes.
        /// GSecInterval holds the axis length in minutes here, not seconds.
        /// </summary>
        private void Int12m_CheckedChanged(object sender, EventArgs e)
        {


            if (Int12m.Checked)
            {
                PowerChart.Series["Input Volts"].Points.Clear();
                PowerChart.Series["Input Amps"].Points.Clear();
                this.GSecInterval = 12;
                GDisplayInterval = 720;
                PowerChart.ChartAreas[0].AxisX.IntervalType = DateTimeIntervalType.Number;
                PowerChart.ChartAreas[0].AxisX.Minimum = 0;
                PowerChart.ChartAreas[0].AxisX.Maximum = GSecInterval;
                PowerChart.ChartAreas[0].AxisX.Interval = 1;
                PowerChart.ChartAreas[0].AxisX.LabelStyle.Interval = 1d;
                PowerChart.ChartAreas[0].AxisX.MinorGrid.Enabled = false;
                // The double casts keep the fraction. For example, with 240 display points the
                // step is 12/240 = 0.05 minutes, where integer division would give 0.
                IncrementStep = (double)GSecInterval / (double)GDisplayPoints;
                PowerChart.ChartAreas[0].AxisX.Title = "Minutes";

                PowerChart.Series["Input Volts"].Points.AddXY(0, 0);
                EnvChart.ChartAreas[0].AxisX.IntervalType = DateTimeIntervalType.Number;
                EnvChart.ChartAreas[0].AxisX.Minimum = 0;
                EnvChart.ChartAreas[0].AxisX.Maximum = GSecInterval;
                EnvChart.ChartAreas[0].AxisX.Interval = 1;
                EnvChart.ChartAreas[0].AxisX.LabelStyle.Interval = 1d;
                EnvChart.ChartAreas[0].AxisX.MinorGrid.Enabled = false;
                EnvChart.ChartAreas[0].AxisX.Title = "Minutes";
                GSvRdIndx = 0;
                SupportFunction.SetSetting("ConfGraphInterval", "12m");
            }
        }

        /// <summary>
        /// Sets a 1-hour window: 3600 seconds on an axis from 0 to 60 minutes, with ticks and
        /// labels every 5 minutes.
        /// </summary>
        private void Int1h_CheckedChanged(object sender, EventArgs e)
        {


            if (Int1h.Checked)
            {
                PowerChart.Series["Input Volts"].Points.Clear();
                PowerChart.Series["Input Amps"].Points.Clear();
                this.GSecInterval = 60;
                GDisplayInterval = 3600;
                PowerChart.ChartAreas[0].AxisX.IntervalType = DateTimeIntervalType.Number;
                PowerChart.ChartAreas[0].AxisX.Minimum = 0;
                PowerChart.ChartAreas[0].AxisX.Maximum = GSecInterval;
                PowerChart.ChartAreas[0].AxisX.Interval = 5;
                PowerChart.ChartAreas[0].AxisX.LabelStyle.Interval = 5d;
                PowerChart.ChartAreas[0].AxisX.MinorGrid.Enabled = false;
                // One point-step in minutes, worked out in double for the same reason as in the
                // 12-minute mode.
                IncrementStep = (double)GSecInterval / (double)GDisplayPoints;

                PowerChart.ChartAreas[0].AxisX.Title = "Minutes";

                EnvChart.ChartAreas[0].AxisX.IntervalType = DateTimeIntervalType.Number;
                EnvChart.ChartAreas[0].AxisX.Minimum = 0;
                EnvChart.ChartAreas[0].AxisX.Maximum = GSecInterval;
                EnvChart.ChartAreas[0].AxisX.Interval = 5;
                EnvChart.ChartAreas[0].AxisX.LabelStyle.Interval = 5d;
                EnvChart.ChartAreas[0].AxisX.MinorGrid.Enabled = false;
                EnvChart.ChartAreas[0].AxisX.Title = "Minutes";
                PowerChart.Series["Input Volts"].Points.AddXY(0, 0);
                GSvRdIndx = 0;
                SupportFunction.SetSetting("ConfGraphInterval", "1hr");
            }
        }

        /// <summary>
        /// Sets a 12-hour window: 43200 seconds, which is 12 hours, on an axis from 0 to 12 hours.
        /// It reuses GSecInterval = 12, as the 12-minute mode does, and only the title and
        /// GDisplayInterval tell the two apart.
        /// </summary>
        private void Int12h_CheckedChanged(object sender, EventArgs e)
        {


            if (Int12h.Checked)
            {
                PowerChart.Series["Input Volts"].Points.Clear();
                PowerChart.Series["Input Amps"].Points.Clear();
                this.GSecInterval = 12;
                GDisplayInterval = 43200;
                PowerChart.ChartAreas[0].AxisX.IntervalType = DateTimeIntervalType.Number;
                PowerChart.ChartAreas[0].AxisX.Minimum = 0;
                PowerChart.ChartAreas[0].AxisX.Maximum = GSecInterval;
                PowerChart.ChartAreas[0].AxisX.Interval = 1;
                PowerChart.ChartAreas[0].AxisX.LabelStyle.Interval = 1d;
                PowerChart.ChartAreas[0].AxisX.MinorGrid.Enabled = false;
                IncrementStep = (double)GSecInterval / (double)GDisplayPoints;
                PowerChart.ChartAreas[0].AxisX.Title = "Hours";

                EnvChart.ChartAreas[0].AxisX.IntervalType = DateTimeIntervalType.Number;
                EnvChart.ChartAreas[0].AxisX.Minimum = 0;
                EnvChart.ChartAreas[0].AxisX.Maximum = GSecInterval;
                EnvChart.ChartAreas[0].AxisX.Interval = 1;
                EnvChart.ChartAreas[0].AxisX.LabelStyle.Interval = 1d;
                EnvChart.ChartAreas[0].AxisX.MinorGrid.Enabled = false;
                EnvChart.ChartAreas[0].AxisX.Title = "Hours";

                PowerChart.Series["Input Volts"].Points.AddXY(0, 0);
                GSvRdIndx = 0;
                SupportFunction.SetSetting("ConfGraphInterval", "12hr");
            }
        }

        /// <summary>
        /// Runs on both check and uncheck, because nothing tests Checked. Each call also resets
        /// GSvRdIndx so the plot restarts on the new scale.
        /// </summary>
        private void scale10Amps_CheckedChanged(object sender, EventArgs e)
        {
            SupportFunction.SetSetting("ConfAmpsRange", "10");
            GSvRdIndx = 0;
        }

        private void scale20Amps_CheckedChanged(object sender, EventArgs e)
        {
            SupportFunction.SetSetting("ConfAmpsRange", "20");
            GSvRdIndx = 0;
        }

        private void scale30Amps_CheckedChanged(object sender, EventArgs e)
        {
            SupportFunction.SetSetting("ConfAmpsRange", "30");
            GSvRdIndx = 0;
        }

        /// <summary>
        /// Builds the graph tab lazily, the first time it is shown. The flag is set afterwards, so
        /// later visits to the tab skip the setup.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((tabControl1.SelectedTab == tabControl1.TabPages["Graph"]) && (GlobalGraphInitialized == false))
            {
                GraphTabInitialize();
                GlobalGraphInitialized = true;
            }
        }

        /// <summary>
        /// Leaves the series colour unchanged when the setting is empty, null or "0". Otherwise the
        /// stored text is taken as a known colour name.
        /// </summary>
        public void getColorByName(string name, ref Chart chart, string linename)
        {
            string clr = SupportFunction.GetSettingValue(name);
            if (clr == "" || clr == null || clr == "0") return;
            chart.Series[linename].Color = Color.FromName(clr);
        }

        /// <summary>
        /// Applies a stored line width only if it parses as Int16 and lies between 0 and 10. For
        /// example, "3" sets a width of 3 and "12" is ignored. Text that is not a number throws.
        /// </summary>
        public void getLineThickness(string name, ref Chart chart, string linename)
        {
            string thickness = SupportFunction.GetSettingValue(name);
            if (thickness == "" || thickness == null || thickness == "0") return;
            Int16 val = Convert.ToInt16(thickness);
            if (val < 0 || val > 10) return;
            chart.Series[linename].BorderWidth = val;
        }

        /// <summary>
        /// Restores the graph controls in order: amps range, time window, temperature source, then
        /// line appearance. Unknown or missing values default to 10 A, the 12-minute window and the
        /// external source. Ticking an interval button clears the power series through its handler.
        /// </summary>
        public void GraphTabInitialize()
        {
            String ampval = SupportFunction.GetSettingValue("ConfAmpsRange");
            if (ampval == "30")
            {
                scale30Amps.Checked = true;

            }
            else if (ampval == "20")
            {
                scale20Amps.Checked = true;
            }
            else
            {
                scale10Amps.Checked = true;
            }

            String intv = SupportFunction.GetSettingValue("ConfGraphInterval");
            if (intv == "2m")
                Int2m.Checked = true;
            else if (intv == "12m")
                Int12m.Checked = true;
            else if (intv == "1hr")
                Int1h.Checked = true;
            else if (intv == "12hr")
                Int12h.Checked = true;
            else
                Int12m.Checked = true;

            String srcval = SupportFunction.GetSettingValue("ConfGraphTempSrc");
            if (srcval == "Motor")
            {
                radioButton1.Checked = true;
            }
            else
            {
                radioButton2.Checked = true;
            }
            // Each style setting goes through getBorderDashStylefromname, so a missing setting
            // leaves the series solid rather than unset.
            PowerChart.Series["Input Volts"].BorderDashStyle = getBorderDashStylefromname(SupportFunction.GetSettingValue("InputVoltsLineStyle"));
            PowerChart.Series["Input Amps"].BorderDashStyle = getBorderDashStylefromname(SupportFunction.GetSettingValue("InputAmpsLineStyle"));
            EnvChart.Series["TempMotor"].BorderDashStyle = getBorderDashStylefromname(SupportFunction.GetSettingValue("TempMotorLineStyle"));
            EnvChart.Series["TempExt"].BorderDashStyle = getBorderDashStylefromname(SupportFunction.GetSettingValue("TempExtLineStyle"));
            EnvChart.Series["Humidity"].BorderDashStyle = getBorderDashStylefromname(SupportFunction.GetSettingValue("HumidityLineStyle"));
            EnvChart.Series["DewPt"].BorderDashStyle = getBorderDashStylefromname(SupportFunction.GetSettingValue("GDewPtLineStyle"));
            getColorByName("InputVoltsColor", ref PowerChart, "Input Volts");
            getColorByName("InputAmpsColor", ref PowerChart, "Input Amps");
            getColorByName("TempMotorColor", ref EnvChart, "TempMotor");
            getColorByName("TempExtColor", ref EnvChart, "TempExt");
            getColorByName("HumidityColor", ref EnvChart, "Humidity");
            getColorByName("DewPtColor", ref EnvChart, "DewPt");
            getLineThickness("InputVoltsLineThickness", ref PowerChart, "Input Volts");
            getLineThickness("InputAmpsLineThickness", ref PowerChart, "Input Amps");
            getLineThickness("TempMotorLineThickness", ref EnvChart, "TempMotor");
            getLineThickness("TempExtLineThickness", ref EnvChart, "TempExt");
            getLineThickness("HumidityLineThickness", ref EnvChart, "Humidity");
            getLineThickness("DewPtLineThickness", ref EnvChart, "DewPt");
        }

        /// <summary>
        /// Allows only one configuration window. If an open form is named "PowerEnvConfigure",
        /// nothing happens. Otherwise a new one is created with this form passed in, and kept in
        /// GConfig.
        /// </summary>
        private void button23_Click(object sender, EventArgs e)
        {
            var loopForm = Application.OpenForms.Cast<Form>().Where(x => x.Name == "PowerEnvConfigure").FirstOrDefault();
            if (loopForm != null)
            {
                return;
            }
            GConfig = new PowerEnvConfigure(this);
            GConfig.Show();
        }

        /// <summary>
        /// The button's own text acts as its state. Any text other than "Disconnect" is first
        /// changed to a yellow "Connecting", and Refresh repaints it before the connect call runs.
        /// </summary>
        private void button25_Click(object sender, EventArgs e)
        {
            if (button25.Text != "Disconnect")
            {
                this.button25.BackColor = Color.Yellow;
                this.button25.ForeColor = Color.Black;
                button25.Text = "Connecting";
                this.button25.Refresh();

            }
            // Text still reads "Disconnect" but the hardware is no longer connected, so the
            // disconnect routine runs to put the UI back in step.
            if (button25.Text == "Disconnect" && Hardware.Connected == false)
            {
                HandledisconnectToolsStripmenuItem();
                return;
            }

            // The connection state, not the text, decides between disconnecting and connecting.
            if (Hardware.Connected == true)
            {
                HandledisconnectToolsStripmenuItem();
                return;
            }
            else
            {
                HandleconnectToolStripMenuItem();
            }
        }

        private void label63_Click(object sender, EventArgs e)
        {

        }

        private void label85_Click(object sender, EventArgs e)
        {

        }

        private void TC_Click(object sender, EventArgs e)
        {

        }
        #region WIP

        private void openFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void textBox7_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Does nothing without a USB connection or when the user cancels. It stops the beep, turns
        /// the outputs off and sets Restartflash before ShutdownDisconnect, then shows the button
        /// as "Connect" again.
        /// </summary>
        private void fWUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Hardware.usb_Connected == false) return;
            var result = MessageBox.Show("Press OK to update firmware, else Cancel to exit", "Power Star FW Update",
                                         MessageBoxButtons.OKCancel);

            if (result == DialogResult.Cancel)
                return;
            stopBeep();
            TurnAllOff();
            Restartflash = true;
            ShutdownDisconnect();
            button25.Text = "Connect";
            button25.BackColor = Color.LightGray;
            button25.ForeColor = Color.Black;
            Thread.Sleep(2);

            // The bootloader is resolved relative to the working directory. The UI thread blocks
            // until the bootloader exits.
            Process p = Process.Start(new ProcessStartInfo { FileName = "HidBootLoader.exe" });
            p.WaitForInputIdle();
            p.WaitForExit();
            p.Dispose();
            // Runs only after the bootloader has exited. flagPositionChange is then set once the
            // user has acknowledged the reset.
            MessageBox.Show("Please Verify Power Star was reset before continuing.");
            flagPositionChange = true;
        }

        /// <summary>
        /// Follows the same steps as the firmware update but starts no external program.
        /// ResetPowerHub is set before ShutdownDisconnect, and the button is returned to its
        /// "Connect" look.
        /// </summary>
        private void powerHubResetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Hardware.usb_Connected == false)
            {
                return;
            }
            var result = MessageBox.Show("Press OK to Disconnect and Reset Power Star, else Cancel to exit", "Power Star Reset",
                                         MessageBoxButtons.OKCancel);

            if (result == DialogResult.Cancel)
                return;
            TurnAllOff();
            ResetPowerHub = true;
            ShutdownDisconnect();
            button25.Text = "Connect";
            button25.BackColor = Color.LightGray;
            button25.ForeColor = Color.Black;
        }


        #endregion

    }


}
