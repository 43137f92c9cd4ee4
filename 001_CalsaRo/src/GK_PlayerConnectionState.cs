using System.Linq;


/// <summary>
/// Connection state of the player.
/// </summary>
public enum GK_PlayerConnectionState
{
    /// <summary>
    /// Game Center hasn't reported the players state.
    /// </summary>
    Unknown, 

    /// <summary>
    /// Player is currently connected to Game Center.
    /// </summary>
    Connected, 

    /// <summary>
    /// Player is currently disconnected from Game Center.
    /// </summary>
    Disconnected
} // public enum GK_PlayerConnectionState
