/*
 * Names three air-burst death animations by index, zero to two.
 */
using ProtoBuf;

public enum MonsterTouchDieAniName
{
	Ani_M_AirBurst_01 = 0, Ani_M_AirBurst_02 = 1, Ani_M_AirBurst_03 = 2
}
