/*
 * Holds one challenge row: the name key with its parameter, the condition and target value, a
 * current value, a preceding challenge id and a reward type and value. Map copies all ten int
 * columns from a row dictionary keyed by column name.
 */
using System;
using System.Collections.Generic;
namespace CalsaRo
{
	/// <summary>
	/// One challenge (achievement): its condition, target value and reward.
	/// </summary>
	public class IGChallenge:IGObject
	{
		public IGChallenge( )
		{
		}
		public int Index{ get; set; }
		public int ChallengeName{ get; set; }
		public int ChallengeName_Param{ get; set; }
		public int ChallengeCondition{ get; set; }
		public int ChallengeValue{ get; set; }
		public int ChallengeCurrentValue{ get; set; }
		public int PrecedingChallengeID{ get; set; }
		public int RewardType{ get; set; }
		public int RewardValue{ get; set; }
		public int Boast{ get; set; }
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
			ChallengeName = (int)(Int64)dic["ChallengeName"];
			ChallengeName_Param = (int)(Int64)dic["ChallengeName_Param"];
			ChallengeCondition = (int)(Int64)dic["ChallengeCondition"];
			ChallengeValue = (int)(Int64)dic["ChallengeValue"];
			// ChallengeCurrentValue is read from the row like every other column, so after Map it
			// holds whatever the table stores. Its public setter lets callers change it on this
			// object afterwards.
			ChallengeCurrentValue = (int)(Int64)dic["ChallengeCurrentValue"];
			PrecedingChallengeID = (int)(Int64)dic["PrecedingChallengeID"];
			RewardType = (int)(Int64)dic["RewardType"];
			RewardValue = (int)(Int64)dic["RewardValue"];
			Boast = (int)(Int64)dic["Boast"];
		}
	}
}
