using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

partial class MainForm {

  private ToolStripMenuItem aboutMenuItem;

  // Required method for Designer support - do not modify
  // the contents of this method with the code editor.
  private void InitializeComponent() {
    this.components = new Container();
    ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
    this.mainToolStrip = new ToolStrip();
    this.addSplitButton = new ToolStripSplitButton();
    this.addFilesMenuItem = new ToolStripMenuItem();
    this.addFolderMenuItem = new ToolStripMenuItem();
    this.toolSeparator1 = new ToolStripSeparator();
    this.nextButton = new ToolStripButton();
    this.removeButton = new ToolStripButton();
    this.toolSeparator2 = new ToolStripSeparator();
    this.showSelectedButton = new ToolStripButton();
    this.slideShowButton = new ToolStripButton();
    this.modeSplitButton = new ToolStripSplitButton();
    this.modeMenuItem1 = new ToolStripMenuItem();
    this.modeMenuItem2 = new ToolStripMenuItem();
    this.modeMenuItem3 = new ToolStripMenuItem();
    this.modeMenuItem4 = new ToolStripMenuItem();
    this.sizeSplitButton = new ToolStripSplitButton();
    this.sizeComboBox = new ToolStripComboBox();
    this.increaseSizeMenuItem = new ToolStripMenuItem();
    this.decreaseSizeMenuItem = new ToolStripMenuItem();
    this.intervalSplitButton = new ToolStripSplitButton();
    this.intervalComboBox = new ToolStripComboBox();
    this.toolSeparator3 = new ToolStripSeparator();
    this.toolButton1 = new ToolStripButton();
    this.toolButton2 = new ToolStripButton();
    this.toolSplitButton = new ToolStripSplitButton();
    this.helpMenuItem1 = new ToolStripMenuItem();
    this.helpMenuItem2 = new ToolStripMenuItem();
    this.helpMenuItem3 = new ToolStripMenuItem();
    this.toolMenuItem = new ToolStripMenuItem();
    this.helpSeparator = new ToolStripSeparator();
    this.aboutMenuItem = new ToolStripMenuItem();
    this.fileListView = new ListView();
    this.fileColumnHeader = new ColumnHeader();
    this.infoColumnHeader = new ColumnHeader();
    this.listContextMenu = new ContextMenuStrip(this.components);
    this.setCurrentMenuItem = new ToolStripMenuItem();
    this.showSelectedMenuItem = new ToolStripMenuItem();
    this.nextMenuItem = new ToolStripMenuItem();
    this.slideShowMenuItem = new ToolStripMenuItem();
    this.contextSeparator = new ToolStripSeparator();
    this.viewMenuItem = new ToolStripMenuItem();
    this.detailsMenuItem = new ToolStripMenuItem();
    this.thumbnailsMenuItem = new ToolStripMenuItem();
    this.menuSeparator = new ToolStripSeparator();
    this.addMenuItem = new ToolStripMenuItem();
    this.removeMenuItem = new ToolStripMenuItem();
    this.selectionMenuItem = new ToolStripMenuItem();
    this.selectAllMenuItem = new ToolStripMenuItem();
    this.invertSelectionMenuItem = new ToolStripMenuItem();
    this.listSeparator = new ToolStripSeparator();
    this.contextComboBox = new ToolStripComboBox();
    this.thumbnailImageList = new ImageList(this.components);
    this.statusStrip = new StatusStrip();
    this.statusLabel1 = new ToolStripStatusLabel();
    this.currentFileLabel = new ToolStripStatusLabel();
    this.statusLabel2 = new ToolStripStatusLabel();
    this.intervalLabel = new ToolStripStatusLabel();
    this.statusLabel3 = new ToolStripStatusLabel();
    this.sizeLabel = new ToolStripStatusLabel();
    this.statusLabel4 = new ToolStripStatusLabel();
    this.selectedCountLabel = new ToolStripStatusLabel();
    this.trayIcon = new NotifyIcon(this.components);
    this.trayContextMenu = new ContextMenuStrip(this.components);
    this.trayMenuItem1 = new ToolStripMenuItem();
    this.trayMenuItem2 = new ToolStripMenuItem();
    this.trayMenuItem3 = new ToolStripMenuItem();
    this.trayMenuItem4 = new ToolStripMenuItem();
    this.openFileDialog = new OpenFileDialog();
    this.folderBrowserDialog = new FolderBrowserDialog();
    this.helpProvider = new HelpProvider();
    this.slideTimer = new Timer(this.components);
    this.licenseCheckTimer = new Timer(this.components);
    this.trialCheckTimer = new Timer(this.components);
    this.watermarkTimer = new Timer(this.components);
    this.trialWatermarkTimer = new Timer(this.components);
    this.thumbnailWorker = new BackgroundWorker();
    this.mainToolStrip.SuspendLayout();
    this.listContextMenu.SuspendLayout();
    this.statusStrip.SuspendLayout();
    this.trayContextMenu.SuspendLayout();
    this.SuspendLayout();
    //
    // mainToolStrip
    //
    this.mainToolStrip.Items.AddRange(new ToolStripItem[] {
      this.addSplitButton, this.toolSeparator1, this.nextButton, this.removeButton, this.toolSeparator2,
      this.showSelectedButton, this.slideShowButton, this.modeSplitButton, this.sizeSplitButton,
      this.intervalSplitButton, this.toolSeparator3, this.toolButton1, this.toolButton2, this.toolSplitButton});
    this.mainToolStrip.Name = "mainToolStrip";
    //
    // addSplitButton
    //
    this.addSplitButton.DropDownItems.AddRange(new ToolStripItem[] { this.addFilesMenuItem, this.addFolderMenuItem });
    this.addSplitButton.Image = (Image) resources.GetObject("addSplitButton.Image");
    this.addSplitButton.Name = "addSplitButton";
    this.addSplitButton.Text = "Add";
    this.addSplitButton.ToolTipText = "Add pictures (Insert)";
    this.addSplitButton.ButtonClick += new System.EventHandler(this.OnAddClick);
    //
    // addFilesMenuItem
    //
    this.addFilesMenuItem.Image = (Image) resources.GetObject("addFilesMenuItem.Image");
    this.addFilesMenuItem.Name = "addFilesMenuItem";
    this.addFilesMenuItem.Text = "Add files...";
    this.addFilesMenuItem.Click += new System.EventHandler(this.OnAddFilesClick);
    //
    // addFolderMenuItem
    //
    this.addFolderMenuItem.Image = (Image) resources.GetObject("addFolderMenuItem.Image");
    this.addFolderMenuItem.Name = "addFolderMenuItem";
    this.addFolderMenuItem.Text = "Add folder...";
    this.addFolderMenuItem.Click += new System.EventHandler(this.OnAddFolderClick);
    //
    // nextButton
    //
    this.nextButton.Enabled = false;
    this.nextButton.Name = "nextButton";
    this.nextButton.Text = "Next";
    this.nextButton.ToolTipText = "Show the next picture (Space)";
    this.nextButton.Click += new System.EventHandler(this.OnNextClick);
    //
    // removeButton
    //
    this.removeButton.Enabled = false;
    this.removeButton.Name = "removeButton";
    this.removeButton.Text = "Remove";
    this.removeButton.ToolTipText = "Remove the selected pictures (Delete)";
    this.removeButton.Click += new System.EventHandler(this.OnRemoveClick);
    //
    // showSelectedButton
    //
    this.showSelectedButton.Enabled = false;
    this.showSelectedButton.Name = "showSelectedButton";
    this.showSelectedButton.Text = "Show";
    this.showSelectedButton.ToolTipText = "Show the selected picture and start the show (F5)";
    this.showSelectedButton.Click += new System.EventHandler(this.OnShowClick);
    //
    // slideShowButton
    //
    this.slideShowButton.Enabled = false;
    this.slideShowButton.Name = "slideShowButton";
    this.slideShowButton.Text = "Stop";
    this.slideShowButton.ToolTipText = "Stop the show (Ctrl+S)";
    this.slideShowButton.Click += new System.EventHandler(this.OnStopClick);
    //
    // modeSplitButton
    //
    this.modeSplitButton.DropDownItems.AddRange(new ToolStripItem[] {
      this.modeMenuItem1, this.modeMenuItem2, this.modeMenuItem3, this.modeMenuItem4});
    this.modeSplitButton.Image = (Image) resources.GetObject("modeSplitButton.Image");
    this.modeSplitButton.Name = "modeSplitButton";
    this.modeSplitButton.Text = "Corner";
    this.modeSplitButton.Click += new System.EventHandler(this.OnSplitButtonClick);
    //
    // modeMenuItem1
    //
    this.modeMenuItem1.Image = (Image) resources.GetObject("modeMenuItem1.Image");
    this.modeMenuItem1.Name = "modeMenuItem1";
    this.modeMenuItem1.Tag = ScreenCorner.BottomRight;
    this.modeMenuItem1.Text = "Bottom right";
    this.modeMenuItem1.Click += new System.EventHandler(this.OnModeMenuItemClick);
    //
    // modeMenuItem2
    //
    this.modeMenuItem2.Image = (Image) resources.GetObject("modeMenuItem2.Image");
    this.modeMenuItem2.Name = "modeMenuItem2";
    this.modeMenuItem2.Tag = ScreenCorner.TopRight;
    this.modeMenuItem2.Text = "Top right";
    this.modeMenuItem2.Click += new System.EventHandler(this.OnModeMenuItemClick);
    //
    // modeMenuItem3
    //
    this.modeMenuItem3.Image = (Image) resources.GetObject("modeMenuItem3.Image");
    this.modeMenuItem3.Name = "modeMenuItem3";
    this.modeMenuItem3.Tag = ScreenCorner.TopLeft;
    this.modeMenuItem3.Text = "Top left";
    this.modeMenuItem3.Click += new System.EventHandler(this.OnModeMenuItemClick);
    //
    // modeMenuItem4
    //
    this.modeMenuItem4.Image = (Image) resources.GetObject("modeMenuItem4.Image");
    this.modeMenuItem4.Name = "modeMenuItem4";
    this.modeMenuItem4.Tag = ScreenCorner.BottomLeft;
    this.modeMenuItem4.Text = "Bottom left";
    this.modeMenuItem4.Click += new System.EventHandler(this.OnModeMenuItemClick);
    //
    // sizeSplitButton
    //
    this.sizeSplitButton.DropDownItems.AddRange(new ToolStripItem[] {
      this.sizeComboBox, this.increaseSizeMenuItem, this.decreaseSizeMenuItem});
    this.sizeSplitButton.Name = "sizeSplitButton";
    this.sizeSplitButton.Text = "Size";
    this.sizeSplitButton.Click += new System.EventHandler(this.OnSplitButtonClick);
    this.sizeSplitButton.DropDownOpening += new System.EventHandler(this.OnSizeDropDownOpening);
    this.sizeSplitButton.DropDownClosed += new System.EventHandler(this.OnSizeDropDownClosed);
    //
    // sizeComboBox
    //
    this.sizeComboBox.Name = "sizeComboBox";
    this.sizeComboBox.ToolTipText = "Largest width and height of a picture in pixels";
    this.sizeComboBox.KeyDown += new KeyEventHandler(this.OnSizeKeyDown);
    this.sizeComboBox.TextChanged += new System.EventHandler(this.OnSizeTextChanged);
    //
    // increaseSizeMenuItem
    //
    this.increaseSizeMenuItem.Name = "increaseSizeMenuItem";
    this.increaseSizeMenuItem.ShortcutKeyDisplayString = "+";
    this.increaseSizeMenuItem.Text = "Larger";
    this.increaseSizeMenuItem.Click += new System.EventHandler(this.OnSizeChangeClick);
    //
    // decreaseSizeMenuItem
    //
    this.decreaseSizeMenuItem.Name = "decreaseSizeMenuItem";
    this.decreaseSizeMenuItem.ShortcutKeyDisplayString = "-";
    this.decreaseSizeMenuItem.Text = "Smaller";
    this.decreaseSizeMenuItem.Click += new System.EventHandler(this.OnSizeChangeClick);
    //
    // intervalSplitButton
    //
    this.intervalSplitButton.DropDownItems.AddRange(new ToolStripItem[] { this.intervalComboBox });
    this.intervalSplitButton.Enabled = false;
    this.intervalSplitButton.Name = "intervalSplitButton";
    this.intervalSplitButton.Text = "Interval";
    this.intervalSplitButton.ToolTipText = "Interval of the selected pictures (Ctrl+T)";
    this.intervalSplitButton.Click += new System.EventHandler(this.OnSplitButtonClick);
    this.intervalSplitButton.DropDownOpening += new System.EventHandler(this.OnIntervalDropDownOpening);
    this.intervalSplitButton.DropDownClosed += new System.EventHandler(this.OnIntervalDropDownClosed);
    //
    // intervalComboBox
    //
    this.intervalComboBox.Items.AddRange(new object[] {
      "00:00:10", "00:00:30", "00:01:00", "00:05:00", "00:15:00", "01:00:00"});
    this.intervalComboBox.Name = "intervalComboBox";
    this.intervalComboBox.KeyDown += new KeyEventHandler(this.OnComboBoxKeyDown);
    this.intervalComboBox.TextChanged += new System.EventHandler(this.OnIntervalTextChanged);
    //
    // toolButton1
    //
    this.toolButton1.Name = "toolButton1";
    this.toolButton1.Text = "Info";
    this.toolButton1.ToolTipText = "Information on the picture shown";
    this.toolButton1.Click += new System.EventHandler(this.OnInfoClick);
    //
    // toolButton2
    //
    this.toolButton2.Name = "toolButton2";
    this.toolButton2.Text = "Register";
    this.toolButton2.Click += new System.EventHandler(this.OnRegisterClick);
    //
    // toolSplitButton
    //
    this.toolSplitButton.DropDownItems.AddRange(new ToolStripItem[] {
      this.helpMenuItem1, this.helpMenuItem2, this.helpMenuItem3, this.toolMenuItem, this.helpSeparator, this.aboutMenuItem});
    this.toolSplitButton.Name = "toolSplitButton";
    this.toolSplitButton.Text = "Help";
    this.toolSplitButton.Click += new System.EventHandler(this.OnSplitButtonClick);
    //
    // helpMenuItem1
    //
    this.helpMenuItem1.Name = "helpMenuItem1";
    this.helpMenuItem1.Text = "Contents";
    this.helpMenuItem1.Click += new System.EventHandler(this.OnHelpContentsClick);
    //
    // helpMenuItem2
    //
    this.helpMenuItem2.Name = "helpMenuItem2";
    this.helpMenuItem2.Text = "Search...";
    this.helpMenuItem2.Click += new System.EventHandler(this.OnHelpSearchClick);
    //
    // helpMenuItem3
    //
    this.helpMenuItem3.Name = "helpMenuItem3";
    this.helpMenuItem3.Text = "Quickstart";
    this.helpMenuItem3.Click += new System.EventHandler(this.OnQuickstartHelpClick);
    //
    // toolMenuItem
    //
    this.toolMenuItem.Name = "toolMenuItem";
    this.toolMenuItem.Text = "How to add files";
    this.toolMenuItem.Click += new System.EventHandler(this.OnAddFilesHelpClick);
    //
    // aboutMenuItem
    //
    this.aboutMenuItem.Name = "aboutMenuItem";
    this.aboutMenuItem.Text = "About...";
    this.aboutMenuItem.Click += new System.EventHandler(this.OnAboutClick);
    //
    // fileListView
    //
    this.fileListView.AllowDrop = true;
    this.fileListView.Columns.AddRange(new ColumnHeader[] { this.fileColumnHeader, this.infoColumnHeader });
    this.fileListView.ContextMenuStrip = this.listContextMenu;
    this.fileListView.Dock = DockStyle.Fill;
    this.fileListView.FullRowSelect = true;
    this.fileListView.HideSelection = false;
    this.fileListView.LargeImageList = this.thumbnailImageList;
    this.fileListView.Name = "fileListView";
    this.fileListView.View = View.Details;
    this.fileListView.VirtualMode = true;
    this.fileListView.DrawItem += new DrawListViewItemEventHandler(this.OnDrawItem);
    this.fileListView.RetrieveVirtualItem += new RetrieveVirtualItemEventHandler(this.OnRetrieveVirtualItem);
    this.fileListView.SearchForVirtualItem += new SearchForVirtualItemEventHandler(this.OnSearchForVirtualItem);
    this.fileListView.SelectedIndexChanged += new System.EventHandler(this.OnSelectedIndexChanged);
    this.fileListView.VirtualItemsSelectionRangeChanged += new ListViewVirtualItemsSelectionRangeChangedEventHandler(this.OnSelectionRangeChanged);
    this.fileListView.DragDrop += new DragEventHandler(this.OnDragDrop);
    this.fileListView.DragEnter += new DragEventHandler(this.OnDragEnter);
    //
    // fileColumnHeader
    //
    this.fileColumnHeader.Text = "Picture";
    this.fileColumnHeader.Width = 460;
    //
    // infoColumnHeader
    //
    this.infoColumnHeader.Text = "Interval";
    this.infoColumnHeader.Width = 100;
    //
    // listContextMenu
    //
    this.listContextMenu.Items.AddRange(new ToolStripItem[] {
      this.setCurrentMenuItem, this.showSelectedMenuItem, this.nextMenuItem, this.slideShowMenuItem, this.contextSeparator,
      this.viewMenuItem, this.menuSeparator, this.addMenuItem, this.removeMenuItem, this.selectionMenuItem});
    this.listContextMenu.Name = "listContextMenu";
    this.listContextMenu.Opening += new CancelEventHandler(this.OnListContextMenuOpening);
    this.listContextMenu.Opening += new CancelEventHandler(this.OnShowMenuOpening);
    this.listContextMenu.Opening += new CancelEventHandler(this.OnNextMenuOpening);
    this.listContextMenu.Opening += new CancelEventHandler(this.OnSlideShowMenuOpening);
    this.listContextMenu.Opening += new CancelEventHandler(this.OnIntervalDropDownOpening);
    this.listContextMenu.Closed += new ToolStripDropDownClosedEventHandler(this.OnIntervalDropDownClosed);
    //
    // setCurrentMenuItem
    //
    this.setCurrentMenuItem.Name = "setCurrentMenuItem";
    this.setCurrentMenuItem.Text = "Show this picture";
    this.setCurrentMenuItem.Click += new System.EventHandler(this.OnShowClick);
    //
    // showSelectedMenuItem
    //
    this.showSelectedMenuItem.Name = "showSelectedMenuItem";
    this.showSelectedMenuItem.ShortcutKeyDisplayString = "F5";
    this.showSelectedMenuItem.Text = "Start show";
    this.showSelectedMenuItem.Click += new System.EventHandler(this.OnShowClick);
    //
    // nextMenuItem
    //
    this.nextMenuItem.Name = "nextMenuItem";
    this.nextMenuItem.ShortcutKeyDisplayString = "Space";
    this.nextMenuItem.Text = "Next picture";
    this.nextMenuItem.Click += new System.EventHandler(this.OnNextClick);
    //
    // slideShowMenuItem
    //
    this.slideShowMenuItem.Name = "slideShowMenuItem";
    this.slideShowMenuItem.ShortcutKeyDisplayString = "Ctrl+S";
    this.slideShowMenuItem.Text = "Stop show";
    this.slideShowMenuItem.Click += new System.EventHandler(this.OnStopClick);
    //
    // viewMenuItem
    //
    this.viewMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.detailsMenuItem, this.thumbnailsMenuItem });
    this.viewMenuItem.Name = "viewMenuItem";
    this.viewMenuItem.Text = "View";
    //
    // detailsMenuItem
    //
    this.detailsMenuItem.Checked = true;
    this.detailsMenuItem.CheckOnClick = true;
    this.detailsMenuItem.Name = "detailsMenuItem";
    this.detailsMenuItem.Text = "Details";
    this.detailsMenuItem.Click += new System.EventHandler(this.OnDetailsViewClick);
    //
    // thumbnailsMenuItem
    //
    this.thumbnailsMenuItem.CheckOnClick = true;
    this.thumbnailsMenuItem.Name = "thumbnailsMenuItem";
    this.thumbnailsMenuItem.Text = "Thumbnails";
    this.thumbnailsMenuItem.Click += new System.EventHandler(this.OnThumbnailViewClick);
    //
    // addMenuItem
    //
    this.addMenuItem.Name = "addMenuItem";
    this.addMenuItem.ShortcutKeyDisplayString = "Insert";
    this.addMenuItem.Text = "Add...";
    this.addMenuItem.Click += new System.EventHandler(this.OnAddClick);
    //
    // removeMenuItem
    //
    this.removeMenuItem.Name = "removeMenuItem";
    this.removeMenuItem.ShortcutKeyDisplayString = "Delete";
    this.removeMenuItem.Text = "Remove";
    this.removeMenuItem.Click += new System.EventHandler(this.OnRemoveClick);
    //
    // selectionMenuItem
    //
    this.selectionMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
      this.selectAllMenuItem, this.invertSelectionMenuItem, this.listSeparator, this.contextComboBox});
    this.selectionMenuItem.Name = "selectionMenuItem";
    this.selectionMenuItem.Text = "Selection";
    //
    // selectAllMenuItem
    //
    this.selectAllMenuItem.Name = "selectAllMenuItem";
    this.selectAllMenuItem.ShortcutKeyDisplayString = "Ctrl+A";
    this.selectAllMenuItem.Text = "Select all";
    this.selectAllMenuItem.Click += new System.EventHandler(this.OnSelectAllClick);
    //
    // invertSelectionMenuItem
    //
    this.invertSelectionMenuItem.Name = "invertSelectionMenuItem";
    this.invertSelectionMenuItem.ShortcutKeyDisplayString = "Shift+A";
    this.invertSelectionMenuItem.Text = "Invert selection";
    this.invertSelectionMenuItem.Click += new System.EventHandler(this.OnInvertSelectionClick);
    //
    // contextComboBox
    //
    this.contextComboBox.Items.AddRange(new object[] {
      "00:00:10", "00:00:30", "00:01:00", "00:05:00", "00:15:00", "01:00:00"});
    this.contextComboBox.Name = "contextComboBox";
    this.contextComboBox.ToolTipText = "Interval of the selected pictures";
    this.contextComboBox.KeyDown += new KeyEventHandler(this.OnComboBoxKeyDown);
    this.contextComboBox.TextChanged += new System.EventHandler(this.OnIntervalTextChanged);
    //
    // thumbnailImageList
    //
    this.thumbnailImageList.ColorDepth = ColorDepth.Depth32Bit;
    this.thumbnailImageList.ImageSize = new Size(96, 96);
    //
    // statusStrip
    //
    this.statusStrip.Items.AddRange(new ToolStripItem[] {
      this.statusLabel1, this.currentFileLabel, this.statusLabel2, this.intervalLabel,
      this.statusLabel3, this.sizeLabel, this.statusLabel4, this.selectedCountLabel});
    this.statusStrip.Name = "statusStrip";
    this.statusLabel1.Text = "Picture:";
    this.currentFileLabel.Name = "currentFileLabel";
    this.currentFileLabel.Text = "Showing nothing";
    this.statusLabel2.Text = "Interval:";
    this.intervalLabel.Name = "intervalLabel";
    this.intervalLabel.Visible = false;
    this.statusLabel3.Text = "Size:";
    this.sizeLabel.Name = "sizeLabel";
    this.sizeLabel.Visible = false;
    this.statusLabel4.Text = "Selected:";
    this.selectedCountLabel.Name = "selectedCountLabel";
    this.selectedCountLabel.Visible = false;
    //
    // trayIcon
    //
    this.trayIcon.ContextMenuStrip = this.trayContextMenu;
    this.trayIcon.Icon = (Icon) resources.GetObject("trayIcon.Icon");
    this.trayIcon.Text = "Desktop Picture Frame";
    this.trayIcon.Visible = true;
    this.trayIcon.DoubleClick += new System.EventHandler(this.OnRestoreClick);
    //
    // trayContextMenu
    //
    this.trayContextMenu.Items.AddRange(new ToolStripItem[] {
      this.trayMenuItem1, this.trayMenuItem2, this.trayMenuItem3, this.trayMenuItem4});
    this.trayContextMenu.Name = "trayContextMenu";
    this.trayMenuItem1.Name = "trayMenuItem1";
    this.trayMenuItem1.Text = "Restore";
    this.trayMenuItem1.Click += new System.EventHandler(this.OnRestoreClick);
    this.trayMenuItem2.Name = "trayMenuItem2";
    this.trayMenuItem2.Text = "Register...";
    this.trayMenuItem2.Click += new System.EventHandler(this.OnRegisterClick);
    this.trayMenuItem3.Name = "trayMenuItem3";
    this.trayMenuItem3.Text = "About...";
    this.trayMenuItem3.Click += new System.EventHandler(this.OnAboutClick);
    this.trayMenuItem4.Name = "trayMenuItem4";
    this.trayMenuItem4.Text = "Exit";
    this.trayMenuItem4.Click += new System.EventHandler(this.OnExitClick);
    //
    // openFileDialog
    //
    this.openFileDialog.Filter = DPFCore.Config.GetImageSpecName();
    this.openFileDialog.FilterIndex = DPFCore.Config.GetImagespecNameCount();
    this.openFileDialog.Multiselect = true;
    this.openFileDialog.Title = "Add pictures";
    this.openFileDialog.FileOk += new CancelEventHandler(this.OnOpenFileDialogOk);
    //
    // helpProvider
    //
    this.helpProvider.HelpNamespace = System.IO.Path.Combine(Application.StartupPath, "DPF.chm");
    //
    // slideTimer
    //
    this.slideTimer.Interval = 60000;
    this.slideTimer.Tick += new System.EventHandler(this.OnNextClick);
    //
    // licenseCheckTimer
    //
    this.licenseCheckTimer.Enabled = true;
    this.licenseCheckTimer.Interval = 1000;
    this.licenseCheckTimer.Tick += new System.EventHandler(this.OnLicenseCheckTick);
    //
    // trialCheckTimer
    //
    this.trialCheckTimer.Enabled = true;
    this.trialCheckTimer.Interval = 2000;
    this.trialCheckTimer.Tick += new System.EventHandler(this.OnTrialCheckTick);
    //
    // watermarkTimer
    //
    this.watermarkTimer.Interval = 10000;
    this.watermarkTimer.Tick += new System.EventHandler(this.OnWatermarkTick);
    //
    // trialWatermarkTimer
    //
    this.trialWatermarkTimer.Interval = 20000;
    this.trialWatermarkTimer.Tick += new System.EventHandler(this.OnTrialWatermarkTick);
    //
    // thumbnailWorker
    //
    this.thumbnailWorker.WorkerSupportsCancellation = true;
    this.thumbnailWorker.DoWork += new DoWorkEventHandler(this.OnThumbnailWorkerDoWork);
    this.thumbnailWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.OnThumbnailWorkerCompleted);
    //
    // MainForm
    //
    this.AutoScaleDimensions = new SizeF(6F, 13F);
    this.AutoScaleMode = AutoScaleMode.Font;
    this.ClientSize = new Size(640, 420);
    this.Controls.Add(this.fileListView);
    this.Controls.Add(this.statusStrip);
    this.Controls.Add(this.mainToolStrip);
    this.Icon = (Icon) resources.GetObject("$this.Icon");
    this.KeyPreview = true;
    this.Name = "MainForm";
    this.Text = "Desktop Picture Frame";
    this.KeyDown += new KeyEventHandler(this.OnFormKeyDown);
    this.mainToolStrip.ResumeLayout(false);
    this.mainToolStrip.PerformLayout();
    this.listContextMenu.ResumeLayout(false);
    this.statusStrip.ResumeLayout(false);
    this.statusStrip.PerformLayout();
    this.trayContextMenu.ResumeLayout(false);
    this.ResumeLayout(false);
    this.PerformLayout();
  }
}
