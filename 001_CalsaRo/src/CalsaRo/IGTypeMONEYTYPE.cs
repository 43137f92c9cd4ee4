/*
 * Defines two payment kinds, CASH at 1 and DIAMOND at 2. GetIGTypeType returns one for a key.
 */
using UnityEngine;
using System;

namespace CalsaRo
{
	public class IGTypeMONEYTYPE : AbKVType <int, string, IGTypeMONEYTYPE>
	{
		/// <summary>
		/// The body is empty, so unlike the sibling types it reads no static field to force the
		/// static values into existence.
		/// </summary>
		public IGTypeMONEYTYPE(){	}
		protected IGTypeMONEYTYPE(string fieldName, int k, string v) : base(fieldName, k, v) { typeName = string.Empty; }
	
		public static IGTypeMONEYTYPE CASH = new IGTypeMONEYTYPE("CASH", 1, "돈");
		public static IGTypeMONEYTYPE DIAMOND = new IGTypeMONEYTYPE("DIAMOND", 2, "다이아몬드");
	
		public static IGTypeMONEYTYPE GetIGTypeType(int key)
		{
			IGTypeMONEYTYPE result = null;
			try {	result = members[key]; }
			catch(Exception e){	}
			return result; 
		}
	}

}
