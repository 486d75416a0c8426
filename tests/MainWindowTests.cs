/*
 * Checks the main window's commands from outside: keyboard shortcuts, the size box and its menu
 * items, the corner and view menus, the tray restore item, the list menu and the licence check.
 * Tests reach private fields by name with UI.Get and call OnKeyDown directly through UI.Key, so no
 * real keystrokes are sent. Effects that land on later message-loop passes are awaited with
 * UI.Until.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class MainWindowTests {

  [Fact]
  public void KeyboardShortcutsReachTheirCommands() {
    using (MainForm window = UI.WithPictures(3)) {
      ListView list = UI.List(window);
      DPFShowImageForm popup = UI.Popup(window);
      UI.Select(window, 1);
      // F5 starts the show at the selected row: the current item is the very object stored as row
      // 1, and the slide timer runs.
      UI.Key(window, Keys.F5);
      Assert.Same(UI.Get<System.Collections.ArrayList>(window, "items")[1], UI.Current(window));
      Assert.True(UI.Get<Timer>(window, "slideTimer").Enabled);

      UI.Key(window, Keys.Space);
      Assert.Equal(2, list.Items.IndexOf(UI.Current(window)));

      UI.Key(window, Keys.A | Keys.Control);
      Assert.Equal(3, list.SelectedIndices.Count);
      UI.Select(window, 0);
      // Shift+A inverts row 0 of three into rows 1 and 2.
      UI.Key(window, Keys.A | Keys.Shift);
      Assert.Equal(new[] { 1, 2 }, list.SelectedIndices.Cast<int>().ToArray());

      // Ctrl+T opens the interval dropdown on a later pass, hence the wait; it is closed before
      // the next key.
      UI.Key(window, Keys.T | Keys.Control);
      Assert.True(UI.Until(() => UI.Get<ToolStripSplitButton>(window, "intervalSplitButton").DropDown.Visible));
      UI.Get<ToolStripSplitButton>(window, "intervalSplitButton").DropDown.Close();

      // Minus and plus each move the popup's maximum width by 32 pixels.
      int size = popup.MaximumSize.Width;
      UI.Key(window, Keys.Subtract);
      Assert.Equal(size - 32, popup.MaximumSize.Width);
      UI.Key(window, Keys.Add);
      Assert.Equal(size, popup.MaximumSize.Width);

      UI.Key(window, Keys.S | Keys.Control);
      Assert.False(UI.Get<Timer>(window, "slideTimer").Enabled);

      UI.Key(window, Keys.Delete);
      Assert.Equal(1, list.VirtualListSize);

      Form opened = null;
      // Any modal Form counts; closing it at once lets the Insert handler return.
      UI.OnDialog<Form>(dialog => { opened = dialog; dialog.Close(); });
      UI.Key(window, Keys.Insert);
      Assert.NotNull(opened);

      UI.Key(window, Keys.X | Keys.Alt);
      Assert.True(UI.Until(() => !window.Visible));
    }
  }

  [Fact]
  public void SizeBoxSetsTheMaximumSizeWithinItsBounds() {
    using (MainForm window = UI.Start()) {
      DPFShowImageForm popup = UI.Popup(window);
      ToolStripSplitButton button = UI.Get<ToolStripSplitButton>(window, "sizeSplitButton");
      ToolStripComboBox box = UI.Get<ToolStripComboBox>(window, "sizeComboBox");
      // The box accepts sizes up to half the height of the popup's working area.
      int half = popup.DisplayScreen.WorkingArea.Height / 2;
      // enter returns the box colour while the dropdown is still open.
      Func<string, Color> enter = text => {
        button.ShowDropDown();
        box.Text = text;
        Color color = box.BackColor;
        button.DropDown.Close();
        return color;
      };

      Assert.Equal(SystemColors.Window, enter("64"));
      Assert.Equal(new Size(64, 64), popup.MaximumSize);
      // Too small, too large or not a number: the box turns red, the size stays 64, and the red
      // clears on closing.
      foreach (string invalid in new[] { "31", (half + 1).ToString(), "big" }) {
        Assert.Equal(Color.Red, enter(invalid));
        Assert.Equal(new Size(64, 64), popup.MaximumSize);
        Assert.Equal(SystemColors.Window, box.BackColor);
      }

      ToolStripMenuItem increase = UI.Get<ToolStripMenuItem>(window, "increaseSizeMenuItem");
      ToolStripMenuItem decrease = UI.Get<ToolStripMenuItem>(window, "decreaseSizeMenuItem");
      // The menu items step by 32, from 64 to 96 and back, and decrease is disabled at 64.
      increase.PerformClick();
      Assert.Equal(96, popup.MaximumSize.Width);
      decrease.PerformClick();
      Assert.False(decrease.Enabled);
      Assert.Equal(64, popup.MaximumSize.Width);
      // From half minus 10, a full step would end 22 over the bound, so the size stops at half and
      // increase disables.
      enter((half - 10).ToString());
      increase.PerformClick();
      Assert.Equal(new Size(half, half), popup.MaximumSize);
      Assert.False(increase.Enabled);
    }
  }

  [Fact]
  public void CornerMenuMovesThePopup() {
    using (MainForm window = UI.Start()) {
      DPFShowImageForm popup = UI.Popup(window);
      ToolStripMenuItem topLeft = UI.Get<ToolStripMenuItem>(window, "topLeftMenuItem");
      topLeft.PerformClick();
      Assert.Equal(ScreenCorner.TopLeft, popup.Corner);
      // Top left uses the screen's full bounds, and the mode button takes the chosen item's image.
      Assert.Equal(popup.DisplayScreen.Bounds.Location, popup.Location);
      Assert.Same(topLeft.Image, UI.Get<ToolStripSplitButton>(window, "modeSplitButton").Image);
      UI.Get<ToolStripMenuItem>(window, "bottomRightMenuItem").PerformClick();
      Assert.Equal(popup.DisplayScreen.WorkingArea.Right, popup.Right);
    }
  }

  [Fact]
  public void ViewsSwitch() {
    using (MainForm window = UI.Start()) {
      ToolStripMenuItem details = UI.Get<ToolStripMenuItem>(window, "detailsMenuItem");
      ToolStripMenuItem thumbnails = UI.Get<ToolStripMenuItem>(window, "thumbnailsMenuItem");
      // The two view items act as a pair: checking one unchecks the other.
      thumbnails.PerformClick();
      Assert.Equal(View.LargeIcon, UI.List(window).View);
      Assert.True(thumbnails.Checked && !details.Checked);
      details.PerformClick();
      Assert.Equal(View.Details, UI.List(window).View);
      Assert.True(details.Checked && !thumbnails.Checked);
    }
  }

  [Fact]
  public void TrayRestoreBringsTheWindowBack() {
    using (MainForm window = UI.Start()) {
      window.WindowState = FormWindowState.Minimized;
      // The pump lets the minimise take effect before the restore.
      UI.Pump(50);
      UI.Get<ToolStripMenuItem>(window, "trayRestoreMenuItem").PerformClick();
      Assert.Equal(FormWindowState.Normal, window.WindowState);
    }
  }

  [Fact]
  public void ListMenuEnablesWhatTheSelectionAllows() {
    using (MainForm window = UI.WithPictures(3)) {
      ContextMenuStrip menu = UI.Get<ContextMenuStrip>(window, "listContextMenu");
      Func<string, bool> enabled = name => UI.Get<ToolStripMenuItem>(window, name).Enabled;
      // Enabled states are read after the menu has opened and closed, so they reflect what opening
      // set.
      Action open = () => { menu.Show(UI.List(window), Point.Empty); menu.Close(); };

      open();
      Assert.False(enabled("removeMenuItem") || enabled("invertSelectionMenuItem") || enabled("selectionMenuItem"));
      Assert.True(enabled("selectAllMenuItem"));
      // Not playing, so the show can start with the current picture.
      Assert.True(enabled("setCurrentMenuItem") && enabled("showSelectedMenuItem"));
      Assert.True(enabled("slideShowMenuItem"));
      Assert.False(enabled("nextMenuItem"));

      UI.Select(window, 1);
      UI.Key(window, Keys.F5);
      open();
      Assert.True(enabled("removeMenuItem") && enabled("invertSelectionMenuItem") && enabled("selectionMenuItem"));
      Assert.True(enabled("nextMenuItem"));
      // Playing the selected picture, so there is nothing new to show.
      Assert.False(enabled("setCurrentMenuItem") || enabled("showSelectedMenuItem"));

      // With every row selected, invert and set-current turn off while remove stays on.
      UI.Select(window, 0, 1, 2);
      open();
      Assert.False(enabled("invertSelectionMenuItem") || enabled("setCurrentMenuItem"));
      Assert.True(enabled("removeMenuItem"));
    }
  }

  [Fact]
  public void LicenceCheckRunsTheWatermarksWithoutAValidCode() {
    foreach (string code in new[] { null, "WRONG-CODE" }) {
      using (MainForm window = UI.Start()) {
        // The code is overwritten by reflection before waiting for the check timer to stop.
        UI.Set(window, "registrationCode", code);
        Assert.True(UI.Until(() => !UI.Get<Timer>(window, "licenseCheckTimer").Enabled));
        Assert.True(UI.Get<Timer>(window, "watermarkTimer").Enabled);
        Assert.True(UI.Get<Timer>(window, "trialWatermarkTimer").Enabled);
      }
    }
  }
}
