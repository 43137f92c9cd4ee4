using System;
using System.Collections.Generic;
namespace CalsaRo
{
	/// <summary>
	/// One skill effect limit row. No caller reads a column of it.
	/// </summary>
	public class IGSkillEffectLimit:IGObject
	{
		public IGSkillEffectLimit( )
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
