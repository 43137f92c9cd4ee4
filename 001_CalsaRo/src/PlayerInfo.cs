/*
 * Gathers a player's combat stats and skill slots into one value struct. Each damage, touch and
 * critical stat pairs a flat int with a float ratio. Because it is a struct, changes to a copy are
 * not shared with the original.
 */
using ProtoBuf;

public struct PlayerInfo
{
	public int hpMax;
	public int mpMax;
	public float hpRegen;
	public float mpRegen;
	public int skillMp;
	public int patk;
	public int matk;
	public int pdef;
	public int cri;
	public int dodge;
	public int knockBack;
	public int atk_skill;
	public int touch_skill;
	public int active_skill1;
	public int active_skill2;
	public int passive_skill1;
	public int passive_skill2;
	public int passive_skill3;
	public int passive_skill4;
	public int passive_skill5;
	public int pdmg;
	public float pdmgRatio;
	public int mdmg;
	public float mdmgRatio;
	public int tdmg;
	public float tdmgRatio;
	public int touchValue;
	public float touchValueRatio;
	public int criValue;
	public float criValueRatio;
}
