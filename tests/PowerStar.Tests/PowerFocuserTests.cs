/*
 * Covers live readings, disconnect and close options, the MP DC output, focuser moves and its
 * windows, amp-hour reset and the firmware update and reset menus, each driven through App with
 * Sim text. Focuser tests use Fast so moves finish within a wait, and switch the Sim text to a
 * slow rate when a move has to be stopped partway. Dialog answers come from app.Answers or
 * app.OnWindow handlers that press the buttons of the window as it opens.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PowerStar.Tests
{
    public class PowerFocuserTests
    {
        /// <summary>
        /// A very high motor rate, so a move finishes within one Until wait.
        /// </summary>
        private const string Fast = "motorrate=1000000";

        private static double Num(App app, string name)
        {
            // Invariant culture parses the displayed decimal point the same way on every machine.
            return double.Parse(app.Text(name), CultureInfo.InvariantCulture);
        }

        private static void Go(App app, int target, string shows)
        {
            app.Get<NumericUpDown>("numericUpDown3").Value = target;
            app.Click("button1");
            // Waits for the shown position, which can differ from the target when it is clamped,
            // as 5000 becomes 1000 with maxpos=1000.
            app.Until(() => app.Text("textBox12") == shows);
        }

        private static void Press(Form f, string button)
        {
            App.In<Button>(f, button).PerformClick();
        }

        // The folder the build puts PowerStar.exe and the loader stand-in in (the program's working folder).
        private static string ProgramDir()
        {
            // Trimming the trailing separator makes Name the last folder instead of empty.
            var bin = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\'));
            // Climbs five levels from the test output folder and reuses its last two folder names
            // under src/bin.
            return Path.GetFullPath(Path.Combine(bin.FullName, "../../../../../src/bin", bin.Parent.Name, bin.Name));
        }

        [Fact]
        public void Connect_without_controller_says_must_be_connected()
        {
            Ui.Run(() =>
            {
                // present=0 makes the connect attempt fail with a message, and the button stays
                // Connect.
                using (var app = new App("present=0"))
                {
                    app.Click("button25");
                    Assert.Contains("PowerStar must be connected and powered on.", app.Messages);
                    Assert.Equal("Connect", app.Text("button25"));
                    Assert.False(Hardware.usb_Connected);
                }
            });
        }

        [Fact]
        public void Live_readings_show_units_amp_hours_up_time_dew_point_and_graph()
        {
            Ui.Run(() =>
            {
                // The Sim text ends at inputV= so each use appends its own voltage and only that
                // reading changes between runs.
                const string sim = "out1A=75.6899 out3A=3.03333 tempExt=20 humidity=50 inputV=";
                using (var app = new App(sim + "12.0", "UpdateTimer=1"))
                {
                    app.Connect();
                    // Outputs 0, 2 and 6 are enabled so their current readings show.
                    foreach (byte bit in new byte[] { 0, 2, 6 })
                        PHControl.SetClrOutputEnable(true, bit);
                    app.Form.SetEnabled();
                    var amps = app.Form.PowerChart.Series["Input Amps"].Points;
                    // The graph is empty before the first pass and holds one point right after it.
                    Assert.Equal(0, amps.Count);
                    // 75.6899 shows as 75.69 and 3.03333 as 3.03, so currents are rounded to two
                    // places.
                    app.Until(() => app.Text("textBox23") == "75.69");
                    Assert.Equal("12.0", app.Text("textBox1"));
                    Assert.Equal("3.03", app.Text("textBox27"));
                    Assert.Equal("12.0", app.Text("textBox6"));
                    Assert.Equal("20.0", app.Text("textBox17"));
                    Assert.Equal("50", app.Text("textBox31"));
                    // 20 degrees at 50% humidity gives a dew point of 9.3.
                    Assert.Equal("9.3", app.Text("textBox32"));
                    // Uptime is days.hours:minutes:seconds and still under ten seconds here.
                    Assert.Matches(@"^0\.00:00:0\d$", app.Text("UpTime"));
                    Assert.Equal(1, amps.Count);
                    double ah = Num(app, "textBox36");
                    app.Sim(sim + "13.2");
                    app.Until(() => app.Text("textBox1") == "13.2");
                    Assert.InRange(ah, 0.01, 1);
                    // Amp-hours already lie between 0.01 and 1 after the first pass and keep
                    // growing.
                    Assert.True(Num(app, "textBox36") > ah);
                }
            });
        }

        [Fact]
        public void Disconnect_all_off_switches_outputs_off_locks_focuser_and_closes_link()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    app.Connect();
                    app.Click("checkBox32");
                    // The ExitPowerHub handler picks radioButton2 and presses button1 as the
                    // window opens.
                    app.OnWindow["ExitPowerHub"] = f =>
                    {
                        App.In<RadioButton>(f, "radioButton2").Checked = true;
                        Press(f, "button1");
                    };
                    app.Click("button25");
                    Assert.Equal("Connect", app.Text("button25"));
                    Assert.False(Hardware.usb_Connected);
                    Assert.Equal("OFF", app.Text("checkBox32"));
                    Assert.Equal("0.0", app.Text("textBox43"));
                    Assert.Equal("No Faults", app.Text("button17"));
                    // Setting Connected re-reads the enables from the controller: the MP bit 0x80
                    // is off, and Move throws because the focuser is locked.
                    app.Form.myPH.Connected = true;
                    Assert.Equal(0, PHControl.PowerOutputEnable & 0x80);
                    Assert.Throws<InvalidOperationException>(() => app.Form.myPH.Move(10));
                }
            });
        }

        [Fact]
        public void MP_DC_output_switches_asks_before_off_and_obeys_power_lock()
        {
            Ui.Run(() =>
            {
                using (var app = new App("mpmode=dc", "VerifyAction=true"))
                {
                    app.Connect();
                    app.Click("checkBox32");
                    // GetEnableSettings re-reads the controller, so the check sees its state and
                    // not only the button text.
                    PHControl.GetEnableSettings();
                    Assert.Equal("ON", app.Text("checkBox32"));
                    Assert.Equal(0x80, PHControl.PowerOutputEnable & 0x80);
                    // Answering No to the power-off question leaves the output on, both on the
                    // button and in bit 0x80.
                    app.Answers.Enqueue(DialogResult.No);
                    app.Click("checkBox32");
                    PHControl.GetEnableSettings();
                    Assert.Contains(app.Messages, m => m.StartsWith("Do you wish to power off"));
                    Assert.Equal("ON", app.Text("checkBox32"));
                    Assert.Equal(0x80, PHControl.PowerOutputEnable & 0x80);
                }
                // With power locked, switching the output on is refused with a "locked" message.
                using (var app = new App("mpmode=dc", "LockUnlockPower=true"))
                {
                    app.Connect();
                    app.Click("checkBox32");
                    PHControl.GetEnableSettings();
                    Assert.Contains(app.Messages, m => m.Contains("locked"));
                    Assert.Equal("OFF", app.Text("checkBox32"));
                    Assert.Equal(0, PHControl.PowerOutputEnable & 0x80);
                }
            });
        }

        [Fact]
        public void Focuser_goes_to_clamps_steps_stops_and_saves_step_size_and_temp_comp()
        {
            Ui.Run(() =>
            {
                using (var app = new App("maxpos=1000 " + Fast))
                {
                    app.Connect();
                    app.Tab("tabPage3");
                    Go(app, 500, "500");
                    // A target past maxpos is clamped to 1000, and the NumericUpDown is set to
                    // 1000 to match.
                    Go(app, 5000, "1000");
                    Assert.Equal(1000, app.Get<NumericUpDown>("numericUpDown3").Value);
                    app.Get<NumericUpDown>("numericUpDown3").Value = 5000;
                    app.Click("button1");
                    // A second request for 5000 while already at 1000 opens one InfoForm.
                    Assert.Equal(1, App.Open("InfoForm"));
                    app.Click("checkBox23");
                    // checkBox23 saves a step size of 100 and leaves checkBox27 unticked.
                    Assert.Equal("100", App.Setting("FocuserStepSize"));
                    Assert.False(app.Get<CheckBox>("checkBox27").Checked);
                    // button5 steps down by 100, from 1000 to 900.
                    app.Click("button5");
                    app.Until(() => app.Text("textBox12") == "900");
                    // At the slow rate, the move toward 0 is still running 100 ms later when
                    // button2 stops it; the position ends above 800.
                    app.Sim("maxpos=1000 motorrate=100");
                    app.Get<NumericUpDown>("numericUpDown3").Value = 0;
                    app.Click("button1");
                    Ui.Pump(100);
                    app.Click("button2");
                    app.Until(() => app.Text("textBox13") == "IDLE" && app.Text("textBox12") != "900");
                    Assert.True(int.Parse(app.Text("textBox12")) > 800);
                    // checkBox15 switches temp comp on and off together with its label.
                    app.Click("checkBox15");
                    Assert.Equal("ON", app.Text("checkBox15"));
                    Assert.True(app.Form.myPH.TempComp);
                    app.Click("checkBox15");
                    Assert.Equal("OFF", app.Text("checkBox15"));
                    Assert.False(app.Form.myPH.TempComp);
                }
            });
        }

        [Fact]
        public void Focuser_applet_opens_once_moves_stops_and_switches_temp_comp()
        {
            Ui.Run(() =>
            {
                using (var app = new App("maxpos=1000 " + Fast))
                {
                    app.Connect();
                    app.Tab("tabPage3");
                    app.Click("checkBox23");
                    app.Click("button3");
                    // A second click on button3 leaves one FocuserApplet open.
                    app.Click("button3");
                    Assert.Equal(1, App.Open("FocuserApplet"));
                    Form fa = App.Window("FocuserApplet");
                    var target = App.In<NumericUpDown>(fa, "numericUpDown1");
                    target.Value = 300;
                    Press(fa, "button1");
                    app.Until(() => App.In<TextBox>(fa, "textBox1").Text == "300");
                    // In the applet, button3 steps down by the 100 set with checkBox23 and button4
                    // steps up.
                    Press(fa, "button3");
                    app.Until(() => app.Text("textBox12") == "200");
                    Press(fa, "button4");
                    app.Until(() => app.Text("textBox12") == "300");
                    app.Sim("maxpos=1000 motorrate=100");
                    target.Value = 1000;
                    Press(fa, "button1");
                    Ui.Pump(100);
                    // Stopping partway toward 1000 at the slow rate leaves the position below 400.
                    Press(fa, "button2");
                    app.Until(() => App.In<TextBox>(fa, "textBox2").Text == "IDLE" && app.Text("textBox12") != "300");
                    Assert.True(int.Parse(app.Text("textBox12")) < 400);
                    App.In<CheckBox>(fa, "checkBox15").Checked = true;
                    Assert.Equal("ON", app.Text("checkBox15"));
                    Assert.True(app.Form.myPH.TempComp);
                }
            });
        }

        [Fact]
        public void Focuser_config_reads_compares_renames_and_saves_the_profile_in_one_window()
        {
            Ui.Run(() =>
            {
                // motortype=1 disagrees with the stored profile, so opening the config window
                // shows Bipolar and asks for the configuration to be updated.
                using (var app = new App("motortype=1"))
                {
                    app.Connect();
                    app.Tab("tabPage3");
                    app.Menu("configureFocuserToolStripMenuItem");
                    Form fc = App.Window("FocuserConfig");
                    Assert.Equal("Bipolar", App.In<TextBox>(fc, "textBox2").Text);
                    Assert.Contains(app.Messages, m => m.StartsWith("Focuser Configuration Needs To Be Updated"));
                    // Opening the config again by menu and by button7 still leaves one window.
                    app.Menu("configureFocuserToolStripMenuItem");
                    app.Click("button7");
                    Assert.Equal(1, App.Open("FocuserConfig"));
                    var select = App.In<ComboBox>(fc, "MotorSelect");
                    select.SelectedIndex = 2;
                    App.In<TextBox>(fc, "textBox1").Text = "Moonlite";
                    // button1 saves the new name and renames the combo item; button3 saves the
                    // type, makes profile 2 the FocusMotor and updates the main labels.
                    Press(fc, "button1");
                    Assert.Equal("Moonlite", App.Setting("Motor2Name"));
                    Assert.Equal("Moonlite", select.Items[2]);
                    Press(fc, "button3");
                    Assert.Equal("1", App.Setting("Motor2type"));
                    Assert.Equal("2", App.Setting("FocusMotor"));
                    Assert.Equal("Moonlite", app.Text("label39"));
                    Assert.Equal("Bipolar", app.Text("label87"));
                }
            });
        }

        [Fact]
        public void Reset_amp_hours_starts_the_count_again()
        {
            Ui.Run(() =>
            {
                // out1A=2000 makes amp-hours grow fast enough to show within a few passes.
                using (var app = new App("out1A=2000", "UpdateTimer=1"))
                {
                    app.Connect();
                    PHControl.SetClrOutputEnable(true, 0);
                    app.Until(() => app.Text("textBox36") != "0");
                    double before = Num(app, "textBox36");
                    app.Click("checkBox17");
                    Assert.Equal("0", app.Text("textBox36"));
                    app.Until(() => app.Text("textBox36") != "0");
                    // After the reset, the new count stays under 1.5 times the old one, so it
                    // restarted from zero rather than going on from it.
                    Assert.True(Num(app, "textBox36") < before * 1.5);
                }
            });
        }

        [Fact]
        public void Firmware_update_resets_controller_closes_link_and_waits_for_loader()
        {
            Ui.Run(() =>
            {
                string cwd = Environment.CurrentDirectory;
                using (var app = new App())
                {
                    app.Connect();
                    app.Click("checkBox15");
                    // The update step is run from the program's folder; the finally puts the old
                    // folder back even if the menu call throws.
                    Environment.CurrentDirectory = ProgramDir();
                    try
                    {
                        app.Menu("fWUpdateToolStripMenuItem");
                    }
                    finally
                    {
                        Environment.CurrentDirectory = cwd;
                    }
                    Assert.Equal("Please Verify Power Star was reset before continuing.", app.Messages.Last());
                    Assert.Equal("Connect", app.Text("button25"));
                    Assert.False(Hardware.usb_Connected);
                    app.Connect();
                    // After the update and a new connect, the temp comp switched on before reads
                    // off.
                    Assert.False(app.Form.myPH.TempComp);
                }
            });
        }

        [Fact]
        public void Controller_reset_menu_does_nothing_on_cancel_and_resets_on_ok()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    app.Connect();
                    app.Click("checkBox15");
                    // Cancel leaves the link up and temp comp on.
                    app.Answers.Enqueue(DialogResult.Cancel);
                    app.Menu("powerHubResetToolStripMenuItem");
                    Assert.Equal("Disconnect", app.Text("button25"));
                    Assert.True(app.Form.myPH.TempComp);
                    app.Menu("powerHubResetToolStripMenuItem");
                    // Without a queued Cancel, the second prompt goes ahead: the link closes and
                    // temp comp reads off after reconnecting.
                    Assert.Equal(2, app.Messages.Count(m => m.StartsWith("Press OK to Disconnect and Reset")));
                    Assert.Equal("Connect", app.Text("button25"));
                    Assert.False(Hardware.usb_Connected);
                    app.Connect();
                    Assert.False(app.Form.myPH.TempComp);
                }
            });
        }

        [Fact]
        public void Closing_the_window_stays_open_on_cancel_and_closes_on_ok()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    app.Connect();
                    // button2 in ExitPowerHub cancels the close, so the form stays visible and
                    // connected.
                    app.OnWindow["ExitPowerHub"] = f => Press(f, "button2");
                    app.Form.Close();
                    Ui.Pump(20);
                    Assert.True(app.Form.Visible && !app.Form.IsDisposed);
                    Assert.True(Hardware.Connected);
                    Assert.Equal("Disconnect", app.Text("button25"));
                    // button1 lets the close go ahead, which disposes the form and closes the
                    // link.
                    app.OnWindow["ExitPowerHub"] = f => Press(f, "button1");
                    app.Form.Close();
                    Ui.Pump(20);
                    Assert.True(app.Form.IsDisposed);
                    Assert.False(Hardware.usb_Connected);
                }
            });
        }

        [Fact]
        public void Focuser_positions_use_three_bytes_and_steps_clamp_only_past_the_limits()
        {
            Ui.Run(() =>
            {
                // maxpos=70050 is above what two bytes hold, so positions must travel in three
                // bytes.
                using (var app = new App("maxpos=70050 " + Fast))
                {
                    app.Connect();
                    app.Tab("tabPage3");
                    app.Click("checkBox23");
                    Go(app, 70000, "70000");
                    // Stepping up from 70000 by 100 stops at 70050 and opens one InfoForm.
                    app.Click("button4");
                    app.Until(() => app.Text("textBox12") == "70050");
                    Assert.Equal(1, App.Open("InfoForm"));
                    App.Window("InfoForm").Close();
                    Go(app, 100, "100");
                    // Stepping down from 100 reaches exactly 0 with no InfoForm; only a further
                    // step at 0 opens one.
                    app.Click("button5");
                    app.Until(() => app.Text("textBox12") == "0");
                    Assert.Equal(0, App.Open("InfoForm"));
                    app.Click("button5");
                    Assert.Equal(1, App.Open("InfoForm"));
                }
            });
        }

        [Theory]
        [InlineData("DisplayCelsius=false", "tempExt=20 tempMotor=25 humidity=50", "68.0", "77.0", "48.7")]
        [InlineData("DisplayCelsius=true", "tempExt=error tempMotor=25 humidity=50", "--", "25.0", "--")]
        [InlineData("TempSensorSelect=Motor", "tempExt=error tempMotor=20 humidity=50", "--", "20.0", "9.3")]
        [InlineData("DisplayCelsius=true", "tempExt=20 tempMotor=20 humidity=0", "20.0", "20.0", "--")]
        public void Temperatures_and_dew_point_follow_unit_sensor_and_errors(string setting, string sim, string ext, string motor, string dew)
        {
            Ui.Run(() =>
            {
                using (var app = new App(sim, "UpdateTimer=1", setting))
                {
                    app.Connect();
                    app.Until(() => app.Text("UpTime") != "");
                    Assert.Equal(ext, app.Text("textBox17"));
                    Assert.Equal(motor, app.Text("textBox11"));
                    Assert.Equal(dew, app.Text("textBox32"));
                }
            });
        }

        [Theory]
        [InlineData("asis", false, 0x80)]
        [InlineData("alloff", false, 0x00)]
        [InlineData("auto", false, 0x01)]
        [InlineData("other", false, 0x00)]
        [InlineData("choose", true, 0x80)]
        public void Close_option_decides_what_disconnect_does(string option, bool asks, int enables)
        {
            Ui.Run(() =>
            {
                using (var app = new App("", "AskClose=false", "CloseOption=" + option))
                {
                    app.Connect();
                    app.Click("checkBox32");
                    PHControl.SetClrOutputAutoSwitch(true, 0);
                    bool asked = false;
                    app.OnWindow["ExitPowerHub"] = f =>
                    {
                        asked = true;
                        Press(f, "button1");
                    };
                    app.Click("button25");
                    Assert.Equal(asks, asked);
                    Assert.False(Hardware.usb_Connected);
                    // Setting Connected re-reads the enables after the disconnect; the 0x81 mask
                    // keeps only the MP bit and bit 0.
                    app.Form.myPH.Connected = true;
                    Assert.Equal(enables, PHControl.PowerOutputEnable & 0x81);
                }
            });
        }
    }
}
