/// <summary>
/// How the match should sent data.
/// </summary>
public enum GK_MatchSendDataMode
{
    /// <summary>
    /// We should ensure that all participating devices receive the data.
    /// </summary>
    RELIABLE,

    /// <summary>
    /// It is okay if the system does not deliver the data.
    /// </summary>
    UNRELIABLE
} // public enum GK_MatchSendDataMode
