/// <summary>
/// Match status.
/// </summary>
public enum GK_TurnBasedMatchStatus
{
    /// <summary>
    /// Game Center hasn't report match status.
    /// </summary>
    Unknown, 

    /// <summary>
    /// Match has started and the local player can take a turn. 
    /// </summary>
    Open, 

    /// <summary>
    /// Match has ended.
    /// </summary>
    Ended, 

    /// <summary>
    /// Match hasn't started and waiting for other players to connect.
    /// </summary>
    Matching
} // public enum GK_TurnBasedMatchStatus
