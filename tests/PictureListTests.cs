/*
 * Covers how pictures enter, move through and leave the main window's list: the open dialog,
 * folder adding, drag and drop, the slide show, per-picture intervals, removal, selection and
 * thumbnails. Items reads the window's ArrayList of ListViewItems, while the ListView is virtual,
 * so counts come from VirtualListSize. Drop and UI.Open call the protected handlers with built
 * event arguments, so no real drag or file dialog appears.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class PictureListTests {

  static ArrayList Items(MainForm window) {
    return UI.Get<ArrayList>(window, "items");
  }

  static string Interval(MainForm window, int row) {
    // The second column holds the interval as hh:mm:ss, 00:01:00 for a newly added picture.
    return ((ListViewItem) Items(window)[row]).SubItems[1].Text;
  }

  static string Status(MainForm window, string label) {
    return UI.Get<ToolStripStatusLabel>(window, label).Text;
  }

  static void Drop(MainForm window, params string[] paths) {
    DataObject data = new DataObject(DataFormats.FileDrop, paths);
    UI.Call(UI.List(window), "OnDragDrop", new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
  }

  [Fact]
  public void OpenDialogAddsAndShowsTheFirstPicture() {
    using (MainForm window = UI.Start()) {
      string folder = UI.Folder();
      UI.Open(window, UI.Picture(folder, "wide.png", 400, 200, Color.Red));
      DPFShowImageForm popup = UI.Popup(window);
      // The first picture opened is shown at once at its own size, and the status bar names the
      // file without its folder.
      Assert.True(popup.HasImage);
      Assert.Equal(new Size(400, 200), popup.CurrentImage.Size);
      Assert.Equal("wide.png", Status(window, "currentFileLabel"));
      Assert.Contains("1 pictures", window.Text);
      // A second open adds a row but keeps the shown picture.
      UI.Open(window, UI.Picture(folder, "tall.png", 100, 200, Color.Red));
      Assert.Contains("2 pictures", window.Text);
      Assert.Equal(new Size(400, 200), popup.CurrentImage.Size);
      Assert.Equal("00:01:00", Interval(window, 1));
      // The last entry offers both cases, for dialogs that match case-sensitively.
      string[] all = UI.Get<OpenFileDialog>(window, "openFileDialog").Filter.Split('|').Last().Split(';');
      Assert.Contains("*.PNG", all);
      Assert.Contains("*.png", all);
    }
  }

  [Fact]
  public void FolderTreeAddsOnlyImages() {
    using (MainForm window = UI.Start()) {
      string folder = UI.Folder();
      string sub = Directory.CreateDirectory(Path.Combine(folder, "sub")).FullName;
      UI.Picture(folder, "a.png", 10, 10, Color.Red);
      UI.Picture(sub, "b.bmp", 10, 10, Color.Red);
      File.WriteAllText(Path.Combine(sub, "notes.txt"), "text");
      // Files are picked by extension: a file named PNG and one ending in .pn hold PNG bytes yet
      // stay out, as does the text file.
      File.Copy(Path.Combine(folder, "a.png"), Path.Combine(sub, "PNG"));
      File.Copy(Path.Combine(folder, "a.png"), Path.Combine(sub, "c.pn"));
      FolderBrowserDialog dialog = UI.Get<FolderBrowserDialog>(window, "folderBrowserDialog");
      dialog.SelectedPath = folder;
      UI.OnDialog<Form>(form => form.DialogResult = DialogResult.OK);
      UI.Get<ToolStripMenuItem>(window, "addFolderMenuItem").PerformClick();
      // b.bmp comes from the subfolder, so folders are read recursively; names are sorted so
      // walking order does not matter.
      string[] names = Items(window).Cast<ListViewItem>().Select(item => Path.GetFileName(item.Text)).OrderBy(n => n).ToArray();
      Assert.Equal(new[] { "a.png", "b.bmp" }, names);
    }
  }

  [Fact]
  public void DropAddsFilesAndFolders() {
    using (MainForm window = UI.Start()) {
      string folder = UI.Folder();
      string text = Path.Combine(folder, "notes.txt");
      File.WriteAllText(text, "text");
      // A text file and an empty folder add nothing and set no current picture.
      Drop(window, text, UI.Folder());
      Assert.Empty(Items(window));
      Assert.Null(UI.Current(window));

      string sub = Directory.CreateDirectory(Path.Combine(folder, "sub")).FullName;
      UI.Picture(sub, "b.png", 10, 10, Color.Red);
      // A picture, a folder with one picture and the text file add exactly two rows, and one of
      // them is shown.
      Drop(window, UI.Picture(folder, "a.png", 10, 10, Color.Red), sub, text);
      Assert.Equal(2, UI.List(window).VirtualListSize);
      Assert.True(UI.Popup(window).HasImage);
    }
  }

  [Fact]
  public void ShowRunsStepsWrapsAndStops() {
    using (MainForm window = UI.WithPictures(3)) {
      Timer timer = UI.Get<Timer>(window, "slideTimer");
      UI.Select(window, 1);
      // Row 1 starts with its one-minute interval, 60000 ms; being 41 pixels wide, it is told
      // apart from rows 0 and 2 in the popup.
      UI.Get<ToolStripButton>(window, "showSelectedButton").PerformClick();
      Assert.Same(Items(window)[1], UI.Current(window));
      Assert.True(timer.Enabled);
      Assert.Equal(60000, timer.Interval);
      Assert.Equal("00:01:00", Status(window, "intervalLabel"));
      Assert.Equal(41, UI.Popup(window).CurrentImage.Width);

      // A tick steps to row 2; next then wraps from the last row to row 0, width 40.
      UI.Call(timer, "OnTick", EventArgs.Empty);
      Assert.Same(Items(window)[2], UI.Current(window));
      UI.Get<ToolStripButton>(window, "nextButton").PerformClick();
      Assert.Same(Items(window)[0], UI.Current(window));
      Assert.Equal(40, UI.Popup(window).CurrentImage.Width);

      // The slide show button stops the running show, and the interval label reads infinite.
      UI.Get<ToolStripButton>(window, "slideShowButton").PerformClick();
      Assert.False(timer.Enabled);
      Assert.Equal("infinite", Status(window, "intervalLabel"));
    }
  }

  [Fact]
  public void IntervalAppliesToTheSelectedPictures() {
    using (MainForm window = UI.WithPictures(3)) {
      ToolStripSplitButton button = UI.Get<ToolStripSplitButton>(window, "intervalSplitButton");
      ToolStripComboBox box = UI.Get<ToolStripComboBox>(window, "intervalComboBox");
      UI.Select(window, 0, 2);
      button.ShowDropDown();
      // 0:0:5 is parsed as a time span and written as 00:00:05 to rows 0 and 2 only.
      box.Text = "0:0:5";
      Assert.Equal(SystemColors.Window, box.BackColor);
      button.DropDown.Close();
      Assert.Equal(new[] { "00:00:05", "00:01:00", "00:00:05" }, new[] { Interval(window, 0), Interval(window, 1), Interval(window, 2) });

      // Text that is no time span, and half a second, turn the box red and leave the intervals as
      // they were.
      foreach (string invalid in new[] { "soon", "00:00:00.5" }) {
        button.ShowDropDown();
        box.Text = invalid;
        Assert.Equal(Color.Red, box.BackColor);
        button.DropDown.Close();
        Assert.Equal("00:00:05", Interval(window, 0));
      }

      // The list menu's box sets the interval the show then runs with.
      UI.Select(window, 1);
      ContextMenuStrip menu = UI.Get<ContextMenuStrip>(window, "listContextMenu");
      menu.Show(UI.List(window), Point.Empty);
      UI.Get<ToolStripComboBox>(window, "contextComboBox").Text = "00:00:07";
      menu.Close();
      Assert.Equal("00:00:07", Interval(window, 1));
      UI.Key(window, Keys.F5);
      // The show runs at the row's 7 seconds, 7000 ms.
      Assert.Equal(7000, UI.Get<Timer>(window, "slideTimer").Interval);
    }
  }

  [Fact]
  public void RemoveShowsTheNextPictureThenNothing() {
    using (MainForm window = UI.WithPictures(3)) {
      object second = Items(window)[1];
      UI.Select(window, 0);
      // Removing the shown row 0 moves the show to the next picture, now row 0 of two.
      UI.Get<ToolStripButton>(window, "removeButton").PerformClick();
      Assert.Same(second, UI.Current(window));
      Assert.Equal(41, UI.Popup(window).CurrentImage.Width);
      Assert.Contains("2 pictures", window.Text);
      Assert.Equal(2, UI.List(window).VirtualListSize);

      UI.Select(window, 0, 1);
      // Removing the rest leaves no current item, starts the popup's fade-out and disables the
      // slide show button.
      UI.Get<ToolStripMenuItem>(window, "removeMenuItem").PerformClick();
      Assert.Empty(Items(window));
      Assert.Null(UI.Current(window));
      Assert.Equal("Showing nothing", Status(window, "currentFileLabel"));
      Assert.True(UI.Get<bool>(UI.Popup(window), "fadingOut"));
      Assert.False(UI.Get<ToolStripButton>(window, "slideShowButton").Enabled);
    }
  }

  [Fact]
  public void SelectAllAndInvertSelection() {
    using (MainForm window = UI.WithPictures(3)) {
      ListView list = UI.List(window);
      UI.Get<ToolStripMenuItem>(window, "selectAllMenuItem").PerformClick();
      Assert.Equal(3, list.SelectedIndices.Count);
      UI.Select(window, 1);
      UI.Get<ToolStripMenuItem>(window, "invertSelectionMenuItem").PerformClick();
      Assert.Equal(new[] { 0, 2 }, list.SelectedIndices.Cast<int>().ToArray());
    }
  }

  [Fact]
  public void ThumbnailsAreMadeAndDrawn() {
    using (MainForm window = UI.Start()) {
      string folder = UI.Folder();
      UI.Open(window, UI.Picture(folder, "a.png", 200, 100, Color.Red));
      // The thumbnail appears in the item's Tag after the open returns; 200 x 100 fitted to 96
      // wide gives 96 x 48.
      Assert.True(UI.Until(() => ((ListViewItem) Items(window)[0]).Tag != null));
      Assert.Equal(new Size(96, 48), ((Bitmap) ((ListViewItem) Items(window)[0]).Tag).Size);

      UI.Get<ToolStripMenuItem>(window, "thumbnailsMenuItem").PerformClick();
      ListView list = UI.List(window);
      Rectangle icon = list.GetItemRect(0, ItemBoundsPortion.Icon);
      // The pump lets the large-icon view paint before the screen is captured.
      UI.Pump(300);
      // What the screen shows of the list.
      using (Bitmap shot = new Bitmap(list.Width, list.Height)) {
        using (Graphics graphics = Graphics.FromImage(shot)) {
          graphics.CopyFromScreen(list.PointToScreen(Point.Empty), Point.Empty, shot.Size);
        }
        // Ten pixels into the icon the screen shows red, so the thumbnail is drawn and not only
        // made.
        Assert.Equal(Color.Red.ToArgb(), shot.GetPixel(icon.X + 10, icon.Y + 10).ToArgb());
      }
    }
  }
}
