/// <summary>
/// Outcome of the match.
/// </summary>
public enum GK_TurnBasedMatchOutcome
{
    /// <summary>
    /// Game Center doesn't report the game outcome.
    /// </summary>
    None,

    /// <summary>
    /// Local player or partipicant quit.
    /// </summary>
    Quit,

    /// <summary>
    /// Local player or participant won.
    /// </summary>
    Won,

    /// <summary>
    /// Local player or participant lost.
    /// </summary>
    Lost,

    /// <summary>
    /// Draw
    /// </summary>
    Tied,

    /// <summary>
    /// Expired
    /// </summary>
    TimeExpired,

    /// <summary>
    /// Local player or participant scored first.
    /// </summary>
    First,

    /// <summary>
    /// Local player or participant scored second.
    /// </summary>
    Second,

    /// <summary>
    /// Local player or participant scored third.
    /// </summary>
    Third,

    /// <summary>
    /// Local player or participant scored fourth.
    /// </summary>
    Fourth
} // public enum GK_TurnBasedMatchOutcome
