using System;
using System.Windows.Forms;

namespace PowerStar
{
    public partial class InfoForm : Form
    {
        private MainForm mainform;

        public InfoForm(MainForm mainform)
        {
            InitializeComponent();
            this.mainform = mainform;
            mainform.InfoFormActive = true;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InfoForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            mainform.InfoFormActive = false;
        }
    }
}
