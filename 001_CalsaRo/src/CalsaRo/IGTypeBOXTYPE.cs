/*
 * Declares two box values on AbKVType, FREE with key 1 and CASH with key 2, each with a display
 * label. No key 0 is declared, and GetIGTypeType returns null whenever the members lookup throws.
 */
using System;

namespace CalsaRo
{
	public class IGTypeBOXTYPE: AbKVType<Int32,
		string, IGTypeBOXTYPE>
	{
		public IGTypeBOXTYPE ( )
		{
			IGTypeBOXTYPE first = FREE;
		}
		protected IGTypeBOXTYPE ( string fieldName, int k , string v ) :
			base(fieldName, k, v)
		{
			typeName = string.Empty;
		}
		public static IGTypeBOXTYPE FREE = new IGTypeBOXTYPE("FREE",1,"무료");
		public static IGTypeBOXTYPE CASH = new IGTypeBOXTYPE("CASH",2,"유료");
		public static IGTypeBOXTYPE GetIGTypeType(int key)
		{
			IGTypeBOXTYPE ret = null;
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
