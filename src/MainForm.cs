using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml.XPath;

public partial class MainForm : Form {

  // Declare member variables.

  private ImageList thumbnailImageList;
  private Timer trialCheckTimer;
  private Timer trialWatermarkTimer;
  private FolderBrowserDialog folderBrowserDialog;
  private ToolStripMenuItem addFilesMenuItem;
  private ToolStripMenuItem openMenuItem;
  private ToolStripStatusLabel selectedCountLabel;
  private ToolStripStatusLabel sizeCaptionLabel;
  private ToolStripStatusLabel selectedCaptionLabel;
  private ToolStripStatusLabel intervalLabel;
  private ToolStripStatusLabel sizeLabel;
  private ToolStripMenuItem viewMenuItem;
  private ToolStripSeparator viewSeparator;
  private ToolStripMenuItem showSelectedMenuItem;
  private ToolStripMenuItem nextMenuItem;
  private ToolStripSeparator menuSeparator;
  private ToolStripButton slideShowButton;
  private ToolStripMenuItem slideShowMenuItem;
  private ToolStripSeparator listSeparator;
  private ToolStripMenuItem listMenuItem;
  private ToolStripMenuItem detailsMenuItem;
  private ToolStripMenuItem thumbnailsMenuItem;
  private DPFShowImageForm imageForm;
  private ListViewItem currentItem;
  private ToolStrip mainToolStrip;
  private ListView fileListView;
  private ColumnHeader fileColumnHeader;
  private ColumnHeader infoColumnHeader;
  private ContextMenuStrip listContextMenu;
  private bool isPlaying;
  private int lastIndex;
  private Color highlightForeColor;
  private Color highlightBackColor;
  private int sizeStep;
  private string userName;
  private string registrationCode;
  private static byte[] trialUserName = { 84, 114, 121, 111, 117, 116, 32, 85, 115, 101, 114 };
  private static byte[] trialCode = Encoding.ASCII.GetBytes("TRIAL_CODE_PLACEHOLDER");
  private static byte[] licenseSalt = Encoding.ASCII.GetBytes("LICENSE_SALT_PLACEHOLDER");
  private byte[] productKey;
  private static byte[] trialWatermark = { 84, 114, 121, 111, 117, 116, 32, 118, 101, 114, 115, 105, 111, 110 };
  private ArrayList items;
  private ToolStripMenuItem addMenuItem;
  private ToolStripMenuItem removeMenuItem;
  private ToolStripMenuItem selectionMenuItem;
  private ToolStripComboBox contextComboBox;
  private OpenFileDialog openFileDialog;
  private ToolStripMenuItem setCurrentMenuItem;
  private ToolStripSeparator contextSeparator;
  private StatusStrip statusStrip;
  private Timer slideTimer;
  private DataSet dataSet1;
  private DataSet dataSet2;
  private DataTable dataTable1;
  private DataColumn dataColumn1;
  private DataColumn dataColumn2;
  private DataColumn dataColumn3;
  private DataColumn dataColumn4;
  private DataColumn dataColumn5;
  private DataColumn dataColumn6;
  private DataTable dataTable2;
  private DataColumn dataColumn7;
  private DataColumn dataColumn8;
  private ToolStripButton nextButton;
  private ToolStripSeparator toolSeparator1;
  private ToolStripButton removeButton;
  private ToolStripSeparator toolSeparator2;
  private ToolStripButton showSelectedButton;
  private ToolStripSplitButton modeSplitButton;
  private ToolStripMenuItem bottomRightMenuItem;
  private ToolStripMenuItem topRightMenuItem;
  private ToolStripMenuItem topLeftMenuItem;
  private ToolStripMenuItem bottomLeftMenuItem;
  private ToolStripSplitButton sizeSplitButton;
  private ToolStripSeparator toolSeparator3;
  private ToolStripButton infoButton;
  private ToolStripSplitButton helpSplitButton;
  private ToolStripMenuItem addFilesHelpMenuItem;
  private ToolStripButton registerButton;
  private DataColumn dataColumn9;
  private DataColumn dataColumn10;
  private ToolStripMenuItem increaseSizeMenuItem;
  private ToolStripMenuItem decreaseSizeMenuItem;
  private ToolStripMenuItem sizeMenuItem;
  private ToolStripComboBox sizeComboBox;
  private ToolStripSplitButton intervalSplitButton;
  private ToolStripComboBox intervalComboBox;
  private DataTable dataTable3;
  private DataColumn dataColumn11;
  private ToolStripStatusLabel currentFileLabel;
  private ToolStripStatusLabel fileCaptionLabel;
  private ToolStripStatusLabel intervalCaptionLabel;
  private ToolStripMenuItem invertSelectionMenuItem;
  private ToolStripMenuItem selectAllMenuItem;
  private DataColumn dataColumn12;
  private DataColumn dataColumn13;
  private DataColumn dataColumn14;
  private DataColumn dataColumn15;
  private DataColumn dataColumn16;
  private DataColumn dataColumn17;
  private DataColumn dataColumn18;
  private DataColumn dataColumn19;
  private DataColumn dataColumn20;
  private DataColumn dataColumn21;
  private NotifyIcon trayIcon;
  private ContextMenuStrip trayContextMenu;
  private ToolStripMenuItem trayRestoreMenuItem;
  private ToolStripMenuItem trayRegisterMenuItem;
  private ToolStripMenuItem trayAboutMenuItem;
  private System.Windows.Forms.Timer licenseCheckTimer;
  private DataColumn dataColumn22;
  private DataColumn dataColumn23;
  private System.Windows.Forms.Timer watermarkTimer;
  private System.ComponentModel.BackgroundWorker thumbnailWorker;
  private System.ComponentModel.IContainer components;
  private ToolStripMenuItem trayExitMenuItem;
  private HelpProvider helpProvider;
  private ToolStripMenuItem helpContentsMenuItem;
  private ToolStripSeparator helpSeparator;
  private ToolStripMenuItem helpSearchMenuItem;
  private ToolStripMenuItem quickstartHelpMenuItem;
  private DataColumn dataColumn24;
  private DataColumn dataColumn25;
  private DataColumn dataColumn26;
  private DataTable dataTable4;
  private DataColumn dataColumn27;
  private DataColumn dataColumn28;
  private DataColumn dataColumn29;
  private DataColumn dataColumn30;
  private DataColumn dataColumn31;
  private DataColumn dataColumn32;
  private DataColumn dataColumn33;
  private DataColumn dataColumn34;
  private DataColumn dataColumn35;
  private DataColumn dataColumn36;
  private ToolStripSplitButton addSplitButton;
  private ToolStripMenuItem addSplitMenuItem;
  private ToolStripMenuItem addFolderMenuItem;

  // Create a thumbnail for the image list from the given file.
  private Bitmap CreateThumbnail(string fileName) {
    try {
      Bitmap source = new Bitmap(fileName);
      // The thumbnail is fitted into a square whose side is the image list height.
      Size s = ImageLayout.FitSize(new Size(thumbnailImageList.ImageSize.Height, thumbnailImageList.ImageSize.Height), source);
      Bitmap thumbnail = new Bitmap(s.Width, s.Height);
      Graphics graphics = Graphics.FromImage(thumbnail);
      graphics.Clear(Color.Transparent);
      Rectangle bounds = ImageLayout.GetImageRectangle();
      graphics.DrawImage(source, bounds);
      source.Dispose();
      graphics.Dispose();
      return thumbnail;
    } catch (Exception) {
      // Files that cannot be loaded get no thumbnail.
      return null;
    }
  }

  // Constructor for the form.
  public MainForm() {
    // If initialization throws, the form is disposed before the exception leaves the constructor.
    bool initialized = false;
    try {
      InitializeComponent();
      items = new ArrayList();
      sizeStep = 32;
      highlightForeColor = Color.Black;
      highlightBackColor = Color.LightSkyBlue;
      productKey = Encoding.ASCII.GetBytes("PRODUCT_KEY_PLACEHOLDER");
      // The popup is shown at once, before the first picture.
      imageForm = new DPFShowImageForm();
      imageForm.Show();
      FillSizeComboBox();
      initialized = true;
    } finally {
      if (!initialized) {
        base.Dispose(true);
      }
    }
  } // Constructor.

  // Event handler for RetrieveVirtualItem event.
  private void OnRetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e) {
    // The list runs in virtual mode, so every row is built on demand from the items array.
    e.Item = GetItem(e.ItemIndex);
  }

  // Get the list item at the given index.
  private ListViewItem GetItem(int index) {
    return (ListViewItem) items[index];
  }

  // Event handler for SearchForVirtualItem event.
  private void OnSearchForVirtualItem(object sender, SearchForVirtualItemEventArgs e) {

    // Declare variables.
    int index;
    string text = e.Text;

    // Return if the list is empty.
    if (items.Count == 0) {
      return;
    }

    // This is a linear search for an exact text match. The first match wins.
    for(index = 0; index < items.Count; index++) {
      if(((ListViewItem)items[index]).Text == text) { break; }
    }

    // When nothing matches, e.Index is left unset.
    if (index < items.Count) {
      e.Index = index;
    }
  }

  private void OnThumbnailWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
  { 
	  // The background process is complete.
			ArrayList result = (ArrayList) e.Result;
      // Results are applied unless the worker was cancelled before it covered every item.
      if (!e.Cancelled || result.Count == items.Count) {
			// Set items for fileListView.
			if (currentItem != null) {
				// A complete result replaces the whole list. A partial one is merged item by item.
				if (result.Count == items.Count) {
					items = result;
               // Only the thumbnail view shows the new images, so a redraw is only needed there.
               if (fileListView.View == View.LargeIcon)
                  fileListView.Refresh();
          }
          else {
            for(int s = 0; s<result.Count; s++) {
                // IndexOf finds the same ListViewItem instance in the current list. Items that are
                // no longer in the list are skipped.
                int q = items.IndexOf(result[s]);
                if (q >= 0)
                   items[q] = result[s];
            }
            if (fileListView.View == View.LargeIcon)
               fileListView.Refresh();
          }
        }
      } 
  }

  // Fill the size list with every step that fits on the screen.
  private void FillSizeComboBox() {
    sizeComboBox.Items.Clear();
    Rectangle workingArea = imageForm.DisplayScreen.WorkingArea;
    // The list holds every multiple of sizeStep up to half the screen height. For example, with a
    // step of 32 and a working height of 1040, it runs 32, 64, ... up to 512.
    for (int size = sizeStep; size <= workingArea.Height / 2; size += sizeStep) {
      sizeComboBox.Items.Add(Convert.ToString(size));
    }
  }

  // Event handler for the addSplitButton click.
  private void OnAddClick(object sender, EventArgs e) {
    // The split button image remembers which add command was used last. A click repeats that
    // command.
    if(addSplitButton.Image == addFolderMenuItem.Image) {
      addFolderMenuItem.PerformClick();
    } else {
      addFilesMenuItem.PerformClick();
    }
  }

  // Event for the addFilesMenuItem command.
  private void OnAddFilesClick(object sender, EventArgs e) {
    openFileDialog.InitialDirectory = folderBrowserDialog.SelectedPath;
    addSplitButton.Image = addFilesMenuItem.Image;
    openFileDialog.ShowDialog();
  }

  // Event for the addFolderMenuItem command.
  private void OnAddFolderClick(object sender, EventArgs e) {
    // Update split button.
    addSplitButton.Image = addFolderMenuItem.Image;

    // Browse all directories below chosen directory.
    if (folderBrowserDialog.ShowDialog() == DialogResult.OK) {
      ArrayList found = new ArrayList();
      CollectFiles(found, folderBrowserDialog.SelectedPath);
      // When the folder has no matching files, nothing is added and the list is left untouched.
      if (found.Count != 0) {
        AddFiles((string[]) found.ToArray(typeof(string)));
      }
    }
  }

  private void CollectFiles(ArrayList files, string folder)
  {
    // Check if the folder exists.
    if(new DirectoryInfo(folder).Exists)
    {
      // A folder that cannot be read ends the search of that folder and its subfolders. The files
      // already collected are kept.
      try
      {
        string extensions = DPFCore.Config.GetImageSpec().ToUpperInvariant();

        // Get all files
        foreach(string file in Directory.GetFiles(folder)) 
        {
          string extension = Path.GetExtension(file);
          // An extension is accepted when it appears anywhere in the upper-cased list string
          // returned by DPFCore.Config.GetImageSpec().
          if (!extensions.Contains(extension.ToUpperInvariant()))  
          {
            continue;
          }
          files.Add(file);
        }

        // Get all subdirs
        foreach (string subFolder in Directory.GetDirectories(folder)) {
          // Subfolders are searched recursively, so every file below the chosen folder is
          // collected.
          CollectFiles(files, subFolder);
        }
      } catch (Exception) {}
    }
  }

  // Event handler for openFileDialog file OK event.
  private void OnOpenFileDialogOk(object sender, CancelEventArgs e) {
    AddFiles(openFileDialog.FileNames);
  }

  private void AddFiles(string[] fileNames)
  {
    for(int s = 0; s<fileNames.Length; s++) {
      // Add valid filenames to the array.
      AddFile(fileNames[s]);
    }

    // Add these items only if fileListView
    // has not been initialized yet and a valid file was added.
    if (currentItem == null && items.Count != 0) {
      // Set the default item (the first one added).
      currentItem = ShowItemAt(0);

      // Update button states, etc.
      UpdateButtons();
      
      // Update the form's caption and user.
      UpdateCaption();
    }
    else {
      // Restart the timer if the show is running.
      if (!slideTimer.Enabled && isPlaying) {
        slideTimer.Start();
      }

      // Update button states, etc.
      UpdateButtons();
      
      // Update the form's caption and user.
      UpdateCaption();
      
      // Update list.
      fileListView.VirtualListSize = items.Count;
      fileListView.Refresh();
    }

    // Make the missing thumbnails in the background.
    if (!thumbnailWorker.IsBusy) {
      thumbnailWorker.RunWorkerAsync(items.Clone());
    }
  }

  // Add valid filenames to the array.
  private void AddFile(string fileName) {
    // The extension must match a whole "*.EXT;" entry of the decoder list.
    string pattern = "*" + Path.GetExtension(fileName).ToUpperInvariant() + ";";
    if (File.Exists(fileName) && DPFCore.Config.GetImageSpec().ToUpperInvariant().Contains(pattern)) {
      ListViewItem item = new ListViewItem(Path.GetFullPath(fileName));
      // A new picture is shown for one minute.
      item.SubItems.Add(TimeSpan.FromMinutes(1).ToString());
      items.Add(item);
      fileListView.VirtualListSize = items.Count;
    }
  }

  // Make the supplied item the current one and show its image.
  private ListViewItem ShowItem(ListViewItem item) {
    ResetItemColors(currentItem);
    currentItem = item;
    item.ForeColor = highlightForeColor;
    item.BackColor = highlightBackColor;

    // The popup copies the image, so the loaded one is disposed at once.
    try {
      Bitmap bitmap = new Bitmap(item.Text);
      imageForm.ShowImage(bitmap, userName, registrationCode);
      bitmap.Dispose();
    } catch (Exception) {
      // A file that no longer loads shows nothing new.
    }

    // The timer takes the interval of this item. It runs only while the show runs with more than
    // one image.
    TimeSpan interval = TimeSpan.Parse(item.SubItems[infoColumnHeader.Index].Text);
    slideTimer.Stop();
    slideTimer.Interval = (int) interval.TotalMilliseconds;
    slideTimer.Tag = (long) interval.TotalSeconds;
    slideTimer.Enabled = isPlaying && items.Count > 1;

    UpdateStatus(item);
    UpdateButtons();
    fileListView.Refresh();
    return item;
  }

  // Update the form's caption and user.
  private void UpdateCaption() {
    Text = "Desktop Picture Frame - " + items.Count + " pictures - " + userName;
  }

  // Event handler for the next command and the slide timer.
  private void OnNextClick(object sender, EventArgs e) {
    // After the last item the show starts again with the first.
    if (items.Count != 0) {
      currentItem = ShowItemAt((items.IndexOf(currentItem) + 1) % items.Count);
    }
  }

  // Event handler for the remove command.
  private void OnRemoveClick(object sender, EventArgs e) {
    // Gather the selected items first, because removing changes the indices.
    ArrayList removed = new ArrayList();
    foreach (int index in fileListView.SelectedIndices) {
      removed.Add(items[index]);
    }

    // When the current item goes, the next one that stays takes over.
    ListViewItem next = null;
    if (removed.Contains(currentItem)) {
      int current = items.IndexOf(currentItem);
      for (int s = 1; s < items.Count && next == null; s++) {
        next = (ListViewItem) items[(current + s) % items.Count];
        if (removed.Contains(next)) {
          next = null;
        }
      }
    }

    fileListView.SelectedIndices.Clear();
    foreach (ListViewItem item in removed) {
      items.Remove(item);
    }
    fileListView.VirtualListSize = items.Count;

    if (items.Count == 0) {
      // Nothing is left to show.
      slideTimer.Stop();
      isPlaying = false;
      currentItem = null;
      imageForm.FadeOut();
      UpdateStatus(null);
    } else if (next != null) {
      currentItem = ShowItem(next);
    }
    UpdateButtons();
    UpdateCaption();
    fileListView.Refresh();
  }

  // The interval box of the toolbar or of the list menu.
  private ToolStripComboBox GetIntervalBox(object sender) {
    return (sender == listContextMenu) ? contextComboBox : intervalComboBox;
  }

  // Start each interval box empty.
  private void OnIntervalDropDownOpening(object sender, EventArgs e) {
    ToolStripComboBox comboBox = GetIntervalBox(sender);
    comboBox.Text = "";
    comboBox.BackColor = SystemColors.Window;
  }

  // Show whether the user has entered a valid interval.
  private void OnIntervalTextChanged(object sender, EventArgs e) {
    ToolStripComboBox comboBox = (ToolStripComboBox) sender;
    TimeSpan interval;
    // An interval is valid from one second up to the longest the timer can run.
    if (TimeSpan.TryParse(comboBox.Text, out interval) && interval.TotalSeconds >= 1 && interval.TotalMilliseconds <= int.MaxValue) {
      comboBox.BackColor = SystemColors.Window;
    } else {
      comboBox.BackColor = Color.Red;
    }
  }

  // Apply a valid interval to the selected items when its drop down or menu closes.
  private void OnIntervalDropDownClosed(object sender, EventArgs e) {
    ToolStripComboBox comboBox = GetIntervalBox(sender);
    if (comboBox.BackColor != Color.Red && comboBox.Text.Length != 0) {
      string interval = TimeSpan.Parse(comboBox.Text).ToString();
      foreach (int index in fileListView.SelectedIndices) {
        ((ListViewItem) items[index]).SubItems[infoColumnHeader.Index].Text = interval;
      }
      fileListView.Refresh();
    }
    comboBox.BackColor = SystemColors.Window;
  }

  // Make the missing thumbnails of the handed items.
  private void OnThumbnailWorkerDoWork(object sender, DoWorkEventArgs e) {
    ArrayList done = new ArrayList();
    foreach (ListViewItem item in (ArrayList) e.Argument) {
      // When cancelled, the items done so far are returned.
      if (thumbnailWorker.CancellationPending) {
        break;
      }
      if (item.Tag == null) {
        item.Tag = CreateThumbnail(item.Text);
      }
      done.Add(item);
    }
    e.Result = done;
  }

  // Make the item at the given index the current one and show its image.
  private ListViewItem ShowItemAt(int index) {
    return ShowItem(GetItem(index));
  }

  // Apply the current highlighting colors
  // to the supplied list item.
  private void ResetItemColors(ListViewItem item) {
    // Do not operate on null objects.
    if (item != null) {
      item.ForeColor = fileListView.ForeColor;
      item.BackColor = fileListView.BackColor;
    }
  }

  // A handler for the show command.
  private void OnShowClick(object sender, EventArgs e) {
    // Only do this if:
    // ... the show is not running
    // ... we have a default item.
    if (!isPlaying && currentItem != null) {
      // Set the flag.
      isPlaying = true;

      // If there are indices in the collection and the first
      // item is not the default item, set the default item to
      // be the first index in the indices collection.
      if (fileListView.SelectedIndices.Count > 0 &&
          fileListView.SelectedIndices[0] != items.IndexOf(currentItem)) {
        currentItem = ShowItemAt(fileListView.SelectedIndices[0]);
      }
        // Otherwise, reset the default item.
      else {
        currentItem = ShowItem(currentItem);
      }
    }
      // If a new item is selected then make it the default.
    else if (fileListView.SelectedIndices.Count != 0 &&
             fileListView.SelectedIndices[0] != items.IndexOf(currentItem) && items.Count > 1) {
      currentItem = ShowItemAt(fileListView.SelectedIndices[0]);
      isPlaying = true;
    }
  }

  // Event handler for the ListView ContextMenu control's
  // Opening event.
  private void OnListContextMenuOpening(object sender, CancelEventArgs e) {
    
    // Enable removing commands only if the ListView control
    // has items selected.
    removeMenuItem.Enabled = fileListView.SelectedIndices.Count != 0;
    invertSelectionMenuItem.Enabled = fileListView.SelectedIndices.Count != 0 && 
      fileListView.SelectedIndices.Count < fileListView.Items.Count;
    selectAllMenuItem.Enabled = items.Count != 0;

    // Enable the set-as-default command only if
    // one item is selected.
    setCurrentMenuItem.Enabled = fileListView.SelectedIndices.Count == 1 &&
                 fileListView.SelectedIndices[0] != items.IndexOf(currentItem) && items.Count > 1
                 || !isPlaying && items.Count > 1 && currentItem != null;
    selectionMenuItem.Enabled = fileListView.SelectedIndices.Count != 0;
  }

  // Method to conditionally update the state of the
  // main command buttons.
  private void UpdateButtons() {
    // Stepping is only possible when the timer runs and there
    // is more than one item in the collection.
    nextButton.Enabled = slideTimer.Enabled && items.Count > 1;

    // The remove command is enabled only when items are selected.
    removeButton.Enabled = (fileListView.SelectedIndices.Count != 0);
    showSelectedButton.Enabled = (fileListView.SelectedIndices.Count == 1 &&
                  fileListView.SelectedIndices[0] != items.IndexOf(currentItem)
                  && items.Count > 1) || !isPlaying && items.Count > 1 && currentItem != null;
    intervalSplitButton.Enabled = (fileListView.SelectedIndices.Count != 0);

    // The show command needs items and a current item.
    slideShowButton.Enabled = (items.Count != 0) && currentItem != null;
  }

  // Update the status bar and the tray icon with information on the
  // image in the supplied ListViewItem.
  private void UpdateStatus(ListViewItem item) {
    if (items.Count == 0) {
      // With an empty list the labels are reset and the tray text is left unchanged.
      currentFileLabel.Text = "Showing nothing";
      intervalLabel.Visible = false;
      intervalLabel.Text = "00:00:00";
      sizeLabel.Visible = false;
      sizeLabel.Text = "0x0";
    } else {
      try
      {
        // The file path is read from the subitem at the file column's display index.
        currentFileLabel.Text = Path.GetFileName(item.SubItems[fileColumnHeader.DisplayIndex].Text);
        intervalLabel.Visible = true;
        sizeLabel.Visible = true;
      }
      catch (Exception) 
      {
        currentFileLabel.Text = "No item active";
        intervalLabel.Visible = false;
        sizeLabel.Visible = false;
      }
      // With a single image, or when the show is not running, no change happens, so "infinite" is
      // shown.
      if (items.Count != 1 && slideTimer.Enabled && isPlaying) {
        // slideTimer.Tag holds the interval in seconds as a boxed long. Unboxing to long fails for
        // any other stored type.
        intervalLabel.Text = Convert.ToString(TimeSpan.FromSeconds((long) slideTimer.Tag));
      } else {
        intervalLabel.Text = "infinite";
      }
      sizeLabel.Text = Convert.ToString(imageForm.ClientSize.Width) + "x" + Convert.ToString(imageForm.ClientSize.Height);
      string tip = currentFileLabel.Text + ", " + intervalLabel.Text + ", " + sizeLabel.Text;
      try {
        // The tray icon text is limited to 63 characters. Longer tips are cut to 60 characters
        // plus "..." so they are exactly 63.
        if (tip.Length > 63) {
          trayIcon.Text = tip.Substring(0, 60) + "...";
        } else {
          trayIcon.Text = tip;
        }
      } catch (Exception) {
        trayIcon.Text = "Desktop Picture Frame";
      }
    }
  } // UpdateStatus.

  // Close the drop down when Enter is pressed in a valid combo box.
  private void OnComboBoxKeyDown(object sender, KeyEventArgs e) {
    ToolStripComboBox comboBox = (ToolStripComboBox) sender;
    if (e.KeyCode == Keys.Return) {
      if (comboBox.BackColor != Color.Red) {
        if (comboBox == contextComboBox) {
          listContextMenu.Hide();
        }
        if (comboBox == intervalComboBox) {
          intervalSplitButton.DropDown.Hide();
        }
      }
    }
  }
  
  // Event handler for the mode menu items' Click event.
  private void OnModeMenuItemClick(object sender, EventArgs e) {
    // Cast the sender to a specific Type.
    ToolStripMenuItem item = (ToolStripMenuItem) sender;

    modeSplitButton.Image = item.Image;
    // The Tag of each mode item holds the ScreenCorner value that is passed on.
    imageForm.Corner = (ScreenCorner) item.Tag;
  }

  private void OnSizeDropDownOpening(object sender, EventArgs e) {
    sizeComboBox.BackColor = SystemColors.Window;
    sizeComboBox.Text = imageForm.MaximumSize.Width.ToString();
  }

  // Show whether the user has entered a valid value.
  private void OnSizeTextChanged(object sender, EventArgs e) {
    sizeComboBox.BackColor = SystemColors.Window;

    Rectangle workingArea = imageForm.DisplayScreen.WorkingArea;

    // Validate the content of the maximum width field.
    try {
      int size = Convert.ToInt32(sizeComboBox.Text);
      // A size is valid from 32 up to half the working area height. Anything else, including text
      // that is not a number, turns the box red.
      if (size >= 32 && size <= workingArea.Height / 2) {
        return;
      }
      sizeComboBox.BackColor = Color.Red;
    } catch (Exception) {
      sizeComboBox.BackColor = Color.Red;
    }
  }

  // Event handler for closing the size drop down.
  private void OnSizeDropDownClosed(object sender, EventArgs e) {
    // Actual changing is done only when
    // we know the value is valid.
    if (sizeComboBox.BackColor == Color.Red) {
      sizeComboBox.BackColor = SystemColors.Window;
    } else {
      try {
        // One number sets both width and height, so the maximum size is always square.
        Size size = new Size(Convert.ToInt32(sizeComboBox.Text),
                            Convert.ToInt32(sizeComboBox.Text));
                            
        imageForm.SetMaximumSize(size);
        sizeComboBox.BackColor = SystemColors.Window;
      } catch (Exception) {
      }
      // With a null sender neither the increase nor the decrease branch runs. The call only clamps
      // the size and refreshes the menus and status.
      OnSizeChangeClick(null, null);
      this.Focus();
    }
  }

  // Event handler for the size combo box.
  private void OnSizeKeyDown(object sender, KeyEventArgs e) {
    // Close the drop down if Enter is pressed.
    if (e.KeyCode == Keys.Return) {
      if (sizeComboBox.BackColor != Color.Red) {
        sizeSplitButton.DropDown.Hide();
      }
    }
  }

  // Process the Exit command.
  private void OnExitClick(object sender, EventArgs e) {
    // Exit program.
    Application.Exit();
  }

  // Handle change of size increment.
  private void OnSizeChangeClick(object sender, EventArgs e) {
    // Check whether the user has chosen to increase
    // or decrease the image size.
    if (sender == increaseSizeMenuItem) {
      imageForm.SetMaximumSize(new Size(imageForm.MaximumSize.Width + sizeStep,
                              imageForm.MaximumSize.Height + sizeStep));
    }

    if (sender == decreaseSizeMenuItem) {
      imageForm.SetMaximumSize(new Size(imageForm.MaximumSize.Width - sizeStep,
                              imageForm.MaximumSize.Height - sizeStep));
    }
    
    // Make sure no images are set too large to be displayed.
    Rectangle workingArea = imageForm.DisplayScreen.WorkingArea;
    // The size is clamped to half the working area height, still square.
    if (imageForm.MaximumSize.Height > workingArea.Height / 2) {
      imageForm.SetMaximumSize(new Size(workingArea.Height / 2, workingArea.Height / 2));
    }

    // Check if menu items need to be disabled.
    increaseSizeMenuItem.Enabled = imageForm.MaximumSize.Height < workingArea.Height / 2;
    // Decrease stays enabled only while one more step would leave the size above 32.
    decreaseSizeMenuItem.Enabled = imageForm.MaximumSize.Height - sizeStep > 32;

    // Update the caption bar and the image size display.
    UpdateCaption();
    UpdateStatus(currentItem);
    // Give focus to the form.
    this.Focus();
  }

  // Event handler for the Stop command.
  private void OnStopClick(object sender, EventArgs e) {
    // Stop the timer and reset the flag.
    slideTimer.Stop();
    isPlaying = false;

    // Update button states.
    UpdateButtons();

    // Update the StatusBar.
    UpdateStatus(currentItem);
  }

  // Event handler for an item selection change.
  private void OnSelectedIndexChanged(object sender, EventArgs e) {
    selectedCountLabel.Visible = fileListView.SelectedIndices.Count != 0;
    selectedCountLabel.Text = Convert.ToString(fileListView.SelectedIndices.Count);
    UpdateButtons();
  }

  // Event handler for when a change in the selection ranges
  // occurs on a virtual-mode ListView control.
  private void OnSelectionRangeChanged(object sender, ListViewVirtualItemsSelectionRangeChangedEventArgs e) {
    selectedCountLabel.Visible = fileListView.SelectedIndices.Count != 0;
    selectedCountLabel.Text = Convert.ToString(fileListView.SelectedIndices.Count);
    UpdateButtons();
  }

  // Event handler for ToolStripSplitButton click event.
  private void OnSplitButtonClick(object sender, EventArgs e) {
    // Open the DropDown window.
    ((ToolStripSplitButton)sender).ShowDropDown();
  } // OnSplitButtonClick.

  private void OnAboutClick(object sender, EventArgs e) {
    DPFCore.DPFAboutForm dialog = new DPFCore.DPFAboutForm();

    dialog.ShowDialog();
    dialog.Dispose();
  }

  // Event handler for the select all command.
  private void OnSelectAllClick(object sender, EventArgs e) {
    // Clear indices.
    fileListView.SelectedIndices.Clear();

    // Add indices.
    for (int s = 0; s < items.Count; s++) {
      fileListView.SelectedIndices.Add(s);
    }
    // Redraw the list.
    fileListView.Refresh();
  } // OnSelectAllClick.

  // Event handler for the invert selection command.
  private void OnInvertSelectionClick(object sender, EventArgs e) {
    // Declare temporary index collection.
    ArrayList unselected = new ArrayList();

    // This collection is live. The unselected indices are gathered before Clear, because Clear
    // empties it.
    ListView.SelectedIndexCollection selected = fileListView.SelectedIndices;

    // Add the indices that are not selected yet.
    for (int s = 0; s < items.Count; s++) {
      if (!(selected.Contains(s))) {
        unselected.Add(s);
      }
    }

    selected.Clear();

    for (int i = 0; i < unselected.Count; i++) {
      selected.Add((int) unselected[i]);
    }

    // Redraw the list.
    fileListView.Refresh();
  } // OnInvertSelectionClick.

  // Event handler for the Restore command.
  private void OnRestoreClick(object sender, EventArgs e) {
    WindowState = FormWindowState.Normal;
    // Give focus to the form so the first key is accepted.
    this.Focus();
  } // OnRestoreClick.

  private void OnLicenseCheckTick(object sender, EventArgs e) {
    MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
    // The ASCII bytes of the user name, product key and salt are joined in this order before
    // hashing. Changing the order changes every valid code.
    byte[] s = Encoding.ASCII.GetBytes(userName + new string(Encoding.ASCII.GetChars(productKey)) + new string(Encoding.ASCII.GetChars(licenseSalt)));
    string hash = Convert.ToBase64String(md5.ComputeHash(s));
    // The stored registration code must equal the Base64 MD5 of user name, product key and salt
    // with the '=' padding removed. The comparison is case-sensitive, so any difference in case
    // counts as a mismatch.
    byte invalid = (string.Compare(registrationCode, hash.Replace("=", "")) != 0) ? (byte)1 : (byte)0;
    // The watermark is enabled exactly when the code does not match.
    watermarkTimer.Enabled  = (invalid != 0);
    md5.Dispose();
    // This check runs once. The timer is stopped after its first tick.
    licenseCheckTimer.Stop();
    // On a mismatch the user name and code are replaced by the trial values, and both watermark
    // timers run. OnTrialCheckTick then also sees trial mode.
    if (watermarkTimer.Enabled == true) {
      userName = new string(Encoding.ASCII.GetChars(trialUserName));
      registrationCode = new string(Encoding.ASCII.GetChars(trialCode));
      trialWatermarkTimer.Enabled = true;
    }
  }

  private void OnWatermarkTick(object sender, EventArgs e) {
    DPFShowImageForm form = imageForm;
    if (form.HasImage) {
      // The text is drawn straight onto the window rather than into the image. The next repaint of
      // the window removes it until the timer fires again.
      Graphics graphics = form.CreateGraphics();
      Rectangle bounds = imageForm.ClientRectangle;
      // The font size is one sixth of the client width. For example, a 600 px wide picture gives a
      // 100 point font.
      Font font = new Font(FontFamily.GenericSansSerif, (float)(Convert.ToDouble(bounds.Width) / 6d), FontStyle.Bold);
      // An alpha of 128 makes the red text about half transparent over the picture.
      SolidBrush redBrush = new SolidBrush(Color.FromArgb(128, 255, 0, 0));
      RectangleF rectF1 = new RectangleF(bounds.X, bounds.Y, bounds.Width, bounds.Height);
      StringFormat stringFormat = new StringFormat();
      stringFormat.Alignment = StringAlignment.Center;
      stringFormat.LineAlignment = StringAlignment.Center;
      graphics.DrawString(new string(Encoding.ASCII.GetChars(trialWatermark)), font, redBrush, rectF1, stringFormat);

      stringFormat.Dispose();
      redBrush.Dispose();
      font.Dispose();
      graphics.Dispose();
      // The first drawing happens at the designer interval. After that it repeats every 30000 ms,
      // so every 30 seconds.
      watermarkTimer.Interval = 30000;
    }
  }

  private void OnTrialCheckTick(object sender, EventArgs e) {
    string trialUser = new string(Encoding.ASCII.GetChars(trialUserName));
    string code = new string(Encoding.ASCII.GetChars(trialCode));
    byte isTrial;
    // Trial mode needs both the code and the user name to equal the trial values.
    if (string.Compare(registrationCode, code) == 0 && string.Compare(userName, trialUser) == 0)
      isTrial = 1;
    else
      isTrial = 0;
    trialWatermarkTimer.Enabled = (isTrial != 0);
    trialCheckTimer.Stop();
  }

  // Event handler for the Register command.
  private void OnRegisterClick(object sender, EventArgs e) {
    RegistrationForm frm = new RegistrationForm();
    frm.SetUserName(userName);
    frm.SetRegistrationCode(registrationCode);
    // Name and code are only taken over when the dialog ends with OK.
    if (frm.ShowDialog()  != DialogResult.OK) {
      frm.Dispose();
      return;
    }
    userName = frm.GetUserName();
    registrationCode = frm.GetRegistrationCode();
    frm.Dispose();
  }

  private void OnTrialWatermarkTick(object sender, EventArgs e) {
    DPFShowImageForm form = imageForm;
    if (form.HasImage) {
      Graphics graphics = form.CreateGraphics();
      Rectangle bounds = imageForm.ClientRectangle;
      Font font = new Font(FontFamily.GenericSansSerif, (float)(Convert.ToDouble(bounds.Width) / 6d), FontStyle.Bold);
      SolidBrush redBrush = new SolidBrush(Color.FromArgb(128, 255, 0, 0));
      RectangleF rectF1 = new RectangleF(bounds.X, bounds.Y, bounds.Width, bounds.Height);
      StringFormat stringFormat = new StringFormat();
      stringFormat.Alignment = StringAlignment.Center;
      stringFormat.LineAlignment = StringAlignment.Center;
      graphics.DrawString(new string(Encoding.ASCII.GetChars(trialWatermark)), font, redBrush, rectF1, stringFormat);

      stringFormat.Dispose();
      redBrush.Dispose();
      font.Dispose();
      graphics.Dispose();
      // The trial watermark repeats every 90000 ms, so every 90 seconds, after its first draw.
      trialWatermarkTimer.Interval = 90000;
    }
  }

  // Event handler for the help contents command.
  private void OnHelpContentsClick(object sender, EventArgs e) {
    Help.ShowHelp(this, helpProvider.HelpNamespace);
  }

  // Event handler for the help search command.
  private void OnHelpSearchClick(object sender, EventArgs e) {
    Help.ShowHelp(this, helpProvider.HelpNamespace, HelpNavigator.Find, "");
  }

  // Event handler for the quickstart help command.
  private void OnQuickstartHelpClick(object sender, EventArgs e) {
    Help.ShowHelp(this, helpProvider.HelpNamespace, HelpNavigator.Topic, @"Quickstart\build_list.html");
  }

  // Event handler for the add files help command.
  private void OnAddFilesHelpClick(object sender, EventArgs e) {
    Help.ShowHelp(this, helpProvider.HelpNamespace, HelpNavigator.Topic, @"How to\add_files.htm");
  }

  // Keyboard shortcuts of the form.
  private void OnFormKeyDown(object sender, KeyEventArgs e) {
   
    switch (e.KeyCode) {
    case Keys.Space:
      e.SuppressKeyPress = true;
      nextButton.PerformClick();
      break;
    case Keys.Insert:
      e.SuppressKeyPress = true;
      OnAddClick(this, null);
      break;
    case Keys.Delete:
      e.SuppressKeyPress = true;
      removeButton.PerformClick();
      break;
    case Keys.A:
      // Shift+A inverts the selection and Ctrl+A selects all. Each only acts when there is
      // something to act on.
      if (e.Modifiers == Keys.Shift && fileListView.SelectedIndices.Count != 0) {
        e.SuppressKeyPress = true;
        OnInvertSelectionClick(this, null);
      } else if (e.Modifiers == Keys.Control && items.Count != 0) {
        e.SuppressKeyPress = true;
        OnSelectAllClick(this, null);
      }
      break;
    case Keys.S:
      if (e.Modifiers == Keys.Control) {
        slideShowButton.PerformClick();
      }
      break;
    case Keys.T:
      if (e.Modifiers == Keys.Control && intervalSplitButton.Enabled) {
        e.SuppressKeyPress = true;
        intervalSplitButton.PerformClick();
      }
      break;
    case Keys.X:
      if (e.Modifiers == Keys.Alt) {
        e.SuppressKeyPress = true;
        Application.Exit();
      }
      break;
    case Keys.Add:
      increaseSizeMenuItem.PerformClick();
      e.SuppressKeyPress = true;
      break;
    case Keys.Subtract:
      e.SuppressKeyPress = true;
      decreaseSizeMenuItem.PerformClick();
      break;
    case Keys.F5:
      e.SuppressKeyPress = true;
      showSelectedButton.PerformClick();
      break;
    }
  }

  private void OnShowMenuOpening(object sender, EventArgs e) {
    showSelectedMenuItem.Enabled = showSelectedButton.Enabled;
  }

  // Update the next menu item.
  private void OnNextMenuOpening(object sender, EventArgs e) {
    nextMenuItem.Enabled = nextButton.Enabled;
  }

  // Event handler for the information command.
  private void OnInfoClick(object sender, EventArgs e) {

    // Showing the information is only possible when the
    // list is not empty and a current item exists.
    if (items.Count != 0 && currentItem != null) {
      InfoForm dialog = new InfoForm(imageForm.CurrentImage, userName, imageForm.CurrentFrame, currentItem.Text, registrationCode, imageForm.CurrentFramePath, imageForm.CurrentBackColor, imageForm.CurrentImageScale, imageForm.CurrentImageOffsetX, imageForm.CurrentImageOffsetY);
      dialog.ShowDialog();
      dialog.Dispose();
    }
  }

  private void OnSlideShowMenuOpening(object sender, EventArgs e) {
    slideShowMenuItem.Enabled = slideShowButton.Enabled;
  }

  // DragEnter event handler.
  private void OnDragEnter(object sender, DragEventArgs e) {
    // Check the data and allow copy.
    if (!e.Data.GetDataPresent(DataFormats.FileDrop, false)) {
      e.Effect = DragDropEffects.None;
    } else {
      e.Effect = DragDropEffects.Copy;
    }
  }

  // DragDrop event handler.
  private void OnDragDrop(object sender, DragEventArgs e) {
    // Fetch file as an array.
    if (e.Data.GetDataPresent(DataFormats.FileDrop, false)) {
      ArrayList found = new ArrayList();

      // A drop can mix files and folders. Folders are expanded to the files they contain.
      string[] dropped = (string[]) e.Data.GetData(DataFormats.FileDrop, false);

      foreach (string value in dropped) {
        // If directory, add all items from this and all subdirs.
        if ((File.GetAttributes(value) & FileAttributes.Directory) == FileAttributes.Directory) {
          CollectFiles(found, value);
        } else {
          found.Add(value);
        }
      }
      AddFiles((string[]) found.ToArray(typeof(string)));
    }
  }

  // Event handler for the details view command.
  private void OnDetailsViewClick(object sender, EventArgs e) {
    fileListView.OwnerDraw = false;
    fileListView.View = View.Details;
    thumbnailsMenuItem.Checked = false;
  }

  // Event handler for the thumbnail view command.
  private void OnThumbnailViewClick(object sender, EventArgs e) {
    // Thumbnails need owner drawing. The details view uses the default drawing.
    fileListView.OwnerDraw = true;
    fileListView.View = View.LargeIcon;
    detailsMenuItem.Checked = false;
  }

  // Draw the thumbnails of the list items.
  private void OnDrawItem(object sender, DrawListViewItemEventArgs e) {
   
    if(fileListView.View == View.LargeIcon) {
	  e.DrawBackground(); 
      ListViewItem item = e.Item;
      Rectangle bounds = fileListView.GetItemRect(e.ItemIndex, ItemBoundsPortion.Icon);
      // Tag holds the thumbnail bitmap. Items without one show only the background.
      if(item.Tag != null) {
         // The thumbnail is drawn at full size, 1 px inside the icon bounds.
         e.Graphics.DrawImageUnscaled((Bitmap)item.Tag, bounds.X + 1, bounds.Y + 1);
      }
    }
  }

  // Release what the form owns.
  private void ReleaseResources() {
    // A running thumbnail worker stops at its next item.
    if (thumbnailWorker != null && thumbnailWorker.IsBusy) {
      thumbnailWorker.CancelAsync();
    }
    if (components != null) {
      components.Dispose();
    }
    if (imageForm != null) {
      imageForm.Dispose();
    }
  }

  // Clean up any resources being used.
  protected override void Dispose (bool disposing) {
    if (disposing) {
      try {
        // base.Dispose still runs when ReleaseResources throws.
        ReleaseResources();
      } finally {
        base.Dispose (true);
      }
    } else {
      base.Dispose (false);
    }
  }
}
