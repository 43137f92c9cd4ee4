/*
 * Holds one tuning row, an Index and its Value, which Map copies from a row dictionary keyed by
 * column name.
 */
using System;
using System.Collections.Generic;
namespace CalsaRo
{
	/// <summary>
	/// One tuning value, in thousandths.
	/// </summary>
	public class IGGlobalWeight:IGObject
	{
		public IGGlobalWeight( )
		{
		}
		public int Index{ get; set; }
		public int Value{ get; set; }
		public int GetIndex( )
		{
			return Index;
		}
		public override string ToString( )
		{
			return IGUtil.ToStringByReflection(this);
		}
		public void Map(Dictionary<string, object> dic)
		{
			Index = (int)(Int64)dic["Index"];
			// In thousandths, a stored 1500 stands for 1.5.
			Value = (int)(Int64)dic["Value"];
		}
	}
}
