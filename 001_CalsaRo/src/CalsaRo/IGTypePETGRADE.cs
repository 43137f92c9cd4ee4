/*
 * Defines the pet grades from C to SSS as static instances. GetIGTypeType returns one for a key.
 */
using UnityEngine;
using System;

namespace CalsaRo
{
	public class IGTypePETGRADE : AbKVType <int, string, IGTypePETGRADE>
	{
		public IGTypePETGRADE(){		IGTypePETGRADE CTTT = IGTypePETGRADE.C;	}
		protected IGTypePETGRADE(string fieldName, int k, string v) : base(fieldName, k, v) { typeName = string.Empty; }
	
		/// <summary>
		/// Keys rise with the grade letters, from C at 1 through B, A, S and SS to SSS at 6. No
		/// grade uses key 0.
		/// </summary>
		public static IGTypePETGRADE C = new IGTypePETGRADE("C", 1, "C등급");
		public static IGTypePETGRADE B = new IGTypePETGRADE("B", 2, "B등급");
		public static IGTypePETGRADE A = new IGTypePETGRADE("A", 3, "A등급");
		public static IGTypePETGRADE S = new IGTypePETGRADE("S", 4, "S등급");
		public static IGTypePETGRADE SS = new IGTypePETGRADE("SS", 5, "SS등급");
		public static IGTypePETGRADE SSS = new IGTypePETGRADE("SSS", 6, "SSS등급");
	
		public static IGTypePETGRADE GetIGTypeType(int key)
		{
			IGTypePETGRADE result = null;
			// If indexing members throws, the exception is discarded and null returned.
			try {	result = members[key]; }
			catch(Exception e){	}
			return result; 
		}
	}

}
