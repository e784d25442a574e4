using System;
using System.Windows.Forms;

namespace PowerStar
{
    public partial class FocuserConfig : Form
    {
        private MainForm mainform;
        private byte type, idle, drive, step;

        public FocuserConfig(MainForm mainform)
        {
            InitializeComponent();
            this.mainform = mainform;
            // The window opens only with the focuser connected, so the index holds the FocusMotor
            // profile read at connect (or saved here since).
            MotorSelectLoadItemList(mainform.ConfFocusMotorIndex);
        }

        public void MotorSelectLoadItemList(int index)
        {
            MotorSelect.Items.Clear();
            for (int i = 0; i < mainform.MConfigsCount; i++)
            {
                MotorSelect.Items.Add(mainform.MConfigs[i].name);
            }
            MotorSelect.SelectedIndex = index;
        }

        public void FocuserReadConfig()
        {
            mainform.getMaxStep();
            PHControl.GetMotorParams(ref type, ref idle, ref drive, ref step);
            textBox2.Text = type == 0 ? "Unipolar" : "Bipolar";
            textBox3.Text = idle.ToString();
            textBox4.Text = drive.ToString();
            textBox5.Text = (step / 10m).ToString();
            MotorSelect.SelectedIndex = mainform.ConfFocusMotorIndex;
            // Save stores what the controller reported, so it waits for a read.
            button3.Enabled = true;
            mainform.TestFocuserConfig();
        }

        private void MotorSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (MotorSelect.SelectedIndex < 0) return;
            mainform.ConfFocusMotorIndexTemp = MotorSelect.SelectedIndex;
            textBox1.Text = mainform.MConfigs[MotorSelect.SelectedIndex].name;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            mainform.updateMotorName(textBox1.Text);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            FocuserReadConfig();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            int index = mainform.ConfFocusMotorIndexTemp;
            string prefix = "Motor" + index.ToString("X");
            SupportFunction.SetSetting(prefix + "type", type.ToString());
            SupportFunction.SetSetting(prefix + "idle", idle.ToString());
            SupportFunction.SetSetting(prefix + "drive", drive.ToString());
            SupportFunction.SetSetting(prefix + "step", (step / 10m).ToString());
            mainform.MConfigs[index].type = type;
            mainform.MConfigs[index].idle = idle;
            mainform.MConfigs[index].drive = drive;
            mainform.MConfigs[index].step = step / 10m;
            SupportFunction.SetSetting("FocusMotor", index.ToString());
            mainform.ConfFocusMotorIndex = index;
            mainform.GetMotornametype();
        }

        private void FocuserConfig_FormClosed(object sender, FormClosedEventArgs e)
        {
            mainform.fc = null;
        }
    }
}
