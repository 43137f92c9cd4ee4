/*
 * Defines two fixed sets of int-keyed constants with string labels, built on the generic AbKVType
 * base: one set has keys 0 to 114 and labels that all share one Korean prefix, and the other has
 * keys 0 to 7. Each constant is a public static instance created through a protected constructor
 * from its identifier as a string, an int key and a label. The static GetIGTypeType methods turn
 * an int back into an instance through the inherited members collection, returning null if that
 * lookup throws. Keys in the two classes overlap but name different constants, so an int only has
 * meaning together with the class it came from.
 */
using System;
using UnityEngine;

namespace CalsaRo
{
	/// <summary>
	/// One constant per effect kind, keyed 0 to 114 with no gaps. Code that stores or sends the key
	/// depends on these numbers, so changing a key changes what existing data refers to.
	/// </summary>
	public class IGTypeITEMSOCKETSKILLEFFECTS : AbKVType<int, string, IGTypeITEMSOCKETSKILLEFFECTS>
	{
		/// <summary>
		/// The public constructor builds an instance through the base type's parameterless
		/// constructor, so that instance gets none of the name, key or label that the constants
		/// carry.
		/// </summary>
		public IGTypeITEMSOCKETSKILLEFFECTS ()
		{
			// Reading a static field makes the runtime run this type's static field initializers,
			// so every constant below exists before the new instance is used.
			IGTypeITEMSOCKETSKILLEFFECTS test = NONE;
		}

		/// <summary>
		/// Protected, so new constants can only be declared in this class or a subclass. The first
		/// argument repeats the C# identifier as text, so renaming a field without also changing
		/// its string leaves the two out of step.
		/// </summary>
		protected IGTypeITEMSOCKETSKILLEFFECTS( string fieldName, int k, string v):base(fieldName, k, v)
		{
			// Runs after the base constructor has received the name, key and value, so each
			// constant ends up with an empty typeName whatever the base does with it.
			typeName = string.Empty;
		}

		/// <summary>
		/// Key 0 is the no-effect entry. It is also the field the public constructor reads to force
		/// initialization.
		/// </summary>
		public static IGTypeITEMSOCKETSKILLEFFECTS	NONE = new IGTypeITEMSOCKETSKILLEFFECTS("NONE", 0, "장비소켓부여 - 능력치없음");
		/// <summary>
		/// Keys 1 to 3 are the three attack kinds: physical, magic and touch. The same P, M and T
		/// letters mark the matching control entries further down.
		/// </summary>
		public static IGTypeITEMSOCKETSKILLEFFECTS	PDAMAGE = new IGTypeITEMSOCKETSKILLEFFECTS("PDAMAGE", 1, "장비소켓부여 - 물리공격");
		public static IGTypeITEMSOCKETSKILLEFFECTS	MDAMAGE = new IGTypeITEMSOCKETSKILLEFFECTS("MDAMAGE", 2, "장비소켓부여 - 마법공격");
		public static IGTypeITEMSOCKETSKILLEFFECTS	TDAMAGE = new IGTypeITEMSOCKETSKILLEFFECTS("TDAMAGE", 3, "장비소켓부여 - 터치공격");
		public static IGTypeITEMSOCKETSKILLEFFECTS	KNOCKBACK = new IGTypeITEMSOCKETSKILLEFFECTS("KNOCKBACK", 4, "장비소켓부여 - 넉백");
		public static IGTypeITEMSOCKETSKILLEFFECTS	PATKCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("PATKCONTROL", 5, "장비소켓부여 - 물리공격력 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	MATKCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("MATKCONTROL", 6, "장비소켓부여 - 마법공격력 조정");
		/// <summary>
		/// TARGET variants do not sit at a fixed distance from their base entry. PATKCONTROL is 5
		/// and TARGETPATKCONTROL is 7, while CRITICALCONTROL is 19 and TARGETCRITICALCONTROL is 20.
		/// A target key therefore has to be looked up by name and cannot be worked out by adding to
		/// the base key.
		/// </summary>
		public static IGTypeITEMSOCKETSKILLEFFECTS	TARGETPATKCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("TARGETPATKCONTROL", 7, "장비소켓부여 - 대상 물리공격력 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	TARGETMATKCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("TARGETMATKCONTROL", 8, "장비소켓부여 - 대상 마법공격력 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	HITPDMGCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("HITPDMGCONTROL", 9, "장비소켓부여 - 피해 물리데미지 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	HITMDMGCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("HITMDMGCONTROL", 10, "장비소켓부여 - 피해 마법데미지 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	TARGETHITPDMGCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("TARGETHITPDMGCONTROL", 11, "장비소켓부여 - 대상 피해 물리데미지 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	TARGETHITMDMGCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("TARGETHITMDMGCONTROL", 12, "장비소켓부여 - 대상 피해 마법데미지 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	PDEFCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("PDEFCONTROL", 13, "장비소켓부여 - 물리방어력 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	MDEFCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("MDEFCONTROL", 14, "장비소켓부여 - 마법방어력 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	TARGETPDEFCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("TARGETPDEFCONTROL", 15, "장비소켓부여 - 대상 물리방어력 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	TARGETMDEFCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("TARGETMDEFCONTROL", 16, "장비소켓부여 - 대상 마법방어력 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	PATKIMMUNE = new IGTypeITEMSOCKETSKILLEFFECTS("PATKIMMUNE", 17, "장비소켓부여 - 물리공격 면역");
		public static IGTypeITEMSOCKETSKILLEFFECTS	MATKIMMUNE = new IGTypeITEMSOCKETSKILLEFFECTS("MATKIMMUNE", 18, "장비소켓부여 - 마법공격 면역");
		public static IGTypeITEMSOCKETSKILLEFFECTS	CRITICALCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("CRITICALCONTROL", 19, "장비소켓부여 - 크리티컬확률 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	TARGETCRITICALCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("TARGETCRITICALCONTROL", 20, "장비소켓부여 - 대상 크리티컬확률 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	DODGECONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("DODGECONTROL", 21, "장비소켓부여 - 회피확률 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	KNOCKBACKCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("KNOCKBACKCONTROL", 22, "장비소켓부여 - 넉백확률 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	PDMGCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("PDMGCONTROL", 23, "장비소켓부여 - 물리데미지 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	MDMGCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("MDMGCONTROL", 24, "장비소켓부여 - 마법데미지 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	CRITICALDMGCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("CRITICALDMGCONTROL", 25, "장비소켓부여 - 크리티컬데미지 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	TDMGCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("TDMGCONTROL", 26, "장비소켓부여 - 터치데미지 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	TARGETPDMGCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("TARGETPDMGCONTROL", 27, "장비소켓부여 - 대상 물리데미지 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	TARGETMDMGCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("TARGETMDMGCONTROL", 28, "장비소켓부여 - 대상 마법데미지 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	TARGETCRITICALDMGCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("TARGETCRITICALDMGCONTROL", 29, "장비소켓부여 - 대상 크리티컬데미지 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	HPCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("HPCONTROL", 30, "장비소켓부여 - 현재 HP 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	MPCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("MPCONTROL", 31, "장비소켓부여 - 현재 MP 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	MAXHPCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("MAXHPCONTROL", 32, "장비소켓부여 - 최대 HP 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	MAXMPCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("MAXMPCONTROL", 33, "장비소켓부여 - 최대 MP 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	MPSPENDCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("MPSPENDCONTROL", 34, "장비소켓부여 - MP소모 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	TARGETMPSPENDCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("TARGETMPSPENDCONTROL", 35, "장비소켓부여 - 대상 MP소모 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	SHIELD = new IGTypeITEMSOCKETSKILLEFFECTS("SHIELD", 36, "장비소켓부여 - 보호막");
		public static IGTypeITEMSOCKETSKILLEFFECTS	HPPOTIONRECOVERYCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("HPPOTIONRECOVERYCONTROL", 37, "장비소켓부여 - HP포션 회복 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	MPPOTIONRECOVERYCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("MPPOTIONRECOVERYCONTROL", 38, "장비소켓부여 - MP포션 회복 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	STUN = new IGTypeITEMSOCKETSKILLEFFECTS("STUN", 39, "장비소켓부여 - 스턴");
		public static IGTypeITEMSOCKETSKILLEFFECTS	FREEZE = new IGTypeITEMSOCKETSKILLEFFECTS("FREEZE", 40, "장비소켓부여 - 빙결");
		public static IGTypeITEMSOCKETSKILLEFFECTS	BLEEDING = new IGTypeITEMSOCKETSKILLEFFECTS("BLEEDING", 41, "장비소켓부여 - 출혈");
		public static IGTypeITEMSOCKETSKILLEFFECTS	POISON = new IGTypeITEMSOCKETSKILLEFFECTS("POISON", 42, "장비소켓부여 - 중독");
		public static IGTypeITEMSOCKETSKILLEFFECTS	HPDRAIN = new IGTypeITEMSOCKETSKILLEFFECTS("HPDRAIN", 43, "장비소켓부여 - 흡혈");
		public static IGTypeITEMSOCKETSKILLEFFECTS	MPDRAIN = new IGTypeITEMSOCKETSKILLEFFECTS("MPDRAIN", 44, "장비소켓부여 - 마나흡수");
		public static IGTypeITEMSOCKETSKILLEFFECTS	MANABURN = new IGTypeITEMSOCKETSKILLEFFECTS("MANABURN", 45, "장비소켓부여 - 마나번");
		public static IGTypeITEMSOCKETSKILLEFFECTS	SPEEDCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("SPEEDCONTROL", 46, "장비소켓부여 - 이동속도 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	TARGETSPEEDCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("TARGETSPEEDCONTROL", 47, "장비소켓부여 - 대상 이동속도 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	MOVE = new IGTypeITEMSOCKETSKILLEFFECTS("MOVE", 48, "장비소켓부여 - 위치 강제 이동");
		public static IGTypeITEMSOCKETSKILLEFFECTS	COLLISIONDISTANCECONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("COLLISIONDISTANCECONTROL", 49, "장비소켓부여 - 충돌 이격거리 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	KNOCKBACKDISTANCECONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("KNOCKBACKDISTANCECONTROL", 50, "장비소켓부여 - 넉백 이격거리 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	SCALECONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("SCALECONTROL", 51, "장비소켓부여 - 스케일 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	TARGETSCALECONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("TARGETSCALECONTROL", 52, "장비소켓부여 - 대상 스케일 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	SKILLRADIUSCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("SKILLRADIUSCONTROL", 53, "장비소켓부여 - 스킬 범위 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	SKILLUSE = new IGTypeITEMSOCKETSKILLEFFECTS("SKILLUSE", 54, "장비소켓부여 - 스킬 사용");
		public static IGTypeITEMSOCKETSKILLEFFECTS	SKILLCHANGE = new IGTypeITEMSOCKETSKILLEFFECTS("SKILLCHANGE", 55, "장비소켓부여 - 스킬 변경");
		public static IGTypeITEMSOCKETSKILLEFFECTS	TARGETSKILLRADIUSCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("TARGETSKILLRADIUSCONTROL", 56, "장비소켓부여 - 대상 스킬 범위 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	ANGELSPAWNCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("ANGELSPAWNCONTROL", 57, "장비소켓부여 - 엔젤 등장확률 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	ANGELSPEEDCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("ANGELSPEEDCONTROL", 58, "장비소켓부여 - 엔젤 이동속도 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	DEMONSPAWNCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("DEMONSPAWNCONTROL", 59, "장비소켓부여 - 데몬 등장확률 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	DEMONSPEEDCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("DEMONSPEEDCONTROL", 60, "장비소켓부여 - 데몬 이동속도 조정");
		/// <summary>
		/// Gold, point, key-drop and potion-drop entries each list MONSTER, CHEST, ANGEL and DEMON
		/// variants first, then an unqualified entry. For gold that gives 61 to 64, then
		/// GOLDCONTROL at 65. The point group also adds COMBOPOINTCONTROL at 75 before POINTCONTROL
		/// at 76.
		/// </summary>
		public static IGTypeITEMSOCKETSKILLEFFECTS	MONSTERGOLDCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("MONSTERGOLDCONTROL", 61, "장비소켓부여 - 몬스터 획득골드 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	CHESTGOLDCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("CHESTGOLDCONTROL", 62, "장비소켓부여 - 상자 획득골드 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	ANGELGOLDCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("ANGELGOLDCONTROL", 63, "장비소켓부여 - 엔젤 획득골드 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	DEMONGOLDCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("DEMONGOLDCONTROL", 64, "장비소켓부여 - 데몬 획득골드 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	GOLDCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("GOLDCONTROL", 65, "장비소켓부여 - 획득골드 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	POINTCRITICALDROPCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("POINTCRITICALDROPCONTROL", 66, "장비소켓부여 - 포인트 크리티컬드랍 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	GOLDCRITICALDROPCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("GOLDCRITICALDROPCONTROL", 67, "장비소켓부여 - 골드 크리티컬드랍 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	POTIONCRITICALDROPCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("POTIONCRITICALDROPCONTROL", 68, "장비소켓부여 - 포션 크리티컬드랍 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	KEYCRITICALDROPCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("KEYCRITICALDROPCONTROL", 69, "장비소켓부여 - 열쇠 크리티컬드랍 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	CRITICALDROPCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("CRITICALDROPCONTROL", 70, "장비소켓부여 - 크리티컬드랍 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	MONSTERPOINTCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("MONSTERPOINTCONTROL", 71, "장비소켓부여 - 몬스터 획득포인트 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	CHESTPOINTCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("CHESTPOINTCONTROL", 72, "장비소켓부여 - 상자 획득포인트 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	ANGELPOINTCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("ANGELPOINTCONTROL", 73, "장비소켓부여 - 엔젤 획득포인트 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	DEMONPOINTCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("DEMONPOINTCONTROL", 74, "장비소켓부여 - 데몬 획득포인트 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	COMBOPOINTCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("COMBOPOINTCONTROL", 75, "장비소켓부여 - 콤보 획득포인트 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	POINTCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("POINTCONTROL", 76, "장비소켓부여 - 획득 포인트 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	MONSTERKEYDROPCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("MONSTERKEYDROPCONTROL", 77, "장비소켓부여 - 몬스터 열쇠드랍 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	CHESTKEYDROPCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("CHESTKEYDROPCONTROL", 78, "장비소켓부여 - 상자 열쇠드랍 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	ANGELKEYDROPCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("ANGELKEYDROPCONTROL", 79, "장비소켓부여 - 엔젤 열쇠드랍 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	DEMONKEYDROPCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("DEMONKEYDROPCONTROL", 80, "장비소켓부여 - 데몬 열쇠드랍 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	KEYDROPCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("KEYDROPCONTROL", 81, "장비소켓부여 - 열쇠드랍 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	MONSTERPOTIONDROPCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("MONSTERPOTIONDROPCONTROL", 82, "장비소켓부여 - 몬스터 포션드랍 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	CHESTPOTIONDROPCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("CHESTPOTIONDROPCONTROL", 83, "장비소켓부여 - 상자 포션드랍 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	ANGELPOTIONDROPCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("ANGELPOTIONDROPCONTROL", 84, "장비소켓부여 - 엔젤 포션드랍 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	DEMONPOTIONDROPCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("DEMONPOTIONDROPCONTROL", 85, "장비소켓부여 - 데몬 포션드랍 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	POTIONDROPCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("POTIONDROPCONTROL", 86, "장비소켓부여 - 포션드랍 조정");
		/// <summary>
		/// COUNTDOWN entries 87 to 89 lower held keys and potions. The matching COUNTUP entries
		/// come much later, at 112 to 114, so the two directions are not adjacent in key order.
		/// </summary>
		public static IGTypeITEMSOCKETSKILLEFFECTS	KEYCOUNTDOWN = new IGTypeITEMSOCKETSKILLEFFECTS("KEYCOUNTDOWN", 87, "장비소켓부여 - 보유 열쇠수량 감소");
		public static IGTypeITEMSOCKETSKILLEFFECTS	HPPOTIONCOUNTDOWN = new IGTypeITEMSOCKETSKILLEFFECTS("HPPOTIONCOUNTDOWN", 88, "장비소켓부여 - 보유 HP포션수량 감소");
		public static IGTypeITEMSOCKETSKILLEFFECTS	MPPOTIONCOUNTDOWN = new IGTypeITEMSOCKETSKILLEFFECTS("MPPOTIONCOUNTDOWN", 89, "장비소켓부여 - 보유 MP포션수량 감소");
		public static IGTypeITEMSOCKETSKILLEFFECTS	SKILLDISABLE = new IGTypeITEMSOCKETSKILLEFFECTS("SKILLDISABLE", 90, "장비소켓부여 - 스킬 사용불가");
		public static IGTypeITEMSOCKETSKILLEFFECTS	HPREGENCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("HPREGENCONTROL", 91, "장비소켓부여 - HP회복 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	MPREGENCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("MPREGENCONTROL", 92, "장비소켓부여 - MP회복 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	MONSTERSPAWN = new IGTypeITEMSOCKETSKILLEFFECTS("MONSTERSPAWN", 93, "장비소켓부여 - 몬스터소환");
		/// <summary>
		/// This label ends with a non-breaking space (U+00A0) after its text. An exact string
		/// comparison against it must include that character, and trimming code may or may not
		/// remove it, depending on the method used.
		/// </summary>
		public static IGTypeITEMSOCKETSKILLEFFECTS	RESURRECTION = new IGTypeITEMSOCKETSKILLEFFECTS("RESURRECTION", 94, "장비소켓부여 - 부활\u00A0");
		public static IGTypeITEMSOCKETSKILLEFFECTS	FAIRYSPAWNCONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("FAIRYSPAWNCONTROL", 95, "장비소켓부여 - 페어리 등장확률 조정");
		public static IGTypeITEMSOCKETSKILLEFFECTS	FAIRYTIMECONTROL = new IGTypeITEMSOCKETSKILLEFFECTS("FAIRYTIMECONTROL", 96, "장비소켓부여 - 페어리 효과 시간 조정");
		/// <summary>
		/// Keys 97 to 101 and 102 to 106 run through the same five target kinds in the same order:
		/// monster, boss, object, wall, demon. Entry n of the first run pairs with entry n + 5 of
		/// the second, for example DMGCONTROLWALL at 100 with HITDMGCONTROLWALL at 105.
		/// </summary>
		public static IGTypeITEMSOCKETSKILLEFFECTS	DMGCONTROLMONSTER = new IGTypeITEMSOCKETSKILLEFFECTS("DMGCONTROLMONSTER", 97, "장비소켓부여 - 데미지 조정(몬스터)");
		public static IGTypeITEMSOCKETSKILLEFFECTS	DMGCONTROLBOSS = new IGTypeITEMSOCKETSKILLEFFECTS("DMGCONTROLBOSS", 98, "장비소켓부여 - 데미지 조정(보스)");
		public static IGTypeITEMSOCKETSKILLEFFECTS	DMGCONTROLOBJECT = new IGTypeITEMSOCKETSKILLEFFECTS("DMGCONTROLOBJECT", 99, "장비소켓부여 - 데미지 조정(오브젝트)");
		public static IGTypeITEMSOCKETSKILLEFFECTS	DMGCONTROLWALL = new IGTypeITEMSOCKETSKILLEFFECTS("DMGCONTROLWALL", 100, "장비소켓부여 - 데미지 조정(벽)");
		public static IGTypeITEMSOCKETSKILLEFFECTS	DMGCONTROLDEMON = new IGTypeITEMSOCKETSKILLEFFECTS("DMGCONTROLDEMON", 101, "장비소켓부여 - 데미지 조정(데몬)");
		public static IGTypeITEMSOCKETSKILLEFFECTS	HITDMGCONTROLMONSTER = new IGTypeITEMSOCKETSKILLEFFECTS("HITDMGCONTROLMONSTER", 102, "장비소켓부여 - 피격데미지 조정(몬스터)");
		public static IGTypeITEMSOCKETSKILLEFFECTS	HITDMGCONTROLBOSS = new IGTypeITEMSOCKETSKILLEFFECTS("HITDMGCONTROLBOSS", 103, "장비소켓부여 - 피격데미지 조정(보스)");
		public static IGTypeITEMSOCKETSKILLEFFECTS	HITDMGCONTROLOBJECT = new IGTypeITEMSOCKETSKILLEFFECTS("HITDMGCONTROLOBJECT", 104, "장비소켓부여 - 피격데미지 조정(오브젝트)");
		public static IGTypeITEMSOCKETSKILLEFFECTS	HITDMGCONTROLWALL = new IGTypeITEMSOCKETSKILLEFFECTS("HITDMGCONTROLWALL", 105, "장비소켓부여 - 피격데미지 조정(벽)");
		public static IGTypeITEMSOCKETSKILLEFFECTS	HITDMGCONTROLDEMON = new IGTypeITEMSOCKETSKILLEFFECTS("HITDMGCONTROLDEMON", 106, "장비소켓부여 - 피격데미지 조정(데몬)");
		public static IGTypeITEMSOCKETSKILLEFFECTS	REMOVEDEBUFF = new IGTypeITEMSOCKETSKILLEFFECTS("REMOVEDEBUFF", 107, "장비소켓부여 - 디버프 해제");
		public static IGTypeITEMSOCKETSKILLEFFECTS	IGNOREDEBUFF = new IGTypeITEMSOCKETSKILLEFFECTS("IGNOREDEBUFF", 108, "장비소켓부여 - 디버프 무시");
		/// <summary>
		/// The ALLDAMAGE entries cover only object, wall and demon, keys 109 to 111. There is no
		/// monster or boss variant here.
		/// </summary>
		public static IGTypeITEMSOCKETSKILLEFFECTS	ALLDAMAGEOBJECT = new IGTypeITEMSOCKETSKILLEFFECTS("ALLDAMAGEOBJECT", 109, "장비소켓부여 - 전체 데미지(오브젝트)");
		public static IGTypeITEMSOCKETSKILLEFFECTS	ALLDAMAGEWALL = new IGTypeITEMSOCKETSKILLEFFECTS("ALLDAMAGEWALL", 110, "장비소켓부여 - 전체 데미지(벽)");
		public static IGTypeITEMSOCKETSKILLEFFECTS	ALLDAMAGEDEMON = new IGTypeITEMSOCKETSKILLEFFECTS("ALLDAMAGEDEMON", 111, "장비소켓부여 - 전체 데미지(데몬)");
		public static IGTypeITEMSOCKETSKILLEFFECTS	HPPOTIONCOUNTUP = new IGTypeITEMSOCKETSKILLEFFECTS("HPPOTIONCOUNTUP", 112, "장비소켓부여 - HP포션 생성");
		public static IGTypeITEMSOCKETSKILLEFFECTS	MPPOTIONCOUNTUP = new IGTypeITEMSOCKETSKILLEFFECTS("MPPOTIONCOUNTUP", 113, "장비소켓부여 - MP포션 생성");
		public static IGTypeITEMSOCKETSKILLEFFECTS	KEYCOUNTUP = new IGTypeITEMSOCKETSKILLEFFECTS("KEYCOUNTUP", 114, "장비소켓부여 - 열쇠 생성");

		/// <summary>
		/// Maps an int key, such as the k values above, back to a constant through the inherited
		/// members collection.
		/// </summary>
		public static IGTypeITEMSOCKETSKILLEFFECTS GetIGTypeType(int key)
		{
			IGTypeITEMSOCKETSKILLEFFECTS type = null;
			
			// Any exception from the lookup is caught and discarded, so no exception reaches the
			// caller. The method returns null instead, and callers must check for null before
			// using the result.
			try
			{
				type = IGTypeITEMSOCKETSKILLEFFECTS.members[key];
			}
			catch(Exception)
			{
			}
			
			// Stays null if the lookup threw, because the assignment inside the try never
			// completed.
			return type;
		}
	}

	/// <summary>
	/// Smaller key set, 0 to 7, for stat kinds. Several identifiers also appear in
	/// IGTypeITEMSOCKETSKILLEFFECTS with different keys. For example, MAXHPCONTROL is 1 here and 32
	/// there, so a key read from one class must never be resolved through the other.
	/// </summary>
	public class IGTypeITEMSTATE : AbKVType<int, string, IGTypeITEMSTATE>
	{
		/// <summary>
		/// Same pattern as in the class above: reading NONE forces this type's static field
		/// initializers to run before the instance is used.
		/// </summary>
		public IGTypeITEMSTATE()
		{
			IGTypeITEMSTATE test = NONE;
		}
		
		/// <summary>
		/// Same as the socket effect class: the name string must match the identifier, and typeName
		/// is cleared after the base constructor runs.
		/// </summary>
		protected IGTypeITEMSTATE( string fieldName, int k, string v):base(fieldName, k, v)
		{
			typeName = string.Empty;
		}

		/// <summary>
		/// Key 0 is the no-stat entry, and its label is empty rather than a text label.
		/// </summary>
		public static IGTypeITEMSTATE NONE = new IGTypeITEMSTATE("NONE", 0, string.Empty);
		/// <summary>
		/// The labels here are short stat names rather than prefixed descriptions. Keys 1 to 7
		/// follow their own order, independent of the socket effect numbering.
		/// </summary>
		public static IGTypeITEMSTATE MAXHPCONTROL = new IGTypeITEMSTATE("MAXHPCONTROL", 1, "HP");
		public static IGTypeITEMSTATE MAXMPCONTROL = new IGTypeITEMSTATE("MAXMPCONTROL", 2, "MP(제거)");
		public static IGTypeITEMSTATE PATKCONTROL = new IGTypeITEMSTATE("PATKCONTROL", 3, "물공");
		public static IGTypeITEMSTATE MATKCONTROL = new IGTypeITEMSTATE("MATKCONTROL", 4, "마공");
		public static IGTypeITEMSTATE PDEFCONTROL = new IGTypeITEMSTATE("PDEFCONTROL", 5, "방어력");
		public static IGTypeITEMSTATE CRITICALCONTROL = new IGTypeITEMSTATE("CRITICALCONTROL", 6, "크리티컬");
		public static IGTypeITEMSTATE DODGECONTROL = new IGTypeITEMSTATE("DODGECONTROL", 7, "회피");
		
		/// <summary>
		/// Same lookup as in the socket effect class, but it resolves against this class's own
		/// members, so key 3 means PATKCONTROL here, not TDAMAGE.
		/// </summary>
		public static IGTypeITEMSTATE GetIGTypeType(int key)
		{
			IGTypeITEMSTATE type = null;
			
			try
			{
				// Any exception thrown by this indexer is swallowed by the empty catch below.
				type = IGTypeITEMSTATE.members[key];
			}
			catch(Exception)
			{
			}
			
			// Null here means the lookup threw; otherwise it is whatever members held for the key.
			return type;
		}
	}
}
