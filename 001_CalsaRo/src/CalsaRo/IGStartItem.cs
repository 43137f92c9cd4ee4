/*
 * Holds one start-item row as five integer properties that Map fills from a dictionary keyed by
 * property name; GetIndex returns Index as the row key.
 */
using System;
using System.Collections.Generic;
namespace CalsaRo
{
	public partial class IGStartItem:IGObject
	{
		
		public IGStartItem( )
		{
		}
		public int Index{ get; set; }
		public int Name{ get; set; }
		public int Dec{ get; set; }
		public int NeedDiamond{ get; set; }
		public int Icon{ get; set; }
		public int GetIndex( )
		{
			return Index;
		}
		public override string ToString( )
		{
			return IGUtil.ToStringByReflection(this);
		}
		/// <summary>
		/// Each entry must be a boxed Int64, and a missing key throws before the later properties
		/// are set.
		/// </summary>
		public void Map(Dictionary<string, object> dic)
		{
			Index = (int)(Int64)dic["Index"];
			Name = (int)(Int64)dic["Name"];
			Dec = (int)(Int64)dic["Dec"];
			NeedDiamond = (int)(Int64)dic["NeedDiamond"];
			Icon = (int)(Int64)dic["Icon"];
		}
	}
}
