/*
 * Defines the two places a loading message can appear, PACHER at key 1 and LOADING at key 2.
 * GetIGTypeType returns one of them for a key.
 */
using UnityEngine;
using System;

namespace CalsaRo
{
	public class IGTypeLOADINGPOSITION : AbKVType <int, string, IGTypeLOADINGPOSITION>
	{
		public IGTypeLOADINGPOSITION(){		IGTypeLOADINGPOSITION PACHERTTT = IGTypeLOADINGPOSITION.PACHER;	}
		protected IGTypeLOADINGPOSITION(string fieldName, int k, string v) : base(fieldName, k, v) { typeName = string.Empty; }
	
		/// <summary>
		/// No value takes key 0 here, so a lookup of 0 matches neither value.
		/// </summary>
		public static IGTypeLOADINGPOSITION PACHER = new IGTypeLOADINGPOSITION("PACHER", 1, "패쳐에서만 출력");
		public static IGTypeLOADINGPOSITION LOADING = new IGTypeLOADINGPOSITION("LOADING", 2, "로딩 화면에서만 출력");
	
		public static IGTypeLOADINGPOSITION GetIGTypeType(int key)
		{
			IGTypeLOADINGPOSITION result = null;
			// A failed lookup is swallowed and yields null.
			try {	result = members[key]; }
			catch(Exception e){	}
			return result; 
		}
	}

}
