/*
 * Defines the reward kinds as static key-description instances, NONE at 0 through HERO at 17.
 * GetIGTypeType returns one for a key. The set covers currencies, the six start items, artifacts,
 * tickets, boosters, treasures and heroes. Its keys are its own: GOLD is 3 here but 1 in
 * IGTypeMONEY, and the start items at 4 to 9 are in a different order from the mission conditions
 * at 18 to 23.
 */
using UnityEngine;
using System;

namespace CalsaRo
{
	public class IGTypeREWARDTYPE : AbKVType <int, string, IGTypeREWARDTYPE>
	{
		public IGTypeREWARDTYPE(){		IGTypeREWARDTYPE NONETTT = IGTypeREWARDTYPE.NONE;	}
		protected IGTypeREWARDTYPE(string fieldName, int k, string v) : base(fieldName, k, v) { typeName = string.Empty; }
	
		/// <summary>
		/// NONE at key 0 means no reward.
		/// </summary>
		public static IGTypeREWARDTYPE NONE = new IGTypeREWARDTYPE("NONE", 0, "없음");
		public static IGTypeREWARDTYPE DIAMOND = new IGTypeREWARDTYPE("DIAMOND", 1, "다이아몬드");
		public static IGTypeREWARDTYPE RUBY = new IGTypeREWARDTYPE("RUBY", 2, "루비");
		public static IGTypeREWARDTYPE GOLD = new IGTypeREWARDTYPE("GOLD", 3, "골드");
		/// <summary>
		/// The start items take keys 4 to 9 in the order shield, potion, buff, key, angel, revival.
		/// </summary>
		public static IGTypeREWARDTYPE STARTITEMSHIELD = new IGTypeREWARDTYPE("STARTITEMSHIELD", 4, "시작 아이템 쉴드");
		public static IGTypeREWARDTYPE STARTITEMPOTION = new IGTypeREWARDTYPE("STARTITEMPOTION", 5, "시작 아이템 포션");
		public static IGTypeREWARDTYPE STARTITEMBUFF = new IGTypeREWARDTYPE("STARTITEMBUFF", 6, "시작 아이템 버프");
		public static IGTypeREWARDTYPE STARTITEMKEY = new IGTypeREWARDTYPE("STARTITEMKEY", 7, "시작 아이템 열쇠");
		public static IGTypeREWARDTYPE STARTITEMANGEL = new IGTypeREWARDTYPE("STARTITEMANGEL", 8, "시작 아이템 엔젤");
		public static IGTypeREWARDTYPE STARTITEMREVIVAL = new IGTypeREWARDTYPE("STARTITEMREVIVAL", 9, "시작 아이템 부활");
		public static IGTypeREWARDTYPE ARTIFACT = new IGTypeREWARDTYPE("ARTIFACT", 10, "아티팩트");
		public static IGTypeREWARDTYPE SWORD = new IGTypeREWARDTYPE("SWORD", 11, "소드");
		public static IGTypeREWARDTYPE TICKET = new IGTypeREWARDTYPE("TICKET", 12, "티켓");
		/// <summary>
		/// GOLDBOOST at 13 and POINTBOOST at 14 are boosters, separate from the GOLD currency at 3.
		/// </summary>
		public static IGTypeREWARDTYPE GOLDBOOST = new IGTypeREWARDTYPE("GOLDBOOST", 13, "골드 부스터");
		public static IGTypeREWARDTYPE POINTBOOST = new IGTypeREWARDTYPE("POINTBOOST", 14, "포인트 부스터");
		public static IGTypeREWARDTYPE PETTICKET = new IGTypeREWARDTYPE("PETTICKET", 15, "펫 뽑기 티켓");
		public static IGTypeREWARDTYPE TREASURE = new IGTypeREWARDTYPE("TREASURE", 16, "유물");
		public static IGTypeREWARDTYPE HERO = new IGTypeREWARDTYPE("HERO", 17, "영웅");
	
		public static IGTypeREWARDTYPE GetIGTypeType(int key)
		{
			IGTypeREWARDTYPE result = null;
			// If the lookup throws, the exception is discarded and null is returned.
			try {	result = members[key]; }
			catch(Exception e){	}
			return result; 
		}
	}

}
