/*
 * Defines four item grades keyed 1 to 4 on AbKVType, each with an empty label, so only the field
 * name and key tell them apart. The constructor reads NORMAL to force static initialization.
 */
using System;

namespace CalsaRo
{
	public class IGTypeITEMGRADES : AbKVType<int, string, IGTypeITEMGRADES>
	{
		public IGTypeITEMGRADES() : base()
		{
			IGTypeITEMGRADES t = NORMAL;
		}

		protected IGTypeITEMGRADES(string fieldName, int k, string v) : base(fieldName, k, v)
		{
			typeName = string.Empty;
		}


		/// <summary>
		/// All four values pass string.Empty as the label, so code that shows the value text gets
		/// nothing for any grade.
		/// </summary>
		public static IGTypeITEMGRADES NORMAL = new IGTypeITEMGRADES("NORMAL", 1,string.Empty);
		public static IGTypeITEMGRADES MAGIC = new IGTypeITEMGRADES("MAGIC", 2,string.Empty);
		public static IGTypeITEMGRADES RARE = new IGTypeITEMGRADES("RARE", 3,string.Empty);
		public static IGTypeITEMGRADES EPIC = new IGTypeITEMGRADES("EPIC", 4, string.Empty);

		public static IGTypeITEMGRADES GetIGTypeType(int key)
		{
			IGTypeITEMGRADES r = null;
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
