/*
 * Tests the picture popup on its own and the ImageLayout arithmetic it uses. Show opens a popup
 * and pumps messages so it is on screen. ShowImage passes a one-coloured bitmap that is disposed
 * right after, so the popup has to hold its own copy. Painted and Pixel read back the drawing
 * through DrawToBitmap. Frame writes a 32-bit frame whose blue border, clear centre and
 * half-transparent corner let the frame tests tell picture, frame and mask apart.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

public class PopupTests {

  // The popup as the main window shows it.
  static DPFShowImageForm Show() {
    DPFShowImageForm popup = new DPFShowImageForm();
    popup.Show();
    UI.Pump(50);
    return popup;
  }

  static void ShowImage(DPFShowImageForm popup, int width, int height, Color color) {
    using (Bitmap bitmap = new Bitmap(width, height)) {
      using (Graphics graphics = Graphics.FromImage(bitmap)) {
        graphics.Clear(color);
      }
      popup.ShowImage(bitmap, "user", "code");
    }
  }

  static Bitmap Painted(DPFShowImageForm popup) {
    Bitmap shot = new Bitmap(popup.ClientSize.Width, popup.ClientSize.Height);
    popup.DrawToBitmap(shot, new Rectangle(Point.Empty, shot.Size));
    return shot;
  }

  // A 32-bit frame: a blue border with a clear window, and white at alpha 0x80 in the corners,
  // which the mask cuts away.
  static string Frame(string folder, int width, int height) {
    string path = Path.Combine(folder, "frame" + width + ".png");
    using (Bitmap frame = new Bitmap(width, height, PixelFormat.Format32bppArgb)) {
      using (Graphics graphics = Graphics.FromImage(frame)) {
        graphics.Clear(Color.Blue);
        // SourceCopy makes the fills replace pixels, alpha included; blended, a transparent fill
        // would leave the blue unchanged.
        graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
        graphics.FillRectangle(Brushes.Transparent, width / 4, height / 4, width / 2, height / 2);
        // The corner is an eighth of each side, 20 x 10 for a 160 x 80 frame.
        graphics.FillRectangle(new SolidBrush(Color.FromArgb(0x80, 0xff, 0xff, 0xff)), 0, 0, width / 8, height / 8);
      }
      frame.Save(path, ImageFormat.Png);
    }
    return path;
  }

  static Color Pixel(DPFShowImageForm popup, int x, int y) {
    using (Bitmap shot = Painted(popup)) {
      return shot.GetPixel(x, y);
    }
  }

  [Fact]
  public void PictureIsFittedAndPlacedInEachCorner() {
    using (DPFShowImageForm popup = Show()) {
      ShowImage(popup, 400, 200, Color.Red);
      // Fitted within 300 on the longer side: 400 x 200 gives 300 x 150, and 100 x 400 gives 75 x
      // 300.
      Assert.Equal(new Size(300, 150), popup.Size);
      Bitmap first = popup.CurrentImage;
      ShowImage(popup, 100, 400, Color.Red);
      Assert.Equal(new Size(75, 300), popup.Size);
      // The copy of the picture before is released.
      Assert.Throws<ArgumentException>(() => first.Width);
      // With a 200 square limit the tall picture becomes 50 x 200.
      popup.SetMaximumSize(new Size(200, 200));
      Assert.Equal(new Size(50, 200), popup.Size);

      Rectangle area = popup.DisplayScreen.WorkingArea;
      // Each corner puts the popup against that corner of the working area.
      popup.Corner = ScreenCorner.TopRight;
      Assert.Equal(new Point(area.Right - 50, area.Top), popup.Location);
      popup.Corner = ScreenCorner.TopLeft;
      Assert.Equal(area.Location, popup.Location);
      popup.Corner = ScreenCorner.BottomLeft;
      Assert.Equal(new Point(area.Left, area.Bottom - 200), popup.Location);
      popup.Corner = ScreenCorner.BottomRight;
      Assert.Equal(new Point(area.Right - 50, area.Bottom - 200), popup.Location);

      // A picture of another size keeps the popup in its corner.
      ShowImage(popup, 400, 200, Color.Red);
      // 400 x 200 within the 200 square limit is 200 x 100, placed 200 left of and 100 above the
      // area's bottom-right corner.
      UI.Pump(200);
      Assert.Equal(new Rectangle(area.Right - 200, area.Bottom - 100, 200, 100), popup.Bounds);
      ShowImage(popup, 200, 400, Color.Red);
      UI.Pump(200);
      Assert.Equal(new Rectangle(area.Right - 100, area.Bottom - 200, 100, 200), popup.Bounds);
    }
  }

  [Fact]
  public void FadesInAndOutWithDeferredSettings() {
    // Settings made before the popup is shown stay.
    using (DPFShowImageForm popup = new DPFShowImageForm()) {
      popup.FadeInStep = 0.5;
      popup.Corner = ScreenCorner.TopLeft;
      popup.Show();
      UI.Pump(50);
      Assert.Equal(0.5, popup.FadeInStep);
      Assert.Equal(ScreenCorner.TopLeft, popup.Corner);
    }
    using (DPFShowImageForm popup = Show()) {
      ShowImage(popup, 40, 40, Color.Red);
      Assert.True(UI.Until(() => popup.Opacity > 0.1));
      // Set while the fade-in runs, the step and interval wait for a fade-out tick.
      popup.FadeInStep = 0.5;
      popup.FadeInInterval = 20;
      Assert.Equal(0.5, popup.FadeInStep);
      // The property already reports 0.5, while the working field keeps 0.05 and the timer 50 ms.
      Assert.Equal(0.05, UI.Get<double>(popup, "fadeInStep"));
      Assert.Equal(50, UI.Get<Timer>(popup, "fadeInTimer").Interval);

      popup.FadeOut();
      Assert.True(UI.Until(() => popup.Opacity <= 0));
      // By the time opacity reaches zero the pending values are in force.
      Assert.Equal(0.5, UI.Get<double>(popup, "fadeInStep"));
      Assert.Equal(20, UI.Get<Timer>(popup, "fadeInTimer").Interval);
      Assert.True(UI.Until(() => !UI.Get<Timer>(popup, "fadeOutTimer").Enabled));

      ShowImage(popup, 40, 40, Color.Red);
      // The next picture starts from zero opacity and climbs with the new step.
      Assert.Equal(0, popup.Opacity);
      Assert.True(UI.Until(() => popup.Opacity > 0.4));
    }
  }

  [Fact]
  public void FramesMaskTheirCornersAroundThePicture() {
    string folder = UI.Folder();
    using (DPFShowImageForm popup = Show()) {
      popup.LandscapeFramePath = Frame(folder, 160, 80);
      popup.PortraitFramePath = Frame(folder, 80, 160);
      ShowImage(popup, 400, 200, Color.Red);
      // The picture in the window, the frame around it, and the masked corner cleared.
      Assert.Equal(Color.Red.ToArgb(), Pixel(popup, 150, 75).ToArgb());
      Assert.Equal(Color.Blue.ToArgb(), Pixel(popup, 10, 70).ToArgb());
      Assert.Equal(SystemColors.Control.ToArgb(), Pixel(popup, 5, 5).ToArgb());

      ShowImage(popup, 200, 400, Color.Lime);
      Assert.Equal(new Size(150, 300), popup.Size);
      Assert.Equal(Color.Lime.ToArgb(), Pixel(popup, 75, 150).ToArgb());
      Assert.Equal(Color.Blue.ToArgb(), Pixel(popup, 140, 150).ToArgb());
      Assert.Equal(SystemColors.Control.ToArgb(), Pixel(popup, 5, 5).ToArgb());

      // A 24-bit frame is drawn whole, with nothing made transparent.
      popup.PortraitFramePath = UI.Picture(folder, "frame.bmp", 80, 160, Color.Blue);
      Assert.Equal(Color.Blue.ToArgb(), Pixel(popup, 5, 5).ToArgb());
      // Even the centre is blue, so an opaque frame hides the picture.
      Assert.Equal(Color.Blue.ToArgb(), Pixel(popup, 75, 150).ToArgb());

      popup.PortraitFramePath = Path.Combine(folder, "missing.png");
      // A path to no file reads back as empty, and the picture fills the corner unframed.
      Assert.Equal("", popup.PortraitFramePath);
      Assert.Equal(Color.Lime.ToArgb(), Pixel(popup, 5, 5).ToArgb());
    }
  }

  [Fact]
  public void LayoutRules() {
    Assert.Equal(new Size(300, 200), ImageLayout.FitSize(new Size(300, 200), null));
    // With no image FitSize returns the bounds; GetImageRectangle reports the last fitted size at
    // the origin, so it follows the call before it.
    Assert.Equal(new Rectangle(0, 0, 300, 200), ImageLayout.GetImageRectangle());
    using (Bitmap wide = new Bitmap(400, 100)) {
      // 400 x 100 into a 300 square: the width limits, giving 300 x 75.
      Assert.Equal(new Size(300, 75), ImageLayout.FitSize(new Size(300, 300), wide));
    }
    using (Bitmap tall = new Bitmap(100, 400)) {
      // 100 x 400 into 300 x 200: the height limits at half scale, giving 50 x 200.
      Assert.Equal(new Size(50, 200), ImageLayout.FitSize(new Size(300, 200), tall));
      Assert.Equal(new Rectangle(0, 0, 50, 200), ImageLayout.GetImageRectangle());
    }
    Rectangle area = new Rectangle(0, 0, 200, 100);
    Assert.Equal(area, ImageLayout.GetScaledRectangle(area, 100, 0, 0));
    // Scale is a percent, centred, then offset: half of 200 x 100 is 100 x 50 at 50, 25, and 10,
    // -5 moves it to 60, 20.
    Assert.Equal(new Rectangle(50, 25, 100, 50), ImageLayout.GetScaledRectangle(area, 50, 0, 0));
    Assert.Equal(new Rectangle(60, 20, 100, 50), ImageLayout.GetScaledRectangle(area, 50, 10, -5));
  }
}
