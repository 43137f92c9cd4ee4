/*
 * Defines two hero kinds, keyed 0 and 1 with Korean labels, on AbKVType. The constructor reads
 * NORMALHERO to force the static values to exist.
 */
using System;

namespace CalsaRo
{
	public class IGTypeHEROTYPE : AbKVType<int, string, IGTypeHEROTYPE>
	{
		public IGTypeHEROTYPE() : base()
		{
			IGTypeHEROTYPE t = NORMALHERO;
		}

		protected IGTypeHEROTYPE(string fieldName, int k, string v) : base(fieldName, k, v)
		{
			typeName = string.Empty;
		}


		public static IGTypeHEROTYPE NORMALHERO = new IGTypeHEROTYPE("NORMALHERO", 0,"일반영웅");
		public static IGTypeHEROTYPE CASHHERO = new IGTypeHEROTYPE("CASHHERO", 1,"캐쉬영웅");

		/// <summary>
		/// Any key other than 0 or 1 that makes the lookup throw yields null.
		/// </summary>
		public static IGTypeHEROTYPE GetIGTypeType(int key)
		{
			IGTypeHEROTYPE r = null;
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
