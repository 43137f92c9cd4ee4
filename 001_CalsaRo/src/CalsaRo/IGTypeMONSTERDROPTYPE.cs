/*
 * Defines how a monster drop is triggered: by death, or by a physical, magic or touch hit. Each is
 * a static instance with keys 1 to 4, and GetIGTypeType returns one for a key.
 */
using UnityEngine;
using System;

namespace CalsaRo
{
	public class IGTypeMONSTERDROPTYPE : AbKVType <int, string, IGTypeMONSTERDROPTYPE>
	{
		public IGTypeMONSTERDROPTYPE(){		IGTypeMONSTERDROPTYPE NORMALTTT = IGTypeMONSTERDROPTYPE.NORMAL;	}
		protected IGTypeMONSTERDROPTYPE(string fieldName, int k, string v) : base(fieldName, k, v) { typeName = string.Empty; }
	
		/// <summary>
		/// NORMAL, at key 1, is the death case; no value uses key 0.
		/// </summary>
		public static IGTypeMONSTERDROPTYPE NORMAL = new IGTypeMONSTERDROPTYPE("NORMAL", 1, "사망");
		public static IGTypeMONSTERDROPTYPE P_HIT = new IGTypeMONSTERDROPTYPE("P_HIT", 2, "물리피격");
		public static IGTypeMONSTERDROPTYPE M_HIT = new IGTypeMONSTERDROPTYPE("M_HIT", 3, "마법피격");
		public static IGTypeMONSTERDROPTYPE TOUCH = new IGTypeMONSTERDROPTYPE("TOUCH", 4, "터치피격");
	
		public static IGTypeMONSTERDROPTYPE GetIGTypeType(int key)
		{
			IGTypeMONSTERDROPTYPE result = null;
			// If indexing members throws, null is returned with the exception dropped.
			try {	result = members[key]; }
			catch(Exception e){	}
			return result; 
		}
	}

}
