using System.Linq;


/// <summary>
/// Participant status.
/// </summary>
public enum GK_TurnBasedParticipantStatus
{
    /// <summary>
    /// Match data hasn't loaded from the server.
    /// </summary>
    Unknown, 

    /// <summary>
    /// Player is invited.
    /// </summary>
    Invited, 

    /// <summary>
    /// Player declined the invitation.
    /// </summary>
    Declined, 

    /// <summary>
    /// Player hasn't responded to the invitation.
    /// </summary>
    Matching, 

    /// <summary>
    /// Player has accepted.
    /// </summary>
    Active, 

    /// <summary>
    /// Player is done with the match.
    /// </summary>
    Done
}
