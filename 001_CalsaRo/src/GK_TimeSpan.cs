/// <summary>
/// Constant values indicating the period of time over which local player scores were accumulated for the leaderboard.
/// </summary>
public enum GK_TimeSpan
{
    /// <summary>
    /// The score was accumulated over the day.
    /// </summary>
    TODAY,

    /// <summary>
    /// The score was accumulated over the week.
    /// </summary>
    WEEK,

    /// <summary>
    /// The score was accumulated over all time.
    /// </summary>
    ALL_TIME
} // public enum GK_TimeSpan
