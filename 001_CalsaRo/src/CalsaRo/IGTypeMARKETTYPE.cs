/*
 * Defines the two market values as static key-description instances, AOS at 1 and IOS at 2.
 * GetIGTypeType returns one of them for a key.
 */
using UnityEngine;
using System;

namespace CalsaRo
{
	public class IGTypeMARKETTYPE : AbKVType <int, string, IGTypeMARKETTYPE>
	{
		public IGTypeMARKETTYPE(){		IGTypeMARKETTYPE AOSTTT = IGTypeMARKETTYPE.AOS;	}
		protected IGTypeMARKETTYPE(string fieldName, int k, string v) : base(fieldName, k, v) { typeName = string.Empty; }
	
		public static IGTypeMARKETTYPE AOS = new IGTypeMARKETTYPE("AOS", 1, "안드로이드");
		public static IGTypeMARKETTYPE IOS = new IGTypeMARKETTYPE("IOS", 2, "애플");
	
		public static IGTypeMARKETTYPE GetIGTypeType(int key)
		{
			IGTypeMARKETTYPE result = null;
			// Any exception from indexing members is discarded, leaving null as the result.
			try {	result = members[key]; }
			catch(Exception e){	}
			return result; 
		}
	}

}
