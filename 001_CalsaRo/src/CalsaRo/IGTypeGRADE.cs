/*
 * Declares an AbKVType-based key set with no values of its own, so GetIGTypeType returns only what
 * inherited members holds, or null if the lookup throws.
 */
using System;

namespace CalsaRo
{
	public class IGTypeGRADE : AbKVType<int, string, IGTypeGRADE>
	{
		public IGTypeGRADE() : base()
		{
		}

		protected IGTypeGRADE(string fieldName, int k, string v) : base(fieldName, k, v)
		{
			typeName = string.Empty;
		}

		public static IGTypeGRADE GetIGTypeType(int key)
		{
			IGTypeGRADE r = null;
			try
			{
				r = members[key];
			}
			catch (System.Exception)
			{
			}
			return r;
		}
	}
}
