/*
 * Holds one friend-recommendation reward row: the friend count, a reward type and value, and an
 * icon key, which Map copies from a row dictionary keyed by column name.
 */
using System;
using System.Collections.Generic;
namespace CalsaRo
{
	/// <summary>
	/// Reward for recommending a number of friends.
	/// </summary>
	public class IGRecommend:IGObject
	{
		public IGRecommend( )
		{
		}
		public int Index{ get; set; }
		public int RecommendCount{ get; set; }
		public int RewardType{ get; set; }
		public int RewardTypeValue{ get; set; }
		public int RewardIcon{ get; set; }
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
			// RecommendCount is stored as read; this class keeps no ordering between rows.
			RecommendCount = (int)(Int64)dic["RecommendCount"];
			RewardType = (int)(Int64)dic["RewardType"];
			RewardTypeValue = (int)(Int64)dic["RewardTypeValue"];
			RewardIcon = (int)(Int64)dic["RewardIcon"];
		}
	}
}
