using System;
using System.Collections.Generic;
namespace CalsaRo
{
	/// <summary>
	/// One item enchant row. No caller reads a column of it.
	/// </summary>
	public class IGItemEnchant:IGObject
	{
		public IGItemEnchant( )
		{
		}
		public int Index{ get; set; }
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
		}
	}
}
