using System.Windows.Forms;

namespace PowerStar
{
    public partial class DocReader : Form
    {
        public DocReader()
        {
            InitializeComponent();
        }
    }
}
