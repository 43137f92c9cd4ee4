using System;
using System.Collections.Generic;
namespace CalsaRo
{
	/// <summary>
	/// Chance out of 1000 that an emotion bubble shows; Index is the EmotionType value.
	/// </summary>
	public class IGEmotion:IGObject
	{
		public IGEmotion( )
		{
		}
		public int Index{ get; set; }
		public int EmotionProb{ get; set; }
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
			EmotionProb = (int)(Int64)dic["EmotionProb"];
		}
	}
}
