/*
 * Shows images from a folder or from inside zip, rar and 7z archives, read through
 * SevenZipExtractor. A file picked in the dialog, dropped on the window or passed on the command
 * line is routed by its extension: an archive is listed into the playlist, and an image causes its
 * folder to be scanned instead. The playlist is sorted and mirrored into the tree view, and
 * LoadCurrentImage decodes the entry at playlistIndex into currentImage. Navigation, zoom, pan and
 * background handlers change shared fields such as playlistIndex, zoom, viewX, viewY,
 * backgroundMode and scaleMode, and picImage_Paint reads them on every repaint. The timer both
 * steps GIF frames and triggers those repaints, while background, scale mode and window placement
 * persist in application settings.
 */
using SevenZipExtractor;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Pixx
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Member order matters: the F key and the background split button advance the mode with ++
        /// and wrap from modeDark back to modeGrid, so Grid, Light, Dark is the cycle order,
        /// matching the 0, 1, 2 values written to the Background setting.
        /// </summary>
        protected enum BackgroundModes
        {
            modeGrid,
            modeLight,
            modeDark
        };

        /// <summary>
        /// Decides how an entry is read and laid out: directory entries are full paths opened from
        /// disk and listed flat, archive entries are extracted from the open ArchiveFile into
        /// memory and nested by folder; GIF animation is only set up in directory mode.
        /// </summary>
        protected enum BrowseModes
        {
            modeDirectory,
            modeArchive
        };

        /// <summary>
        /// Applied to the Graphics object on each paint; HighQualityBilinear backs the Interpolate
        /// option and NearestNeighbor the Pixel-perfect option.
        /// </summary>
        protected InterpolationMode scaleMode = InterpolationMode.HighQualityBilinear;
        protected BrowseModes browseMode = BrowseModes.modeDirectory;
        protected BackgroundModes backgroundMode = BackgroundModes.modeGrid;

        /// <summary>
        /// One viewable image. In directory mode fileName is a full path and entryInfo is null; in
        /// archive mode fileName is the entry's path inside the archive and entryInfo is the entry
        /// used to extract it.
        /// </summary>
        protected class PlaylistEntry
        {
            public string fileName;
            public Entry entryInfo;

            public PlaylistEntry(string fileName, Entry entryInfo)
            {
                this.fileName = fileName;
                this.entryInfo = entryInfo;
            }
        }

        /// <summary>
        /// Images in display order, sorted by name; tree nodes store their position in this list in
        /// Tag, so the list and the tree must be rebuilt together.
        /// </summary>
        protected List<PlaylistEntry> playlist;
        /// <summary>
        /// Position of the shown image in playlist; navigation wraps at both ends, and
        /// LoadCurrentImage reads playlist[playlistIndex] only when the list is not empty.
        /// </summary>
        protected int playlistIndex;

        protected bool isRunning;
        protected bool isDragging;
        protected bool isAnimated;

        /// <summary>
        /// Kept after listing so LoadCurrentImage can later extract entries through their
        /// entryInfo; each LoadArchive call replaces it.
        /// </summary>
        protected ArchiveFile extractor;
        protected string archiveFileName;
        protected string imageFileName;
        protected Image currentImage;
        protected Bitmap backBuffer;

        /// <summary>
        /// Mouse position where the current drag began, in picture box coordinates.
        /// </summary>
        protected Point startPoint = new Point();
        /// <summary>
        /// Pan offset saved when the last drag ended; a new drag adds its distance to this base
        /// rather than to the live offset.
        /// </summary>
        protected Point lastPoint = new Point();
        /// <summary>
        /// Pixels added to the centred image position when painting; reset to zero whenever a new
        /// image loads.
        /// </summary>
        protected int viewX = 0;
        protected int viewY = 0;

        protected TreeNode rootNode;

        /// <summary>
        /// Empty means no password; LoadCurrentImage passes null instead of the empty string to
        /// Extract.
        /// </summary>
        protected string archivePassword = "";
        /// <summary>
        /// Set once the user entered a password for the current archive. While false, a listing or
        /// extraction failure opens the password dialog; once true, the same failure ends with an
        /// error message, so the user is asked at most once per opening.
        /// </summary>
        protected bool checkPassword = false;
        protected int passwordLevel = 2;

        /// <summary>
        /// Set only while a multi-frame image from a folder is shown; the timer steps its frames.
        /// </summary>
        protected GifImage animatedGif = null;
        /// <summary>
        /// Delay before the next frame, compared with elapsed, which grows by the timer interval in
        /// milliseconds.
        /// </summary>
        protected int frameDelay = 0;
        protected int elapsed = 0;

        /// <summary>
        /// Factor applied to the image's width and height when painting; 1.0 is actual size and the
        /// zoom commands keep it at 0.1 or above.
        /// </summary>
        protected float zoom = 1.0f;
        protected float actualZoom = 1.0f;

        /// <summary>
        /// The playlist must exist before any handler runs, since CloseEverything and the loaders
        /// call Clear on it directly.
        /// </summary>
        public FrmMain()
        {
            InitializeComponent();

            playlist = new List<PlaylistEntry>();
            playlistIndex = 0;
        }

        /// <summary>
        /// The text after the last dot, lowercased, picks the route: "Comic.CBZ" gives "cbz" and
        /// takes the archive path, "photo.JPG" gives "jpg" and takes the directory path. A name
        /// with no dot yields the whole lowercased name (LastIndexOf gives -1, plus 1 is 0), which
        /// matches neither list, so nothing is opened.
        /// </summary>
        protected bool LoadFile(string fileName)
        {
            bool status = false;

            string extension;

            extension = fileName.Substring(fileName.LastIndexOf('.') + 1);
            extension = extension.ToLower();

            if ((extension == "zip") || (extension == "cbz") || (extension == "rar") || (extension == "cbr") || (extension == "7z") || (extension == "cb7"))
            {
                // Clearing before browseMode changes drops the old playlist and tree, so
                // populateFileList later builds the root with the right label and icon.
                CloseEverything();
                browseMode = BrowseModes.modeArchive;

                archiveFileName = fileName;
                archivePassword = "";
                // A new archive starts with no password and no attempt made, so its first failure
                // will prompt the user.
                checkPassword = false;

                LoadArchive(fileName);
            }
            else if ((extension == "png") || (extension == "jpg") || (extension == "jpeg") || (extension == "gif"))
            {
                CloseEverything();
                browseMode = BrowseModes.modeDirectory;

                imageFileName = fileName;

                // The playlist becomes the sorted images of the file's folder with playlistIndex
                // on the chosen file, so Left and Right step through its neighbours.
                BuildPlaylistFromDirectory(fileName);
                LoadCurrentImage();
            }

            return status;
        }

        /// <summary>
        /// Returns the viewer to its empty state: playlist, index, tree, archive name and the three
        /// status labels. It does not dispose currentImage or change browseMode; the close handlers
        /// dispose the image themselves before calling this.
        /// </summary>
        protected void CloseEverything()
        {
            playlist.Clear();
            playlistIndex = 0;

            tvFiles.Nodes.Clear();

            archiveFileName = "";
            DrawCurrentImage();

            spCounter.Text = "0 / 0";
            spFile.Text = "No file opened yet";
            spZoom.Text = "100.00%";
        }

        /// <summary>
        /// Opens the archive and lists it. BuildPlaylistFromArchive may open the password dialog;
        /// if the user entered a password, checkPassword is now true and the archive is opened and
        /// listed once more. The first image is loaded only after a successful listing.
        /// </summary>
        protected bool LoadArchive(string fileName)
        {
            bool status = false;

            extractor = new SevenZipExtractor.ArchiveFile(fileName);
            bool isArchiveValid = BuildPlaylistFromArchive(extractor);

            if (!isArchiveValid && checkPassword)
            {
                // The retry uses a fresh ArchiveFile rather than the one whose listing threw.
                extractor = new SevenZipExtractor.ArchiveFile(fileName);
                isArchiveValid = BuildPlaylistFromArchive(extractor);

                if (!isArchiveValid)
                {
                    MessageBox.Show(this, "The archive is either corrupt or password protected", "Unable to open archive", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            if (isArchiveValid)
            {
                LoadCurrentImage();
            }

            return status;
        }

        /// <summary>
        /// Shows the password dialog modally. OK stores the typed password and sets checkPassword
        /// so the next failure is final; Cancel shows the error at once. Returns whether a password
        /// was given.
        /// </summary>
        protected bool AskForArchivePassword()
        {
            bool archiveOpened = false;
            FrmPassword frm = new FrmPassword();

            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                archivePassword = frm.password;
                checkPassword = true;

                archiveOpened = true;
            }
            else
            {
                MessageBox.Show(this, "The archive is either corrupt or password protected", "Unable to open archive",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return archiveOpened;
        }

        /// <summary>
        /// Fills the playlist with one folder's supported images and rebuilds the tree. A folder
        /// path starts at index 0; a file path scans its folder and makes the file's position the
        /// playlistIndex.
        /// </summary>
        protected bool BuildPlaylistFromDirectory(string fileName)
        {
            bool status = false;

            playlist.Clear();

            string dirName = "";

            if (Directory.Exists(fileName))
            {
                dirName = fileName;
                playlistIndex = 0;
            }
            else
            {
                // Keeps everything before the last separator: "C:\pics\a.png" gives "C:\pics".
                dirName = fileName.Substring(0, fileName.LastIndexOf(Path.DirectorySeparatorChar));

                // A file at a drive root, "C:\a.png", leaves just "C:", which Windows reads as
                // that drive's current directory, so the separator is added back to get "C:\".
                if (dirName.EndsWith(":"))
                {
                    dirName += "\\";
                }
            }

            // Sorted by the full path string so playlist order, tree order and the Home and End
            // targets agree.
            string[] files = Directory.GetFiles(dirName).OrderBy(f => f).ToArray();

            if (files.Length > 0)
            {
                // i walks every file while j counts only accepted ones, so j is the entry's
                // playlist index: with "a.txt", "b.png", "c.jpg", opening c.jpg gives
                // playlistIndex 1.
                for (int i = 0, j = 0; i < files.Length; i++)
                {
                    string entry = files[i];
                    string extension = entry.Substring(entry.LastIndexOf('.') + 1);
                    extension = extension.ToLower();

                    // Names beginning with "._" are skipped even when their extension matches.
                    if (!Path.GetFileName(entry).StartsWith("._"))
                    {
                        if ((extension == "png") || (extension == "jpg") || (extension == "jpeg") || (extension == "gif"))
                        {
                            playlist.Add(new PlaylistEntry(entry, null));

                            // Needs an exact match of the full path string; with no match
                            // playlistIndex keeps the value it had before the call.
                            if (entry.CompareTo(fileName) == 0)
                            {
                                playlistIndex = j;
                            }

                            j++;
                        }
                    }
                }
            }

            populateFileList();

            return status;
        }

        /// <summary>
        /// Keeps file entries (not folders) whose extension is png, jpg, jpeg or gif and whose name
        /// does not start with "._". Returns true only when at least one image was found; an empty
        /// result warns the user and clears the viewer.
        /// </summary>
        protected bool BuildPlaylistFromArchive(ArchiveFile extractor)
        {
            bool status = false;
            int listCount = 0;

            playlist.Clear();

            // Reading Entries is where a corrupt or encrypted archive fails. Without an earlier
            // password attempt the dialog is shown; either way false goes back to LoadArchive,
            // which retries only if a password was entered and shows the error otherwise.
            try
            {
                listCount = extractor.Entries.Count;
            }
            catch (Exception)
            {
                if (!checkPassword)
                {
                    AskForArchivePassword();
                    return status;
                }
                else
                {
                    return status;
                }
            }

            for (int i = 0; i < listCount; i++)
            {
                Entry e = extractor.Entries[i];

                if (!e.IsFolder)
                {
                    string entry = e.FileName;

                    // The bare name is only used for the "._" test; the full entry path is what
                    // gets stored.
                    string fileName = entry.Substring(entry.LastIndexOf(Path.DirectorySeparatorChar) + 1);

                    string extension = entry.Substring(entry.LastIndexOf('.') + 1);
                    extension = extension.ToLower();

                    if (!fileName.StartsWith("._"))
                    {
                        if ((extension == "png") || (extension == "jpg") || (extension == "jpeg") || (extension == "gif"))
                        {
                            playlist.Add(new PlaylistEntry(entry, e));
                        }
                    }
                } 
            }

            if (playlist.Count > 0)
            {
                // Entries arrive in archive order, so they are sorted by path after filtering and
                // the first in that order is shown.
                playlist = playlist.OrderBy(o => o.fileName).ToList();

                playlistIndex = 0;
                populateFileList();
                status = true;
            }
            else
            {
                MessageBox.Show(this, "There are no supported images inside the archive", "No images",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);

                CloseEverything();
            }

            return status;
        }

        /// <summary>
        /// Rebuilds the tree under one root labelled "Folder contents" or "Archive contents". Image
        /// nodes carry their playlist index in Tag and their file name in Name; folder nodes have
        /// no Tag, which is how the select and expand handlers tell them apart.
        /// </summary>
        protected void populateFileList()
        {
            // Image list indices: 0 folder, 1 open folder, 2 archive, 3 picture.
            int icon = (browseMode == BrowseModes.modeDirectory) ? 0 : 2;

            tvFiles.Nodes.Clear();
            rootNode = new TreeNode((browseMode == BrowseModes.modeDirectory ? "Folder" : "Archive") + " contents", icon, icon);

            for (int i = 0; i < playlist.Count; i++)
            {
                PlaylistEntry p = playlist[i];

                int splitPos = p.fileName.LastIndexOf(Path.DirectorySeparatorChar);
                string fileName      = p.fileName.Substring(splitPos + 1);
                // splitPos > 0 keeps a path with no separator, or one starting with it, at the
                // root: "ch1\p01.png" gives directory "ch1", while "p01.png" gives "".
                string directoryName = (splitPos > 0) ? p.fileName.Substring(0, splitPos) : "";

                TreeNode node = new TreeNode(fileName, 3, 3);
                node.Name = fileName;
                node.Tag = i;

                // In directory mode every image is a direct child of the root in playlist order,
                // which LoadCurrentImage relies on when it selects rootNode.Nodes[playlistIndex].
                if (browseMode == BrowseModes.modeArchive && directoryName.Length > 0)
                {
                    makeTree(rootNode, directoryName).Nodes.Add(node);
                }
                else
                {
                    rootNode.Nodes.Add(node);
                }
            }

            tvFiles.Nodes.Add(rootNode);
            // Expanding raises AfterExpand, which leaves the root's own icon alone.
            rootNode.Expand();
        }

        /// <summary>
        /// Finds or creates the chain of folder nodes for a relative path and returns the deepest.
        /// For "vol1\ch2" it finds or adds "vol1" under parent, recurses with "ch2", and returns
        /// that node; nodes are keyed by name, so images in the same folder share one node.
        /// </summary>
        protected TreeNode makeTree(TreeNode parent, string path)
        {
            int splitPos = path.IndexOf(Path.DirectorySeparatorChar);
            string item    = (splitPos > 0) ? path.Substring(0, splitPos) : path;
            string subpath = (splitPos > 0) ? path.Substring(path.IndexOf(Path.DirectorySeparatorChar) + 1) : "";

            if (!parent.Nodes.ContainsKey(item))
            {
                TreeNode child = parent.Nodes.Add(item, item, 0, 0);

                if (subpath.Length > 0)
                {
                    return makeTree(child, subpath);
                }
                else
                {
                    return child;
                }
            }
            else
            {
                TreeNode child = parent.Nodes[item];

                if (subpath.Length > 0)
                {
                    return makeTree(child, subpath);
                }
                else
                {
                    return child;
                }
            }
        }

        /// <summary>
        /// Walks the same name-keyed nodes as makeTree without adding any: "vol1\ch2\p01.png"
        /// resolves "vol1", then "ch2", then the image node named "p01.png". Returns null as soon
        /// as a part is missing.
        /// </summary>
        protected TreeNode findLeaf(TreeNode parent, string path)
        {
            int splitPos = path.IndexOf(Path.DirectorySeparatorChar);
            string item = (splitPos > 0) ? path.Substring(0, splitPos) : path;
            string subpath = (splitPos > 0) ? path.Substring(path.IndexOf(Path.DirectorySeparatorChar) + 1) : "";

            if (parent.Nodes.ContainsKey(item))
            {
                TreeNode child = parent.Nodes[item];

                if (subpath.Length > 0)
                {
                    return findLeaf(child, subpath);
                }
                else
                {
                    return child;
                }
            } 
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Decodes playlist[playlistIndex] into currentImage and resets view state: zoom to 1 then
        /// fitted down if too large, pan to zero, EXIF orientation applied, animation prepared for
        /// multi-frame folder images, and the matching tree node selected.
        /// </summary>
        protected bool LoadCurrentImage()
        {
            bool loaded = false;

            // The previous image is disposed first; with an empty playlist currentImage stays
            // null.
            if (currentImage != null)
            {
                currentImage.Dispose();
                currentImage = null;
            }

            if (playlist.Count > 0)
            {
                PlaylistEntry p = playlist[playlistIndex];

                switch (browseMode)
                {
                    case BrowseModes.modeDirectory:
                        spFile.Text = p.fileName;
                        currentImage = Image.FromFile(p.fileName);
                        break;
                    case BrowseModes.modeArchive:
                        MemoryStream ms = new MemoryStream();

                        try
                        {
                            // Extraction is where a missing or wrong password fails, so it shares
                            // the try with decoding.
                            p.entryInfo.Extract(ms, archivePassword.Length > 0 ? archivePassword : null);
                            spFile.Text = archiveFileName + " @ " + p.fileName;

                            currentImage = Image.FromStream(ms);
                        } 
                        catch (Exception)
                        {
                            // First failure for this archive: if the user gives a password,
                            // LoadArchive reopens and relists the archive and loads from index 0,
                            // then this call returns; on cancel the viewer is cleared. After a
                            // password was tried, any failure is final.
                            if (!checkPassword)
                            {
                                if (AskForArchivePassword())
                                {
                                    LoadArchive(archiveFileName);

                                    return loaded;
                                }
                                else
                                {
                                    CloseEverything();

                                    return loaded;
                                }
                            }
                            else
                            {
                                MessageBox.Show(this, "The archive is either corrupt or password protected", "Unable to open archive",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                                CloseEverything();

                                return loaded;
                            }
                        }
                        
                        // ms stays open: the image reads from it for as long as it lives

                        break;
                }

                // Shown one-based: index 0 of 12 reads "1 / 12".
                spCounter.Text = String.Format("{0} / {1}", playlistIndex + 1, playlist.Count);
                zoom = 1.0f;

                // zoom was just set to 1, so images that fit show at actual size and only larger
                // ones are scaled down.
                FitImageZoom();

                if (rootNode != null)
                {
                    TreeNode selected = null;

                    if (browseMode == BrowseModes.modeArchive)
                    {
                        selected = findLeaf(rootNode, p.fileName);
                    }
                    else
                    {
                        // Valid because directory mode adds image nodes straight under the root in
                        // playlist order.
                        selected = rootNode.Nodes[playlistIndex];
                    }

                    // Setting the selection raises AfterSelect, whose check that Tag differs from
                    // playlistIndex keeps it from loading the same image again.
                    tvFiles.SelectedNode = selected;
                }                
            }

            isAnimated = false;
            animatedGif = null;
            frameDelay = 0;

            if (currentImage != null)
            {
                // Frames are counted along the image's first frame dimension; a still image counts
                // 1.
                FrameDimension dimensions = new FrameDimension(currentImage.FrameDimensionsList[0]);

                // Only images opened from a folder animate; a GIF from an archive shows one frame.
                if (currentImage.GetFrameCount(dimensions) > 1 && browseMode == BrowseModes.modeDirectory)
                {
                    isAnimated = true;

                    animatedGif = new GifImage(currentImage);
                    frameDelay = animatedGif.GetFrameDelay();
                }

                // Clearing both the saved drag base and the live offset recentres the new image;
                // clearing only viewX and viewY would make the next drag resume the old offset.
                lastPoint.X = 0;
                lastPoint.Y = 0;

                viewX = 0;
                viewY = 0;

                ExifRotate(currentImage);
                
            }
            
            DrawCurrentImage();

            return loaded;
        }

        /// <summary>
        /// Applies the EXIF Orientation tag (274) by rotating and flipping the image in place.
        /// Values 3 and 4 rotate 180, 5 and 6 rotate 90, 7 and 8 rotate 270, and 2, 4, 5 and 7 also
        /// mirror horizontally; value 1, other values or no tag leave it unchanged.
        /// </summary>
        protected void ExifRotate(Image img)
        {
            if (!img.PropertyIdList.Contains(274))
            {
                return;
            }

            var item = img.GetPropertyItem(274);
            int val = BitConverter.ToUInt16(item.Value, 0);

            var rot = RotateFlipType.RotateNoneFlipNone;

            if (val == 3 || val == 4)
            {
                rot = RotateFlipType.Rotate180FlipNone;
            }
            else if (val == 5 || val == 6)
            {
                rot = RotateFlipType.Rotate90FlipNone;
            }
            else if (val == 7 || val == 8)
            {
                rot = RotateFlipType.Rotate270FlipNone;
            }

            // The flip flag combines with the rotation bits: 5 gives Rotate90FlipNone |
            // RotateNoneFlipX, which is Rotate90FlipX.
            if (val == 2 || val == 4 || val == 5 || val == 7)
                rot |= RotateFlipType.RotateNoneFlipX;

            if (rot != RotateFlipType.RotateNoneFlipNone)
                img.RotateFlip(rot);
        }

        /// <summary>
        /// Shrinks zoom so the whole image fits the picture box, keeping its aspect ratio. If the
        /// image already fits both ways at actual size, zoom is left as it is, so fitting never
        /// enlarges.
        /// </summary>
        protected void FitImageZoom()
        {
            if (currentImage != null)
            {
                if (currentImage.Width > picImage.Width || currentImage.Height > picImage.Height)
                {
                    float imgAR = (float)currentImage.Width / currentImage.Height;
                    float viewAR = (float)picImage.Width / picImage.Height;

                    // A view proportionally wider than the image is limited by height. A 2000 x
                    // 1000 image (ratio 2) in a 944 x 607 view (about 1.56) takes the other
                    // branch: newHeight = 1000 * 944 / 2000 = 472, zoom 0.472, drawn 944 x 472.
                    if (viewAR > imgAR)
                    {
                        // Integer arithmetic truncates the fitted size before dividing, so it
                        // never rounds up past the view.
                        int newWidth = currentImage.Width * picImage.Height / currentImage.Height;
                        zoom = (float)newWidth / currentImage.Width;
                    }
                    else
                    {
                        int newHeight = currentImage.Height * picImage.Width / currentImage.Width;
                        zoom = (float)newHeight / currentImage.Height;
                    }
                }
            }
        }

        protected bool DrawCurrentImage()
        {
            return false;
            
        }

        /// <summary>
        /// Focusing on hover lets the picture box receive the wheel events hooked up in
        /// FrmMain_Load.
        /// </summary>
        private void picImage_MouseHover(object sender, EventArgs e)
        {
            picImage.Focus();
        }

        /// <summary>
        /// Each wheel event changes zoom by 0.1 whatever the size of Delta, clamps it to at least
        /// 0.1 and shows it as a percent, so 0.472 reads "47.20%".
        /// </summary>
        private void picImage_MouseWheel(object sender, MouseEventArgs e)
        {
            if (e.Delta > 0)
            {
                zoom += 0.1f;

                DrawCurrentImage();
            }
            else if (e.Delta < 0)
            {
                zoom -= 0.1f;

                DrawCurrentImage();
            }

            zoom = zoom < 0.1f ? 0.1f : zoom;

            spZoom.Text = (zoom * 100.0f).ToString("0.00") + "%";
        }

        /// <summary>
        /// Steps back, wrapping from the first image to the last. With one image the index returns
        /// to 0 and nothing reloads; with an empty list it becomes -1, and LoadCurrentImage's count
        /// check keeps the list from being read.
        /// </summary>
        protected void navPrevImage()
        {
            int oldPlaylistIndex = playlistIndex;

            playlistIndex--;

            if (playlistIndex < 0)
            {
                playlistIndex = playlist.Count - 1;
            }

            if (oldPlaylistIndex != playlistIndex)
            {
               LoadCurrentImage();
            }
        }

        /// <summary>
        /// Steps forward, wrapping from the last image to index 0: with 5 images, index 4 goes to
        /// 0. The image reloads only when the index actually changed.
        /// </summary>
        protected void navNextImage()
        {
            int oldPlaylistIndex = playlistIndex;

            playlistIndex++;

            if (playlistIndex > playlist.Count - 1)
            {
                playlistIndex = 0;
            }

            if (oldPlaylistIndex != playlistIndex)
            {
                LoadCurrentImage();
            }
        }

        /// <summary>
        /// Nothing reloads if the first image is already shown.
        /// </summary>
        protected void navFirstImage()
        {
            int oldPlaylistIndex = playlistIndex;
            playlistIndex = 0;

            if (oldPlaylistIndex != playlistIndex)
            {
                LoadCurrentImage();
            }
        }

        protected void navLastImage()
        {
            int oldPlaylistIndex = playlistIndex;
            // On an empty playlist this gives -1; LoadCurrentImage then skips reading the list.
            playlistIndex = playlist.Count - 1;

            if (oldPlaylistIndex != playlistIndex)
            {
                LoadCurrentImage();
            }
        }

        /// <summary>
        /// Each step adds 0.1, so two steps from 1.0 give 1.2, shown as "120.00%".
        /// </summary>
        protected void zoomIn()
        {
            zoom += 0.1f;

            // The 0.1 floor keeps the scale from reaching zero or going negative: from 0.15 a zoom
            // out gives 0.05, clamped to 0.1.
            zoom = zoom < 0.1f ? 0.1f : zoom;

            spZoom.Text = (zoom * 100.0f).ToString("0.00") + "%";

            DrawCurrentImage();
        }

        protected void zoomOut()
        {
            zoom -= 0.1f;

            zoom = zoom < 0.1f ? 0.1f : zoom;

            spZoom.Text = (zoom * 100.0f).ToString("0.00") + "%";

            DrawCurrentImage();
        }

        /// <summary>
        /// The clamp cannot change 1.0; the status label is reset along with the factor.
        /// </summary>
        protected void zoomReset()
        {
            zoom = 1.0f;

            zoom = zoom < 0.1f ? 0.1f : zoom;

            spZoom.Text = (zoom * 100.0f).ToString("0.00") + "%";

            DrawCurrentImage();
        }

        /// <summary>
        /// Does not reset zoom first, so an image that fits the view at actual size keeps whatever
        /// zoom it has.
        /// </summary>
        protected void zoomFit()
        {
            FitImageZoom();

            DrawCurrentImage();
        }

        /// <summary>
        /// KeyPreview lets the form see these keys before the focused control. Keypad +, -, * and /
        /// zoom; F changes only backgroundMode, leaving the menu checks and the saved setting as
        /// they are.
        /// </summary>
        private void FrmMain_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                    navPrevImage();
                    break;
                case Keys.Right:
                    navNextImage();
                    break;
                case Keys.Home:
                    navFirstImage();
                    break;
                case Keys.End:
                    navLastImage();
                    break;
                case Keys.Add:
                    zoomIn();
                    break;
                case Keys.Subtract:
                    zoomOut();
                    break;
                case Keys.Multiply:
                    zoomReset();
                    break;
                case Keys.Divide:
                    zoomFit();
                    break;
                case Keys.F:
                    backgroundMode++;

                    if (backgroundMode > BackgroundModes.modeDark)
                    {
                        backgroundMode = BackgroundModes.modeGrid;
                    }

                    DrawCurrentImage();

                    break;
            }
        }

        /// <summary>
        /// Opens a file given on the command line, hooks wheel and hover events, restores the saved
        /// background and scale modes through their click handlers, and restores window size and
        /// position.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            archivePassword = "";
            DrawCurrentImage();

            // Element 0 is the program itself, so the file to open is args[1]; later arguments are
            // ignored.
            string[] args = Environment.GetCommandLineArgs();

            if (args.Length >= 2)
            {
                string extension;

                // Made absolute so the path always holds a folder part for
                // BuildPlaylistFromDirectory to cut at the last separator.
                string fileName = Path.GetFullPath(args[1]);

                if (File.Exists(fileName))
                {
                    extension = fileName.Substring(fileName.LastIndexOf('.') + 1);
                    extension = extension.ToLower();

                    if ((extension == "zip") || (extension == "cbz") || (extension == "rar") || (extension == "cbr") || (extension == "7z") || (extension == "cb7"))
                    {
                        CloseEverything();
                        browseMode = BrowseModes.modeArchive;

                        archiveFileName = fileName;
                        archivePassword = "";
                        checkPassword = false;

                        LoadArchive(fileName);
                    }
                    else if ((extension == "png") || (extension == "jpg") || (extension == "jpeg") || (extension == "gif"))
                    {
                        CloseEverything();
                        browseMode = BrowseModes.modeDirectory;

                        imageFileName = fileName;

                        BuildPlaylistFromDirectory(fileName);
                        LoadCurrentImage();
                    }
                }
            }

            picImage.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.picImage_MouseWheel);
            picImage.MouseHover += new System.EventHandler(this.picImage_MouseHover);

            // Calling the click handlers keeps menu checks, split button icons and modes in step
            // with the stored values, and saves them again; values outside the listed cases leave
            // the designer defaults.
            switch (Properties.Settings.Default.Background)
            {
                case 0:
                    mnuBgTrans_Click(this, e);

                    break;
                case 1:
                    mnuBgLight_Click(this, e);

                    break;
                case 2:
                    mnuBgDark_Click(this, e);

                    break;
            }

            switch (Properties.Settings.Default.Scaling)
            {
                case 0:
                    mnuScaleInterpolate_Click(this, e);

                    break;
                case 1:
                    mnuScalePixel_Click(this, e);

                    break;
            }

            // An empty stored size means none was ever saved, so the form keeps its centred start;
            // otherwise Manual placement is needed for Location to take effect.
            if (!Properties.Settings.Default.Size.IsEmpty)
            {
                Size = Properties.Settings.Default.Size;
                Location = Properties.Settings.Default.Location;
                StartPosition = FormStartPosition.Manual;
            }

            this.toolStrip1.SetRoundedEdges(false);
            this.tvFiles.HideFocusRectangle();
            this.tvFiles.SetDoubleBuffered(true);
        }

        /// <summary>
        /// Saves window size and position for the next start.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            Properties.Settings.Default.Size = Size;
            Properties.Settings.Default.Location = Location;
            Properties.Settings.Default.Save();
        }

        private void mnuOpen_Click(object sender, EventArgs e)
        {
            DialogResult dr = dlgOpen.ShowDialog(this);

            if (dr == DialogResult.OK)
            {
                LoadFile(dlgOpen.FileName);
            }
        }

        private void FrmMain_Resize(object sender, EventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
            {
                DrawCurrentImage();
            }
        }

        private void FrmMain_ResizeEnd(object sender, EventArgs e)
        {
            DrawCurrentImage();
        }

        /// <summary>
        /// Only file drops show the copy cursor; other data is refused.
        /// </summary>
        private void FrmMain_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Each dropped item is opened in turn and replaces the one before, so with several items
        /// the last supported file or folder ends up shown.
        /// </summary>
        private void FrmMain_DragDrop(object sender, DragEventArgs e)
        {
            string[] files;
            string extension;

            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                files = (string[])e.Data.GetData(DataFormats.FileDrop);
                
                foreach (string file in files)
                {
                    if (File.Exists(file))
                    {

                        extension = file.Substring(file.LastIndexOf('.') + 1);
                        extension = extension.ToLower();

                        if ((extension == "zip") || (extension == "cbz") || (extension == "rar") || (extension == "cbr") || (extension == "7z") || (extension == "cb7"))
                        {
                            CloseEverything();
                            browseMode = BrowseModes.modeArchive;

                            archiveFileName = file;
                            archivePassword = "";
                            checkPassword = false;

                            LoadArchive(file);
                        }
                        else if ((extension == "png") || (extension == "jpg") || (extension == "jpeg") || (extension == "gif"))
                        {
                            CloseEverything();
                            browseMode = BrowseModes.modeDirectory;

                            imageFileName = file;

                            BuildPlaylistFromDirectory(file);
                            LoadCurrentImage();
                        }
                    }
                    else if (Directory.Exists(file))
                    {
                        // A dropped folder starts at its first image, since
                        // BuildPlaylistFromDirectory sets index 0 for folder paths.
                        CloseEverything();
                        browseMode = BrowseModes.modeDirectory;

                        imageFileName = "";

                        BuildPlaylistFromDirectory(file);
                        LoadCurrentImage();
                    }
                }
            }
        }

        /// <summary>
        /// Close raises FormClosing, which saves the window settings, before the application exits.
        /// </summary>
        private void mnuExit_Click(object sender, EventArgs e)
        {
            Close();
            Application.Exit();
        }

        private void mnuAbout_Click(object sender, EventArgs e)
        {
            FrmAbout frm = new FrmAbout();
            frm.ShowDialog(this);
        }

        /// <summary>
        /// Starts a pan; MouseMove measures the drag from this point.
        /// </summary>
        private void picImage_MouseDown(object sender, MouseEventArgs e)
        {
            isDragging = true;
            startPoint = e.Location;
            Cursor.Current = Cursors.NoMove2D;
        }

        /// <summary>
        /// Storing the offset here makes the next drag continue from where this one left the image.
        /// </summary>
        private void picImage_MouseUp(object sender, MouseEventArgs e)
        {
            isDragging = false;

            lastPoint.X = viewX;
            lastPoint.Y = viewY;

            Cursor.Current = Cursors.Default;
        }

        private void picImage_MouseMove(object sender, MouseEventArgs e)
        {
            if (isDragging)
            {
                int distanceX = e.X - startPoint.X;
                int distanceY = e.Y - startPoint.Y;

                // Offset is the saved base plus the distance moved: base (0, 0), start (100, 100)
                // and mouse at (130, 90) give viewX 30, viewY -10.
                viewX = lastPoint.X + distanceX;
                viewY = lastPoint.Y + distanceY;

                DrawCurrentImage();
            }
        }

        private void tbOpen_Click(object sender, EventArgs e)
        {
            DialogResult dr = dlgOpen.ShowDialog(this);

            if (dr == DialogResult.OK)
            {
                LoadFile(dlgOpen.FileName);
            }
        }

        private void tbAbout_Click(object sender, EventArgs e)
        {
            FrmAbout frm = new FrmAbout();
            frm.ShowDialog(this);
        }

        private void tbPrev_Click(object sender, EventArgs e)
        {
            navPrevImage();
        }

        private void tbNext_Click(object sender, EventArgs e)
        {
            navNextImage();
        }

        private void tbFirst_Click(object sender, EventArgs e)
        {
            navFirstImage();
        }

        private void tbLast_Click(object sender, EventArgs e)
        {
            navLastImage();
        }

        private void tbZoomIn_Click(object sender, EventArgs e)
        {
            zoomIn();
        }

        private void tbZoomOut_Click(object sender, EventArgs e)
        {
            zoomOut();
        }

        private void tbZoomReset_Click(object sender, EventArgs e)
        {
            zoomReset();
        }

        private void zoomFitToWindow_Click(object sender, EventArgs e)
        {
            zoomFit();
        }

        private void mnuFirst_Click(object sender, EventArgs e)
        {
            navFirstImage();
        }

        private void mnuPrev_Click(object sender, EventArgs e)
        {
            navPrevImage();
        }

        private void mnuNext_Click(object sender, EventArgs e)
        {
            navNextImage();
        }

        private void mnuLast_Click(object sender, EventArgs e)
        {
            navLastImage();
        }

        private void mnuZoomIn_Click(object sender, EventArgs e)
        {
            zoomIn();
        }

        private void mnuZoomOut_Click(object sender, EventArgs e)
        {
            zoomOut();
        }

        private void mnuZoomReset_Click(object sender, EventArgs e)
        {
            zoomReset();
        }

        private void mnuFitToWindow_Click(object sender, EventArgs e)
        {
            zoomFit();
        }

        /// <summary>
        /// The three background handlers check one option in both the menu and popup copies, set
        /// backgroundMode and the split button icon, and save Background as 0, 1 or 2; FrmMain_Load
        /// calls them to restore the setting.
        /// </summary>
        private void mnuBgTrans_Click(object sender, EventArgs e)
        {
            mnuBgTrans.Checked = true;
            mnuBgLight.Checked = false;
            mnuBgDark.Checked = false;
            mnuPopupBgTrans.Checked = true;
            mnuPopupBgLight.Checked = false;
            mnuPopupBgDark.Checked = false;

            backgroundMode = BackgroundModes.modeGrid;

            DrawCurrentImage();

            tbLights.Image = mnuBgTrans.Image;

            Properties.Settings.Default.Background = 0;
            Properties.Settings.Default.Save();
        }

        private void mnuBgLight_Click(object sender, EventArgs e)
        {
            mnuBgTrans.Checked = false;
            mnuBgLight.Checked = true;
            mnuBgDark.Checked = false;
            mnuPopupBgTrans.Checked = false;
            mnuPopupBgLight.Checked = true;
            mnuPopupBgDark.Checked = false;

            backgroundMode = BackgroundModes.modeLight;

            DrawCurrentImage();

            tbLights.Image = mnuBgLight.Image;

            Properties.Settings.Default.Background = 1;
            Properties.Settings.Default.Save();
        }

        private void mnuBgDark_Click(object sender, EventArgs e)
        {
            mnuBgTrans.Checked = false;
            mnuBgLight.Checked = false;
            mnuBgDark.Checked = true;
            mnuPopupBgTrans.Checked = false;
            mnuPopupBgLight.Checked = false;
            mnuPopupBgDark.Checked = true;

            backgroundMode = BackgroundModes.modeDark;

            DrawCurrentImage();

            tbLights.Image = mnuBgDark.Image;

            Properties.Settings.Default.Background = 2;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Advances to the next background in enum order, wrapping from Dark to Grid, then brings
        /// menu checks, button icon and saved setting into line with it.
        /// </summary>
        private void tbLights_ButtonClick(object sender, EventArgs e)
        {
            backgroundMode++;

            if (backgroundMode > BackgroundModes.modeDark)
            {
                backgroundMode = BackgroundModes.modeGrid;
            }

            mnuBgTrans.Checked = (backgroundMode == BackgroundModes.modeGrid);
            mnuBgLight.Checked = (backgroundMode == BackgroundModes.modeLight);
            mnuBgDark.Checked  = (backgroundMode == BackgroundModes.modeDark);

            mnuPopupBgTrans.Checked = mnuBgTrans.Checked;
            mnuPopupBgLight.Checked = mnuBgLight.Checked;
            mnuPopupBgDark.Checked = mnuBgDark.Checked;

            switch (backgroundMode)
            {
                case BackgroundModes.modeGrid:
                    tbLights.Image = mnuBgTrans.Image;
                    Properties.Settings.Default.Background = 0;
                    break;
                case BackgroundModes.modeLight:
                    tbLights.Image = mnuBgLight.Image;
                    Properties.Settings.Default.Background = 1;
                    break;
                case BackgroundModes.modeDark:
                    tbLights.Image = mnuBgDark.Image;
                    Properties.Settings.Default.Background = 2;
                    break;
            }

            Properties.Settings.Default.Save();

            DrawCurrentImage();
        }

        /// <summary>
        /// Shows or hides the file tree and mirrors the state on both toggles. The image area
        /// changes width, so the fit is rechecked; zoom only shrinks if the image no longer fits.
        /// </summary>
        private void tbList_Click(object sender, EventArgs e)
        {
            splPanels.Panel1Collapsed = !splPanels.Panel1Collapsed;
            mnuFileList.Checked = !splPanels.Panel1Collapsed;
            tbList.Checked = !splPanels.Panel1Collapsed;

            FitImageZoom();
            DrawCurrentImage();
        }

        private void mnuFileList_Click(object sender, EventArgs e)
        {
            splPanels.Panel1Collapsed = !splPanels.Panel1Collapsed;
            mnuFileList.Checked = !splPanels.Panel1Collapsed;
            tbList.Checked = !splPanels.Panel1Collapsed;

            FitImageZoom();
            DrawCurrentImage();
        }

        /// <summary>
        /// Marking Left and Right handled keeps the tree from collapsing or expanding nodes with
        /// them, while the form's key preview still turns them into previous and next image.
        /// </summary>
        private void tvFiles_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                    e.Handled = true;

                    break;
            }
        }

        private void tvFiles_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                    e.Handled = true;

                    break;
            }
        }

        /// <summary>
        /// Folder and root nodes have no Tag and are ignored; an image node loads only when its
        /// index differs from the current one, which also keeps the selection made by
        /// LoadCurrentImage from reloading.
        /// </summary>
        private void tvFiles_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Tag != null && (int)e.Node.Tag != playlistIndex)
            {
                playlistIndex = (int)e.Node.Tag;
                LoadCurrentImage();
            }
        }

        /// <summary>
        /// The two scale handlers check one option in both menus, set the split button icon and
        /// scaleMode, and save Scaling as 0 for Interpolate or 1 for Pixel-perfect.
        /// </summary>
        private void mnuScaleInterpolate_Click(object sender, EventArgs e)
        {
            mnuScaleInterpolate.Checked = true;
            mnuScalePixel.Checked = false;
            mnuPopupInterpolate.Checked = true;
            mnuPopupPixel.Checked = false;

            tbScale.Image = mnuScaleInterpolate.Image;

            scaleMode = InterpolationMode.HighQualityBilinear;
            DrawCurrentImage();

            Properties.Settings.Default.Scaling = 0;
            Properties.Settings.Default.Save();
        }

        private void mnuScalePixel_Click(object sender, EventArgs e)
        {
            mnuScaleInterpolate.Checked = false;
            mnuScalePixel.Checked = true;
            mnuPopupInterpolate.Checked = false;
            mnuPopupPixel.Checked = true;

            tbScale.Image = mnuScalePixel.Image;

            scaleMode = InterpolationMode.NearestNeighbor;
            DrawCurrentImage();

            Properties.Settings.Default.Scaling = 1;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Toggles the check and keeps the form above other windows while it is set; the choice is
        /// not saved.
        /// </summary>
        private void mnuAlwaysOnTop_Click(object sender, EventArgs e)
        {
            mnuAlwaysOnTop.Checked = !mnuAlwaysOnTop.Checked;
            TopMost = mnuAlwaysOnTop.Checked;
        }

        /// <summary>
        /// Switches to whichever scale mode is not checked in the menu, updating all checks, the
        /// icon and the saved Scaling value.
        /// </summary>
        private void tbScale_ButtonClick(object sender, EventArgs e)
        {
            if (mnuScaleInterpolate.Checked)
            {
                mnuScaleInterpolate.Checked = false;
                mnuScalePixel.Checked = true;
                mnuPopupInterpolate.Checked = false;
                mnuPopupPixel.Checked = true;

                tbScale.Image = mnuScalePixel.Image;

                scaleMode = InterpolationMode.NearestNeighbor;

                Properties.Settings.Default.Scaling = 1;
            }
            else
            {
                mnuScaleInterpolate.Checked = true;
                mnuScalePixel.Checked = false;
                mnuPopupInterpolate.Checked = true;
                mnuPopupPixel.Checked = false;

                tbScale.Image = mnuScaleInterpolate.Image;

                scaleMode = InterpolationMode.HighQualityBilinear;

                Properties.Settings.Default.Scaling = 0;
            }

            Properties.Settings.Default.Save();
            DrawCurrentImage();
        }

        /// <summary>
        /// Only offered for images from a folder, since the dialog gets a path on disk. If the
        /// dialog sets closeFile, the image is disposed and the viewer cleared.
        /// </summary>
        private void btnOpenWith_Click(object sender, EventArgs e)
        {
            if (playlist.Count > 0)
            {
                PlaylistEntry p = playlist[playlistIndex];

                if (browseMode == BrowseModes.modeDirectory)
                {
                    FrmOpenWith frm = new FrmOpenWith();

                    frm.fileName = p.fileName;

                    frm.ShowDialog(this);

                    if (frm.closeFile)
                    {
                        if (currentImage != null)
                        {
                            isAnimated = false;
                            animatedGif = null;

                            currentImage.Dispose();
                        }

                        currentImage = null;
                        CloseEverything();
                    }
                }
            }
        }

        /// <summary>
        /// Runs every tick, at the default 100 ms interval since the designer sets none. For
        /// animations elapsed collects ticks until it reaches the frame delay: with 250 ms the
        /// frame changes on the third tick. Each tick also repaints the picture box.
        /// </summary>
        private void tmrUpdate_Tick(object sender, EventArgs e)
        {
            if (isAnimated && animatedGif != null)
            {
                elapsed += tmrUpdate.Interval;

                if (elapsed >= frameDelay)
                {
                    Image img = animatedGif.GetNextFrame();

                    if (img != null)
                    {
                        // The previous frame is disposed once the new one takes its place.
                        currentImage.Dispose();
                        currentImage = img;
                    }

                    frameDelay = animatedGif.GetFrameDelay();
                    elapsed = 0;
                }
            }

            picImage.Invalidate();
        }

        /// <summary>
        /// Draws the chosen background, then the current image scaled by zoom, centred in the
        /// picture box, shifted by the pan offset and resampled with scaleMode.
        /// </summary>
        private void picImage_Paint(object sender, PaintEventArgs e)
        {
            Graphics gg = e.Graphics;
            gg.InterpolationMode = this.scaleMode;

            gg.Clear(Color.Transparent);

            // repaint
            switch (backgroundMode)
            {
                // Tiles the hidden picGrid's image from the top-left corner until the box is
                // covered.
                case BackgroundModes.modeGrid:
                    for (int x = 0; x < picImage.Width; x += picGrid.Image.Width)
                    {
                        for (int y = 0; y < picImage.Height; y += picGrid.Image.Height)
                        {
                            gg.DrawImage(picGrid.Image, x, y);
                        }
                    }
                    break;
                case BackgroundModes.modeLight:
                    gg.Clear(Color.FromArgb(250, 250, 250));
                    break;
                case BackgroundModes.modeDark:
                    gg.Clear(Color.FromArgb(34, 34, 34));
                    break;
            }

            if (currentImage != null)
            {
                float w = currentImage.Width * zoom;
                float h = currentImage.Height * zoom;

                // A 500 x 300 image at zoom 1 in a 944 x 607 box gets x = floor(222) = 222 and y =
                // floor(153.5) = 153, keeping it on whole pixels. An image larger than the box
                // gets negative values and is cut equally on both sides.
                float x = (float)Math.Floor((picImage.Width - w) / 2.0f);
                float y = (float)Math.Floor((picImage.Height - h) / 2.0f);

                gg.DrawImage(currentImage, x + viewX, y + viewY, w, h);
            }
        }

        /// <summary>
        /// Stops animation, disposes the image and clears the viewer; the File menu Close item uses
        /// this handler too.
        /// </summary>
        private void tbClose_Click(object sender, EventArgs e)
        {
            if (currentImage != null)
            {
                isAnimated = false;
                animatedGif = null;

                currentImage.Dispose();
            }

            currentImage = null;
            CloseEverything();
        }

        /// <summary>
        /// Rescans the shown image's folder for added or removed files, keeping the index on that
        /// image; the image itself is not reloaded.
        /// </summary>
        private void tbRefresh_Click(object sender, EventArgs e)
        {
            if (currentImage != null && browseMode == BrowseModes.modeDirectory)
            {
                BuildPlaylistFromDirectory(playlist[playlistIndex].fileName);
            }
        }

        /// <summary>
        /// Collapsed folder nodes get the closed folder icon; root and image nodes keep theirs.
        /// </summary>
        private void tvFiles_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            if (e.Node != null && e.Node != rootNode && e.Node.Tag == null)
            {
                e.Node.ImageIndex = 0;
                e.Node.SelectedImageIndex = 0;
            }
        }

        /// <summary>
        /// Expanded folder nodes get the open folder icon.
        /// </summary>
        private void tvFiles_AfterExpand(object sender, TreeViewEventArgs e)
        {
            if (e.Node != null && e.Node != rootNode && e.Node.Tag == null)
            {
                e.Node.ImageIndex = 1;
                e.Node.SelectedImageIndex = 1;
            }
        }
    }
}
