/*
 * Defines the fixed loading conditions as static instances. Each one pairs an int key with a
 * Korean description, and GetIGTypeType returns one for a key.
 */
using UnityEngine;
using System;

namespace CalsaRo
{
	public class IGTypeLOADINGCONDITION : AbKVType <int, string, IGTypeLOADINGCONDITION>
	{
		/// <summary>
		/// Reading the static NONE field makes sure the static field initializers below have run by
		/// the time this public constructor finishes.
		/// </summary>
		public IGTypeLOADINGCONDITION(){		IGTypeLOADINGCONDITION NONETTT = IGTypeLOADINGCONDITION.NONE;	}
		protected IGTypeLOADINGCONDITION(string fieldName, int k, string v) : base(fieldName, k, v) { typeName = string.Empty; }
	
		public static IGTypeLOADINGCONDITION NONE = new IGTypeLOADINGCONDITION("NONE", 0, "해당 사항 없음");
		public static IGTypeLOADINGCONDITION STAGESTART = new IGTypeLOADINGCONDITION("STAGESTART", 1, "목표 스테이지 시작 시 출력");
		public static IGTypeLOADINGCONDITION STAGEVICTORY = new IGTypeLOADINGCONDITION("STAGEVICTORY", 2, "목표 스테이지 성공 시 출력");
		public static IGTypeLOADINGCONDITION STAGEFAIL = new IGTypeLOADINGCONDITION("STAGEFAIL", 3, "목표 스테이지 실패 시 출력");
	
		public static IGTypeLOADINGCONDITION GetIGTypeType(int key)
		{
			IGTypeLOADINGCONDITION result = null;
			// If indexing the inherited members throws, the exception is discarded and null is
			// returned, so callers must handle null.
			try {	result = members[key]; }
			catch(Exception e){	}
			return result; 
		}
	}

}
