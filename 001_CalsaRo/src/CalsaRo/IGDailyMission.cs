/*
 * Holds one daily mission row: a name key, the target value, and a reward type and value pair,
 * which Map copies from a row dictionary keyed by column name.
 */
using System;
using System.Collections.Generic;
namespace CalsaRo
{
	/// <summary>
	/// One daily mission: its name key, target value and reward.
	/// </summary>
	public class IGDailyMission:IGObject
	{
		public IGDailyMission( )
		{
		}
		public int Index{ get; set; }
		public int DailyMissionName{ get; set; }
		public int DailyMissionValue{ get; set; }
		public int RewardType{ get; set; }
		public int RewardValue{ get; set; }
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
			// None of these columns is validated here; whatever integers the row holds are stored
			// as they are.
			Index = (int)(Int64)dic["Index"];
			DailyMissionName = (int)(Int64)dic["DailyMissionName"];
			DailyMissionValue = (int)(Int64)dic["DailyMissionValue"];
			RewardType = (int)(Int64)dic["RewardType"];
			RewardValue = (int)(Int64)dic["RewardValue"];
		}
	}
}
