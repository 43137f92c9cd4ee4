/*
 * Defines eleven item skill effect kinds on AbKVType: NONE at key 0 and ten effects keyed 1 to 10,
 * every one with an empty label. Each static field hands its name and key to the base constructor,
 * and the parameterless constructor reads NONE to make sure all eleven exist first. GetIGTypeType
 * resolves a key through the inherited members collection.
 */
using System;

namespace CalsaRo
{
	public class IGTypeITEMSKILLEFFECTS : AbKVType<int, string, IGTypeITEMSKILLEFFECTS>
	{
		public IGTypeITEMSKILLEFFECTS() : base()
		{
			IGTypeITEMSKILLEFFECTS t = NONE;
		}

		protected IGTypeITEMSKILLEFFECTS(string fieldName, int k, string v) : base(fieldName, k, v)
		{
			typeName = string.Empty;
		}


		/// <summary>
		/// Key 0 is kept for the no-effect value, so effect keys start at 1.
		/// </summary>
		public static IGTypeITEMSKILLEFFECTS NONE = new IGTypeITEMSKILLEFFECTS("NONE", 0, string.Empty);
		public static IGTypeITEMSKILLEFFECTS PATKCONTROL = new IGTypeITEMSKILLEFFECTS("PATKCONTROL", 1, string.Empty);
		public static IGTypeITEMSKILLEFFECTS PDEFCONTROL = new IGTypeITEMSKILLEFFECTS("PDEFCONTROL", 2, string.Empty);
		public static IGTypeITEMSKILLEFFECTS CRITICALCONTROL = new IGTypeITEMSKILLEFFECTS("CRITICALCONTROL", 3, string.Empty);
		public static IGTypeITEMSKILLEFFECTS KNOCKBACKCONTROL = new IGTypeITEMSKILLEFFECTS("KNOCKBACKCONTROL", 4, string.Empty);
		public static IGTypeITEMSKILLEFFECTS MAXMPCONTROL = new IGTypeITEMSKILLEFFECTS("MAXMPCONTROL", 5, string.Empty);
		public static IGTypeITEMSKILLEFFECTS MAXHPCONTROL = new IGTypeITEMSKILLEFFECTS("MAXHPCONTROL", 6, string.Empty);
		public static IGTypeITEMSKILLEFFECTS HPDRAIN = new IGTypeITEMSKILLEFFECTS("HPDRAIN", 7, string.Empty);
		public static IGTypeITEMSKILLEFFECTS DODGECONTROL = new IGTypeITEMSKILLEFFECTS("DODGECONTROL", 8, string.Empty);
		public static IGTypeITEMSKILLEFFECTS MATKCONTROL = new IGTypeITEMSKILLEFFECTS("MATKCONTROL", 9, string.Empty);
		public static IGTypeITEMSKILLEFFECTS MPDRAIN = new IGTypeITEMSKILLEFFECTS("MPDRAIN", 10, string.Empty);

		/// <summary>
		/// Indexes members by key and turns any exception into a null result; for example, key 10
		/// should give MPDRAIN, while a key the lookup rejects gives null.
		/// </summary>
		public static IGTypeITEMSKILLEFFECTS GetIGTypeType(int key)
		{
			IGTypeITEMSKILLEFFECTS r = null;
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
