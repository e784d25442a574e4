using System;
using System.Windows.Forms;

namespace PowerStar
{
    public partial class PWM_Lvl2_Fault : Form
    {
        public PWM_Lvl2_Fault()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
