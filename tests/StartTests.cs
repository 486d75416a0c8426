using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

public class StartTests {

  [Fact]
  public void StartShowsWindowAndLoadedPopup() {
    using (MainForm window = UI.Start()) {
      Assert.True(window.Visible);
      DPFShowImageForm popup = UI.Popup(window);
      Assert.True(popup.Visible);
      // SetDefaults has set the fade step.
      Assert.Equal(0.05, popup.FadeInStep);
      Assert.False(popup.HasImage);
      Assert.Equal("Showing nothing", UI.Get<ToolStripStatusLabel>(window, "currentFileLabel").Text);
    }
  }

  [Fact]
  public void AboutShowsLogoAndClosesOnOk() {
    using (MainForm window = UI.Start()) {
      Image logo = null;
      DPFCore.DPFAboutForm about = null;
      UI.OnDialog<DPFCore.DPFAboutForm>(dialog => {
        about = dialog;
        logo = UI.Get<PictureBox>(dialog, "LogoPictureBox").Image;
        UI.Get<Button>(dialog, "okButton").PerformClick();
      });
      UI.Get<ToolStripMenuItem>(window, "aboutMenuItem").PerformClick();
      Assert.NotNull(logo);
      Assert.True(about.IsDisposed);
    }
  }

  [Fact]
  public void HelpFileHoldsTheTopicsThatTheHelpCommandsOpen() {
    using (MainForm window = UI.Start()) {
      // The provider names a file in the start folder, which here is the test host's: the file is
      // looked for in the build output instead. Its directory names each page by its path.
      string name = Path.GetFileName(UI.Get<HelpProvider>(window, "helpProvider").HelpNamespace);
      string help = Encoding.ASCII.GetString(File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name)));
      Assert.Contains("/Quickstart/build_list.html", help);
      Assert.Contains("/How to/add_files.htm", help);
    }
  }
}
