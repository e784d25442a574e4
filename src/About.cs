using System.Windows.Forms;

namespace PowerStar
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
        }
    }
}
