/*
 * Password prompt: OK copies the typed text into the public password field, then sets
 * DialogResult.OK for the caller to check.
 */
using System;
using System.Windows.Forms;

namespace Pixx
{
    public partial class FrmPassword : Form
    {
        public string password = "";

        public FrmPassword()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            password = txtPassword.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
