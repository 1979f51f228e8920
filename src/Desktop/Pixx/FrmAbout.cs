/*
 * About dialog whose version label shows the executing assembly's four-part version number.
 */
using System.Reflection;
using System.Windows.Forms;

namespace Pixx
{
    public partial class FrmAbout : Form
    {
        public FrmAbout()
        {
            InitializeComponent();

            lblVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
        }
    }
}
