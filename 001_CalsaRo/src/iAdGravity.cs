/// <summary>
/// Possible values for iAd banner gravities
/// </summary>
public enum iAdGravity
{
    /// <summary>
    /// Banner will be on screen top
    /// </summary>
    TOP,

    /// <summary>
    /// Banner will be on screen bottom
    /// </summary>
    BOTTOM
} // public enum iAdGravity
