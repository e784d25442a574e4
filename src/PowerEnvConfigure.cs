using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace PowerStar
{
    public partial class PowerEnvConfigure : Form
    {
        private MainForm mainform;
        // Setting prefixes and chart series names, in the order of comboBox1's items.
        private static readonly string[] prefix = { "InputVolts", "InputAmps", "TempMotor", "TempExt", "Humidity", "DewPt" };
        private static readonly string[] seriesName = { "Input Volts", "Input Amps", "TempMotor", "TempExt", "Humidity", "DewPt" };

        public PowerEnvConfigure(MainForm mainform)
        {
            InitializeComponent();
            this.mainform = mainform;
            comboBox1.SelectedIndex = 0;
        }

        // GraphTabInitialize reads the dew point's style from GDewPtLineStyle.
        private static string StyleKey(int i)
        {
            return (i == 5 ? "GDewPt" : prefix[i]) + "LineStyle";
        }

        // Shows the saved values; the series' current look stands in for unset ones.
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = comboBox1.SelectedIndex;
            Series s = (i < 2 ? mainform.PowerChart : mainform.EnvChart).Series[seriesName[i]];
            int style = comboBox2.Items.IndexOf(mainform.getBorderDashStylefromname(SupportFunction.GetSettingValue(StyleKey(i))).ToString());
            comboBox2.SelectedIndex = style < 0 ? 0 : style;
            string colour = SupportFunction.GetSettingValue(prefix[i] + "Color");
            comboBox3.Text = (colour == null || colour == "0" || colour == "") ? s.Color.Name : colour;
            int width;
            if (!int.TryParse(SupportFunction.GetSettingValue(prefix[i] + "LineThickness"), out width) || width < 1 || width > 10) width = s.BorderWidth;
            numericUpDown1.Value = Math.Max(1, Math.Min(10, width));
        }

        private void button1_Click(object sender, EventArgs e)
        {
            int i = comboBox1.SelectedIndex;
            SupportFunction.SetSetting(StyleKey(i), comboBox2.Text);
            SupportFunction.SetSetting(prefix[i] + "Color", comboBox3.Text);
            SupportFunction.SetSetting(prefix[i] + "LineThickness", numericUpDown1.Value.ToString());
            mainform.GraphTabInitialize();
        }
    }
}
