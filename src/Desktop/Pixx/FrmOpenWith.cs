/*
 * Asks which program should open the current file and starts it on that file. The caller sets
 * fileName before showing the dialog, and Load copies it into the label. OK refuses an empty
 * program and keeps the dialog open when the start fails; otherwise it records closeFile and
 * closes with OK.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace Pixx
{
    public partial class FrmOpenWith : Form
    {
        public string fileName = "";
        public bool closeFile = false;

        public FrmOpenWith()
        {
            InitializeComponent();
        }

        private void FrmOpenWith_Load(object sender, EventArgs e)
        {
            lblFile.Text = fileName;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (dlgBrowse.ShowDialog(this) == DialogResult.OK)
            {
                txtProgram.Text = dlgBrowse.FileName;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtProgram.Text.Length == 0)
            {
                MessageBox.Show(this, "Choose the program to open the file with", "No program chosen",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;
            }

            try
            {
                // Quoting keeps a file path with spaces together as one argument.
                Process.Start(txtProgram.Text, "\"" + fileName + "\"");
            }
            catch (Win32Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Unable to start the program",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            // This is set only after a successful start, so Cancel leaves closeFile false.
            closeFile = chkCloseFile.Checked;
            DialogResult = DialogResult.OK;
        }
    }
}
