/*
 * States a running game can be in; Processed is the default zero.
 */
using ProtoBuf;

public enum GameState
{
	Processed, Pause, EndMotion, End, Network
}
