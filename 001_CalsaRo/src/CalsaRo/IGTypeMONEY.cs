/*
 * Defines the currencies as static key-description instances, GOLD at 1 through PETTICKET at 7.
 * GetIGTypeType returns one for a key.
 */
using UnityEngine;
using System;

namespace CalsaRo
{
	public class IGTypeMONEY : AbKVType <int, string, IGTypeMONEY>
	{
		public IGTypeMONEY(){		IGTypeMONEY GOLDTTT = IGTypeMONEY.GOLD;	}
		protected IGTypeMONEY(string fieldName, int k, string v) : base(fieldName, k, v) { typeName = string.Empty; }
	
		/// <summary>
		/// These keys are specific to this type. CASH is 6 and DIAMOND is 3 here, but 1 and 2 in
		/// IGTypeMONEYTYPE, and GOLD is 3 in IGTypeREWARDTYPE.
		/// </summary>
		public static IGTypeMONEY GOLD = new IGTypeMONEY("GOLD", 1, "재화타입 골드");
		public static IGTypeMONEY RUBY = new IGTypeMONEY("RUBY", 2, "재화타입 루비");
		public static IGTypeMONEY DIAMOND = new IGTypeMONEY("DIAMOND", 3, "재화타입 다이아몬드 - 캐시");
		public static IGTypeMONEY SWORD = new IGTypeMONEY("SWORD", 4, "재화타입 소드 - 스태미너");
		public static IGTypeMONEY TICKET = new IGTypeMONEY("TICKET", 5, "재화 타입 티켓 - 관문 비용");
		public static IGTypeMONEY CASH = new IGTypeMONEY("CASH", 6, "돈");
		public static IGTypeMONEY PETTICKET = new IGTypeMONEY("PETTICKET", 7, "펫 뽑기 티켓");
	
		public static IGTypeMONEY GetIGTypeType(int key)
		{
			IGTypeMONEY result = null;
			// A throwing lookup is swallowed and null returned.
			try {	result = members[key]; }
			catch(Exception e){	}
			return result; 
		}
	}

}
