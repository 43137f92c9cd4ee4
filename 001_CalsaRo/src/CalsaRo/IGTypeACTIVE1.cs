/*
 * An AbKVType keyed by int with string values that declares no static instances in its own body;
 * GetIGTypeType returns the members entry for a key, or null if the lookup throws.
 */
using System;

namespace CalsaRo
{
	public class IGTypeACTIVE1: AbKVType<Int32, 
		string, IGTypeACTIVE1>
	{
		public IGTypeACTIVE1 ( )
		{
		}
		protected IGTypeACTIVE1 ( string fieldName, int k , string v ) :
			base(fieldName, k, v)
		{
			typeName = string.Empty;
		}
		public static IGTypeACTIVE1 GetIGTypeType(int key)
		{
			IGTypeACTIVE1 ret = null;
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
