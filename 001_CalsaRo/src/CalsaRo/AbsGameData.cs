/*
 * Defines four enum-like lookup tables for skill data: skill kind, buff kind, skill effect and
 * skill direction. Each class derives from AbKVType<int, string, Self> and exposes its values as
 * public static instances. Each instance is built by the protected constructor from a field name,
 * an integer key and a Korean display label. Static initializers run in declaration order, so the
 * instances are created in that order when the type is initialized. Callers turn a stored integer
 * back into an instance with the class's static GetIGTypeType, which reads the inherited members
 * collection and returns null instead of throwing when that lookup fails.
 */
using UnityEngine;

namespace CalsaRo
{
	//////////////////////////////////////////////////
	#region: SKILLTYPE ENUM

	public class IGTypeSKILLTYPE : AbKVType<int, string, IGTypeSKILLTYPE>
	{

		/// <summary>
		/// Reading ACTIVE into a local forces the class's static field initializers to have run,
		/// because C# initializes a type before any of its static fields is read. So once new
		/// IGTypeSKILLTYPE() returns, ACTIVE, PASSIVE and INSTANT all exist. The static
		/// initializers call the protected constructor, not this one, so this read cannot recurse
		/// during type initialization. The instance made here goes through the base's parameterless
		/// constructor and gets no key or label of its own.
		/// </summary>
		public IGTypeSKILLTYPE(){IGTypeSKILLTYPE a = ACTIVE;}
		/// <summary>
		/// Every named value is built here: fieldName, the int key and the label go to the base
		/// constructor, then typeName is set to string.Empty, replacing whatever the base
		/// constructor left in it. Because this constructor is protected, only this class and its
		/// subclasses can create keyed values.
		/// </summary>
		protected IGTypeSKILLTYPE( string fieldName, int k, string v ) : base(fieldName, k, v){ typeName = string.Empty; }
		
		/// <summary>
		/// Keys here are 1 to 3, and no value is declared at 0, unlike the other three tables,
		/// which each start at 0 with NONE. For example, KNOCKBACK in the effect table is created
		/// with field name "KNOCKBACK", key 4 and its label, in the same form as these three.
		/// </summary>
		public static IGTypeSKILLTYPE	ACTIVE	= new IGTypeSKILLTYPE("ACTIVE", 1, "액티브 스킬"	);
		public static IGTypeSKILLTYPE	PASSIVE	= new IGTypeSKILLTYPE("PASSIVE", 2, "패시브 스킬"	);
		public static IGTypeSKILLTYPE	INSTANT	= new IGTypeSKILLTYPE("INSTANT", 3, "즉시적용 스킬"	);
		
		/// <summary>
		/// Maps a stored integer back to its instance by indexing the inherited members collection
		/// with key. The result is null whenever that indexer throws, so callers must check for
		/// null before using it.
		/// </summary>
		public static IGTypeSKILLTYPE GetIGTypeType(int key)
		{
			IGTypeSKILLTYPE temp = null;
			// The catch takes any exception type from the indexer and discards it, leaving temp at
			// null. Nothing is logged, so the null return is the only signal that a lookup failed.
			try { temp = IGTypeSKILLTYPE.members[key]; }catch(System.Exception e) {}
			
			return temp;
		}
	}

	#endregion
	//////////////////////////////////////////////////
	
	//////////////////////////////////////////////////
	#region: SKILLBUFFTYPE ENUM

	public class IGTypeSKILLBUFFTYPE : AbKVType<int, string, IGTypeSKILLBUFFTYPE>
	{

		/// <summary>
		/// Same pattern as the skill-type table: reading NONE guarantees that NONE, BUFF and DEBUFF
		/// have been constructed before this constructor returns.
		/// </summary>
		public IGTypeSKILLBUFFTYPE(){IGTypeSKILLBUFFTYPE a = NONE;}
		/// <summary>
		/// Each buff value passes its field name, key and label to the base, and typeName is then
		/// set to string.Empty.
		/// </summary>
		protected IGTypeSKILLBUFFTYPE( string fieldName, int k, string v ) : base(fieldName, k, v){ typeName = string.Empty; }
		
		/// <summary>
		/// Keys run 0 to 2 in declaration order, with NONE at 0.
		/// </summary>
		public static IGTypeSKILLBUFFTYPE	NONE	= new IGTypeSKILLBUFFTYPE("NONE", 0, "즉시적용 스킬"	);
		public static IGTypeSKILLBUFFTYPE	BUFF	= new IGTypeSKILLBUFFTYPE("BUFF", 1, "버프타입"	);
		public static IGTypeSKILLBUFFTYPE	DEBUFF	= new IGTypeSKILLBUFFTYPE("DEBUFF", 2, "디버프타입"	);
		
		/// <summary>
		/// Same null-on-failure lookup as the other tables. A caller passing 2 asks for the key
		/// that DEBUFF was declared with.
		/// </summary>
		public static IGTypeSKILLBUFFTYPE GetIGTypeType(int key)
		{
			IGTypeSKILLBUFFTYPE temp = null;
			// Any exception from members[key] is swallowed and null is returned in its place.
			try { temp = IGTypeSKILLBUFFTYPE.members[key]; }catch(System.Exception e) {}
			
			return temp;
		}
	}

	#endregion
	//////////////////////////////////////////////////
	
	//////////////////////////////////////////////////
	#region: SKILLEFFECTS ENUM

	public class IGTypeSKILLEFFECTS : AbKVType<int, string, IGTypeSKILLEFFECTS>
	{

		/// <summary>
		/// Reading NONE forces all 117 effect values, keys 0 through 116, to be constructed. C#
		/// finishes the class's static field initializers before the first read of a static field
		/// completes.
		/// </summary>
		public IGTypeSKILLEFFECTS(){IGTypeSKILLEFFECTS a = NONE;}
		/// <summary>
		/// Each effect passes its field name, key and label to the base, and typeName is then set
		/// to string.Empty.
		/// </summary>
		protected IGTypeSKILLEFFECTS( string fieldName, int k, string v ) : base(fieldName, k, v){ typeName = string.Empty; }
		
		/// <summary>
		/// Keys here are unique and contiguous from 0 to 116, one per declaration, in order. Most
		/// labels end with a SELF or TARGET tag; NONE, ALLIGNOREDEBUFF and BDAMAGE have no tag. A
		/// new effect would take key 117 to keep the numbers unique.
		/// </summary>
		public static IGTypeSKILLEFFECTS	NONE	= new IGTypeSKILLEFFECTS("NONE", 0, "효과없음"	);
		
		/// <summary>
		/// Keys 1 to 3 are the three direct attack kinds, each tagged TARGET. Many later entries
		/// come as a SELF version plus a TARGET-prefixed twin with its own key. For example,
		/// PATKCONTROL is 5 and TARGETPATKCONTROL is 7.
		/// </summary>
		public static IGTypeSKILLEFFECTS	PDAMAGE	= new IGTypeSKILLEFFECTS("PDAMAGE", 1, "물리공격 / TARGET"	);
		public static IGTypeSKILLEFFECTS	MDAMAGE	= new IGTypeSKILLEFFECTS("MDAMAGE", 2, "마법공격 / TARGET"	);
		public static IGTypeSKILLEFFECTS	TDAMAGE	= new IGTypeSKILLEFFECTS("TDAMAGE", 3, "터치공격 / TARGET"	);
		
		public static IGTypeSKILLEFFECTS	KNOCKBACK	= new IGTypeSKILLEFFECTS("KNOCKBACK", 4, "넉백 / TARGET"	);
		
		public static IGTypeSKILLEFFECTS	PATKCONTROL	= new IGTypeSKILLEFFECTS("PATKCONTROL", 5, "물리공격력 조정 / SELF"	);
		public static IGTypeSKILLEFFECTS	MATKCONTROL	= new IGTypeSKILLEFFECTS("MATKCONTROL", 6, "마법공격력 조정 / SELF"	);
		public static IGTypeSKILLEFFECTS	TARGETPATKCONTROL	= new IGTypeSKILLEFFECTS("TARGETPATKCONTROL", 7, "대상 물리공격력 조정 / TARGET"	);
		public static IGTypeSKILLEFFECTS	TARGETMATKCONTROL	= new IGTypeSKILLEFFECTS("TARGETMATKCONTROL", 8, "대상 마법공격력 조정 / TARGET"	);

		public static IGTypeSKILLEFFECTS	HITPDMGCONTROL	= new IGTypeSKILLEFFECTS("HITPDMGCONTROL", 9, "피해 물리데미지 조정 / SELF"	);
		public static IGTypeSKILLEFFECTS	HITMDMGCONTROL	= new IGTypeSKILLEFFECTS("HITMDMGCONTROL", 10, "피해 마법데미지 조정 / SELF"	);
		public static IGTypeSKILLEFFECTS	TARGETHITPDMGCONTROL	= new IGTypeSKILLEFFECTS("TARGETHITPDMGCONTROL", 11, "대상 피해 물리데미지 조정 / TARGET"	);
		public static IGTypeSKILLEFFECTS	TARGETHITMDMGCONTROL	= new IGTypeSKILLEFFECTS("TARGETHITMDMGCONTROL", 12, "대상 피해 마법데미지 조정 / TARGET"	);

		public static IGTypeSKILLEFFECTS	PDEFCONTROL	= new IGTypeSKILLEFFECTS("PDEFCONTROL", 13, "물리방어력 조정 / SELF"	);
		public static IGTypeSKILLEFFECTS	MDEFCONTROL	= new IGTypeSKILLEFFECTS("MDEFCONTROL", 14, "마법방어력 조정 / SELF"	);
		public static IGTypeSKILLEFFECTS	TARGETPDEFCONTROL	= new IGTypeSKILLEFFECTS("TARGETPDEFCONTROL", 15, "대상 물리방어력 조정 / TARGET"	);
		public static IGTypeSKILLEFFECTS	TARGETMDEFCONTROL	= new IGTypeSKILLEFFECTS("TARGETMDEFCONTROL", 16, "대상 마법방어력 조정 / TARGET"	);

		public static IGTypeSKILLEFFECTS	PATKIMMUNE	= new IGTypeSKILLEFFECTS("PATKIMMUNE", 17, "물리공격 면역 / SELF"	);
		public static IGTypeSKILLEFFECTS	MATKIMMUNE	= new IGTypeSKILLEFFECTS("MATKIMMUNE", 18, "마법공격 면역 / SELF"	);

		public static IGTypeSKILLEFFECTS	CRITICALCONTROL	= new IGTypeSKILLEFFECTS("CRITICALCONTROL", 19, "크리티컬확률 조정 / SELF"	);
		public static IGTypeSKILLEFFECTS	TARGETCRITICALCONTROL	= new IGTypeSKILLEFFECTS("TARGETCRITICALCONTROL", 20, "대상 크리티컬확률 조정 / TARGET"	);
		public static IGTypeSKILLEFFECTS	DODGECONTROL	= new IGTypeSKILLEFFECTS("DODGECONTROL", 21, "회피확률 조정 / SELF"	);
		public static IGTypeSKILLEFFECTS	KNOCKBACKCONTROL	= new IGTypeSKILLEFFECTS("KNOCKBACKCONTROL", 22, "넉백확률 조정 / SELF"	);

		public static IGTypeSKILLEFFECTS	PDMGCONTROL	= new IGTypeSKILLEFFECTS("PDMGCONTROL", 23, "물리데미지 조정 / SELF"	);
		public static IGTypeSKILLEFFECTS	MDMGCONTROL	= new IGTypeSKILLEFFECTS("MDMGCONTROL", 24, "마법데미지 조정 / SELF"	);
		public static IGTypeSKILLEFFECTS	CRITICALDMGCONTROL	= new IGTypeSKILLEFFECTS("CRITICALDMGCONTROL", 25, "크리티컬데미지 조정 / SELF"	);
		public static IGTypeSKILLEFFECTS	TDMGCONTROL	= new IGTypeSKILLEFFECTS("TDMGCONTROL", 26, "터치데미지 조정 / SELF"	);

		public static IGTypeSKILLEFFECTS	TARGETPDMGCONTROL	= new IGTypeSKILLEFFECTS("TARGETPDMGCONTROL", 27, "대상 물리데미지 조정 / TARGET"	);
		public static IGTypeSKILLEFFECTS	TARGETMDMGCONTROL	= new IGTypeSKILLEFFECTS("TARGETMDMGCONTROL", 28, "대상 마법데미지 조정 / TARGET"	);
		public static IGTypeSKILLEFFECTS	TARGETCRITICALDMGCONTROL	= new IGTypeSKILLEFFECTS("TARGETCRITICALDMGCONTROL", 29, "대상 크리티컬데미지 조정 / TARGET"	);

		public static IGTypeSKILLEFFECTS	HPCONTROL	= new IGTypeSKILLEFFECTS("HPCONTROL", 30, "현재 HP 조정 / SELF"	);
		public static IGTypeSKILLEFFECTS	MPCONTROL	= new IGTypeSKILLEFFECTS("MPCONTROL", 31, "현재 MP 조정 / SELF"	);

		public static IGTypeSKILLEFFECTS	MAXHPCONTROL	= new IGTypeSKILLEFFECTS("MAXHPCONTROL", 32, "최대 HP 조정 / SELF"	);
		public static IGTypeSKILLEFFECTS	MAXMPCONTROL	= new IGTypeSKILLEFFECTS("MAXMPCONTROL", 33, "최대 MP 조정 / SELF"	);

		public static IGTypeSKILLEFFECTS	MPSPENDCONTROL	= new IGTypeSKILLEFFECTS("MPSPENDCONTROL", 34, "MP소모 조정 / SELF"	);
		public static IGTypeSKILLEFFECTS	TARGETMPSPENDCONTROL	= new IGTypeSKILLEFFECTS("TARGETMPSPENDCONTROL", 35, "대상 MP소모 조정 / TARGET"	);

		public static IGTypeSKILLEFFECTS	SHIELD	= new IGTypeSKILLEFFECTS("SHIELD", 36, "보호막 / SELF"	);

		public static IGTypeSKILLEFFECTS	HPPOTIONRECOVERYCONTROL	= new IGTypeSKILLEFFECTS("HPPOTIONRECOVERYCONTROL", 37, "HP포션 회복 조정 / SELF"	);
		public static IGTypeSKILLEFFECTS	MPPOTIONRECOVERYCONTROL	= new IGTypeSKILLEFFECTS("MPPOTIONRECOVERYCONTROL", 38, "MP포션 회복 조정 / SELF"	);

		public static IGTypeSKILLEFFECTS	STUN	= new IGTypeSKILLEFFECTS("STUN", 39, "스턴 / TARGET"	);
		public static IGTypeSKILLEFFECTS	FREEZE	= new IGTypeSKILLEFFECTS("FREEZE", 40, "빙결 / TARGET"	);

		public static IGTypeSKILLEFFECTS	BLEEDING	= new IGTypeSKILLEFFECTS("BLEEDING", 41, "출혈 / TARGET"	);

		public static IGTypeSKILLEFFECTS	POISON	= new IGTypeSKILLEFFECTS("POISON", 42, "중독 / TARGET"	);

		public static IGTypeSKILLEFFECTS	HPDRAIN	= new IGTypeSKILLEFFECTS("HPDRAIN", 43, "흡혈 / TARGET"	);
		public static IGTypeSKILLEFFECTS	MPDRAIN	= new IGTypeSKILLEFFECTS("MPDRAIN", 44, "마나흡수 / TARGET"	);

		public static IGTypeSKILLEFFECTS	MANABURN	= new IGTypeSKILLEFFECTS("MANABURN", 45, "마나번 / TARGET"	);

		public static IGTypeSKILLEFFECTS	SPEEDCONTROL	= new IGTypeSKILLEFFECTS("SPEEDCONTROL", 46, "이동속도 조정 / SELF"	);
		public static IGTypeSKILLEFFECTS	TARGETSPEEDCONTROL	= new IGTypeSKILLEFFECTS("TARGETSPEEDCONTROL", 47, "대상 이동속도 조정 / TARGET / 사용하지 않음"	);

		public static IGTypeSKILLEFFECTS	MOVE	= new IGTypeSKILLEFFECTS("MOVE", 48, "위치 강제 이동 / TARGET"	);

		public static IGTypeSKILLEFFECTS	COLLISIONDISTANCECONTROL	= new IGTypeSKILLEFFECTS("COLLISIONDISTANCECONTROL", 49, "충돌 이격거리 조정 / SELF"	);
		public static IGTypeSKILLEFFECTS	KNOCKBACKDISTANCECONTROL	= new IGTypeSKILLEFFECTS("KNOCKBACKDISTANCECONTROL", 50, "넉백 이격거리 조정 / SELF"	);

		public static IGTypeSKILLEFFECTS	SCALECONTROL	= new IGTypeSKILLEFFECTS("SCALECONTROL", 51, "스케일 조정 / SELF"	);
		public static IGTypeSKILLEFFECTS	TARGETSCALECONTROL	= new IGTypeSKILLEFFECTS("TARGETSCALECONTROL", 52, "대상 스케일 조정 / TARGET"	);

		public static IGTypeSKILLEFFECTS	SKILLRADIUSCONTROL	= new IGTypeSKILLEFFECTS("SKILLRADIUSCONTROL", 53, "스킬 범위 조정 / SELF"	);
		public static IGTypeSKILLEFFECTS	SKILLUSE	= new IGTypeSKILLEFFECTS("SKILLUSE", 54, "스킬 사용 / SELF"	);
		public static IGTypeSKILLEFFECTS	SKILLCHANGE	= new IGTypeSKILLEFFECTS("SKILLCHANGE", 55, "스킬 변경 / SELF"	);
		public static IGTypeSKILLEFFECTS	TARGETSKILLRADIUSCONTROL	= new IGTypeSKILLEFFECTS("TARGETSKILLRADIUSCONTROL", 56, "대상 스킬 범위 조정 / TARGET"	);
		public static IGTypeSKILLEFFECTS	ANGELSPAWNCONTROL	= new IGTypeSKILLEFFECTS("ANGELSPAWNCONTROL", 57, "엔젤 등장확률 조정 / SELF"	);
		public static IGTypeSKILLEFFECTS	ANGELSPEEDCONTROL	= new IGTypeSKILLEFFECTS("ANGELSPEEDCONTROL", 58, "엔젤 이동속도 조정 / SELF"	);
		public static IGTypeSKILLEFFECTS	DEMONSPAWNCONTROL	= new IGTypeSKILLEFFECTS("DEMONSPAWNCONTROL", 59, "데몬 등장확률 조정 / SELF"	);
		public static IGTypeSKILLEFFECTS	DEMONSPEEDCONTROL	= new IGTypeSKILLEFFECTS("DEMONSPEEDCONTROL", 60, "데몬 이동속도 조정 / SELF"	);

		public static IGTypeSKILLEFFECTS	MONSTERGOLDCONTROL	= new IGTypeSKILLEFFECTS("MONSTERGOLDCONTROL", 61, "몬스터 획득골드 조정 / SELF"	);
		public static IGTypeSKILLEFFECTS	CHESTGOLDCONTROL	= new IGTypeSKILLEFFECTS("CHESTGOLDCONTROL", 62, "상자 획득골드 조정 / SELF"	);
		public static IGTypeSKILLEFFECTS	ANGELGOLDCONTROL	= new IGTypeSKILLEFFECTS("ANGELGOLDCONTROL", 63, "엔젤 획득골드 조정 / SELF"	);
		public static IGTypeSKILLEFFECTS	DEMONGOLDCONTROL	= new IGTypeSKILLEFFECTS("DEMONGOLDCONTROL", 64, "데몬 획득골드 조정 / SELF"	);
		public static IGTypeSKILLEFFECTS	GOLDCONTROL	= new IGTypeSKILLEFFECTS("GOLDCONTROL", 65, "획득골드 조정 / SELF"	);

		public static IGTypeSKILLEFFECTS	POINTCRITICALDROPCONTROL	= new IGTypeSKILLEFFECTS("POINTCRITICALDROPCONTROL", 66, "포인트 크리티컬드랍 조정 / SELF"	);
		public static IGTypeSKILLEFFECTS	GOLDCRITICALDROPCONTROL	= new IGTypeSKILLEFFECTS("GOLDCRITICALDROPCONTROL", 67, "골드 크리티컬드랍 조정 / SELF"	);
		public static IGTypeSKILLEFFECTS	POTIONCRITICALDROPCONTROL	= new IGTypeSKILLEFFECTS("POTIONCRITICALDROPCONTROL", 68, "포션 크리티컬드랍 조정 / SELF"	);
		public static IGTypeSKILLEFFECTS	KEYCRITICALDROPCONTROL	= new IGTypeSKILLEFFECTS("KEYCRITICALDROPCONTROL", 69, "열쇠 크리티컬드랍 조정 / SELF"	);
		public static IGTypeSKILLEFFECTS	CRITICALDROPCONTROL	= new IGTypeSKILLEFFECTS("CRITICALDROPCONTROL", 70, "크리티컬드랍 조정 / SELF"	);

		public static IGTypeSKILLEFFECTS	MONSTERPOINTCONTROL	= new IGTypeSKILLEFFECTS("MONSTERPOINTCONTROL", 71, "몬스터 획득포인트 조정 / SELF"	);
		public static IGTypeSKILLEFFECTS	CHESTPOINTCONTROL	= new IGTypeSKILLEFFECTS("CHESTPOINTCONTROL", 72, "상자 획득포인트 조정 / SELF"	);
		public static IGTypeSKILLEFFECTS	ANGELPOINTCONTROL	= new IGTypeSKILLEFFECTS("ANGELPOINTCONTROL", 73, "엔젤 획득포인트 조정 / SELF"	);
		public static IGTypeSKILLEFFECTS	DEMONPOINTCONTROL	= new IGTypeSKILLEFFECTS("DEMONPOINTCONTROL", 74, "데몬 획득포인트 조정 / SELF"	);
		public static IGTypeSKILLEFFECTS	COMBOPOINTCONTROL	= new IGTypeSKILLEFFECTS("COMBOPOINTCONTROL", 75, "콤보 획득포인트 조정 / SELF"	);
		public static IGTypeSKILLEFFECTS	POINTCONTROL	= new IGTypeSKILLEFFECTS("POINTCONTROL", 76, "획득 포인트 조정 / SELF"	);

		public static IGTypeSKILLEFFECTS	MONSTERKEYDROPCONTROL	= new IGTypeSKILLEFFECTS("MONSTERKEYDROPCONTROL", 77, "몬스터 열쇠드랍 조정 / SELF"	);
		public static IGTypeSKILLEFFECTS	CHESTKEYDROPCONTROL	= new IGTypeSKILLEFFECTS("CHESTKEYDROPCONTROL", 78, "상자 열쇠드랍 조정 / SELF"	);
		public static IGTypeSKILLEFFECTS	ANGELKEYDROPCONTROL	= new IGTypeSKILLEFFECTS("ANGELKEYDROPCONTROL", 79, "엔젤 열쇠드랍 조정 / SELF"	);
		public static IGTypeSKILLEFFECTS	DEMONKEYDROPCONTROL	= new IGTypeSKILLEFFECTS("DEMONKEYDROPCONTROL", 80, "데몬 열쇠드랍 조정 / SELF"	);
		public static IGTypeSKILLEFFECTS	KEYDROPCONTROL	= new IGTypeSKILLEFFECTS("KEYDROPCONTROL", 81, "열쇠드랍 조정 / SELF"	);

		public static IGTypeSKILLEFFECTS	MONSTERPOTIONDROPCONTROL	= new IGTypeSKILLEFFECTS("MONSTERPOTIONDROPCONTROL", 82, "몬스터 포션드랍 조정 / SELF"	);
		public static IGTypeSKILLEFFECTS	CHESTPOTIONDROPCONTROL	= new IGTypeSKILLEFFECTS("CHESTPOTIONDROPCONTROL", 83, "상자 포션드랍 조정 / SELF"	);
		public static IGTypeSKILLEFFECTS	ANGELPOTIONDROPCONTROL	= new IGTypeSKILLEFFECTS("ANGELPOTIONDROPCONTROL", 84, "엔젤 포션드랍 조정 / SELF"	);
		public static IGTypeSKILLEFFECTS	DEMONPOTIONDROPCONTROL	= new IGTypeSKILLEFFECTS("DEMONPOTIONDROPCONTROL", 85, "데몬 포션드랍 조정 / SELF"	);
		public static IGTypeSKILLEFFECTS	POTIONDROPCONTROL	= new IGTypeSKILLEFFECTS("POTIONDROPCONTROL", 86, "포션드랍 조정 / SELF"	);

		public static IGTypeSKILLEFFECTS	KEYCOUNTDOWN	= new IGTypeSKILLEFFECTS("KEYCOUNTDOWN", 87, "보유 열쇠수량 감소 / TARGET"	);
		public static IGTypeSKILLEFFECTS	HPPOTIONCOUNTDOWN	= new IGTypeSKILLEFFECTS("HPPOTIONCOUNTDOWN", 88, "보유 HP포션수량 감소 / TARGET"	);
		public static IGTypeSKILLEFFECTS	MPPOTIONCOUNTDOWN	= new IGTypeSKILLEFFECTS("MPPOTIONCOUNTDOWN", 89, "보유 MP포션수량 감소 / TARGET"	);

		public static IGTypeSKILLEFFECTS	SKILLDISABLE	= new IGTypeSKILLEFFECTS("SKILLDISABLE", 90, "스킬 사용불가 / TARGET"	);

		public static IGTypeSKILLEFFECTS	HPREGENCONTROL	= new IGTypeSKILLEFFECTS("HPREGENCONTROL", 91, "HP회복 조정 / SELF"	);
		public static IGTypeSKILLEFFECTS	MPREGENCONTROL	= new IGTypeSKILLEFFECTS("MPREGENCONTROL", 92, "MP회복 조정 / SELF"	);

		public static IGTypeSKILLEFFECTS	MONSTERSPAWN	= new IGTypeSKILLEFFECTS("MONSTERSPAWN", 93, "몬스터소환 / SELF"	);
		public static IGTypeSKILLEFFECTS	RESURRECTION	= new IGTypeSKILLEFFECTS("RESURRECTION", 94, "부활\u00A0 / SELF"	);

		public static IGTypeSKILLEFFECTS	FAIRYSPAWNCONTROL	= new IGTypeSKILLEFFECTS("FAIRYSPAWNCONTROL", 95, "페어리 등장확률 조정 / SELF / 사용하지 않음"	);
		public static IGTypeSKILLEFFECTS	FAIRYTIMECONTROL	= new IGTypeSKILLEFFECTS("FAIRYTIMECONTROL", 96, "페어리 효과 시간 조정 / SELF / 사용하지 않음"	);

		/// <summary>
		/// Keys 97 to 101 and 102 to 106 cover damage dealt and damage taken for the same five
		/// target kinds in the same order: monster, boss, object, wall, demon. For example, boss is
		/// 98 for damage dealt and 103 for damage taken, five apart.
		/// </summary>
		public static IGTypeSKILLEFFECTS	DMGCONTROLMONSTER	= new IGTypeSKILLEFFECTS("DMGCONTROLMONSTER", 97, "데미지 조정(몬스터) / SELF"	);
		public static IGTypeSKILLEFFECTS	DMGCONTROLBOSS	= new IGTypeSKILLEFFECTS("DMGCONTROLBOSS", 98, "데미지 조정(보스) / SELF"	);
		public static IGTypeSKILLEFFECTS	DMGCONTROLOBJECT	= new IGTypeSKILLEFFECTS("DMGCONTROLOBJECT", 99, "데미지 조정(오브젝트) / SELF"	);
		public static IGTypeSKILLEFFECTS	DMGCONTROLWALL	= new IGTypeSKILLEFFECTS("DMGCONTROLWALL", 100, "데미지 조정(벽) / SELF"	);
		public static IGTypeSKILLEFFECTS	DMGCONTROLDEMON	= new IGTypeSKILLEFFECTS("DMGCONTROLDEMON", 101, "데미지 조정(데몬) / SELF"	);

		public static IGTypeSKILLEFFECTS	HITDMGCONTROLMONSTER	= new IGTypeSKILLEFFECTS("HITDMGCONTROLMONSTER", 102, "피격데미지 조정(몬스터) / SELF"	);
		public static IGTypeSKILLEFFECTS	HITDMGCONTROLBOSS	= new IGTypeSKILLEFFECTS("HITDMGCONTROLBOSS", 103, "피격데미지 조정(보스) / SELF"	);
		public static IGTypeSKILLEFFECTS	HITDMGCONTROLOBJECT	= new IGTypeSKILLEFFECTS("HITDMGCONTROLOBJECT", 104, "피격데미지 조정(오브젝트) / SELF"	);
		public static IGTypeSKILLEFFECTS	HITDMGCONTROLWALL	= new IGTypeSKILLEFFECTS("HITDMGCONTROLWALL", 105, "피격데미지 조정(벽) / SELF"	);
		public static IGTypeSKILLEFFECTS	HITDMGCONTROLDEMON	= new IGTypeSKILLEFFECTS("HITDMGCONTROLDEMON", 106, "피격데미지 조정(데몬) / SELF"	);

		public static IGTypeSKILLEFFECTS	REMOVEDEBUFF	= new IGTypeSKILLEFFECTS("REMOVEDEBUFF", 107, "디버프 해제 / SELF"	);
		public static IGTypeSKILLEFFECTS	IGNOREDEBUFF	= new IGTypeSKILLEFFECTS("IGNOREDEBUFF", 108, "디버프 무시 / SELF"	);

		public static IGTypeSKILLEFFECTS	ALLDAMAGEOBJECT	= new IGTypeSKILLEFFECTS("ALLDAMAGEOBJECT", 109, "전체 데미지(오브젝트) / TARGET"	);
		public static IGTypeSKILLEFFECTS	ALLDAMAGEWALL	= new IGTypeSKILLEFFECTS("ALLDAMAGEWALL", 110, "전체 데미지(벽) / TARGET"	);
		public static IGTypeSKILLEFFECTS	ALLDAMAGEDEMON	= new IGTypeSKILLEFFECTS("ALLDAMAGEDEMON", 111, "전체 데미지(데몬) / TARGET"	);

		public static IGTypeSKILLEFFECTS	HPPOTIONCOUNTUP	= new IGTypeSKILLEFFECTS("HPPOTIONCOUNTUP", 112, "HP포션 생성 / SELF"	);
		public static IGTypeSKILLEFFECTS	MPPOTIONCOUNTUP	= new IGTypeSKILLEFFECTS("MPPOTIONCOUNTUP", 113, "MP포션 생성 / SELF"	);
		public static IGTypeSKILLEFFECTS	KEYCOUNTUP	= new IGTypeSKILLEFFECTS("KEYCOUNTUP", 114, "열쇠 생성 / SELF"	);

		public static IGTypeSKILLEFFECTS	ALLIGNOREDEBUFF	= new IGTypeSKILLEFFECTS("ALLIGNOREDEBUFF", 115, "전체 디버프 무시"	);

		/// <summary>
		/// The label describes bomb damage that subtracts HP by percentage. The shown code stores
		/// only that label, with key 116, the highest in this table.
		/// </summary>
		public static IGTypeSKILLEFFECTS	BDAMAGE	= new IGTypeSKILLEFFECTS("BDAMAGE", 116, "폭탄 데미지(%로 HP차감)"	);

		/// <summary>
		/// Turns a stored effect number back into its instance by indexing the inherited members
		/// collection. It returns null instead of throwing when that lookup fails, so callers
		/// reading keys from data must be ready for null.
		/// </summary>
		public static IGTypeSKILLEFFECTS GetIGTypeType(int key)
		{
			IGTypeSKILLEFFECTS temp = null;
			// Catching System.Exception swallows every failure of the members indexer, not only a
			// missing key, and leaves temp null.
			try { temp = IGTypeSKILLEFFECTS.members[key]; }catch(System.Exception e) {}
			
			return temp;
		}
	}

	#endregion
	//////////////////////////////////////////////////
	
	//////////////////////////////////////////////////
	#region: SKILLDIRECTION ENUM

	public class IGTypeSKILLDIRECTION : AbKVType<int, string, IGTypeSKILLDIRECTION>
	{

		/// <summary>
		/// Reading NONE makes sure NONE, VERTICAL, HORIZONTAL and POINT exist once this constructor
		/// returns, for the same type-initialization reason as in the other tables.
		/// </summary>
		public IGTypeSKILLDIRECTION(){IGTypeSKILLDIRECTION a = NONE;}
		/// <summary>
		/// Each direction passes its field name, key and label to the base, then typeName is set to
		/// string.Empty.
		/// </summary>
		protected IGTypeSKILLDIRECTION( string fieldName, int k, string v ) : base(fieldName, k, v){ typeName = string.Empty; }
		
		/// <summary>
		/// Keys are 0 to 3 in declaration order, with NONE at 0, VERTICAL at 1, HORIZONTAL at 2 and
		/// POINT at 3.
		/// </summary>
		public static IGTypeSKILLDIRECTION	NONE	= new IGTypeSKILLDIRECTION("NONE", 0, "무형"	);
		public static IGTypeSKILLDIRECTION	VERTICAL	= new IGTypeSKILLDIRECTION("VERTICAL", 1, "수직"	);
		public static IGTypeSKILLDIRECTION	HORIZONTAL	= new IGTypeSKILLDIRECTION("HORIZONTAL", 2, "수평"	);
		public static IGTypeSKILLDIRECTION	POINT	= new IGTypeSKILLDIRECTION("POINT", 3, "포인트"	);
		
		/// <summary>
		/// Same lookup as the other tables: key 3 asks for the key POINT was declared with, and a
		/// failed lookup yields null.
		/// </summary>
		public static IGTypeSKILLDIRECTION GetIGTypeType(int key)
		{
			IGTypeSKILLDIRECTION temp = null;
			// Any exception from members[key] is caught and discarded, so the method never throws
			// from the lookup itself.
			try { temp = IGTypeSKILLDIRECTION.members[key]; }catch(System.Exception e) {}
			
			return temp;
		}
	}

	#endregion
	//////////////////////////////////////////////////

}
