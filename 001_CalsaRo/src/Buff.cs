/*
 * Defines the pieces of a status effect: which side it targets, its effect kind, and whether it is
 * a buff or a debuff. The Buff struct joins one effect kind with its amounts and a duration. Buff
 * is a plain value type, so each copy is independent of the others. A default Buff has effect none
 * and type none, and all of its numbers are zero.
 */
using ProtoBuf;

public enum EffectTarget
{
	self,
	target,
}

public enum EffectType
{
	/// <summary>
	/// none is the first member, so it is the zero value of any unset EffectType field.
	/// </summary>
	none,
	pdamage,
	mdamage,
	tdamage,
	knockback,
	patkcontrol,
	matkcontrol,
	targetpatkcontrol,
	targetmatkcontrol,
	hitpdmgcontrol,
	hitmdmgcontrol,
	targethitpdmgcontrol,
	targethitmdmgcontrol,
	pdefcontrol,
	mdefcontrol,
	targetpdefcontrol,
	targetmdefcontrol,
	patkimmune,
	matkimmune,
	criticalcontrol,
	targetcriticalcontrol,
	dodgecontrol,
	knockbackcontrol,
	pdmgcontrol,
	mdmgcontrol,
	criticaldmgcontrol,
	tdmgcontrol,
	targetpdmgcontrol,
	targetmdmgcontrol,
	targetcriticaldmgcontrol,
	hpcontrol,
	mpcontrol,
	maxhpcontrol,
	maxmpcontrol,
	mpspendcontrol,
	targetmpspendcontrol,
	shield,
	hppotionrecoverycontrol,
	mppotionrecoverycontrol,
	stun,
	freeze,
	bleeding,
	poison,
	hpdrain,
	mpdrain,
	manaburn,
	speedcontrol,
	targetspeedcontrol,
	move,
	collisiondistancecontrol,
	knockbackdistancecontrol,
	scalecontrol,
	targetscalecontrol,
	skillradiuscontrol,
	skilluse,
	skillchange,
	targetskillradiuscontrol,
	angelspawncontrol,
	angelspeedcontrol,
	demonspawncontrol,
	demonspeedcontrol,
	monstergoldcontrol,
	chestgoldcontrol,
	angelgoldcontrol,
	demongoldcontrol,
	goldcontrol,
	pointcriticaldropcontrol,
	goldcriticaldropcontrol,
	potioncriticaldropcontrol,
	keycriticaldropcontrol,
	criticaldropcontrol,
	monsterpointcontrol,
	chestpointcontrol,
	angelpointcontrol,
	demonpointcontrol,
	combopointcontrol,
	pointcontrol,
	monsterkeydropcontrol,
	chestkeydropcontrol,
	angelkeydropcontrol,
	demonkeydropcontrol,
	keydropcontrol,
	monsterpotiondropcontrol,
	chestpotiondropcontrol,
	angelpotiondropcontrol,
	demonpotiondropcontrol,
	potiondropcontrol,
	keycountdown,
	hppotioncountdown,
	mppotioncountdown,
	skilldisable,
	hpregencontrol,
	mpregencontrol,
	monsterspawn,
	resurrection,
	fairyspawncontrol,
	fairytimecontrol,
	dmgcontrolmonster,
	dmgcontrolboss,
	dmgcontrolobject,
	dmgcontrolwall,
	dmgcontroldemon,
	hitdmgcontrolmonster,
	hitdmgcontrolboss,
	hitdmgcontrolobject,
	hitdmgcontrolwall,
	hitdmgcontroldemon,
	removedebuff,
    ignoreDebuff,
    allDamageObject,
    allDamageWall,
    allDamageDemon,
    hpPotionCountUp,
    mpPotionCountUp,
    keyCountUp,
	AllIgnoreDebuff,
	B_damage,
	/// <summary>
	/// End is declared last, so its underlying value equals the number of members declared before
	/// it.
	/// </summary>
	End,
}

public enum BuffType
{
	none, buff, debuff
}

public struct Buff
{
	public EffectType effect;
	public BuffType type;
	/// <summary>
	/// value holds a flat amount, and valueRatio holds a fractional amount beside it; the struct
	/// itself applies neither of them.
	/// </summary>
	public int value;
	public float valueRatio;
    public int buffValue;
    public float duration;
}
