/// <summary>
/// PD_Challenge.State of an accepted challenge: 2 is complete, the state in which the lobby claims its
/// reward.
/// </summary>
public enum CompleteState
{
	Incomplete = 1, Complete = 2
}
