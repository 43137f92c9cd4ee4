/*
 * Monster behaviour states; Move is the default zero, and None comes last, not first.
 */
using ProtoBuf;

public enum MonsterState{
	Move, Knockback, Push, Stun, Freeze, Die, None	
}
