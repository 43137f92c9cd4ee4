using System;
using System.Collections.Generic;
namespace CalsaRo
{
	/// <summary>
	/// One reward group row. No caller reads a column of it.
	/// </summary>
	public class IGRewardGroup:IGObject
	{
		public IGRewardGroup( )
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
