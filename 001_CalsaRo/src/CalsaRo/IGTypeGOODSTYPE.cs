/*
 * Defines four named goods kinds keyed 1 to 4 with Korean labels, built on AbKVType. The
 * parameterless constructor touches DIAMOND so that the static values are built first.
 */
using System;

namespace CalsaRo
{
	public class IGTypeGOODSTYPE : AbKVType<int, string, IGTypeGOODSTYPE>
	{
		public IGTypeGOODSTYPE() : base()
		{
			IGTypeGOODSTYPE t = DIAMOND;
		}

		protected IGTypeGOODSTYPE(string fieldName, int k, string v) : base(fieldName, k, v)
		{
			typeName = string.Empty;
		}


		public static IGTypeGOODSTYPE DIAMOND = new IGTypeGOODSTYPE("DIAMOND", 1,"다이아몬드");
		public static IGTypeGOODSTYPE DAILYDIAMOND = new IGTypeGOODSTYPE("DAILYDIAMOND", 2,"데일리 다이아(한달 기준)");
		public static IGTypeGOODSTYPE PACKAGE = new IGTypeGOODSTYPE("PACKAGE", 3,"패키지");
		public static IGTypeGOODSTYPE ETC = new IGTypeGOODSTYPE("ETC", 4,"기타");

		/// <summary>
		/// Returns null whenever the members lookup throws, for example for a key it cannot
		/// resolve.
		/// </summary>
		public static IGTypeGOODSTYPE GetIGTypeType(int key)
		{
			IGTypeGOODSTYPE r = null;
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
