/*
 * Drives the registration and info dialogs through their real buttons. Each modal dialog is
 * handled by a UI.OnDialog timer armed before the click that opens it. The timer finds the dialog
 * on a later message-loop pass, fills or reads it and presses a button, which lets the click
 * return.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class DialogTests {

  // Answers the registration dialog with the given name and code.
  static void Register(MainForm window, string name, string code, bool ok) {
    // Armed first, since the click below does not return until the dialog closes.
    UI.OnDialog<RegistrationForm>(dialog => {
      UI.Get<TextBox>(dialog, "userNameTextBox").Text = name;
      UI.Get<TextBox>(dialog, "codeTextBox").Text = code;
      UI.Get<Button>(dialog, ok ? "okButton" : "cancelButton").PerformClick();
    });
    UI.Get<ToolStripButton>(window, "registerButton").PerformClick();
  }

  // The text of the info dialog, or null when none opens.
  static string Info(MainForm window) {
    string text = null;
    // The timer is disposed after the click, so when no dialog opens it cannot catch a later one,
    // and null is returned.
    using (UI.OnDialog<InfoForm>(dialog => {
      text = UI.Get<Label>(dialog, "infoLabel").Text;
      UI.Get<Button>(dialog, "okButton").PerformClick();
    })) {
      UI.Get<ToolStripButton>(window, "infoButton").PerformClick();
    }
    return text;
  }

  [Fact]
  public void RegistrationTakesNameAndCodeOnOkOnly() {
    using (MainForm window = UI.Start()) {
      string folder = UI.Folder();
      // The licence check runs first; it stays in force.
      Assert.True(UI.Until(() => !UI.Get<Timer>(window, "licenseCheckTimer").Enabled));
      UI.Open(window, UI.Picture(folder, "a.png", 40, 20, Color.Red));
      UI.Open(window, UI.Picture(folder, "b.png", 40, 20, Color.Red));

      // The cancelled second answer leaves the first one stored.
      Register(window, "Ada", "CODE-1", true);
      Register(window, "Bob", "CODE-2", false);
      Assert.Equal("Ada", UI.Get<string>(window, "userName"));
      Assert.Equal("CODE-1", UI.Get<string>(window, "registrationCode"));

      // Starting the show passes the stored values on to the popup.
      UI.Select(window, 1);
      UI.Key(window, Keys.F5);
      DPFShowImageForm popup = UI.Popup(window);
      Assert.Equal("Ada", UI.Get<string>(popup, "userName"));
      Assert.Equal("CODE-1", UI.Get<string>(popup, "licenseKey"));
      string info = Info(window);
      Assert.Contains("Ada", info);
      Assert.Contains("CODE-1", info);
    }
  }

  [Fact]
  public void InfoNamesTheShownPictureAndFrameValues() {
    using (MainForm window = UI.Start()) {
      // With nothing shown, no info dialog opens.
      Assert.Null(Info(window));

      string folder = UI.Folder();
      DPFShowImageForm popup = UI.Popup(window);
      string frame = UI.Picture(folder, "frame.png", 40, 20, Color.Blue);
      popup.LandscapeFramePath = frame;
      popup.LandscapeImageScale = 80;
      popup.LandscapeImageOffsetX = 3;
      popup.LandscapeImageOffsetY = -4;
      UI.Open(window, UI.Picture(folder, "first.png", 400, 200, Color.Red));
      // The second open keeps the first picture shown, so the info names first.png.
      UI.Open(window, UI.Picture(folder, "second.png", 100, 50, Color.Red));
      string info = Info(window);
      Assert.Contains("first.png", info);
      Assert.Contains("400 x 200", info);
      Assert.Contains(frame, info);
      // Scale is given in percent, then the x and y offsets.
      Assert.Contains("80 %, offset 3, -4", info);

      // The dialog keeps its picture while the popup shows the next one.
      Size kept = Size.Empty;
      using (UI.OnDialog<InfoForm>(dialog => {
        Image picture = UI.Get<PictureBox>(dialog, "pictureBox").Image;
        // Showing another picture releases the popup's previous copy; had the dialog shared it,
        // reading Size would throw and kept would stay empty.
        popup.ShowImage(new Bitmap(10, 10), "", "");
        try {
          kept = picture.Size;
        } catch (ArgumentException) {}
        UI.Get<Button>(dialog, "okButton").PerformClick();
      })) {
        UI.Get<ToolStripButton>(window, "infoButton").PerformClick();
      }
      Assert.Equal(new Size(400, 200), kept);

      popup.LandscapeFramePath = "";
      Assert.Contains("Frame: none", Info(window));
    }
  }
}
