/*
 * Defines the kinds of post item as static instances, with keys 0 to 7. Some give swords, tickets
 * or items, some request swords or tickets, and some pay attendance or other rewards.
 * GetIGTypeType returns one for a key.
 */
using UnityEngine;
using System;

namespace CalsaRo
{
	public class IGTypePOSTTYPE : AbKVType <int, string, IGTypePOSTTYPE>
	{
		/// <summary>
		/// Reading the static GIVEITEM field makes sure the static instances below have been
		/// created by the end of this constructor.
		/// </summary>
		public IGTypePOSTTYPE(){		IGTypePOSTTYPE TTT = IGTypePOSTTYPE.GIVEITEM;	}
		protected IGTypePOSTTYPE(string fieldName, int k, string v) : base(fieldName, k, v) { typeName = string.Empty; }
	
		/// <summary>
		/// GIVEITEM holds key 0, so 0 is a valid post kind here.
		/// </summary>
		public static IGTypePOSTTYPE GIVEITEM = new IGTypePOSTTYPE("GIVEITEM", 0, "아이템 지급");
		public static IGTypePOSTTYPE GIVESWORD = new IGTypePOSTTYPE("GIVESWORD", 1, "소드 지급");
		public static IGTypePOSTTYPE GIVETICKET = new IGTypePOSTTYPE("GIVETICKET", 2, "티켓 지급");
		public static IGTypePOSTTYPE REQUESTSWORD = new IGTypePOSTTYPE("REQUESTSWORD", 3, "소드 요청");
		public static IGTypePOSTTYPE REQUESTTICKET = new IGTypePOSTTYPE("REQUESTTICKET", 4, "티켓 요청");
		/// <summary>
		/// ETC at key 5 is the only value in this type whose description is an empty string.
		/// </summary>
		public static IGTypePOSTTYPE ETC = new IGTypePOSTTYPE("ETC", 5, string.Empty);
		public static IGTypePOSTTYPE TAPJOYDIA = new IGTypePOSTTYPE("TAPJOYDIA", 6, "텝 조이 다이아 지급");
		public static IGTypePOSTTYPE ATTENDANCEREWARD = new IGTypePOSTTYPE("ATTENDANCEREWARD", 7, "출석보상 지급");
	
		public static IGTypePOSTTYPE GetIGTypeType(int key)
		{
			IGTypePOSTTYPE result = null;
			// On any exception from indexing members, the method returns null.
			try {	result = members[key]; }
			catch(Exception e){	}
			return result; 
		}
	}

}
