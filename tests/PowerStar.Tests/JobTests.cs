/*
 * Checks that start-up shows saved output names, the temperature unit and the power lock, and that
 * connecting reads firmware, MP mode and voltage range.
 */
using System.Windows.Forms;
using Xunit;

namespace PowerStar.Tests
{
    public class JobTests
    {
        [Fact]
        public void Start_shows_saved_names_units_and_locks()
        {
            Ui.Run(() =>
            {
                // DisplayCelsius=false shows the unit as F.
                using (var app = new App("", "Output1=Mount", "DisplayCelsius=false", "LockUnlockPower=true"))
                {
                    Assert.Equal("Mount", app.Text("nameout1"));
                    Assert.Equal("F", app.Text("label2"));
                    Assert.Equal("Locked", app.Text("LockUnlock"));
                }
            });
        }

        [Fact]
        public void Connect_reads_the_controller()
        {
            Ui.Run(() =>
            {
                using (var app = new App("fw=1.13 mpmode=dc"))
                {
                    app.Connect();
                    Assert.Equal("1.13", app.Text("textBox9"));
                    Assert.True(app.Get<CheckBox>("checkBox32").Visible);
                    // With mpmode=dc, checkBox32 is shown and checkBox33 is hidden.
                    Assert.False(app.Get<CheckBox>("checkBox33").Visible);
                    Assert.Equal("10.0V - 14.5V", app.Text("label88"));
                    app.Until(() => app.Text("textBox1") == "12.5");
                }
            });
        }
    }
}
