/*
 * Tests the About and Open with dialogs by answering each modal dialog as it opens and checking
 * the order of their titles.
 */
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Pixx.Tests
{
    public class DialogTests : FormTest
    {
        [Fact]
        public void AboutShowsTheVersionAndClosesOnOK()
        {
            string version = null;

            // The label is read inside the answer, while the dialog is still open.
            Answer(Press("btnOK", f => version = f.Controls["lblVersion"].Text));
            pixx.Click("tbAbout");

            Assert.Equal(new[] { "About Pixx" }, dialogs);
            Assert.Equal("Version " + typeof(FrmMain).Assembly.GetName().Version, version);
        }

        [Fact]
        public void OpenWithStartsTheChosenProgramOnTheFileAndClosesIt()
        {
            string image = Image("a.png", 10, 10, Color.Red);
            string output = Path.Combine(dir, "argument.txt");
            string editor = Path.Combine(dir, "editor.sh");
            // The editor is a shell script that writes its first argument to a file, which shows
            // that the quoted path arrives as one argument.
            File.WriteAllText(editor, "#!/bin/sh\necho \"$1\" > \"" + output + "\"\n");
            Process.Start("chmod", "+x " + editor).WaitForExit();
            pixx.Drop(image);

            Answer(Press("btnOK", f =>
            {
                Assert.Equal(image, f.Controls["lblFile"].Text);
                f.Controls["txtProgram"].Text = editor;
                ((CheckBox)f.Controls["chkCloseFile"]).Checked = true;
            }));
            pixx.Click("btnOpenWith");

            // The program runs on its own, so the file is polled until it has content.
            Assert.True(Until(() => File.Exists(output) && File.ReadAllText(output).Length > 0));
            Assert.Equal(image + "\n", File.ReadAllText(output));
            // With the close box ticked, the viewer drops the file once the program has started.
            Assert.Equal("No file opened yet", pixx.Status("spFile"));
            Assert.Equal("0 / 0", pixx.Status("spCounter"));
        }

        [Fact]
        public void OpenWithWithoutAProgramOrWithAMissingOneStartsNothingAndKeepsTheFile()
        {
            string image = Image("a.png", 10, 10, Color.Red);
            pixx.Drop(image);

            // There are five answers, in opening order. OK with no program brings a warning, which
            // is closed. OK with a path to nothing makes the start fail, and that error is closed.
            // Cancel then leaves.
            Answer(Press("btnOK"), f => f.Close(), Press("btnOK", Type("txtProgram", Path.Combine(dir, "missing"))), f => f.Close(), Press("btnCancel"));
            pixx.Click("btnOpenWith");

            Assert.Equal(new[] { "Open with external editor", "No program chosen", "Open with external editor",
                "Unable to start the program", "Open with external editor" }, dialogs);
            Assert.Equal(image, pixx.Status("spFile"));
        }
    }
}
