namespace Pixx
{
    public partial class FrmMain
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.dlgOpen = new System.Windows.Forms.OpenFileDialog();
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileList = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBgTrans = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBgLight = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBgDark = new System.Windows.Forms.ToolStripMenuItem();
            this.scalingModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuScaleInterpolate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuScalePixel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFirst = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrev = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNext = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLast = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuZoomIn = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuZoomOut = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuZoomReset = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFitToWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAlwaysOnTop = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.spFile = new System.Windows.Forms.ToolStripStatusLabel();
            this.spZoom = new System.Windows.Forms.ToolStripStatusLabel();
            this.spCounter = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tbOpen = new System.Windows.Forms.ToolStripButton();
            this.tbClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbFirst = new System.Windows.Forms.ToolStripButton();
            this.tbPrev = new System.Windows.Forms.ToolStripButton();
            this.tbNext = new System.Windows.Forms.ToolStripButton();
            this.tbLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbZoomIn = new System.Windows.Forms.ToolStripButton();
            this.tbZoomOut = new System.Windows.Forms.ToolStripButton();
            this.tbZoomReset = new System.Windows.Forms.ToolStripButton();
            this.zoomFitToWindow = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tbList = new System.Windows.Forms.ToolStripButton();
            this.tbRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tbLights = new System.Windows.Forms.ToolStripSplitButton();
            this.mnuPopupBgTrans = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPopupBgLight = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPopupBgDark = new System.Windows.Forms.ToolStripMenuItem();
            this.tbAbout = new System.Windows.Forms.ToolStripButton();
            this.tbScale = new System.Windows.Forms.ToolStripSplitButton();
            this.mnuPopupInterpolate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPopupPixel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnOpenWith = new System.Windows.Forms.ToolStripButton();
            this.splPanels = new System.Windows.Forms.SplitContainer();
            this.tvFiles = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.picImage = new System.Windows.Forms.PictureBox();
            this.tmrUpdate = new System.Windows.Forms.Timer(this.components);
            this.picGrid = new System.Windows.Forms.PictureBox();
            this.mnuMain.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splPanels)).BeginInit();
            this.splPanels.Panel1.SuspendLayout();
            this.splPanels.Panel2.SuspendLayout();
            this.splPanels.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // dlgOpen
            // 
            this.dlgOpen.Filter = "All supported files|*.png;*.jpg;*.gif;*.zip;*.cbz;*.rar;*.cbr;*.7z;*.cb7|Comic boo" +
                "k files|*.png;*.jpg;*.gif|Image archives|*.cbz;*.zip;*.cbr;*.rar;*.cb7;*.7z";
            // 
            // mnuMain
            // 
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.viewToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Padding = new System.Windows.Forms.Padding(2);
            this.mnuMain.Size = new System.Drawing.Size(944, 24);
            this.mnuMain.TabIndex = 2;
            this.mnuMain.Text = "menuStrip1";
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOpen,
            this.closeToolStripMenuItem,
            this.mnuExit});
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Size = new System.Drawing.Size(37, 20);
            this.mnuFile.Text = "&File";
            // 
            // mnuOpen
            // 
            this.mnuOpen.Image = ((System.Drawing.Image)(resources.GetObject("mnuOpen.Image")));
            this.mnuOpen.Name = "mnuOpen";
            this.mnuOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.mnuOpen.Size = new System.Drawing.Size(148, 22);
            this.mnuOpen.Text = "&Open";
            this.mnuOpen.Click += new System.EventHandler(this.mnuOpen_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W)));
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.closeToolStripMenuItem.Text = "&Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.tbClose_Click);
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Size = new System.Drawing.Size(148, 22);
            this.mnuExit.Text = "E&xit";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFileList,
            this.backgroundToolStripMenuItem,
            this.scalingModeToolStripMenuItem,
            this.toolStripSeparator4,
            this.mnuFirst,
            this.mnuPrev,
            this.mnuNext,
            this.mnuLast,
            this.toolStripMenuItem1,
            this.mnuZoomIn,
            this.mnuZoomOut,
            this.mnuZoomReset,
            this.mnuFitToWindow,
            this.toolStripMenuItem2,
            this.mnuAlwaysOnTop});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "&View";
            // 
            // mnuFileList
            // 
            this.mnuFileList.Image = global::Pixx.Properties.Resources.pictures_new;
            this.mnuFileList.Name = "mnuFileList";
            this.mnuFileList.Size = new System.Drawing.Size(190, 22);
            this.mnuFileList.Text = "Show file list";
            this.mnuFileList.Click += new System.EventHandler(this.mnuFileList_Click);
            // 
            // backgroundToolStripMenuItem
            // 
            this.backgroundToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBgTrans,
            this.mnuBgLight,
            this.mnuBgDark});
            this.backgroundToolStripMenuItem.Name = "backgroundToolStripMenuItem";
            this.backgroundToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.backgroundToolStripMenuItem.Text = "Background";
            // 
            // mnuBgTrans
            // 
            this.mnuBgTrans.Checked = true;
            this.mnuBgTrans.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuBgTrans.Image = global::Pixx.Properties.Resources.item_hide;
            this.mnuBgTrans.Name = "mnuBgTrans";
            this.mnuBgTrans.Size = new System.Drawing.Size(136, 22);
            this.mnuBgTrans.Text = "Transparent";
            this.mnuBgTrans.Click += new System.EventHandler(this.mnuBgTrans_Click);
            // 
            // mnuBgLight
            // 
            this.mnuBgLight.Image = global::Pixx.Properties.Resources.light_on;
            this.mnuBgLight.Name = "mnuBgLight";
            this.mnuBgLight.Size = new System.Drawing.Size(136, 22);
            this.mnuBgLight.Text = "Light";
            this.mnuBgLight.Click += new System.EventHandler(this.mnuBgLight_Click);
            // 
            // mnuBgDark
            // 
            this.mnuBgDark.Image = global::Pixx.Properties.Resources.light_off;
            this.mnuBgDark.Name = "mnuBgDark";
            this.mnuBgDark.Size = new System.Drawing.Size(136, 22);
            this.mnuBgDark.Text = "Dark";
            this.mnuBgDark.Click += new System.EventHandler(this.mnuBgDark_Click);
            // 
            // scalingModeToolStripMenuItem
            // 
            this.scalingModeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuScaleInterpolate,
            this.mnuScalePixel});
            this.scalingModeToolStripMenuItem.Name = "scalingModeToolStripMenuItem";
            this.scalingModeToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.scalingModeToolStripMenuItem.Text = "Scale mode";
            // 
            // mnuScaleInterpolate
            // 
            this.mnuScaleInterpolate.Checked = true;
            this.mnuScaleInterpolate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuScaleInterpolate.Image = global::Pixx.Properties.Resources.scale_smooth;
            this.mnuScaleInterpolate.Name = "mnuScaleInterpolate";
            this.mnuScaleInterpolate.Size = new System.Drawing.Size(140, 22);
            this.mnuScaleInterpolate.Text = "Interpolate";
            this.mnuScaleInterpolate.Click += new System.EventHandler(this.mnuScaleInterpolate_Click);
            // 
            // mnuScalePixel
            // 
            this.mnuScalePixel.Image = global::Pixx.Properties.Resources.scale_hard;
            this.mnuScalePixel.Name = "mnuScalePixel";
            this.mnuScalePixel.Size = new System.Drawing.Size(140, 22);
            this.mnuScalePixel.Text = "Pixel-perfect";
            this.mnuScalePixel.Click += new System.EventHandler(this.mnuScalePixel_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(187, 6);
            // 
            // mnuFirst
            // 
            this.mnuFirst.Name = "mnuFirst";
            this.mnuFirst.ShortcutKeyDisplayString = "Home";
            this.mnuFirst.Size = new System.Drawing.Size(190, 22);
            this.mnuFirst.Text = "First image";
            this.mnuFirst.Click += new System.EventHandler(this.mnuFirst_Click);
            // 
            // mnuPrev
            // 
            this.mnuPrev.Image = global::Pixx.Properties.Resources.nav_blue_left;
            this.mnuPrev.Name = "mnuPrev";
            this.mnuPrev.ShortcutKeyDisplayString = "Left";
            this.mnuPrev.Size = new System.Drawing.Size(190, 22);
            this.mnuPrev.Text = "Previous image";
            this.mnuPrev.Click += new System.EventHandler(this.mnuPrev_Click);
            // 
            // mnuNext
            // 
            this.mnuNext.Image = global::Pixx.Properties.Resources.nav_blue_right;
            this.mnuNext.Name = "mnuNext";
            this.mnuNext.ShortcutKeyDisplayString = "Right";
            this.mnuNext.Size = new System.Drawing.Size(190, 22);
            this.mnuNext.Text = "Next image";
            this.mnuNext.Click += new System.EventHandler(this.mnuNext_Click);
            // 
            // mnuLast
            // 
            this.mnuLast.Name = "mnuLast";
            this.mnuLast.ShortcutKeyDisplayString = "End";
            this.mnuLast.Size = new System.Drawing.Size(190, 22);
            this.mnuLast.Text = "Last image";
            this.mnuLast.Click += new System.EventHandler(this.mnuLast_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(187, 6);
            // 
            // mnuZoomIn
            // 
            this.mnuZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("mnuZoomIn.Image")));
            this.mnuZoomIn.Name = "mnuZoomIn";
            this.mnuZoomIn.ShortcutKeyDisplayString = "Num +";
            this.mnuZoomIn.Size = new System.Drawing.Size(190, 22);
            this.mnuZoomIn.Text = "Zoom In";
            this.mnuZoomIn.Click += new System.EventHandler(this.mnuZoomIn_Click);
            // 
            // mnuZoomOut
            // 
            this.mnuZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("mnuZoomOut.Image")));
            this.mnuZoomOut.Name = "mnuZoomOut";
            this.mnuZoomOut.ShortcutKeyDisplayString = "Num -";
            this.mnuZoomOut.Size = new System.Drawing.Size(190, 22);
            this.mnuZoomOut.Text = "Zoom out";
            this.mnuZoomOut.Click += new System.EventHandler(this.mnuZoomOut_Click);
            // 
            // mnuZoomReset
            // 
            this.mnuZoomReset.Name = "mnuZoomReset";
            this.mnuZoomReset.ShortcutKeyDisplayString = "Num *";
            this.mnuZoomReset.Size = new System.Drawing.Size(190, 22);
            this.mnuZoomReset.Text = "Reset zoom";
            this.mnuZoomReset.Click += new System.EventHandler(this.mnuZoomReset_Click);
            // 
            // mnuFitToWindow
            // 
            this.mnuFitToWindow.Image = global::Pixx.Properties.Resources.window_picture;
            this.mnuFitToWindow.Name = "mnuFitToWindow";
            this.mnuFitToWindow.ShortcutKeyDisplayString = "Num /";
            this.mnuFitToWindow.Size = new System.Drawing.Size(190, 22);
            this.mnuFitToWindow.Text = "Fit to window";
            this.mnuFitToWindow.Click += new System.EventHandler(this.mnuFitToWindow_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(187, 6);
            // 
            // mnuAlwaysOnTop
            // 
            this.mnuAlwaysOnTop.Name = "mnuAlwaysOnTop";
            this.mnuAlwaysOnTop.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.mnuAlwaysOnTop.Size = new System.Drawing.Size(190, 22);
            this.mnuAlwaysOnTop.Text = "Always on top";
            this.mnuAlwaysOnTop.Click += new System.EventHandler(this.mnuAlwaysOnTop_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAbout});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // mnuAbout
            // 
            this.mnuAbout.Image = global::Pixx.Properties.Resources.help;
            this.mnuAbout.Name = "mnuAbout";
            this.mnuAbout.Size = new System.Drawing.Size(139, 22);
            this.mnuAbout.Text = "A&bout Pixx...";
            this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.spFile,
            this.spZoom,
            this.spCounter});
            this.statusStrip1.Location = new System.Drawing.Point(0, 659);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(944, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // spFile
            // 
            this.spFile.Name = "spFile";
            this.spFile.Size = new System.Drawing.Size(819, 17);
            this.spFile.Spring = true;
            this.spFile.Text = "No file opened yet";
            this.spFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // spZoom
            // 
            this.spZoom.Name = "spZoom";
            this.spZoom.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.spZoom.Size = new System.Drawing.Size(70, 17);
            this.spZoom.Text = "100.00%";
            // 
            // spCounter
            // 
            this.spCounter.Name = "spCounter";
            this.spCounter.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.spCounter.Size = new System.Drawing.Size(40, 17);
            this.spCounter.Text = "0 / 0";
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbOpen,
            this.tbClose,
            this.toolStripSeparator1,
            this.tbFirst,
            this.tbPrev,
            this.tbNext,
            this.tbLast,
            this.toolStripSeparator2,
            this.tbZoomIn,
            this.tbZoomOut,
            this.tbZoomReset,
            this.zoomFitToWindow,
            this.toolStripSeparator3,
            this.tbList,
            this.tbRefresh,
            this.toolStripSeparator5,
            this.tbLights,
            this.tbAbout,
            this.tbScale,
            this.toolStripSeparator6,
            this.btnOpenWith});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(8, 2, 8, 2);
            this.toolStrip1.Size = new System.Drawing.Size(944, 27);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tbOpen
            // 
            this.tbOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbOpen.Image = global::Pixx.Properties.Resources.folder_open;
            this.tbOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbOpen.Name = "tbOpen";
            this.tbOpen.Size = new System.Drawing.Size(23, 20);
            this.tbOpen.Text = "toolStripButton3";
            this.tbOpen.ToolTipText = "Open file...";
            this.tbOpen.Click += new System.EventHandler(this.tbOpen_Click);
            // 
            // tbClose
            // 
            this.tbClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbClose.Image = global::Pixx.Properties.Resources.close;
            this.tbClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbClose.Name = "tbClose";
            this.tbClose.Size = new System.Drawing.Size(23, 20);
            this.tbClose.Text = "Close current file";
            this.tbClose.Click += new System.EventHandler(this.tbClose_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // tbFirst
            // 
            this.tbFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbFirst.Image = global::Pixx.Properties.Resources.nav_blue_up;
            this.tbFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbFirst.Name = "tbFirst";
            this.tbFirst.Size = new System.Drawing.Size(23, 20);
            this.tbFirst.Text = "toolStripButton1";
            this.tbFirst.ToolTipText = "First image";
            this.tbFirst.Click += new System.EventHandler(this.tbFirst_Click);
            // 
            // tbPrev
            // 
            this.tbPrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbPrev.Image = global::Pixx.Properties.Resources.nav_blue_left;
            this.tbPrev.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbPrev.Name = "tbPrev";
            this.tbPrev.Size = new System.Drawing.Size(23, 20);
            this.tbPrev.Text = "toolStripButton1";
            this.tbPrev.ToolTipText = "Previous image";
            this.tbPrev.Click += new System.EventHandler(this.tbPrev_Click);
            // 
            // tbNext
            // 
            this.tbNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbNext.Image = global::Pixx.Properties.Resources.nav_blue_right;
            this.tbNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbNext.Name = "tbNext";
            this.tbNext.Size = new System.Drawing.Size(23, 20);
            this.tbNext.Text = "toolStripButton2";
            this.tbNext.ToolTipText = "Next image";
            this.tbNext.Click += new System.EventHandler(this.tbNext_Click);
            // 
            // tbLast
            // 
            this.tbLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbLast.Image = global::Pixx.Properties.Resources.nav_blue_bottom;
            this.tbLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbLast.Name = "tbLast";
            this.tbLast.Size = new System.Drawing.Size(23, 20);
            this.tbLast.Text = "toolStripButton2";
            this.tbLast.ToolTipText = "Last image";
            this.tbLast.Click += new System.EventHandler(this.tbLast_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // tbZoomIn
            // 
            this.tbZoomIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("tbZoomIn.Image")));
            this.tbZoomIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbZoomIn.Name = "tbZoomIn";
            this.tbZoomIn.Size = new System.Drawing.Size(23, 20);
            this.tbZoomIn.Text = "toolStripButton4";
            this.tbZoomIn.ToolTipText = "Zoom in";
            this.tbZoomIn.Click += new System.EventHandler(this.tbZoomIn_Click);
            // 
            // tbZoomOut
            // 
            this.tbZoomOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("tbZoomOut.Image")));
            this.tbZoomOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbZoomOut.Name = "tbZoomOut";
            this.tbZoomOut.Size = new System.Drawing.Size(23, 20);
            this.tbZoomOut.Text = "toolStripButton5";
            this.tbZoomOut.ToolTipText = "Zoom out";
            this.tbZoomOut.Click += new System.EventHandler(this.tbZoomOut_Click);
            // 
            // tbZoomReset
            // 
            this.tbZoomReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbZoomReset.Image = ((System.Drawing.Image)(resources.GetObject("tbZoomReset.Image")));
            this.tbZoomReset.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbZoomReset.Name = "tbZoomReset";
            this.tbZoomReset.Size = new System.Drawing.Size(23, 20);
            this.tbZoomReset.Text = "toolStripButton6";
            this.tbZoomReset.ToolTipText = "Reset zoom";
            this.tbZoomReset.Click += new System.EventHandler(this.tbZoomReset_Click);
            // 
            // zoomFitToWindow
            // 
            this.zoomFitToWindow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zoomFitToWindow.Image = global::Pixx.Properties.Resources.window_picture;
            this.zoomFitToWindow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zoomFitToWindow.Name = "zoomFitToWindow";
            this.zoomFitToWindow.Size = new System.Drawing.Size(23, 20);
            this.zoomFitToWindow.Text = "toolStripButton1";
            this.zoomFitToWindow.ToolTipText = "Fit to window";
            this.zoomFitToWindow.Click += new System.EventHandler(this.zoomFitToWindow_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 23);
            // 
            // tbList
            // 
            this.tbList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbList.Image = global::Pixx.Properties.Resources.pictures_new;
            this.tbList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbList.Name = "tbList";
            this.tbList.Size = new System.Drawing.Size(23, 20);
            this.tbList.Text = "Toggle file list";
            this.tbList.Click += new System.EventHandler(this.tbList_Click);
            // 
            // tbRefresh
            // 
            this.tbRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbRefresh.Image = global::Pixx.Properties.Resources.refresh_update;
            this.tbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbRefresh.Name = "tbRefresh";
            this.tbRefresh.Size = new System.Drawing.Size(23, 20);
            this.tbRefresh.Text = "toolStripButton1";
            this.tbRefresh.ToolTipText = "Refresh file list";
            this.tbRefresh.Click += new System.EventHandler(this.tbRefresh_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 23);
            // 
            // tbLights
            // 
            this.tbLights.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbLights.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPopupBgTrans,
            this.mnuPopupBgLight,
            this.mnuPopupBgDark});
            this.tbLights.Image = global::Pixx.Properties.Resources.item_hide;
            this.tbLights.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbLights.Name = "tbLights";
            this.tbLights.Size = new System.Drawing.Size(32, 20);
            this.tbLights.Text = "Switch background";
            this.tbLights.ButtonClick += new System.EventHandler(this.tbLights_ButtonClick);
            // 
            // mnuPopupBgTrans
            // 
            this.mnuPopupBgTrans.Image = global::Pixx.Properties.Resources.item_hide;
            this.mnuPopupBgTrans.Name = "mnuPopupBgTrans";
            this.mnuPopupBgTrans.Size = new System.Drawing.Size(136, 22);
            this.mnuPopupBgTrans.Text = "Transparent";
            this.mnuPopupBgTrans.Click += new System.EventHandler(this.mnuBgTrans_Click);
            // 
            // mnuPopupBgLight
            // 
            this.mnuPopupBgLight.Image = global::Pixx.Properties.Resources.light_on;
            this.mnuPopupBgLight.Name = "mnuPopupBgLight";
            this.mnuPopupBgLight.Size = new System.Drawing.Size(136, 22);
            this.mnuPopupBgLight.Text = "Light";
            this.mnuPopupBgLight.Click += new System.EventHandler(this.mnuBgLight_Click);
            // 
            // mnuPopupBgDark
            // 
            this.mnuPopupBgDark.Image = global::Pixx.Properties.Resources.light_off;
            this.mnuPopupBgDark.Name = "mnuPopupBgDark";
            this.mnuPopupBgDark.Size = new System.Drawing.Size(136, 22);
            this.mnuPopupBgDark.Text = "Dark";
            this.mnuPopupBgDark.Click += new System.EventHandler(this.mnuBgDark_Click);
            // 
            // tbAbout
            // 
            this.tbAbout.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tbAbout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbAbout.Image = global::Pixx.Properties.Resources.help;
            this.tbAbout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbAbout.Name = "tbAbout";
            this.tbAbout.Size = new System.Drawing.Size(23, 20);
            this.tbAbout.Text = "About Pixx...";
            this.tbAbout.Click += new System.EventHandler(this.tbAbout_Click);
            // 
            // tbScale
            // 
            this.tbScale.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbScale.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPopupInterpolate,
            this.mnuPopupPixel});
            this.tbScale.Image = global::Pixx.Properties.Resources.scale_smooth;
            this.tbScale.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbScale.Name = "tbScale";
            this.tbScale.Size = new System.Drawing.Size(32, 20);
            this.tbScale.Text = "toolStripSplitButton1";
            this.tbScale.ToolTipText = "Scale mode";
            this.tbScale.ButtonClick += new System.EventHandler(this.tbScale_ButtonClick);
            // 
            // mnuPopupInterpolate
            // 
            this.mnuPopupInterpolate.Image = global::Pixx.Properties.Resources.scale_smooth;
            this.mnuPopupInterpolate.Name = "mnuPopupInterpolate";
            this.mnuPopupInterpolate.Size = new System.Drawing.Size(140, 22);
            this.mnuPopupInterpolate.Text = "Interpolate";
            this.mnuPopupInterpolate.Click += new System.EventHandler(this.mnuScaleInterpolate_Click);
            // 
            // mnuPopupPixel
            // 
            this.mnuPopupPixel.Image = global::Pixx.Properties.Resources.scale_hard;
            this.mnuPopupPixel.Name = "mnuPopupPixel";
            this.mnuPopupPixel.Size = new System.Drawing.Size(140, 22);
            this.mnuPopupPixel.Text = "Pixel-perfect";
            this.mnuPopupPixel.Click += new System.EventHandler(this.mnuScalePixel_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 23);
            // 
            // btnOpenWith
            // 
            this.btnOpenWith.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnOpenWith.Image = global::Pixx.Properties.Resources.execute;
            this.btnOpenWith.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOpenWith.Name = "btnOpenWith";
            this.btnOpenWith.Size = new System.Drawing.Size(23, 20);
            this.btnOpenWith.Text = "toolStripButton1";
            this.btnOpenWith.ToolTipText = "Open file with external editor";
            this.btnOpenWith.Click += new System.EventHandler(this.btnOpenWith_Click);
            // 
            // splPanels
            // 
            this.splPanels.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.splPanels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splPanels.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splPanels.IsSplitterFixed = true;
            this.splPanels.Location = new System.Drawing.Point(0, 51);
            this.splPanels.Name = "splPanels";
            // 
            // splPanels.Panel1
            // 
            this.splPanels.Panel1.Controls.Add(this.tvFiles);
            this.splPanels.Panel1.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.splPanels.Panel1Collapsed = true;
            // 
            // splPanels.Panel2
            // 
            this.splPanels.Panel2.Controls.Add(this.picImage);
            this.splPanels.Panel2.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.splPanels.Size = new System.Drawing.Size(944, 608);
            this.splPanels.SplitterDistance = 250;
            this.splPanels.SplitterWidth = 1;
            this.splPanels.TabIndex = 6;
            // 
            // tvFiles
            // 
            this.tvFiles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvFiles.HideSelection = false;
            this.tvFiles.ImageIndex = 0;
            this.tvFiles.ImageList = this.imageList1;
            this.tvFiles.Indent = 13;
            this.tvFiles.ItemHeight = 20;
            this.tvFiles.Location = new System.Drawing.Point(0, 1);
            this.tvFiles.Name = "tvFiles";
            this.tvFiles.SelectedImageIndex = 0;
            this.tvFiles.ShowLines = false;
            this.tvFiles.ShowRootLines = false;
            this.tvFiles.Size = new System.Drawing.Size(250, 99);
            this.tvFiles.TabIndex = 0;
            this.tvFiles.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.tvFiles_AfterCollapse);
            this.tvFiles.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.tvFiles_AfterExpand);
            this.tvFiles.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvFiles_AfterSelect);
            this.tvFiles.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvFiles_KeyDown);
            this.tvFiles.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tvFiles_KeyUp);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "folder.png");
            this.imageList1.Images.SetKeyName(1, "folder_open.png");
            this.imageList1.Images.SetKeyName(2, "archive.png");
            this.imageList1.Images.SetKeyName(3, "picture.png");
            // 
            // picImage
            // 
            this.picImage.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.picImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picImage.Location = new System.Drawing.Point(0, 1);
            this.picImage.Name = "picImage";
            this.picImage.Size = new System.Drawing.Size(944, 607);
            this.picImage.TabIndex = 1;
            this.picImage.TabStop = false;
            this.picImage.Paint += new System.Windows.Forms.PaintEventHandler(this.picImage_Paint);
            this.picImage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picImage_MouseDown);
            this.picImage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picImage_MouseMove);
            this.picImage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picImage_MouseUp);
            // 
            // tmrUpdate
            // 
            this.tmrUpdate.Enabled = true;
            this.tmrUpdate.Tick += new System.EventHandler(this.tmrUpdate_Tick);
            // 
            // picGrid
            // 
            this.picGrid.Image = global::Pixx.Properties.Resources.trans;
            this.picGrid.Location = new System.Drawing.Point(12, 71);
            this.picGrid.Name = "picGrid";
            this.picGrid.Size = new System.Drawing.Size(128, 128);
            this.picGrid.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picGrid.TabIndex = 4;
            this.picGrid.TabStop = false;
            this.picGrid.Visible = false;
            // 
            // FrmMain
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 681);
            this.Controls.Add(this.splPanels);
            this.Controls.Add(this.picGrid);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.mnuMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.mnuMain;
            this.MinimumSize = new System.Drawing.Size(720, 480);
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pixx";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.ResizeEnd += new System.EventHandler(this.FrmMain_ResizeEnd);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.FrmMain_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.FrmMain_DragEnter);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmMain_KeyUp);
            this.Resize += new System.EventHandler(this.FrmMain_Resize);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splPanels.Panel1.ResumeLayout(false);
            this.splPanels.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splPanels)).EndInit();
            this.splPanels.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog dlgOpen;
        private System.Windows.Forms.PictureBox picImage;
        
        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuFile;
        private System.Windows.Forms.ToolStripMenuItem mnuOpen;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel spFile;
        private System.Windows.Forms.ToolStripStatusLabel spCounter;
        private System.Windows.Forms.PictureBox picGrid;
        private System.Windows.Forms.ToolStripStatusLabel spZoom;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuPrev;
        private System.Windows.Forms.ToolStripMenuItem mnuNext;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnuZoomIn;
        private System.Windows.Forms.ToolStripMenuItem mnuZoomOut;
        private System.Windows.Forms.ToolStripMenuItem mnuZoomReset;
        private System.Windows.Forms.ToolStripMenuItem mnuFitToWindow;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuAbout;
        private System.Windows.Forms.ToolStripMenuItem mnuFirst;
        private System.Windows.Forms.ToolStripMenuItem mnuLast;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tbPrev;
        private System.Windows.Forms.ToolStripButton tbNext;
        private System.Windows.Forms.ToolStripButton tbOpen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tbZoomIn;
        private System.Windows.Forms.ToolStripButton tbZoomOut;
        private System.Windows.Forms.ToolStripButton tbZoomReset;
        private System.Windows.Forms.ToolStripButton tbFirst;
        private System.Windows.Forms.ToolStripButton tbLast;
        private System.Windows.Forms.ToolStripButton tbList;
        private System.Windows.Forms.ToolStripButton tbAbout;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton zoomFitToWindow;
        private System.Windows.Forms.ToolStripMenuItem mnuFileList;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem backgroundToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuBgTrans;
        private System.Windows.Forms.ToolStripMenuItem mnuBgLight;
        private System.Windows.Forms.ToolStripMenuItem mnuBgDark;
        private System.Windows.Forms.ToolStripSplitButton tbLights;
        private System.Windows.Forms.ToolStripMenuItem mnuPopupBgTrans;
        private System.Windows.Forms.ToolStripMenuItem mnuPopupBgLight;
        private System.Windows.Forms.ToolStripMenuItem mnuPopupBgDark;
        private System.Windows.Forms.SplitContainer splPanels;
        private System.Windows.Forms.TreeView tvFiles;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripMenuItem scalingModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuScaleInterpolate;
        private System.Windows.Forms.ToolStripMenuItem mnuScalePixel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSplitButton tbScale;
        private System.Windows.Forms.ToolStripMenuItem mnuPopupInterpolate;
        private System.Windows.Forms.ToolStripMenuItem mnuPopupPixel;
        private System.Windows.Forms.ToolStripButton btnOpenWith;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.Timer tmrUpdate;
        private System.Windows.Forms.ToolStripButton tbClose;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tbRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mnuAlwaysOnTop;
    }
}
