/*
 * Defines three greeting kinds with Korean labels on AbKVType, resolved by key through
 * GetIGTypeType. Unlike the other sets, its constructor never touches a static field.
 */
using System;

namespace CalsaRo
{
	public class IGTypeGREETINGSTYPE : AbKVType<int, string, IGTypeGREETINGSTYPE>
	{
		public IGTypeGREETINGSTYPE() : base()
		{
		}

		protected IGTypeGREETINGSTYPE(string fieldName, int k, string v) : base(fieldName, k, v)
		{
			typeName = string.Empty;
		}


		/// <summary>
		/// Keys here start at 0 rather than 1, so 0 is a valid key for this set.
		/// </summary>
		public static IGTypeGREETINGSTYPE GREETING = new IGTypeGREETINGSTYPE("GREETING", 0, "무조건");
		public static IGTypeGREETINGSTYPE EVENT = new IGTypeGREETINGSTYPE("EVENT", 1, "이벤트");
		public static IGTypeGREETINGSTYPE COMEBACK = new IGTypeGREETINGSTYPE("COMEBACK", 2, "복귀");

		public static IGTypeGREETINGSTYPE GetIGTypeType(int key)
		{
			IGTypeGREETINGSTYPE r = null;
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
