/*
 * Defines the kinds of spawned entity as static key-description instances with keys 1 to 19.
 * GetIGTypeType returns one for a key. Besides monster ranks, the set covers props, walls, chests,
 * angels, demons, gold, end boxes, warning effects, sanctuaries, bomb parts and banners, so a
 * value here need not be a fighting enemy. IGTypePOINTOUTPUTTYPE repeats keys 1 to 15 with the
 * same names.
 */
using UnityEngine;
using System;

namespace CalsaRo
{
	public class IGTypeMONSTERTYPE : AbKVType <int, string, IGTypeMONSTERTYPE>
	{
		/// <summary>
		/// Reading the static MONSTER field makes sure the static instances exist once the
		/// constructor has run.
		/// </summary>
		public IGTypeMONSTERTYPE(){		IGTypeMONSTERTYPE MONSTERTTT = IGTypeMONSTERTYPE.MONSTER;	}
		protected IGTypeMONSTERTYPE(string fieldName, int k, string v) : base(fieldName, k, v) { typeName = string.Empty; }
	
		public static IGTypeMONSTERTYPE MONSTER = new IGTypeMONSTERTYPE("MONSTER", 1, "일반 몬스터");
		public static IGTypeMONSTERTYPE VETERAN = new IGTypeMONSTERTYPE("VETERAN", 2, "정예 몬스터");
		public static IGTypeMONSTERTYPE BOSS = new IGTypeMONSTERTYPE("BOSS", 3, "보스 몬스터");
		public static IGTypeMONSTERTYPE OBJECT = new IGTypeMONSTERTYPE("OBJECT", 4, "프랍");
		public static IGTypeMONSTERTYPE WALL = new IGTypeMONSTERTYPE("WALL", 5, "벽");
		public static IGTypeMONSTERTYPE CHEST = new IGTypeMONSTERTYPE("CHEST", 6, "상자");
		public static IGTypeMONSTERTYPE ANGEL = new IGTypeMONSTERTYPE("ANGEL", 7, "엔젤");
		public static IGTypeMONSTERTYPE DEMON = new IGTypeMONSTERTYPE("DEMON", 8, "데몬");
		public static IGTypeMONSTERTYPE GOLD = new IGTypeMONSTERTYPE("GOLD", 9, "골드 몬스터");
		public static IGTypeMONSTERTYPE ENDBOX = new IGTypeMONSTERTYPE("ENDBOX", 10, "엔드박스");
		public static IGTypeMONSTERTYPE WARNING = new IGTypeMONSTERTYPE("WARNING", 11, "워닝연출");
		public static IGTypeMONSTERTYPE SANCTUARY = new IGTypeMONSTERTYPE("SANCTUARY", 12, "성소 몬스터");
		public static IGTypeMONSTERTYPE BIGCHEST = new IGTypeMONSTERTYPE("BIGCHEST", 13, "큰상자");
		public static IGTypeMONSTERTYPE BIGGOLD = new IGTypeMONSTERTYPE("BIGGOLD", 14, "큰골드");
		public static IGTypeMONSTERTYPE TRAPCHEST = new IGTypeMONSTERTYPE("TRAPCHEST", 15, "함정상자");
		/// <summary>
		/// BOMBTOP, BOMBMID and BOMBBOTTOM take consecutive keys 16 to 18. These keys, like BANNER
		/// at 19, have no match in IGTypePOINTOUTPUTTYPE.
		/// </summary>
		public static IGTypeMONSTERTYPE BOMBTOP = new IGTypeMONSTERTYPE("BOMBTOP", 16, "폭탄상단");
		public static IGTypeMONSTERTYPE BOMBMID = new IGTypeMONSTERTYPE("BOMBMID", 17, "폭탄중간");
		public static IGTypeMONSTERTYPE BOMBBOTTOM = new IGTypeMONSTERTYPE("BOMBBOTTOM", 18, "폭탄하단");
		public static IGTypeMONSTERTYPE BANNER = new IGTypeMONSTERTYPE("BANNER", 19, "배너");
	
		public static IGTypeMONSTERTYPE GetIGTypeType(int key)
		{
			IGTypeMONSTERTYPE result = null;
			// A lookup that throws leaves result at null, which is what the caller receives.
			try {	result = members[key]; }
			catch(Exception e){	}
			return result; 
		}
	}

}
