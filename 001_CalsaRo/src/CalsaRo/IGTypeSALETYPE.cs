/*
 * Defines the two sale types, NORMAL at 1 and LIMITEDSALE at 2. GetIGTypeType returns one for a
 * key.
 */
using UnityEngine;
using System;

namespace CalsaRo
{
	public class IGTypeSALETYPE : AbKVType <int, string, IGTypeSALETYPE>
	{
		public IGTypeSALETYPE(){		IGTypeSALETYPE NORMALTTT = IGTypeSALETYPE.NORMAL;	}
		protected IGTypeSALETYPE(string fieldName, int k, string v) : base(fieldName, k, v) { typeName = string.Empty; }
	
		public static IGTypeSALETYPE NORMAL = new IGTypeSALETYPE("NORMAL", 1, "일반판매");
		/// <summary>
		/// Per its description, a LIMITEDSALE item is removed from the list once bought.
		/// </summary>
		public static IGTypeSALETYPE LIMITEDSALE = new IGTypeSALETYPE("LIMITEDSALE", 2, "한정판매(구매하면 리스트에서 삭제됨)");
	
		public static IGTypeSALETYPE GetIGTypeType(int key)
		{
			IGTypeSALETYPE result = null;
			// A failed lookup is swallowed and returns null.
			try {	result = members[key]; }
			catch(Exception e){	}
			return result; 
		}
	}

}
