/*
 * Runs a real MainForm inside the test process against the simulated controller and gives tests
 * name-based helpers to click, read and wait on it. The constructor writes the settings and
 * readings files and sets POWERSTAR_SIM before MainForm is created, and resets the static
 * SimulatedController singleton because every App in the process shares it. A 50 ms Windows Forms
 * timer calls Watch, which answers message boxes and fires OnWindow actions, also while a modal
 * dialog runs its own message loop. Dispose tears down in order: timers and the USB link, then
 * windows, then the readings file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PowerStar.Tests
{
    /// <summary>
    /// A real MainForm on the simulated controller: fresh settings file, fresh readings file
    /// (POWERSTAR_SIM) and the controller at power-up. Message boxes are answered as a user would
    /// and their texts kept in Messages; windows named in OnWindow get that action when they open.
    /// </summary>
    public sealed class App : IDisposable
    {
        public readonly MainForm Form;
        public readonly List<string> Messages = new List<string>();
        public readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        public readonly Dictionary<string, Action<Form>> OnWindow = new Dictionary<string, Action<Form>>();
        /// <summary>
        /// A new GUID per App gives each fixture its own readings file in the temp folder.
        /// </summary>
        private readonly string simFile = Path.Combine(Path.GetTempPath(), "powerstar-sim-" + Guid.NewGuid().ToString("N") + ".txt");
        private readonly Timer watcher = new Timer { Interval = 50 };

        public App(string sim = "", params string[] settings)
        {
            Settings(settings);
            Sim(sim);
            Environment.SetEnvironmentVariable("POWERSTAR_SIM", simFile);
            Type device = typeof(MainForm).Assembly.GetType("HidSharp.SimulatedController");
            object controller = device.GetField("Device").GetValue(null);
            // Reset is private, so it is called by reflection; without it a controller left
            // locked, moving or with changed limits by an earlier test would carry over.
            device.GetMethod("Reset", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(controller, null);
            watcher.Tick += (s, e) => Watch();
            watcher.Start();
            Form = new MainForm();
            Form.Show();
            Ui.Pump(50);
        }

        /// <summary>Replaces the settings file's appSettings with the given key=value pairs.</summary>
        public static void Settings(params string[] settings)
        {
            var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            config.AppSettings.Settings.Clear();
            foreach (string kv in settings)
            {
                // The key ends at the first '=', so "a=b=c" gives key "a" and value "b=c"; a pair
                // without '=' makes IndexOf return -1 and Substring throw.
                int i = kv.IndexOf('=');
                config.AppSettings.Settings.Add(kv.Substring(0, i), kv.Substring(i + 1));
            }
            config.Save(ConfigurationSaveMode.Full);
            ConfigurationManager.RefreshSection("appSettings");
            // Mono's RefreshSection keeps the cached file that ConfigurationManager.AppSettings reads.
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static)?.GetValue(null);
            system?.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance)?.SetValue(system, null);
        }

        public static string Setting(string key)
        {
            var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // A key not in the file gives null.
            return config.AppSettings.Settings[key]?.Value;
        }

        /// <summary>Rewrites the simulated controller's readings file (lines key=value).</summary>
        public void Sim(string text)
        {
            // Every space becomes a line break, so values cannot contain spaces: "inputV=11
            // present=0" becomes two lines; an empty string leaves an empty file and all defaults.
            File.WriteAllText(simFile, text.Replace(' ', '\n'));
        }

        public T Get<T>(string name) where T : Control
        {
            // The search covers nested controls, and Single throws when no control or more than
            // one has the name.
            return (T)Form.Controls.Find(name, true).Single();
        }

        public static T In<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public string Text(string name)
        {
            return Form.Controls.Find(name, true).Single().Text;
        }

        public void Click(string name)
        {
            Control c = Form.Controls.Find(name, true).Single();
            if (c is CheckBox box)
                box.Checked = !box.Checked;
            else if (c is RadioButton radio)
                radio.Checked = true;
            else
                ((Button)c).PerformClick();
            Ui.Pump(20);
        }

        public void Menu(string name)
        {
            // Only items one level down, in the drop-downs of top-level items, are searched; every
            // top-level item must be a ToolStripMenuItem or Cast throws.
            Form.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).Single(m => m.Name == name).PerformClick();
            Ui.Pump(20);
        }

        public void Connect()
        {
            Click("button25");
            Assert.Equal("Disconnect", Text("button25"));
        }

        /// <summary>Pumps messages until the condition holds (display ticks come every second).</summary>
        public void Until(Func<bool> condition, int ms = 4000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!condition())
            {
                // The condition is tested before the deadline, so one already true passes at once;
                // with the default 4000 ms about four display ticks can pass before the assertion
                // fails.
                Assert.True(DateTime.Now < end, "condition not met in time");
                Ui.Pump(20);
            }
        }

        public static Form Window(string name)
        {
            return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == name);
        }

        public static int Open(string name)
        {
            return Application.OpenForms.Cast<Form>().Count(f => f.Name == name);
        }

        /// <summary>Shows a tab of the main window (its buttons only click while it is shown).</summary>
        public void Tab(string page)
        {
            var tabs = Get<TabControl>("tabControl1");
            tabs.SelectedTab = tabs.TabPages[page];
            Ui.Pump(20);
        }

        private void Watch()
        {
            // OpenForms is copied first because answering a box or running an action can close or
            // open forms while the loop runs.
            foreach (Form f in new ArrayList(Application.OpenForms))
            {
                // A box whose DialogResult is already set was answered on an earlier tick and may
                // still be open, so this check keeps its text from being recorded twice.
                if (f.GetType().Name == "MessageBoxForm" && f.DialogResult == DialogResult.None)
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Messages.Add((string)text.GetValue(f));
                    var buttons = (MessageBoxButtons)f.GetType().GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    // Queued answers are used first; otherwise YesNo boxes get Yes and every other
                    // button set gets OK.
                    f.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
                }
                else if (OnWindow.TryGetValue(f.Name, out Action<Form> act))
                {
                    // The entry is removed before the action runs so it fires once, though the
                    // window stays open over later ticks.
                    OnWindow.Remove(f.Name);
                    act(f);
                }
            }
        }

        public void Dispose()
        {
            // The display timer, beep and connection flag are cleared and the link dropped before
            // any window closes.
            Form.StopDisplayTimer();
            Form.stopBeep();
            Form.connectState = false;
            Hardware.usb.Disconnectx();
            // Copied again because closing a form removes it from OpenForms.
            foreach (Form f in new ArrayList(Application.OpenForms))
            {
                if (f != Form) f.Close();
            }
            Form.Close();
            Form.Dispose();
            watcher.Stop();
            watcher.Dispose();
            // Pumping lets the close messages run before the readings file is deleted.
            Ui.Pump(20);
            File.Delete(simFile);
        }
    }
}
