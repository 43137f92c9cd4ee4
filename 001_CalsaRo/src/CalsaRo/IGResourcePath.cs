using System;
using System.Collections.Generic;
namespace CalsaRo
{
	/// <summary>
	/// Path or name of one resource (atlas, sprite, sound, prefab, bundle), found by Index.
	/// </summary>
	public class IGResourcePath:IGObject
	{
		public IGResourcePath( )
		{
		}
		public int Index{ get; set; }
		public string Path{ get; set; }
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
			Path = (string)dic["Path"];
		}
	}
}
