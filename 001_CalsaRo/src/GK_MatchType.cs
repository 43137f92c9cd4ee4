/// <summary>
/// Match type.
/// </summary>
public enum GK_MatchType
{
    /// <summary>
    /// Supports both turn-based and real-time match types.
    /// </summary>
    TurnBased, 

    /// <summary>
    /// Supports only real-time game play.
    /// </summary>
    RealTime
} // public enum GK_MatchType
