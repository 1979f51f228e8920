/*
 * Tests the viewer on plain image folders: opening by drop, name order, wrap-around navigation,
 * zoom limits, dragging, background and scale modes, the list panel, refresh, close, EXIF rotation
 * and settings kept between starts. Most tests build their folder with Folder, and the asserts
 * that use indexes rely on its sorted result.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Pixx.Tests
{
    public class FolderTests : FormTest
    {
        /// <summary>
        /// Writes three 30 by 20 images, plus a "._" image and a text file that the viewer is
        /// expected to leave out. It returns the three sorted by name, so images[0] is a.jpg,
        /// images[1] is b.png and images[2] is c.jpeg.
        /// </summary>
        private string[] Folder()
        {
            string[] images = { Image("b.png", 30, 20, Color.Red), Image("a.jpg", 30, 20, Color.Lime), Image("c.jpeg", 30, 20, Color.Blue) };
            Image("._d.png", 30, 20, Color.Red);
            File.WriteAllText(Path.Combine(dir, "notes.txt"), "no image");

            return images.OrderBy(f => f).ToArray();
        }

        [Fact]
        public void StartShowsNothingOpenAndRestoresSavedBackgroundAndScaleMode()
        {
            Assert.Equal("Pixx", pixx.Text);
            Assert.Equal("No file opened yet", pixx.Status("spFile"));
            Assert.Equal("100.00%", pixx.Status("spZoom"));
            Assert.Equal("0 / 0", pixx.Status("spCounter"));

            // Both choices are changed and a new window is started, so the asserts below pass only
            // if the choices were saved and restored.
            pixx.Click("mnuBgDark");
            pixx.Click("mnuScalePixel");
            pixx.Close();
            pixx = Start();

            Assert.Equal("modeDark", pixx.Background);
            Assert.Equal("NearestNeighbor", pixx.Scaling);
            Assert.True(((ToolStripMenuItem)pixx.Item("mnuBgDark")).Checked);
            Assert.True(((ToolStripMenuItem)pixx.Item("mnuPopupPixel")).Checked);
        }

        [Fact]
        public void DroppedImageOpensWithItsFolderInNameOrder()
        {
            string[] images = Folder();

            // Dropping b.png opens the whole folder, so it stands second of three: "2 / 3".
            pixx.Drop(images[1]);

            Assert.Equal(images, pixx.Files);
            Assert.Equal(images[1], pixx.Status("spFile"));
            Assert.Equal("2 / 3", pixx.Status("spCounter"));
            Assert.Equal(new Size(30, 20), pixx.Picture.Size);
        }

        [Fact]
        public void ImageLargerThanTheViewIsFitted()
        {
            PictureBox view = pixx.Find<PictureBox>("picImage");

            // An image twice the view's width needs half size to fit, so the zoom is 0.5, checked
            // to two decimals.
            pixx.Drop(Image("wide.png", view.Width * 2, 10, Color.Red));

            Assert.Equal(0.5f, pixx.Zoom, 2);
        }

        [Fact]
        public void DroppedFolderOpensAtItsFirstImage()
        {
            string[] images = Folder();

            pixx.Drop(dir);

            Assert.Equal(images[0], pixx.Status("spFile"));
            Assert.Equal("1 / 3", pixx.Status("spCounter"));
        }

        [Fact]
        public void NavigationWrapsAroundAndTheFileListFollows()
        {
            string[] images = Folder();
            TreeView list = pixx.Find<TreeView>("tvFiles");
            pixx.Drop(images[0]);

            // Previous from the first image wraps to the last, c.jpeg, and the tree selection
            // moves with it.
            pixx.Click("tbPrev");
            Assert.Equal(images[2], pixx.Status("spFile"));
            Assert.Equal("c.jpeg", list.SelectedNode.Text);

            pixx.Click("mnuNext");
            Assert.Equal(images[0], pixx.Status("spFile"));

            // End goes to 3 / 3, and Right from there wraps to 1 / 3. After Last, Home returns to
            // 1 / 3.
            pixx.Key(Keys.End);
            Assert.Equal("3 / 3", pixx.Status("spCounter"));
            pixx.Key(Keys.Right);
            Assert.Equal("1 / 3", pixx.Status("spCounter"));
            pixx.Click("tbLast");
            pixx.Key(Keys.Home);
            Assert.Equal("1 / 3", pixx.Status("spCounter"));

            // Selecting a tree node opens that file: the root's second child is b.png.
            list.SelectedNode = list.Nodes[0].Nodes[1];
            Assert.Equal(images[1], pixx.Status("spFile"));
        }

        [Fact]
        public void ZoomMovesInTenPercentStepsAndNeverUnderTenPercent()
        {
            pixx.Drop(Folder()[0]);

            // Each step is ten points: the button gives 110, the plus key 120 and one wheel notch
            // up 130. Multiply resets the zoom to 100.
            pixx.Click("tbZoomIn");
            Assert.Equal("110.00%", pixx.Status("spZoom"));
            pixx.Key(Keys.Add);
            pixx.Mouse("OnMouseWheel", MouseButtons.None, 0, 0, 120);
            Assert.Equal("130.00%", pixx.Status("spZoom"));
            pixx.Key(Keys.Multiply);
            Assert.Equal("100.00%", pixx.Status("spZoom"));

            // Twelve steps down from 100 would reach minus 20. The zoom stops at 10% after nine
            // steps, and the last three steps change nothing.
            for (int i = 0; i < 12; i++)
            {
                pixx.Click("mnuZoomOut");
            }

            Assert.Equal("10.00%", pixx.Status("spZoom"));
            pixx.Mouse("OnMouseWheel", MouseButtons.None, 0, 0, -120);
            Assert.Equal("10.00%", pixx.Status("spZoom"));
        }

        [Fact]
        public void DraggingThePictureMovesItAndTheNextDragGoesOnFromThere()
        {
            pixx.Drop(Folder()[0]);

            // A drag from (10,10) to (40,25) shifts the view by (30,15).
            pixx.Mouse("OnMouseDown", MouseButtons.Left, 10, 10);
            pixx.Mouse("OnMouseMove", MouseButtons.Left, 40, 25);
            pixx.Mouse("OnMouseUp", MouseButtons.Left, 40, 25);
            Assert.Equal(new Point(30, 15), pixx.View);

            // The second drag adds (-5,5) to the kept offset, giving (25,20), and is checked
            // before any mouse-up.
            pixx.Mouse("OnMouseDown", MouseButtons.Left, 0, 0);
            pixx.Mouse("OnMouseMove", MouseButtons.Left, -5, 5);
            Assert.Equal(new Point(25, 20), pixx.View);
        }

        [Fact]
        public void BackgroundIsPaintedAsChosenFromMenuButtonAndKey()
        {
            PictureBox view = pixx.Find<PictureBox>("picImage");

            // Nothing is open, so the corner pixel shows only the background: light paints it 250
            // gray. The split button then switches to dark, 34 gray, and takes the dark item's
            // image.
            pixx.Click("mnuBgLight");
            Assert.Equal(Color.FromArgb(250, 250, 250).ToArgb(), Corner(view));

            ((ToolStripSplitButton)pixx.Item("tbLights")).PerformButtonClick();
            Assert.Equal(Color.FromArgb(34, 34, 34).ToArgb(), Corner(view));
            Assert.Same(pixx.Item("mnuBgDark").Image, pixx.Item("tbLights").Image);

            // The F key chooses the grid. Picking dark from the popup also checks the dark item in
            // the main menu.
            pixx.Key(Keys.F);
            Assert.Equal("modeGrid", pixx.Background);
            pixx.Click("mnuPopupBgDark");
            Assert.True(((ToolStripMenuItem)pixx.Item("mnuBgDark")).Checked);
        }

        /// <summary>
        /// Renders the control into a bitmap and returns the colour one pixel in from its top-left
        /// corner.
        /// </summary>
        private static int Corner(Control view)
        {
            using (Bitmap b = new Bitmap(view.Width, view.Height))
            {
                view.DrawToBitmap(b, new Rectangle(0, 0, view.Width, view.Height));

                return b.GetPixel(1, 1).ToArgb();
            }
        }

        [Fact]
        public void ScaleModeSwitchesFromMenuAndButton()
        {
            pixx.Click("mnuScalePixel");
            Assert.Equal("NearestNeighbor", pixx.Scaling);

            ((ToolStripSplitButton)pixx.Item("tbScale")).PerformButtonClick();
            Assert.Equal("HighQualityBilinear", pixx.Scaling);
            Assert.True(((ToolStripMenuItem)pixx.Item("mnuPopupInterpolate")).Checked);

            pixx.Click("mnuPopupPixel");
            Assert.Same(pixx.Item("mnuScalePixel").Image, pixx.Item("tbScale").Image);
        }

        [Fact]
        public void FileListIsShownAndHidden()
        {
            SplitContainer panels = pixx.Find<SplitContainer>("splPanels");

            // The toolbar button shows the list panel and checks the menu item, and the menu item
            // hides the panel again.
            pixx.Click("tbList");
            Assert.False(panels.Panel1Collapsed);
            Assert.True(((ToolStripMenuItem)pixx.Item("mnuFileList")).Checked);

            pixx.Click("mnuFileList");
            Assert.True(panels.Panel1Collapsed);
        }

        [Fact]
        public void RefreshReadsTheFolderAgain()
        {
            string[] images = Folder();
            pixx.Drop(dir);
            // Right moves from a.jpg to b.png before d.png is added.
            pixx.Key(Keys.Right);
            Image("d.png", 10, 10, Color.Red);

            // After the refresh the folder holds four images and b.png is still current, so Right
            // goes to c.jpeg, now 3 of 4.
            pixx.Click("tbRefresh");

            Assert.Equal(4, pixx.Count);
            Assert.Equal(4, pixx.Find<TreeView>("tvFiles").Nodes[0].Nodes.Count);
            pixx.Key(Keys.Right);
            Assert.Equal(images[2], pixx.Status("spFile"));
            Assert.Equal("3 / 4", pixx.Status("spCounter"));
        }

        [Fact]
        public void CloseClearsPictureListAndStatus()
        {
            pixx.Drop(Folder()[0]);

            pixx.Click("closeToolStripMenuItem");

            Assert.Null(pixx.Picture);
            Assert.Equal(0, pixx.Count);
            Assert.Empty(pixx.Find<TreeView>("tvFiles").Nodes);
            Assert.Equal("No file opened yet", pixx.Status("spFile"));
            Assert.Equal("0 / 0", pixx.Status("spCounter"));
        }

        [Fact]
        public void JpegWithExifOrientationIsShownUpright()
        {
            byte[] jpeg = File.ReadAllBytes(Image("rotated.jpg", 40, 20, Color.Red));
            // An APP1 segment holding a little-endian TIFF header and one IFD entry: Orientation (0x0112) = 6, "rotate 90"
            byte[] exif = { 0xFF, 0xE1, 0, 34, (byte)'E', (byte)'x', (byte)'i', (byte)'f', 0, 0,
                (byte)'I', (byte)'I', 42, 0, 8, 0, 0, 0, 1, 0, 0x12, 0x01, 3, 0, 1, 0, 0, 0, 6, 0, 0, 0, 0, 0, 0, 0 };
            // The EXIF segment goes in after the first two bytes, the JPEG start-of-image marker.
            // Orientation 6 turns the 40 by 20 image into one 20 by 40.
            File.WriteAllBytes(Path.Combine(dir, "rotated.jpg"), jpeg.Take(2).Concat(exif).Concat(jpeg.Skip(2)).ToArray());

            pixx.Drop(Path.Combine(dir, "rotated.jpg"));

            Assert.Equal(new Size(20, 40), pixx.Picture.Size);
        }

        [Fact]
        public void AlwaysOnTopIsCheckedAndKeepsTheWindowOnTop()
        {
            pixx.Click("mnuAlwaysOnTop");

            Assert.True(pixx.TopMost);
            Assert.True(((ToolStripMenuItem)pixx.Item("mnuAlwaysOnTop")).Checked);
        }

        [Fact]
        public void ExitSavesSizeAndLocationForTheNextStart()
        {
            // Size and location are set, the window is exited through the menu and a new one is
            // started, which must come back with the same values.
            pixx.Size = new Size(800, 600);
            pixx.Location = new Point(40, 30);

            pixx.Click("mnuExit");
            Assert.True(pixx.IsDisposed);
            pixx = Start();

            Assert.Equal(new Size(800, 600), pixx.Size);
            Assert.Equal(new Point(40, 30), pixx.Location);
        }
    }
}
