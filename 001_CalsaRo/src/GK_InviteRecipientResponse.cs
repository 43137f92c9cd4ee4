using System.Linq;


/// <summary>
/// Possible player's responses from the invitation interface.
/// </summary>
public enum GK_InviteRecipientResponse
{
    /// <summary>
    /// Invitation was accepted.
    /// </summary>
    Accepted, 

    /// <summary>
    /// Invitation was cancelled.
    /// </summary>
    Declined, 

    /// <summary>
    /// Error while processing invitation.
    /// </summary>
    Failed, 
    
    /// <summary>
    /// Player has a different version of the game.
    /// </summary>
    Incompatible, 

    /// <summary>
    /// The player did not receive the invitation because he/she was already playing the game.
	/// Be aware that since iOS 6 this message will never appear, and inivitations sent to "busy" users will be silently lost.
    /// </summary>
    UnableToConnect, 

    /// <summary>
    /// The player did not respond to the invitation.
    /// </summary>
    NoAnswer
} // public enum GK_InviteRecipientResponse
