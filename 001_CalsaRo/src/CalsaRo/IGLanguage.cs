using System;
using System.Collections.Generic;
namespace CalsaRo
{
	/// <summary>
	/// One language row. No caller reads a column of it.
	/// </summary>
	public class IGLanguage:IGObject
	{
		public IGLanguage( )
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
