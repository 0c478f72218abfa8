/*
 * Connection dialog whose designer-built combo boxes are public for callers to use.
 */
using System.Windows.Forms;

namespace SerialTester
{
    public partial class frmConnect : Form
    {
        public frmConnect()
        {
            InitializeComponent();
        }
    }
}
