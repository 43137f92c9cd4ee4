/*
 * Lists the mission conditions a stage can carry, each a static instance pairing an int key from 0
 * to 37 with a Korean description of the goal. The instances are built by static field
 * initializers through the protected constructor. GetIGTypeType returns one for a key by indexing
 * the inherited members collection. Many goals come in UP and DOWN pairs on consecutive keys,
 * where the descriptions read as at least and at most a count.
 */
using UnityEngine;
using System;

namespace CalsaRo
{
	public class IGTypeMISSIONCONDITIONTYPE : AbKVType <int, string, IGTypeMISSIONCONDITIONTYPE>
	{
		/// <summary>
		/// Reading the static NONE field makes sure every static instance below has been
		/// constructed before an object built through this public constructor is used.
		/// </summary>
		public IGTypeMISSIONCONDITIONTYPE(){		IGTypeMISSIONCONDITIONTYPE NONETTT = IGTypeMISSIONCONDITIONTYPE.NONE;	}
		/// <summary>
		/// The base constructor takes the field name, key and description. Then the body sets the
		/// inherited typeName to an empty string for every value.
		/// </summary>
		protected IGTypeMISSIONCONDITIONTYPE(string fieldName, int k, string v) : base(fieldName, k, v) { typeName = string.Empty; }
	
		/// <summary>
		/// NONE at key 0 is the value for no mission, so a key of 0 is a real value here and not a
		/// missing one.
		/// </summary>
		public static IGTypeMISSIONCONDITIONTYPE NONE = new IGTypeMISSIONCONDITIONTYPE("NONE", 0, "미션없음");
		public static IGTypeMISSIONCONDITIONTYPE POINT = new IGTypeMISSIONCONDITIONTYPE("POINT", 1, "포인트");
		/// <summary>
		/// ANGELTOUCHUP at 2 and ANGELTOUCHDOWN at 3 show the pairing: the same touch count,
		/// bounded from below and from above.
		/// </summary>
		public static IGTypeMISSIONCONDITIONTYPE ANGELTOUCHUP = new IGTypeMISSIONCONDITIONTYPE("ANGELTOUCHUP", 2, "엔젤 몇회 이상 터치");
		public static IGTypeMISSIONCONDITIONTYPE ANGELTOUCHDOWN = new IGTypeMISSIONCONDITIONTYPE("ANGELTOUCHDOWN", 3, "엔젤 몇회 이하 터치");
		public static IGTypeMISSIONCONDITIONTYPE ANGELCOMBO = new IGTypeMISSIONCONDITIONTYPE("ANGELCOMBO", 4, "엔젤 터치 콤보 달성");
		public static IGTypeMISSIONCONDITIONTYPE KNOCKBACKCOMBO = new IGTypeMISSIONCONDITIONTYPE("KNOCKBACKCOMBO", 5, "넉백 콤보 달성");
		public static IGTypeMISSIONCONDITIONTYPE HPPOTIONUSEUP = new IGTypeMISSIONCONDITIONTYPE("HPPOTIONUSEUP", 6, "HP 사용 개수 이상");
		public static IGTypeMISSIONCONDITIONTYPE HPPOTIONUSEDOWN = new IGTypeMISSIONCONDITIONTYPE("HPPOTIONUSEDOWN", 7, "HP 사용 개수 이하");
		public static IGTypeMISSIONCONDITIONTYPE MPPOTIONUSEUP = new IGTypeMISSIONCONDITIONTYPE("MPPOTIONUSEUP", 8, "MP 사용 개수 이상");
		public static IGTypeMISSIONCONDITIONTYPE MPPOTIONUSEDOWN = new IGTypeMISSIONCONDITIONTYPE("MPPOTIONUSEDOWN", 9, "MP 사용 개수 이하");
		public static IGTypeMISSIONCONDITIONTYPE BOXOPENUP = new IGTypeMISSIONCONDITIONTYPE("BOXOPENUP", 10, "상자 몇 개 이상 따기");
		public static IGTypeMISSIONCONDITIONTYPE BOXOPENDOWN = new IGTypeMISSIONCONDITIONTYPE("BOXOPENDOWN", 11, "상자 몇 개 이하 따기");
		/// <summary>
		/// DEMONKILL at 12 and GOLDUP at 15 have no DOWN partner, so keys 13 and 14 go to the skill
		/// pair between them.
		/// </summary>
		public static IGTypeMISSIONCONDITIONTYPE DEMONKILL = new IGTypeMISSIONCONDITIONTYPE("DEMONKILL", 12, "데몬 사냥 횟수");
		public static IGTypeMISSIONCONDITIONTYPE SKILLUSEUP = new IGTypeMISSIONCONDITIONTYPE("SKILLUSEUP", 13, "스킬 몇회 이상 사용");
		public static IGTypeMISSIONCONDITIONTYPE SKILLUSEDOWN = new IGTypeMISSIONCONDITIONTYPE("SKILLUSEDOWN", 14, "스킬 몇회 이하 사용");
		public static IGTypeMISSIONCONDITIONTYPE GOLDUP = new IGTypeMISSIONCONDITIONTYPE("GOLDUP", 15, "일정 골드 이상 획득");
		public static IGTypeMISSIONCONDITIONTYPE POINTGETTIMEOUT = new IGTypeMISSIONCONDITIONTYPE("POINTGETTIMEOUT", 16, "시간 안에 목표 포인트 획득");
		public static IGTypeMISSIONCONDITIONTYPE MONSTERKILLCOMBO = new IGTypeMISSIONCONDITIONTYPE("MONSTERKILLCOMBO", 17, "몬스터 킬 콤보 목표 횟수 이상 달성");
		/// <summary>
		/// Keys 18 to 23 name the same start items as IGTypeREWARDTYPE keys 4 to 9, but in another
		/// order: buff comes before potion here. A key from one type therefore can't be turned into
		/// the other by a fixed offset. For example, 19 minus 14 is 5, which is the potion reward,
		/// not buff.
		/// </summary>
		public static IGTypeMISSIONCONDITIONTYPE STARTITEMSHIELDUSE = new IGTypeMISSIONCONDITIONTYPE("STARTITEMSHIELDUSE", 18, "시작 아이템 쉴드 사용 후 클리어");
		public static IGTypeMISSIONCONDITIONTYPE STARTITEMBUFFUSE = new IGTypeMISSIONCONDITIONTYPE("STARTITEMBUFFUSE", 19, "시작 아이템 버프 사용 후 클리어");
		public static IGTypeMISSIONCONDITIONTYPE STARTITEMPOTIONUSE = new IGTypeMISSIONCONDITIONTYPE("STARTITEMPOTIONUSE", 20, "시작 아이템 포션 증가 사용 후 클리어");
		public static IGTypeMISSIONCONDITIONTYPE STARTITEMKEYUSE = new IGTypeMISSIONCONDITIONTYPE("STARTITEMKEYUSE", 21, "시작 아이템 열쇠 사용 후 클리어");
		public static IGTypeMISSIONCONDITIONTYPE STARTITEMANGELUSE = new IGTypeMISSIONCONDITIONTYPE("STARTITEMANGELUSE", 22, "시작 아이템 엔젤 사용 후 클리어");
		public static IGTypeMISSIONCONDITIONTYPE STARTITEMREVIVALUSE = new IGTypeMISSIONCONDITIONTYPE("STARTITEMREVIVALUSE", 23, "시작 아이템 부활 사용 후 클리어");
		/// <summary>
		/// From here through CHARACTEREQUIP at 32, the descriptions contain the literal text
		/// [Value], standing for the number or ID the condition is measured against.
		/// </summary>
		public static IGTypeMISSIONCONDITIONTYPE KEYREMAINUP = new IGTypeMISSIONCONDITIONTYPE("KEYREMAINUP", 24, "스테이지 클리어 시 열쇠를 [Value] 이상 남기고 클리어");
		public static IGTypeMISSIONCONDITIONTYPE KEYREMAINDOWN = new IGTypeMISSIONCONDITIONTYPE("KEYREMAINDOWN", 25, "스테이지 클리어 시 열쇠를 [Value] 이하 남기고 클리어");
		public static IGTypeMISSIONCONDITIONTYPE HPPOTIONREMAINUP = new IGTypeMISSIONCONDITIONTYPE("HPPOTIONREMAINUP", 26, "스테이지 클리어 시 HP포션을 [Value] 이상 남기고 클리어");
		public static IGTypeMISSIONCONDITIONTYPE HPPOTIONREMAINDOWN = new IGTypeMISSIONCONDITIONTYPE("HPPOTIONREMAINDOWN", 27, "스테이지 클리어 시 HP포션을 [Value] 이하 남기고 클리어");
		public static IGTypeMISSIONCONDITIONTYPE MPPOTIONREMAINUP = new IGTypeMISSIONCONDITIONTYPE("MPPOTIONREMAINUP", 28, "스테이지 클리어 시 MP포션을 [Value] 이상 남기고 클리어");
		public static IGTypeMISSIONCONDITIONTYPE MPPOTIONREMAINDOWN = new IGTypeMISSIONCONDITIONTYPE("MPPOTIONREMAINDOWN", 29, "스테이지 클리어 시 MP포션을 [Value] 이하 남기고 클리어");
		public static IGTypeMISSIONCONDITIONTYPE SANCTUARYTOUCHUP = new IGTypeMISSIONCONDITIONTYPE("SANCTUARYTOUCHUP", 30, "성소를 [Value] 이상 터치하고 클리어");
		public static IGTypeMISSIONCONDITIONTYPE SANCTUARYTOUCHDOWN = new IGTypeMISSIONCONDITIONTYPE("SANCTUARYTOUCHDOWN", 31, "성소를 [Value] 이하 터치하고 클리어");
		public static IGTypeMISSIONCONDITIONTYPE CHARACTEREQUIP = new IGTypeMISSIONCONDITIONTYPE("CHARACTEREQUIP", 32, "[Value]값에 해당하는 ID를 가진 캐릭터를 ");
		/// <summary>
		/// NOAUTOUSE at 33 has no count and no [Value]; it is met only by clearing without auto.
		/// </summary>
		public static IGTypeMISSIONCONDITIONTYPE NOAUTOUSE = new IGTypeMISSIONCONDITIONTYPE("NOAUTOUSE", 33, "오토를 사용하지 않고 클리어");
		/// <summary>
		/// WALLKILLUP and WALLCLASHDOWN follow the UP/DOWN naming, but they measure different
		/// things, removals and collisions, so they are not one pair.
		/// </summary>
		public static IGTypeMISSIONCONDITIONTYPE WALLKILLUP = new IGTypeMISSIONCONDITIONTYPE("WALLKILLUP", 34, "벽을 몇회 이상 충돌하지 않고 제거");
		public static IGTypeMISSIONCONDITIONTYPE WALLCLASHDOWN = new IGTypeMISSIONCONDITIONTYPE("WALLCLASHDOWN", 35, "벽과 몇회 이하 충돌");
		public static IGTypeMISSIONCONDITIONTYPE COINTOUCHUP = new IGTypeMISSIONCONDITIONTYPE("COINTOUCHUP", 36, "코인을 터치로 몇회 이상 획득");
		public static IGTypeMISSIONCONDITIONTYPE KNOCKBACKKILLUP = new IGTypeMISSIONCONDITIONTYPE("KNOCKBACKKILLUP", 37, "넉백 상태의 적 터치로 몇회 이상 제거");
	
		public static IGTypeMISSIONCONDITIONTYPE GetIGTypeType(int key)
		{
			IGTypeMISSIONCONDITIONTYPE result = null;
			// When indexing members throws, the exception is dropped and the method returns null,
			// so callers must check the result before using it.
			try {	result = members[key]; }
			catch(Exception e){	}
			return result; 
		}
	}

}
