using System;
using System.Windows.Forms;

namespace PowerStar
{
    public partial class FocuserApplet : Form
    {
        private MainForm mainform;

        public FocuserApplet(MainForm mainform)
        {
            InitializeComponent();
            this.mainform = mainform;
            numericUpDown1.Value = mainform.numericUpDown3.Value;
            checkBox15.Checked = mainform.checkBox15.Checked;
            checkBox15.Text = mainform.checkBox15.Text;
            checkBox15.BackColor = mainform.checkBox15.BackColor;
            checkBox15.ForeColor = mainform.checkBox15.ForeColor;
        }

        // Like the main window's buttons: no moves without a connected focuser and motor.
        private bool CanMove()
        {
            return mainform.FocuserConnected && !PHControl.ConfNoMotor;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (CanMove()) mainform.gotoPosition((uint)numericUpDown1.Value);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (CanMove()) mainform.StopMoving();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            if (CanMove()) mainform.moveInOut(mainform.FocuserStepSize, true);
        }

        private void button4_Click(object sender, EventArgs e)
        {
            if (CanMove()) mainform.moveInOut(mainform.FocuserStepSize, false);
        }

        // The main window's handler switches compensation and mirrors its look back here.
        private void checkBox15_CheckedChanged(object sender, EventArgs e)
        {
            mainform.checkBox15.Checked = checkBox15.Checked;
        }

        private void FocuserApplet_FormClosed(object sender, FormClosedEventArgs e)
        {
            mainform.fa = null;
        }
    }
}
