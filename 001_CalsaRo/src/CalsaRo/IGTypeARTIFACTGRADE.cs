/*
 * Declares four grade instances on AbKVType, C through S, with keys 1 to 4 and empty labels. The
 * public constructor reads C to force their creation, and GetIGTypeType returns null if the
 * members lookup throws.
 */
using System;

namespace CalsaRo
{
	public class IGTypeARTIFACTGRADE: AbKVType<Int32,
		string, IGTypeARTIFACTGRADE>
	{
		public IGTypeARTIFACTGRADE ( )
		{
			IGTypeARTIFACTGRADE first = C;
		}
		protected IGTypeARTIFACTGRADE ( string fieldName, int k , string v ) :
			base(fieldName, k, v)
		{
			typeName = string.Empty;
		}
		/// <summary>
		/// No instance with key 0 is declared here; the grades start at 1.
		/// </summary>
		public static IGTypeARTIFACTGRADE C = new IGTypeARTIFACTGRADE("C",1,string.Empty);
		public static IGTypeARTIFACTGRADE B = new IGTypeARTIFACTGRADE("B",2,string.Empty);
		public static IGTypeARTIFACTGRADE A = new IGTypeARTIFACTGRADE("A",3,string.Empty);
		public static IGTypeARTIFACTGRADE S = new IGTypeARTIFACTGRADE("S",4,string.Empty);
		public static IGTypeARTIFACTGRADE GetIGTypeType(int key)
		{
			IGTypeARTIFACTGRADE ret = null;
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
