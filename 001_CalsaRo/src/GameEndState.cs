using ProtoBuf;

/*
 *  DStructure - Game End State
 *  게임 종료 상태
 */

public enum GameEndState{
	/// <summary>
	/// Win is 0, so an unset GameEndState reads as a win.
	/// </summary>
	Win = 0, CharacterDie = 1, PointMode = 2, TimeAttack = 3
}
