using System.Windows.Forms;

namespace PowerStar
{
    public partial class SetLimits : Form
    {
        public SetLimits()
        {
            InitializeComponent();
        }
    }
}
