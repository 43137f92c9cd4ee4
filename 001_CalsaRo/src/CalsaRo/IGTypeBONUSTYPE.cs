/*
 * Declares four values on AbKVType, keyed from 0 at NONE to 3 at ARTIFACT, each with a display
 * label. The public constructor reads NONE to force static initialization, and GetIGTypeType
 * returns null when the members lookup throws.
 */
using System;

namespace CalsaRo
{
	public class IGTypeBONUSTYPE: AbKVType<Int32,
		string, IGTypeBONUSTYPE>
	{
		public IGTypeBONUSTYPE ( )
		{
			IGTypeBONUSTYPE first = NONE;
		}
		protected IGTypeBONUSTYPE ( string fieldName, int k , string v ) :
			base(fieldName, k, v)
		{
			typeName = string.Empty;
		}
		public static IGTypeBONUSTYPE NONE = new IGTypeBONUSTYPE("NONE",0,"없음");
		public static IGTypeBONUSTYPE STAGE = new IGTypeBONUSTYPE("STAGE",1,"스테이지");
		public static IGTypeBONUSTYPE PET = new IGTypeBONUSTYPE("PET",2,"펫");
		public static IGTypeBONUSTYPE ARTIFACT = new IGTypeBONUSTYPE("ARTIFACT",3,"아티팩트");
		public static IGTypeBONUSTYPE GetIGTypeType(int key)
		{
			IGTypeBONUSTYPE ret = null;
			try 
			{
				ret = members[key];
			}
			catch(Exception)
			{

			}
			return ret;
		}
	}	
}
