using System;
using System.Collections.Generic;
namespace CalsaRo
{
	/// <summary>
	/// One gold output group row. No caller reads a column of it.
	/// </summary>
	public class IGGoldOutputGroup:IGObject
	{
		public IGGoldOutputGroup( )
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
