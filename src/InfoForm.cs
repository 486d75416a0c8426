using System.Drawing;
using System.IO;
using System.Windows.Forms;

/// <summary>
/// Information dialog on the picture shown: the picture, its file and size, the user and the
/// frame values of the popup.
/// </summary>
public partial class InfoForm : Form
{
    /// <summary>
    /// The picture is zoomed to fit. With no frame, "none" stands for the frame's path.
    /// </summary>
    public InfoForm(Bitmap image, string userName, Bitmap frame, string fileName, string code, string framePath, Color backColor, int scale, int offsetX, int offsetY)
    {
        InitializeComponent();
        // A copy, because the popup disposes its image when the show moves on.
        Bitmap copy = new Bitmap(image);
        pictureBox.Image = copy;
        Disposed += delegate { copy.Dispose(); };
        infoLabel.Text = "File: " + Path.GetFileName(fileName)
            + "\r\nSize: " + image.Width + " x " + image.Height + " pixels"
            + "\r\nUser name: " + userName
            + "\r\nRegistration code: " + code
            + "\r\nFrame: " + ((frame != null) ? framePath : "none")
            + "\r\nBackground: " + backColor.Name
            + "\r\nScale: " + scale + " %, offset " + offsetX + ", " + offsetY;
    }
}
