using System;
using System.Windows.Forms;

namespace PowerStar.Properties
{
    public partial class FaultMessage : Form
    {
        private MainForm mainform;
        private int row, bit;

        public FaultMessage(MainForm mainform, int row, int bit)
        {
            InitializeComponent();
            this.mainform = mainform;
            this.row = row;
            this.bit = bit;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        // The fault may message again once its window is closed.
        private void FaultMessage_FormClosed(object sender, FormClosedEventArgs e)
        {
            mainform.FaultMessageActive[row, bit] = false;
            if (row == 3) mainform.USBLockMsgActive = false;
        }
    }
}
