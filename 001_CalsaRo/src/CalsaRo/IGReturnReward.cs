/*
 * Holds one return-reward row: the ReturnTiming day count and four reward Type/Value pairs, all
 * ints that Map copies from a row dictionary keyed by column name.
 */
using System;
using System.Collections.Generic;
namespace CalsaRo
{
	/// <summary>
	/// Rewards for a player coming back after ReturnTiming days.
	/// </summary>
	public class IGReturnReward:IGObject
	{
		public IGReturnReward( )
		{
		}
		public int Index{ get; set; }
		public int ReturnTiming{ get; set; }
		/// <summary>
		/// The four rewards pair up by number suffix: ReturnRewardType1 goes with
		/// ReturnRewardValue1, and so on through 4. Every row must carry all eight keys, so a row
		/// with fewer rewards still needs values in its unused pairs.
		/// </summary>
		public int ReturnRewardType1{ get; set; }
		public int ReturnRewardValue1{ get; set; }
		public int ReturnRewardType2{ get; set; }
		public int ReturnRewardValue2{ get; set; }
		public int ReturnRewardType3{ get; set; }
		public int ReturnRewardValue3{ get; set; }
		public int ReturnRewardType4{ get; set; }
		public int ReturnRewardValue4{ get; set; }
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
			ReturnTiming = (int)(Int64)dic["ReturnTiming"];
			ReturnRewardType1 = (int)(Int64)dic["ReturnRewardType1"];
			ReturnRewardValue1 = (int)(Int64)dic["ReturnRewardValue1"];
			ReturnRewardType2 = (int)(Int64)dic["ReturnRewardType2"];
			ReturnRewardValue2 = (int)(Int64)dic["ReturnRewardValue2"];
			ReturnRewardType3 = (int)(Int64)dic["ReturnRewardType3"];
			ReturnRewardValue3 = (int)(Int64)dic["ReturnRewardValue3"];
			ReturnRewardType4 = (int)(Int64)dic["ReturnRewardType4"];
			ReturnRewardValue4 = (int)(Int64)dic["ReturnRewardValue4"];
		}
	}
}
