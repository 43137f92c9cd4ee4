/*
 * Defines the monster collision kinds, which so far hold only the default box.
 */
using UnityEngine;
using System;

namespace CalsaRo
{
	public class IGTypeMONSTERCOLLISION : AbKVType <int, string, IGTypeMONSTERCOLLISION>
	{
		public IGTypeMONSTERCOLLISION(){		IGTypeMONSTERCOLLISION NONETTT = IGTypeMONSTERCOLLISION.NONE;	}
		protected IGTypeMONSTERCOLLISION(string fieldName, int k, string v) : base(fieldName, k, v) { typeName = string.Empty; }
	
		/// <summary>
		/// Only key 0 is declared, so any other key given to GetIGTypeType finds no value.
		/// </summary>
		public static IGTypeMONSTERCOLLISION NONE = new IGTypeMONSTERCOLLISION("NONE", 0, "기본 충돌박스");
	
		public static IGTypeMONSTERCOLLISION GetIGTypeType(int key)
		{
			IGTypeMONSTERCOLLISION result = null;
			// An exception from the lookup is discarded and null comes back instead.
			try {	result = members[key]; }
			catch(Exception e){	}
			return result; 
		}
	}

}
