/*
 * NPC expression states with fixed values from zero to six.
 */
using ProtoBuf;

public enum NPCState
{
	Angry = 0, Average = 1, Fright = 2, Sad = 3, Smile = 4, Greeting = 5, Select = 6
}
