/*
 * Opens comic archives by dropping them on the main window, then checks the listing, the folder
 * tree, navigation and the password flow. The expected dialog titles show that an archive that
 * fails to open, readable or not, first brings up the password prompt. A refused or wrong password
 * then ends in an error dialog, with nothing shown.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Pixx.Tests
{
    public class ArchiveTests : FormTest
    {
        private static readonly string sep = Path.DirectorySeparatorChar.ToString();

        [Theory]
        [InlineData("comic.cbz")]
        [InlineData("comic.cb7")]
        public void ArchiveShowsItsImagesInNameOrderWithItsFoldersAsATree(string name)
        {
            string archive = Path.Combine(data, name);

            pixx.Drop(archive);

            // Only images are listed, sorted by their full path inside the archive: b.png comes
            // before sub/a.png because b sorts before s.
            Assert.Equal(new[] { "b.png", "sub" + sep + "a.png" }, pixx.Files);
            // The status shows the archive path and the entry name joined by " @ ".
            Assert.Equal(archive + " @ b.png", pixx.Status("spFile"));
            TreeNode root = pixx.Find<TreeView>("tvFiles").Nodes[0];
            Assert.Equal("Archive contents", root.Text);
            Assert.Equal("a.png", root.Nodes["sub"].Nodes[0].Text);

            pixx.Click("tbNext");
            Assert.Equal(archive + " @ sub" + sep + "a.png", pixx.Status("spFile"));
            Assert.Equal(3, pixx.Picture.Width);
            pixx.Click("tbNext");
            // A second Next from the last of two entries wraps back to the first.
            Assert.Equal("1 / 2", pixx.Status("spCounter"));

            root.Nodes["sub"].Collapse();
            // The folder icon follows the node's state: image 0 when collapsed and 1 when
            // expanded.
            Assert.Equal(0, root.Nodes["sub"].ImageIndex);
            root.Nodes["sub"].Expand();
            Assert.Equal(1, root.Nodes["sub"].ImageIndex);
        }

        [Fact]
        public void ArchiveWithoutImagesIsWarnedOfAndLeftClosed()
        {
            pixx.Drop(Path.Combine(data, "empty.cbz"));

            Assert.Equal(new[] { "No images" }, dialogs);
            Assert.Equal("No file opened yet", pixx.Status("spFile"));
            Assert.Equal(0, pixx.Count);
        }

        [Fact]
        public void UnreadableArchiveAsksForAPasswordThenFails()
        {
            string archive = Path.Combine(dir, "broken.cbz");
            // This is plain text under an archive name, so no archive format can read it.
            File.WriteAllText(archive, "no archive");

            Answer(Press("btnCancel"));
            pixx.Drop(archive);
            Assert.Equal(new[] { "Password", "Unable to open archive" }, dialogs);

            dialogs.Clear();
            // A typed password does not help: the same two dialogs appear and no picture is
            // loaded.
            Answer(Press("btnOK", Type("txtPassword", "pixx")));
            pixx.Drop(archive);
            Assert.Equal(new[] { "Password", "Unable to open archive" }, dialogs);
            Assert.Null(pixx.Picture);
        }

        [Fact]
        public void RightPasswordShowsTheFirstImage()
        {
            string archive = Path.Combine(data, "secret.cbz");

            Answer(Press("btnOK", Type("txtPassword", "pixx")));
            pixx.Drop(archive);

            Assert.Equal(new[] { "Password" }, dialogs);
            Assert.Equal(archive + " @ b.png", pixx.Status("spFile"));
            Assert.Equal(2, pixx.Picture.Width);

            pixx.Click("tbNext");
            Assert.Equal(3, pixx.Picture.Width);
        }

        [Fact]
        public void WrongPasswordShowsTheErrorAndClosesTheArchive()
        {
            Answer(Press("btnOK", Type("txtPassword", "wrong")));
            pixx.Drop(Path.Combine(data, "secret.cbz"));

            Assert.Equal(new[] { "Password", "Unable to open archive" }, dialogs);
            Assert.Null(pixx.Picture);
            Assert.Equal(0, pixx.Count);
            Assert.Equal("No file opened yet", pixx.Status("spFile"));
        }
    }
}
