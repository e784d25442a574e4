using System;
using System.Windows.Forms;

namespace PowerStar
{
    public partial class ExitPowerHub : Form
    {
        private MainForm mainform;

        public ExitPowerHub(MainForm mainform)
        {
            InitializeComponent();
            this.mainform = mainform;
            // Closing the window without OK keeps the controller connected, like Cancel.
            mainform.ClosePH = false;
            switch ((MainForm.closeselection)mainform.CloseOption)
            {
                case MainForm.closeselection.alloff: radioButton2.Checked = true; break;
                case MainForm.closeselection.auto: radioButton3.Checked = true; break;
                default: radioButton1.Checked = true; break;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            MainForm.closeselection sel = radioButton2.Checked ? MainForm.closeselection.alloff
                : radioButton3.Checked ? MainForm.closeselection.auto : MainForm.closeselection.asis;
            if (checkBox1.Checked)
            {
                SupportFunction.SetSetting("AskClose", "false");
                SupportFunction.SetSetting("CloseOption", sel.ToString());
                mainform.AskClose = false;
                mainform.CloseOption = (byte)sel;
            }
            mainform.ClosePH = true;
            if (sel == MainForm.closeselection.alloff) mainform.TurnAllOff();
            else if (sel == MainForm.closeselection.auto) mainform.ASsetEnables();
            Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            mainform.ClosePH = false;
            Close();
        }
    }
}
