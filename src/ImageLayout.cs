using System;
using System.Drawing;

/// <summary>
/// Sizes and places an image inside the popup or a thumbnail.
/// </summary>
public static class ImageLayout
{
    // Thumbnails are fitted on the BackgroundWorker's thread while the popup paints on the UI
    // thread, so each thread keeps its own rectangle.
    [ThreadStatic]
    private static Rectangle imageRectangle;

    /// <summary>
    /// The largest size with the image's aspect ratio that fits in maximum, or maximum itself when
    /// there is no image. Example: 400x200 in 300x300 gives 300x150.
    /// </summary>
    public static Size FitSize(Size maximum, Bitmap image)
    {
        Size size = maximum;
        if (image != null)
        {
            // Cross-multiplied, the image is wider than the maximum when its width wins.
            if (image.Width * maximum.Height >= image.Height * maximum.Width)
            {
                size = new Size(maximum.Width, image.Height * maximum.Width / image.Width);
            }
            else
            {
                size = new Size(image.Width * maximum.Height / image.Height, maximum.Height);
            }
        }
        imageRectangle = new Rectangle(0, 0, size.Width, size.Height);
        return size;
    }

    /// <summary>
    /// The rectangle of the last FitSize on the calling thread.
    /// </summary>
    public static Rectangle GetImageRectangle()
    {
        return imageRectangle;
    }

    /// <summary>
    /// Scales area to scale percent about its centre, then moves it by the offsets. A scale of 100
    /// with no offsets gives area itself.
    /// </summary>
    public static Rectangle GetScaledRectangle(Rectangle area, int scale, int offsetX, int offsetY)
    {
        int width = area.Width * scale / 100;
        int height = area.Height * scale / 100;
        return new Rectangle(area.X + ((area.Width - width) / 2) + offsetX, area.Y + ((area.Height - height) / 2) + offsetY, width, height);
    }
}
