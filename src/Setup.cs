/*
 * A Windows Forms window whose constructor only runs InitializeComponent and adds nothing else.
 */
using System.Windows.Forms;

namespace PowerStar
{
    public partial class Setup : Form
    {
        public Setup()
        {
            InitializeComponent();
        }
    }
}
