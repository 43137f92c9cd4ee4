/*
 * Defines six equipment slots keyed 1 to 6 with Korean labels on AbKVType. The constructor reads
 * WEAPON so the static slots are built before it returns.
 */
using System;

namespace CalsaRo
{
	public class IGTypeITEMPARTS : AbKVType<int, string, IGTypeITEMPARTS>
	{
		public IGTypeITEMPARTS() : base()
		{
			IGTypeITEMPARTS t = WEAPON;
		}

		protected IGTypeITEMPARTS(string fieldName, int k, string v) : base(fieldName, k, v)
		{
			typeName = string.Empty;
		}


		public static IGTypeITEMPARTS WEAPON = new IGTypeITEMPARTS("WEAPON", 1, "주무기");
		public static IGTypeITEMPARTS SUB = new IGTypeITEMPARTS("SUB", 2, "보조무기");
		public static IGTypeITEMPARTS HELMET = new IGTypeITEMPARTS("HELMET", 3, "투구");
		public static IGTypeITEMPARTS BODY = new IGTypeITEMPARTS("BODY", 4, "갑옷");
		public static IGTypeITEMPARTS BELT = new IGTypeITEMPARTS("BELT", 5, "허리띠");
		public static IGTypeITEMPARTS SHOES = new IGTypeITEMPARTS("SHOES", 6, "신발");

		/// <summary>
		/// A missing or failing key, such as 0 or 7 if members lacks it, comes back as null.
		/// </summary>
		public static IGTypeITEMPARTS GetIGTypeType(int key)
		{
			IGTypeITEMPARTS r = null;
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
