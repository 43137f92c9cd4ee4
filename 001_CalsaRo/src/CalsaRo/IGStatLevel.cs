/*
 * Holds one stat-level row as integer properties that Map copies from a dictionary keyed by
 * property name. Each of the eight stats has a NeedRuby_ property with the same suffix, for
 * example PAtk and NeedRuby_PAtk. Map reads each of these as an independent key, and nothing ties
 * a pair together. GetIndex returns Index as the row key, and ToString delegates to
 * IGUtil.ToStringByReflection.
 */
using System;
using System.Collections.Generic;
namespace CalsaRo
{
	public partial class IGStatLevel:IGObject
	{
		
		public IGStatLevel( )
		{
		}
		public int Index{ get; set; }
		public int Level{ get; set; }
		public int HP{ get; set; }
		public int MP{ get; set; }
		public int PAtk{ get; set; }
		public int MAtk{ get; set; }
		public int PDef{ get; set; }
		public int MDef{ get; set; }
		public int Crit{ get; set; }
		public int Dodge{ get; set; }
		public int NeedRuby_HP{ get; set; }
		public int NeedRuby_MP{ get; set; }
		public int NeedRuby_PAtk{ get; set; }
		public int NeedRuby_MAtk{ get; set; }
		public int NeedRuby_PDef{ get; set; }
		public int NeedRuby_MDef{ get; set; }
		public int NeedRuby_Crit{ get; set; }
		public int NeedRuby_Dodge{ get; set; }
		public int GetIndex( )
		{
			return Index;
		}
		public override string ToString( )
		{
			return IGUtil.ToStringByReflection(this);
		}
		/// <summary>
		/// Unboxes each entry as Int64 and then narrows it to int, so every value must be a boxed
		/// Int64. A missing or null entry throws partway through, leaving the earlier properties
		/// already assigned.
		/// </summary>
		public void Map(Dictionary<string, object> dic)
		{
			Index = (int)(Int64)dic["Index"];
			Level = (int)(Int64)dic["Level"];
			HP = (int)(Int64)dic["HP"];
			MP = (int)(Int64)dic["MP"];
			PAtk = (int)(Int64)dic["PAtk"];
			MAtk = (int)(Int64)dic["MAtk"];
			PDef = (int)(Int64)dic["PDef"];
			MDef = (int)(Int64)dic["MDef"];
			Crit = (int)(Int64)dic["Crit"];
			Dodge = (int)(Int64)dic["Dodge"];
			NeedRuby_HP = (int)(Int64)dic["NeedRuby_HP"];
			NeedRuby_MP = (int)(Int64)dic["NeedRuby_MP"];
			NeedRuby_PAtk = (int)(Int64)dic["NeedRuby_PAtk"];
			NeedRuby_MAtk = (int)(Int64)dic["NeedRuby_MAtk"];
			NeedRuby_PDef = (int)(Int64)dic["NeedRuby_PDef"];
			NeedRuby_MDef = (int)(Int64)dic["NeedRuby_MDef"];
			NeedRuby_Crit = (int)(Int64)dic["NeedRuby_Crit"];
			NeedRuby_Dodge = (int)(Int64)dic["NeedRuby_Dodge"];
		}
	}
}
