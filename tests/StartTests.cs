using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

public class StartTests {

  [Fact]
  public void StartShowsWindowAndLoadedPopup() {
    using (ãâ window = UI.Start()) {
      Assert.True(window.Visible);
      DPFShowImageForm popup = UI.Popup(window);
      Assert.True(popup.Visible);
      // Form_Load has set the fade step.
      Assert.Equal(0.05, popup.FadeInStep);
      Assert.False(popup.HasImage);
      Assert.Equal("Showing nothing", UI.Get<ToolStripStatusLabel>(window, "currentFileLabel").Text);
    }
  }

  [Fact]
  public void AboutShowsLogoAndClosesOnOk() {
    using (ãâ window = UI.Start()) {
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
}
