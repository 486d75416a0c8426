/// <summary>
/// The corner of the screen where DPFShowImageForm places itself. BottomRight is first, so the
/// default value is the corner that SetDefaults sets.
/// </summary>
public enum ScreenCorner
{
    BottomRight,
    TopRight,
    TopLeft,
    BottomLeft
}
