/// <summary>
/// Collection types.
/// </summary>
public enum GK_CollectionType
{
    /// <summary>
    /// Friends collection.
    /// </summary>
    FRIENDS = 0,

    /// <summary>
    /// Global collection.
    /// </summary>
    GLOBAL = 1
} // public enum GK_CollectionType
