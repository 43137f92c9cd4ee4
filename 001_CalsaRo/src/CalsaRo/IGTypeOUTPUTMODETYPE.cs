/*
 * Defines two output modes: BONUS at 1, and NONE at 0, whose description covers everything except
 * bonus. GetIGTypeType returns one for a key.
 */
using UnityEngine;
using System;

namespace CalsaRo
{
	public class IGTypeOUTPUTMODETYPE : AbKVType <int, string, IGTypeOUTPUTMODETYPE>
	{
		public IGTypeOUTPUTMODETYPE(){		IGTypeOUTPUTMODETYPE NONETTT = IGTypeOUTPUTMODETYPE.NONE;	}
		protected IGTypeOUTPUTMODETYPE(string fieldName, int k, string v) : base(fieldName, k, v) { typeName = string.Empty; }
	
		/// <summary>
		/// Key 0 is a real value meaning all but bonus, not an absence.
		/// </summary>
		public static IGTypeOUTPUTMODETYPE NONE = new IGTypeOUTPUTMODETYPE("NONE", 0, "보너스 외에 다");
		public static IGTypeOUTPUTMODETYPE BONUS = new IGTypeOUTPUTMODETYPE("BONUS", 1, "보너스 ");
	
		public static IGTypeOUTPUTMODETYPE GetIGTypeType(int key)
		{
			IGTypeOUTPUTMODETYPE result = null;
			// Exceptions from the lookup are swallowed, so the method returns null instead.
			try {	result = members[key]; }
			catch(Exception e){	}
			return result; 
		}
	}

}
