/*
 * Shows a borderless, topmost popup that displays one bitmap in a corner of a chosen screen, and
 * fades it in and out by stepping the form's Opacity from timers. ShowImage copies the bitmap and
 * starts the fade-in. Each Paint sizes the form with ImageLayout, moves it to the corner, and
 * composes the background, the image and an optional frame for the current orientation on an
 * off-screen bitmap. The fade-in, fade-out and hover timers pass control to each other: a cursor
 * over the window starts a fade-out that reverses once the cursor leaves, while FadeOut starts one
 * that runs down to zero. Fade settings changed while their timer runs are kept as pending values
 * and applied by the other timer's tick.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System;
using System.ComponentModel;
using System.Text;

public class DPFShowImageForm : System.Windows.Forms.Form
{
    /// <summary>
    /// The form's own copy of the shown bitmap, made in ShowImage; it is null until the first
    /// ShowImage and is disposed on replacement or when the form closes.
    /// </summary>
    private Bitmap image;
    /// <summary>
    /// Opacity added on each fade-in tick; with the 0.05 default and a 50 ms interval, a full fade
    /// takes 20 ticks, or one second.
    /// </summary>
    private double fadeInStep;
    private double fadeOutStep;
    /// <summary>
    /// True only for a fade-out started through FadeOut; a fade-out started by hovering leaves it
    /// false, which lets FadeOutTimer_Tick reverse to a fade-in when the cursor leaves.
    /// </summary>
    private bool fadingOut;
    private bool isReady;
    private ScreenCorner corner;
    private Screen displayScreen;
    /// <summary>
    /// Intervals the fade timers should use; a value set while its timer runs waits here until the
    /// opposite timer's tick copies it into the timer.
    /// </summary>
    private int fadeInInterval;
    private int fadeOutInterval;
    /// <summary>
    /// Steps set while their timer was running; the opposite timer's tick copies them into
    /// fadeInStep or fadeOutStep, and the FadeInStep and FadeOutStep getters return these.
    /// </summary>
    private double pendingFadeInStep;
    private double pendingFadeOutStep;
    /// <summary>
    /// Turned into text by ASCII decoding only in TrialTimer_Tick, where it is compared with
    /// userName.
    /// </summary>
    private static byte[] trialUserBytes;
    private static byte[] trialKeyBytes;
    private string userName;
    private string licenseKey;
    private static byte[] trialTextBytes;
    private string portraitFramePath;
    private string landscapeFramePath;
    private SolidBrush backgroundBrush;
    /// <summary>
    /// Scale and offsets passed to ImageLayout.GetScaledRectangle when a portrait frame is drawn;
    /// the landscape fields below play the same role for a landscape frame.
    /// </summary>
    private int portraitImageScale;
    private int portraitImageOffsetX;
    private int portraitImageOffsetY;
    private int landscapeImageScale;
    private int landscapeImageOffsetX;
    private int landscapeImageOffsetY;
    /// <summary>
    /// Loaded from the frame path setters; null when no path is set or the file failed to load, in
    /// which case Paint draws the image without a frame.
    /// </summary>
    private Bitmap portraitFrame;
    private Bitmap landscapeFrame;
    private InterpolationMode interpolationMode;
    private System.Windows.Forms.Timer fadeInTimer;
    private System.Windows.Forms.Timer fadeOutTimer;
    private System.Windows.Forms.Timer hoverTimer;
    private System.Windows.Forms.Timer trialTimer;
    private IContainer components;

    /// <summary>
    /// Fills the three static byte arrays that TrialTimer_Tick decodes with ASCII and then compares
    /// or draws.
    /// </summary>
    static DPFShowImageForm()
    {
        trialUserBytes = new byte[] { 84, 114, 121, 111, 117, 116, 32, 85, 115, 101, 114 };
        trialKeyBytes = Encoding.ASCII.GetBytes("TRIAL_LICENSE_KEY_PLACEHOLDER");
        trialTextBytes = new byte[] { 84, 114, 121, 111, 117, 116, 32, 118, 101, 114, 115, 105, 111, 110 };
    }

    /// <summary>
    /// The steps run in a fixed order: InitializeComponent must come first because SetDefaults
    /// reads the timer intervals it sets. If any step throws, the finally block disposes the
    /// half-built form before the exception leaves the constructor.
    /// </summary>
    public DPFShowImageForm()
    {
        bool constructed = false;
        try
        {
            this.displayScreen = Screen.PrimaryScreen;
            this.InitializeComponent();
            // UserPaint with an optimized double buffer puts all drawing in Form_Paint, and
            // ResizeRedraw repaints the form after every size change.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            this.UpdateStyles();
            this.userName = "";
            this.licenseKey = "";
            this.portraitFrame = null;
            this.landscapeFrame = null;
            // Starts fully transparent, so no backing color shows around the image until
            // FrameBackColor is set.
            this.backgroundBrush = new SolidBrush(Color.Transparent);
            this.portraitImageScale = 100;
            this.portraitImageOffsetX = 0;
            this.portraitImageOffsetY = 0;
            this.landscapeImageScale = 100;
            this.landscapeImageOffsetX = 0;
            this.landscapeImageOffsetY = 0;
            this.interpolationMode = InterpolationMode.HighQualityBicubic;
            // isReady is set to true here.
            this.isReady = true;
            this.portraitFramePath = "";
            this.landscapeFramePath = "";
            // Sets the fade defaults, clears the image and picks the bottom-right corner; it
            // overwrites some fields assigned above.
            this.SetDefaults();
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                base.Dispose(true);
            }
        }
    }

    /// <summary>
    /// Releases the container, which owns the four timers, together with the two loaded frames and
    /// the background brush; each is checked for null because a constructor that fails early can
    /// leave them unset.
    /// </summary>
    private void ReleaseResources()
    {
        if (this.components != null)
        {
            this.components.Dispose();
        }
        if (this.portraitFrame != null)
        {
            this.portraitFrame.Dispose();
        }
        if (this.landscapeFrame != null)
        {
            this.landscapeFrame.Dispose();
        }
        if (this.backgroundBrush != null)
        {
            this.backgroundBrush.Dispose();
        }
        IDisposable disposableScreen = this.displayScreen as IDisposable;
        if (disposableScreen != null)
        {
            disposableScreen.Dispose();
        }
    }

    /// <summary>
    /// ReleaseResources runs only for explicit disposal. The finally block makes sure the base form
    /// is disposed even if releasing a resource throws.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            try
            {
                this.ReleaseResources();
            }
            finally
            {
                base.Dispose(true);
            }
        }
        else
        {
            base.Dispose(false);
        }
    }

    /// <summary>
    /// Creates the four timers inside components so they are disposed along with it. The fade
    /// timers tick every 50 ms and the hover timer every 500 ms; only the trial timer starts
    /// enabled, and its first tick comes after 3,000,000 ms. The form is borderless, topmost and
    /// kept out of the taskbar, begins at Opacity 0, and is limited to 300 by 300. Because
    /// TransparencyKey matches BackColor, any area left in that color shows through, and each size
    /// change or maximum size change moves the form back into its corner.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager manager = new ComponentResourceManager(typeof(DPFShowImageForm));
        this.fadeInTimer = new System.Windows.Forms.Timer(this.components);
        this.fadeOutTimer = new System.Windows.Forms.Timer(this.components);
        this.hoverTimer = new System.Windows.Forms.Timer(this.components);
        this.trialTimer = new System.Windows.Forms.Timer(this.components);
        this.SuspendLayout();
        this.fadeInTimer.Interval = 50;
        this.fadeInTimer.Tick += new EventHandler(this.FadeInTimer_Tick);
        this.fadeOutTimer.Interval = 50;
        this.fadeOutTimer.Tick += new EventHandler(this.FadeOutTimer_Tick);
        this.hoverTimer.Interval = 500;
        this.hoverTimer.Tick += new EventHandler(this.HoverTimer_Tick);
        this.trialTimer.Enabled = true;
        this.trialTimer.Interval = 3000000;
        this.trialTimer.Tick += new EventHandler(this.TrialTimer_Tick);
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.BackColor = SystemColors.Control;
        base.ClientSize = new Size(300, 300);
        base.FormBorderStyle = FormBorderStyle.None;
        base.Icon = (Icon) manager.GetObject("$this.Icon");
        base.MaximumSize = new Size(300, 300);
        this.Name = "DPFShowImageForm";
        this.Opacity = 0.0;
        base.ShowInTaskbar = false;
        this.Text = "DPFShowImageForm";
        base.TopMost = true;
        base.TransparencyKey = SystemColors.Control;
        base.FormClosed += new FormClosedEventHandler(this.Form_FormClosed);
        this.Paint += new PaintEventHandler(this.Form_Paint);
        base.SizeChanged += new EventHandler(this.Form_Reposition);
        base.MaximumSizeChanged += new EventHandler(this.Form_Reposition);
        this.ResumeLayout(false);
    }

    /// <summary>
    /// The source is copied, so the caller may dispose its own bitmap afterwards. The copy of the
    /// previous image is disposed, so CurrentImage is valid until the next call. Opacity restarts
    /// at 0 so every image fades in from invisible.
    /// </summary>
    public void ShowImage(Bitmap source, string user, string key)
    {
        this.userName = user;
        this.licenseKey = key;
        // Clearing this stops a running FadeOut from halting the fade-in below, since
        // FadeInTimer_Tick stops as soon as fadingOut is true.
        this.fadingOut = false;
        if (null != this.image)
        {
            this.image.Dispose();
        }
        this.image = new Bitmap(source);
        this.Opacity = 0.0;
        // Paints at once, so Form_Paint fits the form to the new image and moves it to its corner
        // before it becomes visible.
        this.Refresh();
        this.fadeInTimer.Start();
        // The hover timer checks every 500 ms whether the cursor is over the window and, if so,
        // hands control to the fade-out.
        this.hoverTimer.Start();
    }

    /// <summary>
    /// Builds a mask the size of the frame, with one opaque white pixel for each frame pixel whose
    /// bytes are 0xff, 0xff, 0xff, 0x80, and one opaque black pixel for every other frame pixel. In
    /// GDI+ 32-bit memory order that marker is white at half alpha. Example: frame bytes (255, 255,
    /// 255, 128) give mask bytes (255, 255, 255, 255), while (255, 255, 255, 255) give (0, 0, 0,
    /// 255).
    /// </summary>
    private Bitmap CreateFrameMask(Bitmap frame)
    {
        if (null == frame)
        {
            return null;
        }
        // Only 4-byte-per-pixel frames can be masked. Any other format returns null, and the
        // caller then leaves the frame drawn with nothing made transparent.
        if ((Image.GetPixelFormatSize(frame.PixelFormat) / 8) != 4)
        {
            return null;
        }
        Bitmap mask = new Bitmap(frame.Width, frame.Height);
        Rectangle rect = new Rectangle(0, 0, frame.Width, frame.Height);
        BitmapData frameData = frame.LockBits(rect, ImageLockMode.ReadWrite, frame.PixelFormat);
        BitmapData maskData = mask.LockBits(rect, ImageLockMode.ReadWrite, mask.PixelFormat);
        IntPtr frameBits = frameData.Scan0;
        IntPtr maskBits = maskData.Scan0;
        // Four bytes for each pixel; the row stride is taken to equal the width times four.
        int byteCount = (frame.Width * frame.Height) * 4;
        byte[] frameBytes = new byte[byteCount];
        byte[] maskBytes = new byte[byteCount];
        Marshal.Copy(frameBits, frameBytes, 0, byteCount);
        Marshal.Copy(maskBits, maskBytes, 0, byteCount);
        if (0 < frameBytes.Length)
        {
            // The index points at the third byte of each pixel, so index - 2 through index + 1
            // cover the pixel's four bytes; the first pass reads bytes 0 to 3 and the second reads
            // bytes 4 to 7.
            int index = 2;
            do
            {
                if (((frameBytes[index - 2] == 0xff) && (frameBytes[index - 1] == 0xff)) && ((frameBytes[index] == 0xff) && (frameBytes[index + 1] == 0x80)))
                {
                    maskBytes[index - 2] = 0xff;
                    maskBytes[index - 1] = 0xff;
                    maskBytes[index] = 0xff;
                    maskBytes[index + 1] = 0xff;
                }
                else
                {
                    maskBytes[index - 2] = 0;
                    maskBytes[index - 1] = 0;
                    maskBytes[index] = 0;
                    maskBytes[index + 1] = 0xff;
                }
                index += 4;
            }
            while ((index - 2) < frameBytes.Length);
        }
        Marshal.Copy(frameBytes, 0, frameBits, byteCount);
        Marshal.Copy(maskBytes, 0, maskBits, byteCount);
        frame.UnlockBits(frameData);
        mask.UnlockBits(maskData);
        return mask;
    }

    /// <summary>
    /// Draws the frame stretched over the whole target through graphics, which must be drawing onto
    /// target, and then clears the alpha of every target pixel whose scaled mask pixel is not
    /// exactly opaque black, so marker areas of the frame become see-through. It returns the same
    /// target object it was given, and null when either the target or the frame is null.
    /// </summary>
    private Bitmap ApplyFrameMask(Bitmap target, Graphics graphics, Bitmap frame)
    {
        if ((target != null) && (frame != null))
        {
            if ((Image.GetPixelFormatSize(target.PixelFormat) / 8) != 4)
            {
                MessageBox.Show("Application can not run correctly any longer due to graphic error.", "Unrecoverable graphic error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Application.Exit();
            }
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            graphics.DrawImage(frame, 0, 0, target.Width, target.Height);
            // A null mask means the frame is not 32-bit, so the target keeps the frame drawn over
            // it with no transparent cut-outs.
            Bitmap mask = this.CreateFrameMask(frame);
            if (mask == null)
            {
                return target;
            }
            // Scales the mask to the target's size so that each mask pixel lines up with one
            // target pixel; the unscaled mask is no longer needed.
            Bitmap scaledMask = new Bitmap(mask, target.Width, target.Height);
            mask.Dispose();
            Rectangle rect = new Rectangle(0, 0, scaledMask.Width, scaledMask.Height);
            BitmapData maskData = scaledMask.LockBits(rect, ImageLockMode.ReadWrite, scaledMask.PixelFormat);
            BitmapData targetData = target.LockBits(rect, ImageLockMode.ReadWrite, target.PixelFormat);
            IntPtr maskBits = maskData.Scan0;
            IntPtr targetBits = targetData.Scan0;
            int byteCount = (target.Width * target.Height) * 4;
            byte[] maskBytes = new byte[byteCount];
            byte[] targetBytes = new byte[byteCount];
            Marshal.Copy(maskBits, maskBytes, 0, byteCount);
            Marshal.Copy(targetBits, targetBytes, 0, byteCount);
            if (0 < targetBytes.Length)
            {
                // Index 3 is the alpha byte of the first pixel, and each step of four moves to the
                // next alpha byte. A mask pixel blended with a marker pixel during scaling is not
                // pure black either, so it also clears the target pixel.
                int index = 3;
                do
                {
                    if ((((maskBytes[index - 3] != 0) || (maskBytes[index - 2] != 0)) || (maskBytes[index - 1] != 0)) || (maskBytes[index] != 0xff))
                    {
                        targetBytes[index] = 0;
                    }
                    index += 4;
                }
                while ((index - 3) < targetBytes.Length);
            }
            Marshal.Copy(maskBytes, 0, maskBits, byteCount);
            Marshal.Copy(targetBytes, 0, targetBits, byteCount);
            scaledMask.UnlockBits(maskData);
            target.UnlockBits(targetData);
            scaledMask.Dispose();
            return target;
        }
        return null;
    }

    /// <summary>
    /// Every fade setting starts at 0.05 per tick and at the intervals InitializeComponent gave the
    /// timers, with no pending change; both frame paths start empty.
    /// </summary>
    private void SetDefaults()
    {
        this.fadeInStep = 0.05;
        this.fadeOutStep = 0.05;
        this.fadeInInterval = this.fadeInTimer.Interval;
        this.fadeOutInterval = this.fadeOutTimer.Interval;
        this.pendingFadeInStep = this.fadeInStep;
        this.pendingFadeOutStep = this.fadeOutStep;
        this.image = null;
        this.fadingOut = false;
        this.corner = ScreenCorner.BottomRight;
        this.portraitFramePath = "";
        this.landscapeFramePath = "";
    }

    private void Form_FormClosed(object sender, FormClosedEventArgs e)
    {
        if (null != this.image)
        {
            this.image.Dispose();
        }
    }

    /// <summary>
    /// The fade-out timer is stopped during a fade-in, so this is the point where pending fade-out
    /// settings are applied. The tick stops when opacity reaches 1 or a FadeOut is running. A
    /// cursor over the window hands over to the fade-out instead of raising the opacity.
    /// </summary>
    private void FadeInTimer_Tick(object sender, EventArgs e)
    {
        if (this.fadeOutTimer.Interval != this.fadeOutInterval)
        {
            this.fadeOutTimer.Interval = this.fadeOutInterval;
        }
        if (this.fadeOutStep != this.pendingFadeOutStep)
        {
            this.fadeOutStep = this.pendingFadeOutStep;
        }
        if ((this.Opacity >= 1.0) || this.fadingOut)
        {
            this.fadeInTimer.Stop();
        }
        // Checked after the stop above, so a window that has fully faded in still hands over to
        // the fade-out when the cursor reaches it, through this tick or through the hover timer.
        if (base.Bounds.Contains(Cursor.Position))
        {
            this.fadeOutTimer.Start();
            this.fadeInTimer.Stop();
        }
        else
        {
            this.Opacity = this.Opacity + this.fadeInStep;
        }
    }

    /// <summary>
    /// Applies pending fade-in settings while the fade-in timer is stopped, then lowers the opacity
    /// one step. A fade-out started with FadeOut runs until the opacity is 0 and then clears
    /// fadingOut. One started by hovering lasts only while the cursor stays over the window; once
    /// it leaves, the fade-in starts again from the current opacity.
    /// </summary>
    private void FadeOutTimer_Tick(object sender, EventArgs e)
    {
        if (this.fadeInTimer.Interval != this.fadeInInterval)
        {
            this.fadeInTimer.Interval = this.fadeInInterval;
        }
        if (this.fadeInStep != this.pendingFadeInStep)
        {
            this.fadeInStep = this.pendingFadeInStep;
        }
        if (this.Opacity > 0.0)
        {
            this.Opacity = this.Opacity - this.fadeOutStep;
        }
        if (this.fadingOut)
        {
            if (this.Opacity <= 0.0)
            {
                this.fadingOut = false;
                this.fadeOutTimer.Stop();
            }
        }
        else if (!base.Bounds.Contains(Cursor.Position))
        {
            this.fadeOutTimer.Stop();
            this.fadeInTimer.Start();
        }
    }

    /// <summary>
    /// Stops any fade-in and starts the fade-out without setting fadingOut, so the fade-out
    /// reverses once the cursor is off the window, as a hover-started one does.
    /// </summary>
    private void StartFadeOut(object sender, EventArgs e)
    {
        if (this.fadeInTimer.Enabled)
        {
            this.fadeInTimer.Stop();
        }
        this.fadeOutTimer.Start();
    }

    /// <summary>
    /// Places the form in the chosen corner of displayScreen from its current size. Bottom edges
    /// use the working area so the form sits above a bottom taskbar, while top and left edges use
    /// the full screen bounds; TopRight mixes the working area's right edge with the bounds' top
    /// edge.
    /// </summary>
    private void Form_Reposition(object sender, EventArgs e)
    {
        Rectangle workingArea = this.displayScreen.WorkingArea;
        Rectangle bounds = this.displayScreen.Bounds;
        Size size = this.Size;
        switch (this.corner)
        {
            case ScreenCorner.BottomRight:
                // The far edges are the working area's, so a taskbar at the top or left leaves no
                // gap. Example: working area X = 1920, width 1920, form 300 gives 3540.
                this.Location = new Point(workingArea.Right - size.Width, workingArea.Bottom - size.Height);
                break;
            case ScreenCorner.TopRight:
                this.Location = new Point(workingArea.Right - size.Width, bounds.Y);
                break;
            case ScreenCorner.TopLeft:
                this.Location = new Point(bounds.X, bounds.Y);
                break;
            case ScreenCorner.BottomLeft:
                this.Location = new Point(bounds.X, workingArea.Bottom - size.Height);
                break;
        }
    }

    /// <summary>
    /// The number of seconds a fade-out from full opacity takes, rounded by Convert.ToInt64.
    /// Example: 50 ms / (0.05 × 1000) = 1; a 75 ms interval gives 1.5, which rounds to 2.
    /// </summary>
    public long FadeOutSeconds()
    {
        return Convert.ToInt64(this.fadeOutTimer.Interval / (this.fadeOutStep * 1000.0));
    }

    /// <summary>
    /// Has no effect while a requested fade-out is running. The hover timer is stopped so it cannot
    /// restart the fade-out in its hover mode, and the fadingOut flag makes the fade-out run down
    /// to zero.
    /// </summary>
    public void FadeOut()
    {
        if (!this.fadingOut)
        {
            this.fadingOut = true;
            this.fadeInTimer.Stop();
            this.fadeOutTimer.Start();
            this.hoverTimer.Stop();
        }
    }

    /// <summary>
    /// Reverses only a fade-out started with FadeOut: it returns to fading in from the current
    /// opacity and starts watching for hovering again.
    /// </summary>
    public void CancelFadeOut()
    {
        if (this.fadingOut)
        {
            this.fadingOut = false;
            this.fadeOutTimer.Stop();
            this.fadeInTimer.Start();
            this.hoverTimer.Start();
        }
    }

    public ScreenCorner Corner
    {
        get
        {
            return this.corner;
        }
        set
        {
            if (this.corner != value)
            {
                this.corner = value;
                // Moves the form at once instead of waiting for the next paint.
                this.Form_Reposition(this, null);
            }
        }
    }

    public InterpolationMode ImageInterpolationMode
    {
        get
        {
            return this.interpolationMode;
        }
        set
        {
            if (this.interpolationMode != value)
            {
                this.interpolationMode = value;
                this.Refresh();
            }
        }
    }

    /// <summary>
    /// The fade-in time plus the fade-out time, worked out from the values the timers use now, not
    /// from pending ones; the defaults give 1 + 1 = 2 seconds.
    /// </summary>
    public double FadeDurationSeconds
    {
        get
        {
            return (this.fadeInTimer.Interval / (this.fadeInStep * 1000.0)) + (this.fadeOutTimer.Interval / (this.fadeOutStep * 1000.0));
        }
    }

    /// <summary>
    /// Hides the form while it resizes it to fit the current image inside the new maximum size,
    /// then shows it again.
    /// </summary>
    public void SetMaximumSize(Size size)
    {
        base.MaximumSize = size;
        this.Visible = false;
        this.Size = ImageLayout.FitSize(base.MaximumSize, this.image);
        this.Visible = true;
    }

    public Screen DisplayScreen
    {
        get
        {
            return this.displayScreen;
        }
        set
        {
            if (this.displayScreen != value)
            {
                this.displayScreen = value;
                this.Form_Reposition(this, null);
            }
        }
    }

    public int FadeInInterval
    {
        get
        {
            return this.fadeInInterval;
        }
        // The new value goes straight into the timer only while the timer is stopped; otherwise
        // FadeOutTimer_Tick applies it later from fadeInInterval. The comparison is with the
        // timer's current interval, not with the pending value.
        set
        {
            if (this.fadeInTimer.Interval != value)
            {
                if (!this.fadeInTimer.Enabled)
                {
                    this.fadeInTimer.Interval = value;
                }
                this.fadeInInterval = value;
            }
        }
    }

    public int FadeOutInterval
    {
        get
        {
            return this.fadeOutInterval;
        }
        // A running fade-out timer keeps its old interval until FadeInTimer_Tick copies
        // fadeOutInterval into it.
        set
        {
            if (this.fadeOutTimer.Interval != value)
            {
                if (!this.fadeOutTimer.Enabled)
                {
                    this.fadeOutTimer.Interval = value;
                }
                this.fadeOutInterval = value;
            }
        }
    }

    public double FadeInStep
    {
        get
        {
            return this.pendingFadeInStep;
        }
        // While the fade-in runs, the old step stays in use and the new one waits in
        // pendingFadeInStep until a fade-out tick applies it; the getter returns the pending
        // value.
        set
        {
            if (this.fadeInStep != value)
            {
                if (!this.fadeInTimer.Enabled)
                {
                    this.fadeInStep = value;
                }
                this.pendingFadeInStep = value;
            }
        }
    }

    public double FadeOutStep
    {
        get
        {
            return this.pendingFadeOutStep;
        }
        // A running fade-out keeps its current step until a fade-in tick copies pendingFadeOutStep
        // into fadeOutStep.
        set
        {
            if (this.fadeOutStep != value)
            {
                if (!this.fadeOutTimer.Enabled)
                {
                    this.fadeOutStep = value;
                }
                this.pendingFadeOutStep = value;
            }
        }
    }

    public bool HasImage
    {
        get
        {
            return (null != this.image);
        }
    }

    /// <summary>
    /// Starts the same fade-out that hovering starts during a fade-in, so it also works after the
    /// fade-in timer has stopped at full opacity.
    /// </summary>
    private void HoverTimer_Tick(object sender, EventArgs e)
    {
        if (base.Bounds.Contains(Cursor.Position))
        {
            if (this.fadeInTimer.Enabled)
            {
                this.fadeInTimer.Stop();
            }
            this.fadeOutTimer.Start();
        }
    }

    public string PortraitFramePath
    {
        get
        {
            return this.portraitFramePath;
        }
        // Any previous frame is disposed before the new file is loaded, and an empty string leaves
        // no frame. If loading fails, both the frame and the path are cleared, so reading the path
        // back shows that no frame is in use. The new frame appears at the next paint.
        set
        {
            if (!(this.portraitFramePath == value))
            {
                this.portraitFramePath = value;
                if (this.portraitFrame != null)
                {
                    this.portraitFrame.Dispose();
                    this.portraitFrame = null;
                }
                if (this.portraitFramePath.Length != 0)
                {
                    try
                    {
                        this.portraitFrame = new Bitmap(this.portraitFramePath);
                    }
                    catch (System.Exception)
                    {
                        if (this.portraitFrame != null)
                        {
                            this.portraitFrame.Dispose();
                        }
                        this.portraitFrame = null;
                        this.portraitFramePath = "";
                    }
                }
            }
        }
    }

    public string LandscapeFramePath
    {
        get
        {
            return this.landscapeFramePath;
        }
        // Works as the portrait setter does: an empty path or a failed load leaves no landscape
        // frame and an empty path.
        set
        {
            if (!(this.landscapeFramePath == value))
            {
                this.landscapeFramePath = value;
                if (this.landscapeFrame != null)
                {
                    this.landscapeFrame.Dispose();
                    this.landscapeFrame = null;
                }
                if (this.landscapeFramePath.Length != 0)
                {
                    try
                    {
                        this.landscapeFrame = new Bitmap(this.landscapeFramePath);
                    }
                    catch (System.Exception)
                    {
                        if (this.landscapeFrame != null)
                        {
                            this.landscapeFrame.Dispose();
                        }
                        this.landscapeFrame = null;
                        this.landscapeFramePath = "";
                    }
                }
            }
        }
    }

    public Color FrameBackColor
    {
        get
        {
            return this.backgroundBrush.Color;
        }
        // Changes the color of the brush that Form_Paint uses to fill the canvas; the change shows
        // at the next paint.
        set
        {
            if (!(this.backgroundBrush.Color == value))
            {
                this.backgroundBrush.Color = value;
            }
        }
    }

    /// <summary>
    /// These scale and offset setters only store the value; the form shows it at its next paint.
    /// </summary>
    public int PortraitImageScale
    {
        get
        {
            return this.portraitImageScale;
        }
        set
        {
            this.portraitImageScale = value;
        }
    }

    public int PortraitImageOffsetX
    {
        get
        {
            return this.portraitImageOffsetX;
        }
        set
        {
            this.portraitImageOffsetX = value;
        }
    }

    public int PortraitImageOffsetY
    {
        get
        {
            return this.portraitImageOffsetY;
        }
        set
        {
            this.portraitImageOffsetY = value;
        }
    }

    public int LandscapeImageScale
    {
        get
        {
            return this.landscapeImageScale;
        }
        set
        {
            this.landscapeImageScale = value;
        }
    }

    public int LandscapeImageOffsetX
    {
        get
        {
            return this.landscapeImageOffsetX;
        }
        set
        {
            this.landscapeImageOffsetX = value;
        }
    }

    public int LandscapeImageOffsetY
    {
        get
        {
            return this.landscapeImageOffsetY;
        }
        set
        {
            this.landscapeImageOffsetY = value;
        }
    }

    public Bitmap CurrentImage
    {
        get
        {
            return this.image;
        }
    }

    /// <summary>
    /// A square client area counts as landscape; this returns null when no frame is loaded for the
    /// current orientation.
    /// </summary>
    public Bitmap CurrentFrame
    {
        get
        {
            if (base.ClientSize.Width >= base.ClientSize.Height)
            {
                return this.landscapeFrame;
            }
            return this.portraitFrame;
        }
    }

    public Color CurrentBackColor
    {
        get
        {
            return this.backgroundBrush.Color;
        }
    }

    /// <summary>
    /// Returns 0 when the current orientation has no frame, because the stored scale and offsets
    /// are then not used to draw. The offset and path properties below follow the same rule.
    /// </summary>
    public int CurrentImageScale
    {
        get
        {
            if (base.ClientSize.Width >= base.ClientSize.Height)
            {
                if (this.landscapeFrame != null)
                {
                    return this.landscapeImageScale;
                }
                return 0;
            }
            if (this.portraitFrame != null)
            {
                return this.portraitImageScale;
            }
            return 0;
        }
    }

    public int CurrentImageOffsetX
    {
        get
        {
            if (base.ClientSize.Width >= base.ClientSize.Height)
            {
                if (this.landscapeFrame != null)
                {
                    return this.landscapeImageOffsetX;
                }
                return 0;
            }
            if (this.portraitFrame != null)
            {
                return this.portraitImageOffsetX;
            }
            return 0;
        }
    }

    public int CurrentImageOffsetY
    {
        get
        {
            if (base.ClientSize.Width >= base.ClientSize.Height)
            {
                if (this.landscapeFrame != null)
                {
                    return this.landscapeImageOffsetY;
                }
                return 0;
            }
            if (this.portraitFrame != null)
            {
                return this.portraitImageOffsetY;
            }
            return 0;
        }
    }

    public string CurrentFramePath
    {
        get
        {
            if (base.ClientSize.Width >= base.ClientSize.Height)
            {
                if (this.landscapeFrame != null)
                {
                    return this.landscapeFramePath;
                }
                return "";
            }
            if (this.portraitFrame != null)
            {
                return this.portraitFramePath;
            }
            return "";
        }
    }

    /// <summary>
    /// After the first tick this timer runs every 60,000 ms. When the stored license key or user
    /// name equals the decoded values, it writes the decoded banner text in half-transparent red,
    /// centered on the client area, with a font size of one sixth of the width; a 300-pixel form
    /// gives 50. The text goes straight to the screen through CreateGraphics, so the next paint
    /// draws over it.
    /// </summary>
    private void TrialTimer_Tick(object sender, EventArgs e)
    {
        this.trialTimer.Interval = 60000;
        StringFormat format = null;
        SolidBrush brush2 = null;
        Font font = null;
        Graphics graphics = null;
        string str = new string(Encoding.ASCII.GetChars(trialUserBytes));
        string str2 = new string(Encoding.ASCII.GetChars(trialKeyBytes));
        if ((string.Compare(this.licenseKey, str2) == 0) || (string.Compare(this.userName, str) == 0))
        {
            graphics = this.CreateGraphics();
            font = new Font(FontFamily.GenericSansSerif, (float) (((double) base.ClientRectangle.Width) / 6.0), FontStyle.Bold);
            brush2 = new SolidBrush(Color.FromArgb(0x80, 0xff, 0, 0));
            Rectangle clientRectangle = base.ClientRectangle;
            Rectangle rectangle3 = base.ClientRectangle;
            Rectangle rectangle2 = base.ClientRectangle;
            Rectangle rectangle = base.ClientRectangle;
            // The four copies of the client rectangle give a layout rectangle equal to the client
            // area.
            RectangleF layoutRectangle = new RectangleF((float) clientRectangle.X, (float) rectangle2.Y, (float) rectangle3.Width, (float) rectangle.Height);
            format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;
            graphics.DrawString(new string(Encoding.ASCII.GetChars(trialTextBytes)), font, brush2, layoutRectangle, format);
            if (format != null)
            {
                format.Dispose();
            }
            if (null != brush2)
            {
                brush2.Dispose();
            }
            if (font != null)
            {
                font.Dispose();
            }
            if (graphics != null)
            {
                graphics.Dispose();
            }
        }
    }

    /// <summary>
    /// Does nothing until an image has been shown. Each paint fits the form to the image, moves it
    /// back to its corner, and composes everything on a bitmap the size of the client area, which
    /// is then drawn in one call.
    /// </summary>
    private void Form_Paint(object sender, PaintEventArgs e)
    {
        if (this.image != null)
        {
            // Changing Size here raises SizeChanged, which moves the form; the explicit call below
            // places it as well.
            Size size = ImageLayout.FitSize(base.MaximumSize, this.image);
            this.Size = size;
            this.Form_Reposition(this, null);
            Bitmap canvas = new Bitmap(base.ClientSize.Width, base.ClientSize.Height);
            Graphics graphics = Graphics.FromImage(canvas);
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            graphics.InterpolationMode = this.interpolationMode;
            // The background is filled first, so the image, the frame and any cut-outs made by the
            // mask are all drawn over the brush color.
            graphics.FillRectangle(this.backgroundBrush, base.ClientRectangle);
            if (base.ClientSize.Width >= base.ClientSize.Height)
            {
                if (this.landscapeFrame != null)
                {
                    // With a frame, the image is drawn using the landscape scale and offsets; the
                    // frame is then drawn over the canvas and its marker areas made transparent.
                    graphics.DrawImage(this.image, ImageLayout.GetScaledRectangle(base.ClientRectangle, this.landscapeImageScale, this.landscapeImageOffsetX, this.landscapeImageOffsetY));
                    graphics.DrawImage(this.ApplyFrameMask(canvas, graphics, this.landscapeFrame), base.ClientRectangle);
                }
                else
                {
                    // Without a frame for this orientation, ImageLayout.GetImageRectangle alone
                    // decides where the image goes, and the scale and offsets are not used.
                    graphics.DrawImage(this.image, ImageLayout.GetImageRectangle());
                }
            }
            else if (this.portraitFrame != null)
            {
                graphics.DrawImage(this.image, ImageLayout.GetScaledRectangle(base.ClientRectangle, this.portraitImageScale, this.portraitImageOffsetX, this.portraitImageOffsetY));
                graphics.DrawImage(this.ApplyFrameMask(canvas, graphics, this.portraitFrame), base.ClientRectangle);
            }
            else
            {
                graphics.DrawImage(this.image, ImageLayout.GetImageRectangle());
            }
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.DrawImageUnscaled(canvas, 0, 0);
            graphics.Dispose();
            canvas.Dispose();
        }
    }
}
