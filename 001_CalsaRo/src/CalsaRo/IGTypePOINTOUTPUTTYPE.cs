/*
 * Defines the sources a point output can come from, as static key-description instances.
 * GetIGTypeType returns one for a key. The first fifteen names, keys and descriptions match
 * IGTypeMONSTERTYPE one for one, from MONSTER at 1 to TRAPCHEST at 15, so a key means the same
 * kind in both types within that range. The bomb parts and BANNER at keys 16 to 19 of that type
 * have no counterpart here.
 */
using UnityEngine;
using System;

namespace CalsaRo
{
	public class IGTypePOINTOUTPUTTYPE : AbKVType <int, string, IGTypePOINTOUTPUTTYPE>
	{
		/// <summary>
		/// Reading the static MONSTER field makes sure all the static instances below are built
		/// once this constructor runs.
		/// </summary>
		public IGTypePOINTOUTPUTTYPE(){		IGTypePOINTOUTPUTTYPE MONSTERTTT = IGTypePOINTOUTPUTTYPE.MONSTER;	}
		protected IGTypePOINTOUTPUTTYPE(string fieldName, int k, string v) : base(fieldName, k, v) { typeName = string.Empty; }
	
		public static IGTypePOINTOUTPUTTYPE MONSTER = new IGTypePOINTOUTPUTTYPE("MONSTER", 1, "일반 몬스터");
		public static IGTypePOINTOUTPUTTYPE VETERAN = new IGTypePOINTOUTPUTTYPE("VETERAN", 2, "정예 몬스터");
		public static IGTypePOINTOUTPUTTYPE BOSS = new IGTypePOINTOUTPUTTYPE("BOSS", 3, "보스 몬스터");
		public static IGTypePOINTOUTPUTTYPE OBJECT = new IGTypePOINTOUTPUTTYPE("OBJECT", 4, "프랍");
		public static IGTypePOINTOUTPUTTYPE WALL = new IGTypePOINTOUTPUTTYPE("WALL", 5, "벽");
		public static IGTypePOINTOUTPUTTYPE CHEST = new IGTypePOINTOUTPUTTYPE("CHEST", 6, "상자");
		public static IGTypePOINTOUTPUTTYPE ANGEL = new IGTypePOINTOUTPUTTYPE("ANGEL", 7, "엔젤");
		public static IGTypePOINTOUTPUTTYPE DEMON = new IGTypePOINTOUTPUTTYPE("DEMON", 8, "데몬");
		public static IGTypePOINTOUTPUTTYPE GOLD = new IGTypePOINTOUTPUTTYPE("GOLD", 9, "골드 몬스터");
		public static IGTypePOINTOUTPUTTYPE ENDBOX = new IGTypePOINTOUTPUTTYPE("ENDBOX", 10, "엔드박스");
		public static IGTypePOINTOUTPUTTYPE WARNING = new IGTypePOINTOUTPUTTYPE("WARNING", 11, "워닝연출");
		public static IGTypePOINTOUTPUTTYPE SANCTUARY = new IGTypePOINTOUTPUTTYPE("SANCTUARY", 12, "성소 몬스터");
		public static IGTypePOINTOUTPUTTYPE BIGCHEST = new IGTypePOINTOUTPUTTYPE("BIGCHEST", 13, "큰상자");
		public static IGTypePOINTOUTPUTTYPE BIGGOLD = new IGTypePOINTOUTPUTTYPE("BIGGOLD", 14, "큰골드");
		/// <summary>
		/// TRAPCHEST at 15 is the highest key, so keys 16 to 19, valid in IGTypeMONSTERTYPE, find
		/// nothing here.
		/// </summary>
		public static IGTypePOINTOUTPUTTYPE TRAPCHEST = new IGTypePOINTOUTPUTTYPE("TRAPCHEST", 15, "함정상자");
	
		public static IGTypePOINTOUTPUTTYPE GetIGTypeType(int key)
		{
			IGTypePOINTOUTPUTTYPE result = null;
			// A throwing lookup yields null instead of an exception.
			try {	result = members[key]; }
			catch(Exception e){	}
			return result; 
		}
	}

}
