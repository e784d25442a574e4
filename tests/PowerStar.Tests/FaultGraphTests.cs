/*
 * Drives the main window's fault handling and graph settings through App: each test starts the
 * program with Sim text and saved settings, connects, injects fault bytes with Sim and checks
 * button colours, the FaultMessage window, message boxes and saved settings. Tests that run with
 * UpdateTimer=1 let the display timer parse faults and use Tick or Until to wait for a pass. Tests
 * that need each step judged at a known point stop the display timer and call GetErrorFlags
 * themselves. The rest cover graph span, scale and series settings, PHControl focuser calls, bool
 * setting parsing and motor profile keys.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using PowerStar.Properties;
using Xunit;

namespace PowerStar.Tests
{
    public class FaultGraphTests
    {
        /// <summary>
        /// Only an exact Color.Red counts; any other back colour, such as the LightGray of a
        /// cleared latch, reads as not red.
        /// </summary>
        static bool Red(App app, string name) => app.Get<Button>(name).BackColor == Color.Red;
        /// <summary>
        /// Looks the window up on every read, so it is null while no FaultMessage is open and
        /// follows a newly opened one; the cast throws if a window of that name has another type.
        /// </summary>
        static FaultMessage Fm => (FaultMessage)App.Window("FaultMessage");
        /// <summary>
        /// Walks the control tree recursively, listing each child before its own descendants, so
        /// buttons nested in tab pages and group boxes are found too.
        /// </summary>
        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => All(x).Prepend(x));

        // One ShowData pass (needs UpdateTimer=1): the faults of that tick are parsed before it.
        static void Tick(App app)
        {
            // Snapshot the index so the wait ends at the next change, whatever value it starts
            // from.
            int i = app.Form.fillIndex;
            app.Until(() => app.Form.fillIndex != i);
        }

        [Fact]
        public void Level1_fault_lights_OU_blinks_beeps_and_messages_once_until_closed()
        {
            Ui.Run(() =>
            {
                // ErrorBeepEnabled=True is what makes Form.Beeped become true when the fault comes
                // in.
                using (var app = new App("", "ErrorBeepEnabled=True"))
                {
                    app.Connect();
                    // Both boxes are clicked before the fault is injected, so their settings are
                    // already in force when it is parsed.
                    app.Click("checkBox37");
                    app.Click("checkBox39");
                    app.Sim("fault1=02");
                    // The fault first shows as red OU and oustat with FAULT on button17; waiting
                    // next for an empty button17 proves that the label blinks.
                    app.Until(() => Red(app, "OU") && Red(app, "oustat") && app.Text("button17") == "FAULT");
                    app.Until(() => app.Text("button17") == "");
                    // Several display passes have run by now, yet only one message window is open.
                    Assert.Equal(1, App.Open("FaultMessage"));
                    Assert.StartsWith("Input Voltage", Fm.textBox2.Text);
                    Assert.True(app.Form.Beeped);
                    Fm.Close();
                    // Closing the window lets the still-present fault open a new one, and the wait
                    // asks for exactly one again rather than zero or two.
                    app.Until(() => App.Open("FaultMessage") == 1);
                }
            });
        }

        /// <summary>
        /// Row one acts on a single port, so 0.80 A still flows, output 2 stays ON and the power
        /// lock stays Locked; row two switches every output off, giving 0.00 A and OFF, and leaves
        /// the lock Unlocked.
        /// </summary>
        [Theory]
        [InlineData("FaultAction10=4", "fault2=01", "0.80", "ON", "Locked")]
        [InlineData("FaultAction01=8", "fault1=02", "0.00", "OFF", "Unlocked")]
        public void Fault_action_turns_the_port_or_all_outputs_off(string action, string fault, string amps, string out2, string power)
        {
            Ui.Run(() =>
            {
                // The FE and 7F masks switch monitoring on for the fault bits both rows inject,
                // and LockUnlockPower=true starts with power locked.
                using (var app = new App("", "UpdateTimer=1", "LockUnlockPower=true", "FaultsMaskB1=FE", "FaultsMaskB2=7F", action))
                {
                    app.Connect();
                    // Outputs 0 and 1 are enabled on the controller, then SetEnabled refreshes the
                    // buttons; 1.78 is the current with both on, so the wait shows both are live
                    // before the fault arrives.
                    PHControl.SetClrOutputEnable(true, 0);
                    PHControl.SetClrOutputEnable(true, 1);
                    app.Form.SetEnabled();
                    app.Until(() => app.Text("textBox3") == "1.78");
                    app.Sim(fault);
                    app.Until(() => app.Text("checkBox1") == "OFF" && app.Text("textBox3") == amps);
                    Assert.Equal(out2, app.Text("checkBox2"));
                    Assert.Equal(power, app.Text("LockUnlock"));
                }
            });
        }

        [Fact]
        public void Level2_fault_lights_bold_indicators_messages_and_fatal_byte_shows_panic_once()
        {
            Ui.Run(() =>
            {
                using (var app = new App("", "UpdateTimer=1"))
                {
                    app.Connect();
                    // fault1=01 with a level-2 byte set marks a level-2 fault: the port's
                    // indicators turn red, O1 turns bold and the message text says the port was
                    // disabled.
                    app.Sim("fault1=01 lvl2b1=01");
                    app.Until(() => Red(app, "button21") && Red(app, "O1") && Fm != null);
                    Assert.True(app.Get<Button>("O1").Font.Bold);
                    Assert.Equal("DC output 1 (17A limit)", Fm.textBox2.Text);
                    Assert.Equal("Level 2 Hardware Error: Port Auto Disabled!", Fm.textBox4.Text);
                    // A fatal level-2 byte raises the panic message box; two more full passes
                    // followed by Assert.Single prove it is shown only once.
                    app.Sim("fault1=01 lvl2b2=04");
                    app.Until(() => app.Messages.Count > 0);
                    Tick(app);
                    Tick(app);
                    Assert.Contains("Total current over-current", Assert.Single(app.Messages));
                    Assert.True(Red(app, "OC"));
                    // Once a level-2 fault clears, its active indicator goes back and the latched one stays.
                    app.Form.StopDisplayTimer();
                    app.Sim("fault1=01 lvl2b2=10");
                    app.Form.GetErrorFlags();
                    // lvl2b2=10 lights button16 and IN while OC keeps its latched red; button22,
                    // the active over-current light, is off.
                    Assert.True(Red(app, "button16") && Red(app, "IN") && Red(app, "OC") && !Red(app, "button22"));
                    app.Sim("fault1=01");
                    app.Form.GetErrorFlags();
                    // When the level-2 byte clears, button16 goes back while IN keeps its latched
                    // red.
                    Assert.True(Red(app, "IN") && !Red(app, "button16"));
                }
            });
        }

        [Fact]
        public void MP_PWM_level2_fault_opens_the_PWM_window()
        {
            Ui.Run(() =>
            {
                using (var app = new App("mpmode=pwm", "UpdateTimer=1"))
                {
                    app.Connect();
                    // mpmode=pwm is repeated in the Sim string so the PWM mode holds while the
                    // fault is injected.
                    app.Sim("mpmode=pwm fault1=01 lvl2b1=80");
                    // A level-2 fault on the PWM output opens the PWM_Lvl2_Fault window and lights
                    // MP.
                    app.Until(() => App.Window("PWM_Lvl2_Fault") != null && Red(app, "MP"));
                    Assert.Equal("Multi-purpose output (7A limit)", Fm.textBox2.Text);
                }
            });
        }

        [Fact]
        public void USB_failure_closes_the_link_with_one_message_and_no_fault_until_a_new_connect()
        {
            Ui.Run(() =>
            {
                using (var app = new App("", "AskClose=false", "CloseOption=asis", "UpdateTimer=1"))
                {
                    app.Connect();
                    // present=0 after connecting makes the USB link fail on the next pass.
                    app.Sim("present=0");
                    app.Until(() => Fm != null);
                    // Pumping for 2.5 s lets many more passes run, so the asserts below show the
                    // failure was handled once and then left alone.
                    Ui.Pump(2500);
                    Assert.False(Hardware.Connected);
                    Assert.True(app.Form.USBLock);
                    // The only form besides the main window is the FaultMessage; no message boxes
                    // and no fatal state follow, and the status goes back to No Faults.
                    Assert.Equal(1, Application.OpenForms.Count - 1);
                    Assert.Equal("USB Communication error. USB Locked.", Fm.textBox2.Text);
                    Assert.Empty(app.Messages);
                    Assert.False(app.Form.FatalError);
                    Assert.Equal("No Faults", app.Text("button17"));
                    // Clearing the Sim text and clicking button25 brings the button back to
                    // Connect; a fresh Connect then clears USBLock and reads position 0.
                    app.Sim("");
                    app.Click("button25");
                    Assert.Equal("Connect", app.Text("button25"));
                    app.Connect();
                    Assert.False(app.Form.USBLock);
                    Assert.Equal(0, app.Form.myPH.Position);
                }
            });
        }

        [Fact]
        public void Fault_shows_only_while_its_monitor_box_is_ticked_and_both_boxes_save_hex()
        {
            Ui.Run(() =>
            {
                using (var app = new App("", "UpdateTimer=1"))
                {
                    app.Connect();
                    // fault2=40 is injected while its monitor box is unticked, and two full passes
                    // leave button11 off.
                    app.Sim("fault2=40");
                    Tick(app);
                    Tick(app);
                    Assert.False(Red(app, "button11"));
                    app.Click("checkBox55");
                    app.Until(() => Red(app, "button11"));
                    // Ticking checkBox55 saves the mask byte as the hex text "40".
                    Assert.Equal("40", App.Setting("FaultsMaskB2"));
                    app.Click("checkBox55");
                    app.Until(() => !Red(app, "button11"));
                    app.Click("checkBox71");
                    app.Click("checkBox58");
                    // The two action boxes together save FaultAction05 as the hex digit "A".
                    Assert.Equal("A", App.Setting("FaultAction05"));
                }
            });
        }

        [Fact]
        public void Saved_masks_are_parsed_as_hex_at_start_and_masks_and_actions_reload_on_connect()
        {
            Ui.Run(() =>
            {
                using (var app = new App("", "FaultsMaskB1=3C", "FaultsMaskB2=40", "FaultAction05=A", "FaultAction10=6"))
                {
                    // The saved texts are read as hex, so "3C" becomes 0x3C, not 3 or 60.
                    Assert.Equal(new byte[] { 0x3C, 0x40 }, app.Form.FaultMasks);
                    app.Connect();
                    // After connect, the saved masks and actions tick exactly these boxes;
                    // checkBox37 stays unticked.
                    foreach (string box in new[] { "checkBox74", "checkBox16", "checkBox35", "checkBox38", "checkBox55", "checkBox58", "checkBox71", "checkBox45", "checkBox46" })
                        Assert.True(app.Get<CheckBox>(box).Checked, box);
                    Assert.False(app.Form.checkBox37.Checked);
                    // The key FaultAction05 lands at row 0, column 5, and its text "A" is read as
                    // 0x0A.
                    Assert.Equal(0x0A, app.Form.FaultActionFlag[0, 5]);
                }
            });
        }

        [Fact]
        public void Clear_latched_faults_puts_indicators_back_and_shows_No_Faults()
        {
            Ui.Run(() =>
            {
                // FaultsMaskB1=2 is hex text, so only bit 0x02 is monitored, the bit fault1=02
                // sets.
                using (var app = new App("", "UpdateTimer=1", "FaultsMaskB1=2"))
                {
                    app.Connect();
                    app.Sim("fault1=02");
                    app.Until(() => Red(app, "oustat"));
                    app.Sim("");
                    // Clearing the fault turns the active OU light back while oustat keeps its
                    // latched red.
                    app.Until(() => !Red(app, "OU"));
                    Assert.True(Red(app, "oustat"));
                    app.Tab("tabPage2");
                    // button8 on tabPage2 clears the latches; after one pass oustat is LightGray
                    // and the status reads No Faults.
                    app.Click("button8");
                    Tick(app);
                    Assert.Equal(Color.LightGray, app.Get<Button>("oustat").BackColor);
                    Assert.Equal("No Faults", app.Text("button17"));
                }
            });
        }

        [Fact]
        public void Graph_span_scale_and_source_are_saved_and_applied()
        {
            Ui.Run(() =>
            {
                using (var app = new App("", "UpdateTimer=1"))
                {
                    Axis x = app.Form.PowerChart.ChartAreas[0].AxisX;
                    // The span clicks save their setting and reset the X axis right away, before
                    // any connection: 2m gives a maximum of 120, 1hr gives 60.
                    app.Click("Int2m");
                    Assert.Equal("2m", App.Setting("ConfGraphInterval"));
                    Assert.Equal(120, x.Maximum);
                    app.Click("Int1h");
                    Assert.Equal("1hr", App.Setting("ConfGraphInterval"));
                    Assert.Equal(60, x.Maximum);
                    app.Click("scale20Amps");
                    Assert.Equal("20", App.Setting("ConfAmpsRange"));
                    app.Click("radioButton1");
                    Assert.Equal("Motor", App.Setting("ConfGraphTempSrc"));
                    // Scale and source take effect on the graphs once data flows, so one pass
                    // after connecting gives AxisY2 a maximum of 20 and points only in the
                    // TempMotor series.
                    app.Connect();
                    Tick(app);
                    Assert.Equal(20, app.Form.PowerChart.ChartAreas[0].AxisY2.Maximum);
                    Assert.NotEqual(0, app.Form.EnvChart.Series["TempMotor"].Points.Count);
                    Assert.Equal(0, app.Form.EnvChart.Series["TempExt"].Points.Count);
                }
            });
        }

        [Fact]
        public void Graph_line_settings_apply_on_start()
        {
            Ui.Run(() =>
            {
                using (var app = new App("", "InputVoltsLineStyle=Dash", "GDewPtLineStyle=Dot", "TempExtColor=Red", "HumidityLineThickness=3"))
                {
                    // The setting prefixes map to series names, such as InputVolts to Input Volts
                    // and GDewPt to DewPt, and they apply at start without connecting.
                    Assert.Equal(ChartDashStyle.Dash, app.Form.PowerChart.Series["Input Volts"].BorderDashStyle);
                    Assert.Equal(ChartDashStyle.Dot, app.Form.EnvChart.Series["DewPt"].BorderDashStyle);
                    Assert.Equal("Red", app.Form.EnvChart.Series["TempExt"].Color.Name);
                    Assert.Equal(3, app.Form.EnvChart.Series["Humidity"].BorderWidth);
                }
            });
        }

        [Fact]
        public void PowerEnvConfigure_opens_once_and_saves_a_series_look_shown_on_the_graph()
        {
            Ui.Run(() =>
            {
                using (var app = new App("", "UpdateTimer=1"))
                {
                    app.Tab("Graph");
                    app.Click("button23");
                    // A second click on button23 brings no second configure window.
                    app.Click("button23");
                    Assert.Equal(1, App.Open("PowerEnvConfigure"));
                    Form w = App.Window("PowerEnvConfigure");
                    // Index 4 of comboBox1 picks the Humidity series, as the saved Humidity keys
                    // below show.
                    App.In<ComboBox>(w, "comboBox1").SelectedIndex = 4;
                    App.In<ComboBox>(w, "comboBox2").SelectedItem = "Dot";
                    App.In<ComboBox>(w, "comboBox3").Text = "Blue";
                    App.In<NumericUpDown>(w, "numericUpDown1").Value = 5;
                    // button1 both saves the three settings and applies them to the live EnvChart
                    // series.
                    App.In<Button>(w, "button1").PerformClick();
                    Assert.Equal("Dot", App.Setting("HumidityLineStyle"));
                    Assert.Equal("Blue", App.Setting("HumidityColor"));
                    Assert.Equal("5", App.Setting("HumidityLineThickness"));
                    Series s = app.Form.EnvChart.Series["Humidity"];
                    Assert.Equal(ChartDashStyle.Dot, s.BorderDashStyle);
                    Assert.Equal("Blue", s.Color.Name);
                    Assert.Equal(5, s.BorderWidth);
                }
            });
        }

        [Fact]
        public void PHControl_focuser_calls_move_halt_and_refuse_a_locked_motor()
        {
            Ui.Run(() =>
            {
                // maxpos=5000 sets MaxStep; AskClose=false with CloseOption=asis lets button25
                // disconnect without a dialog.
                using (var app = new App("maxpos=5000", "AskClose=false", "CloseOption=asis"))
                {
                    app.Connect();
                    var ph = app.Form.myPH;
                    Assert.True(ph.Connected && ph.Link);
                    Assert.Equal(5000, ph.MaxStep);
                    ph.Move(3000);
                    Assert.True(ph.IsMoving);
                    // Halt stops the move short of 3000, so the position is somewhere in 0 to
                    // 2999.
                    ph.Halt();
                    Assert.False(ph.IsMoving);
                    int p = ph.Position;
                    Assert.InRange(p, 0, 2999);
                    // A target one past MaxStep is ignored: no motion starts and the position
                    // stays where Halt left it.
                    ph.Move(5001);
                    Assert.False(ph.IsMoving);
                    Assert.Equal(p, ph.Position);
                    ph.Move(500);
                    app.Until(() => !ph.IsMoving);
                    Assert.Equal(500, ph.Position);
                    ph.TempComp = true;
                    Assert.True(ph.TempComp);
                    ph.TempComp = false;
                    Assert.False(ph.TempComp);
                    // After button25 disconnects, Move throws.
                    app.Click("button25");
                    Assert.Throws<InvalidOperationException>(() => ph.Move(10));
                    // Setting Link again reports Connected, but the motor stays locked, so Move
                    // still throws with "locked" in its message.
                    ph.Link = true;
                    Assert.True(ph.Connected);
                    Assert.False(ph.IsMoving);
                    Assert.Contains("locked", Assert.Throws<InvalidOperationException>(() => ph.Move(10)).Message);
                }
            });
        }

        [Fact]
        public void PHControl_limits_reset_and_auto_switch()
        {
            Ui.Run(() =>
            {
                using (var app = new App("", "UpdateTimer=1"))
                {
                    app.Connect();
                    var ph = app.Form.myPH;
                    // GetUserDefinedLimits reads the limit set just before into label107 as
                    // "30.3A"; resetting the limits shows "59.9A".
                    PHControl.SetFaultLimit(5, 100);
                    PHControl.GetUserDefinedLimits();
                    Assert.Equal("30.3A", app.Text("label107"));
                    PHControl.resetUserDefinedlimits();
                    Assert.Equal("59.9A", app.Text("label107"));
                    // Auto-switch is set on bit 2, then set and cleared on bit 0, which leaves
                    // only bit 2.
                    PHControl.SetClrOutputAutoSwitch(true, 2);
                    PHControl.SetClrOutputAutoSwitch(true, 0);
                    PHControl.SetClrOutputAutoSwitch(false, 0);
                    PHControl.PowerOutputOn = 0;
                    // Zeroing PowerOutputOn and then setting Connected reads it back from the
                    // controller: only bit 2 is set, 1 << 2 = 4.
                    ph.Connected = true;
                    Assert.Equal(4, PHControl.PowerOutputOn);
                }
            });
        }

        [Theory]
        [InlineData("True", true)]
        [InlineData("false", false)]
        [InlineData("0", false)]
        [InlineData(null, false)]
        public void Bool_settings_are_on_only_for_True_and_a_missing_key_is_saved_as_0(string value, bool on)
        {
            Ui.Run(() =>
            {
                // With value null the two keys are left out entirely; otherwise both are given the
                // same text.
                using (var app = new App("", value == null ? new[] { "UpdateTimer=1" } : new[] { "VerifyAction=" + value, "ErrorBeepEnabled=" + value }))
                {
                    Assert.Equal(on, app.Form.VerifyAction);
                    Assert.Equal(on, app.Form.ErrorBeepEnabled);
                    if (value == null)
                        Assert.Equal("0", App.Setting("VerifyAction"));
                }
            });
        }

        [Theory]
        [InlineData("3", "Crayford", "Unipolar")]
        [InlineData("2", "--", "Bipolar")]
        [InlineData("9", "Zero", "Bipolar")]
        public void Motor_profile_keys_give_name_and_type_of_the_chosen_profile(string motor, string name, string type)
        {
            Ui.Run(() =>
            {
                // FocusMotor picks a profile: 3 gives Crayford, Unipolar from type 0; 9 has no
                // keys and falls back to profile 0, Zero, Bipolar from type 1; profile 2's name of
                // "0" shows as "--".
                using (var app = new App("", "FocusMotor=" + motor, "Motor0Name=Zero", "Motor0type=1", "Motor3Name=Crayford", "Motor3type=0", "Motor2Name=0", "Motor2type=1"))
                {
                    Assert.Equal(name, app.Text("label39"));
                    Assert.Equal(type, app.Text("label87"));
                    Assert.Equal("--", app.Form.MConfigs[2].name);
                    Assert.Equal(1, app.Form.MConfigs[2].type);
                }
            });
        }

        [Fact]
        public void Each_fault_bit_lights_its_own_indicators_and_opens_its_own_message_once()
        {
            // Each case holds the Sim text, the two buttons expected red and the message prefix.
            string[] cases =
            {
                "fault1=02 OU oustat Input Voltage", "fault1=04 button22 OC Over Current", "fault1=08 button18 mtstat Motor Temperature",
                "fault1=10 MF mfstat Motor Fault", "fault1=20 button16 IN Internal Power", "fault1=40 button15 EN Environment Sensor",
                "fault1=80 VV vvstat Variable Voltage", "fault2=01 button21 O1 DC output 1", "fault2=02 button20 O2 DC output 2",
                "fault2=04 button19 O3 DC output 3", "fault2=08 button14 O4 DC output 4", "fault2=10 button13 D1 Dew Heater 1",
                "fault2=20 button12 D2 Dew Heater 2", "fault2=40 button11 MP Multi-Purpose",
            };
            // Range(1, 7) gives FaultAction01 to 07 and Range(0, 7) gives FaultAction10 to 16, all
            // set to 2; the FE and 7F masks switch every bit in the cases on.
            var actions = Enumerable.Range(1, 7).Select(i => "FaultAction0" + i + "=2").Concat(Enumerable.Range(0, 7).Select(i => "FaultAction1" + i + "=2"))
                .Concat(new[] { "FaultsMaskB1=FE", "FaultsMaskB2=7F" });
            Ui.Run(() =>
            {
                using (var app = new App("", actions.ToArray()))
                {
                    app.Connect();
                    app.Form.StopDisplayTimer();
                    app.Tab("tabPage2");
                    for (int n = 0; n < cases.Length; n++)
                    {
                        // Splitting into at most 4 parts keeps the spaces inside the message
                        // prefix in c[3].
                        string[] c = cases[n].Split(new[] { ' ' }, 4);
                        app.Sim(c[0]);
                        app.Form.GetErrorFlags();
                        app.Form.GetErrorFlags();
                        // Only enabled red buttons are counted, so the list must be exactly this
                        // bit's two buttons with none left over from earlier cases.
                        var red = All(app.Form).OfType<Button>().Where(b => b.Enabled && b.BackColor == Color.Red).Select(b => b.Name).OrderBy(s => s);
                        Assert.Equal(new[] { c[1], c[2] }.OrderBy(s => s), red);
                        Assert.StartsWith(c[3], app.Form.fm.textBox2.Text);
                        // Each bit opens its own FaultMessage and earlier ones stay open, so the
                        // count grows by one per case.
                        Assert.Equal(n + 1, App.Open("FaultMessage"));
                        // Clearing the fault and pressing button8 resets the latches before the
                        // next bit is tested.
                        app.Sim("");
                        app.Form.GetErrorFlags();
                        app.Click("button8");
                    }
                }
            });
        }

        [Fact]
        public void Fatal_type_is_the_lowest_fatal_bit_and_12V_under_voltage_is_not_fatal()
        {
            Ui.Run(() =>
            {
                using (var app = new App("", "UpdateTimer=1"))
                {
                    app.Connect();
                    app.Form.StopDisplayTimer();
                    // lvl2b2=01 gives an Under Voltage message with the plain level-2 title, and
                    // FatalError stays false.
                    app.Sim("fault1=01 lvl2b2=01");
                    app.Form.GetErrorFlags();
                    Assert.False(app.Form.FatalError);
                    Assert.StartsWith("Under Voltage", app.Form.fm.textBox2.Text);
                    Assert.Equal("Level 2 Hardware Error", app.Form.fm.textBox4.Text);
                    // 0x31 sets bits 0x01, 0x10 and 0x20; 0x01 isn't fatal, so the single panic
                    // message names 3.3V under-voltage from the lowest fatal bit.
                    app.Sim("fault1=01 lvl2b2=31");
                    app.Form.GetErrorFlags();
                    app.Until(() => app.Messages.Count > 0);
                    Assert.Contains("3.3V under-voltage", Assert.Single(app.Messages));
                }
            });
        }
    }
}
