/// <summary>
/// The corner of the screen where DPFShowImageForm places itself. BottomRight is first, so the
/// default value is the corner that Form_Load sets.
/// </summary>
public enum ScreenCorner
{
    BottomRight,
    TopRight,
    TopLeft,
    BottomLeft
}
