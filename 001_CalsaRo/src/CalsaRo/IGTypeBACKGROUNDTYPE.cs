/*
 * Declares eight background values on AbKVType, keyed from 0 at NONE to 7 at ICE, each with a
 * display label. Reading NONE in the public constructor forces the static fields to initialize,
 * and GetIGTypeType returns null whenever the members lookup throws.
 */
using System;

namespace CalsaRo
{
	public class IGTypeBACKGROUNDTYPE: AbKVType<Int32,
		string, IGTypeBACKGROUNDTYPE>
	{
		public IGTypeBACKGROUNDTYPE ( )
		{
			IGTypeBACKGROUNDTYPE first = NONE;
		}
		protected IGTypeBACKGROUNDTYPE ( string fieldName, int k , string v ) :
			base(fieldName, k, v)
		{
			typeName = string.Empty;
		}
		public static IGTypeBACKGROUNDTYPE NONE = new IGTypeBACKGROUNDTYPE("NONE",0,"없음");
		public static IGTypeBACKGROUNDTYPE FOREST = new IGTypeBACKGROUNDTYPE("FOREST",1,"달빛의숲");
		public static IGTypeBACKGROUNDTYPE DESERT = new IGTypeBACKGROUNDTYPE("DESERT",2,"고요의사막");
		public static IGTypeBACKGROUNDTYPE WATER = new IGTypeBACKGROUNDTYPE("WATER",3,"황혼의해적단");
		public static IGTypeBACKGROUNDTYPE CAKE = new IGTypeBACKGROUNDTYPE("CAKE",4,"칼로리랜드");
		public static IGTypeBACKGROUNDTYPE LAVA = new IGTypeBACKGROUNDTYPE("LAVA",5,"용암대지");
		public static IGTypeBACKGROUNDTYPE CAVE = new IGTypeBACKGROUNDTYPE("CAVE",6,"반딧불동굴");
		public static IGTypeBACKGROUNDTYPE ICE = new IGTypeBACKGROUNDTYPE("ICE",7,"영원의동토");
		/// <summary>
		/// Swallows every exception from members[key], so callers get null instead of an error and
		/// must check for it.
		/// </summary>
		public static IGTypeBACKGROUNDTYPE GetIGTypeType(int key)
		{
			IGTypeBACKGROUNDTYPE ret = null;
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
