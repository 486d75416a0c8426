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
    this.bottomRightMenuItem = new ToolStripMenuItem();
    this.topRightMenuItem = new ToolStripMenuItem();
    this.topLeftMenuItem = new ToolStripMenuItem();
    this.bottomLeftMenuItem = new ToolStripMenuItem();
    this.sizeSplitButton = new ToolStripSplitButton();
    this.sizeComboBox = new ToolStripComboBox();
    this.increaseSizeMenuItem = new ToolStripMenuItem();
    this.decreaseSizeMenuItem = new ToolStripMenuItem();
    this.intervalSplitButton = new ToolStripSplitButton();
    this.intervalComboBox = new ToolStripComboBox();
    this.toolSeparator3 = new ToolStripSeparator();
    this.infoButton = new ToolStripButton();
    this.registerButton = new ToolStripButton();
    this.helpSplitButton = new ToolStripSplitButton();
    this.helpContentsMenuItem = new ToolStripMenuItem();
    this.helpSearchMenuItem = new ToolStripMenuItem();
    this.quickstartHelpMenuItem = new ToolStripMenuItem();
    this.addFilesHelpMenuItem = new ToolStripMenuItem();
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
    this.fileCaptionLabel = new ToolStripStatusLabel();
    this.currentFileLabel = new ToolStripStatusLabel();
    this.intervalCaptionLabel = new ToolStripStatusLabel();
    this.intervalLabel = new ToolStripStatusLabel();
    this.sizeCaptionLabel = new ToolStripStatusLabel();
    this.sizeLabel = new ToolStripStatusLabel();
    this.selectedCaptionLabel = new ToolStripStatusLabel();
    this.selectedCountLabel = new ToolStripStatusLabel();
    this.trayIcon = new NotifyIcon(this.components);
    this.trayContextMenu = new ContextMenuStrip(this.components);
    this.trayRestoreMenuItem = new ToolStripMenuItem();
    this.trayRegisterMenuItem = new ToolStripMenuItem();
    this.trayAboutMenuItem = new ToolStripMenuItem();
    this.trayExitMenuItem = new ToolStripMenuItem();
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
      this.intervalSplitButton, this.toolSeparator3, this.infoButton, this.registerButton, this.helpSplitButton});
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
      this.bottomRightMenuItem, this.topRightMenuItem, this.topLeftMenuItem, this.bottomLeftMenuItem});
    this.modeSplitButton.Image = (Image) resources.GetObject("modeSplitButton.Image");
    this.modeSplitButton.Name = "modeSplitButton";
    this.modeSplitButton.Text = "Corner";
    this.modeSplitButton.Click += new System.EventHandler(this.OnSplitButtonClick);
    //
    // bottomRightMenuItem
    //
    this.bottomRightMenuItem.Image = (Image) resources.GetObject("bottomRightMenuItem.Image");
    this.bottomRightMenuItem.Name = "bottomRightMenuItem";
    this.bottomRightMenuItem.Tag = ScreenCorner.BottomRight;
    this.bottomRightMenuItem.Text = "Bottom right";
    this.bottomRightMenuItem.Click += new System.EventHandler(this.OnModeMenuItemClick);
    //
    // topRightMenuItem
    //
    this.topRightMenuItem.Image = (Image) resources.GetObject("topRightMenuItem.Image");
    this.topRightMenuItem.Name = "topRightMenuItem";
    this.topRightMenuItem.Tag = ScreenCorner.TopRight;
    this.topRightMenuItem.Text = "Top right";
    this.topRightMenuItem.Click += new System.EventHandler(this.OnModeMenuItemClick);
    //
    // topLeftMenuItem
    //
    this.topLeftMenuItem.Image = (Image) resources.GetObject("topLeftMenuItem.Image");
    this.topLeftMenuItem.Name = "topLeftMenuItem";
    this.topLeftMenuItem.Tag = ScreenCorner.TopLeft;
    this.topLeftMenuItem.Text = "Top left";
    this.topLeftMenuItem.Click += new System.EventHandler(this.OnModeMenuItemClick);
    //
    // bottomLeftMenuItem
    //
    this.bottomLeftMenuItem.Image = (Image) resources.GetObject("bottomLeftMenuItem.Image");
    this.bottomLeftMenuItem.Name = "bottomLeftMenuItem";
    this.bottomLeftMenuItem.Tag = ScreenCorner.BottomLeft;
    this.bottomLeftMenuItem.Text = "Bottom left";
    this.bottomLeftMenuItem.Click += new System.EventHandler(this.OnModeMenuItemClick);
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
    // infoButton
    //
    this.infoButton.Name = "infoButton";
    this.infoButton.Text = "Info";
    this.infoButton.ToolTipText = "Information on the picture shown";
    this.infoButton.Click += new System.EventHandler(this.OnInfoClick);
    //
    // registerButton
    //
    this.registerButton.Name = "registerButton";
    this.registerButton.Text = "Register";
    this.registerButton.Click += new System.EventHandler(this.OnRegisterClick);
    //
    // helpSplitButton
    //
    this.helpSplitButton.DropDownItems.AddRange(new ToolStripItem[] {
      this.helpContentsMenuItem, this.helpSearchMenuItem, this.quickstartHelpMenuItem, this.addFilesHelpMenuItem, this.helpSeparator, this.aboutMenuItem});
    this.helpSplitButton.Name = "helpSplitButton";
    this.helpSplitButton.Text = "Help";
    this.helpSplitButton.Click += new System.EventHandler(this.OnSplitButtonClick);
    //
    // helpContentsMenuItem
    //
    this.helpContentsMenuItem.Name = "helpContentsMenuItem";
    this.helpContentsMenuItem.Text = "Contents";
    this.helpContentsMenuItem.Click += new System.EventHandler(this.OnHelpContentsClick);
    //
    // helpSearchMenuItem
    //
    this.helpSearchMenuItem.Name = "helpSearchMenuItem";
    this.helpSearchMenuItem.Text = "Search...";
    this.helpSearchMenuItem.Click += new System.EventHandler(this.OnHelpSearchClick);
    //
    // quickstartHelpMenuItem
    //
    this.quickstartHelpMenuItem.Name = "quickstartHelpMenuItem";
    this.quickstartHelpMenuItem.Text = "Quickstart";
    this.quickstartHelpMenuItem.Click += new System.EventHandler(this.OnQuickstartHelpClick);
    //
    // addFilesHelpMenuItem
    //
    this.addFilesHelpMenuItem.Name = "addFilesHelpMenuItem";
    this.addFilesHelpMenuItem.Text = "How to add files";
    this.addFilesHelpMenuItem.Click += new System.EventHandler(this.OnAddFilesHelpClick);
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
      this.fileCaptionLabel, this.currentFileLabel, this.intervalCaptionLabel, this.intervalLabel,
      this.sizeCaptionLabel, this.sizeLabel, this.selectedCaptionLabel, this.selectedCountLabel});
    this.statusStrip.Name = "statusStrip";
    this.fileCaptionLabel.Text = "Picture:";
    this.currentFileLabel.Name = "currentFileLabel";
    this.currentFileLabel.Text = "Showing nothing";
    this.intervalCaptionLabel.Text = "Interval:";
    this.intervalLabel.Name = "intervalLabel";
    this.intervalLabel.Visible = false;
    this.sizeCaptionLabel.Text = "Size:";
    this.sizeLabel.Name = "sizeLabel";
    this.sizeLabel.Visible = false;
    this.selectedCaptionLabel.Text = "Selected:";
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
      this.trayRestoreMenuItem, this.trayRegisterMenuItem, this.trayAboutMenuItem, this.trayExitMenuItem});
    this.trayContextMenu.Name = "trayContextMenu";
    this.trayRestoreMenuItem.Name = "trayRestoreMenuItem";
    this.trayRestoreMenuItem.Text = "Restore";
    this.trayRestoreMenuItem.Click += new System.EventHandler(this.OnRestoreClick);
    this.trayRegisterMenuItem.Name = "trayRegisterMenuItem";
    this.trayRegisterMenuItem.Text = "Register...";
    this.trayRegisterMenuItem.Click += new System.EventHandler(this.OnRegisterClick);
    this.trayAboutMenuItem.Name = "trayAboutMenuItem";
    this.trayAboutMenuItem.Text = "About...";
    this.trayAboutMenuItem.Click += new System.EventHandler(this.OnAboutClick);
    this.trayExitMenuItem.Name = "trayExitMenuItem";
    this.trayExitMenuItem.Text = "Exit";
    this.trayExitMenuItem.Click += new System.EventHandler(this.OnExitClick);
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
