/// <summary>
/// Photo size for loadPhoto.
/// </summary>
public enum GK_PhotoSize
{
    /// <summary>
    /// 32x32 photo.
    /// </summary>
    GKPhotoSizeSmall,

    /// <summary>
    /// 64x64 photo.
    /// </summary>
    GKPhotoSizeNormal
} // public enum GK_PhotoSize
