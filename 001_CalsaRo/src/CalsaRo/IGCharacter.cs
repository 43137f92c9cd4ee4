/*
 * Holds one character row: text keys, grade and hero type, the prefab name, a UI scale, gold and
 * diamond prices with their challenge ids, a dialogue id and two max-level reward pairs. Map
 * copies fifteen int columns and one string column from a row dictionary keyed by column name.
 */
using System;
using System.Collections.Generic;
namespace CalsaRo
{
	/// <summary>
	/// One playable character. CharacterPrefab is the prefab name under Resources/Character.
	/// </summary>
	public class IGCharacter:IGObject
	{
		public IGCharacter( )
		{
		}
		public int Index{ get; set; }
		public int Name{ get; set; }
		public int Des{ get; set; }
		public int Grade{ get; set; }
		public int HeroType{ get; set; }
		public string CharacterPrefab{ get; set; }
		public int UIScale{ get; set; }
		public int NeedGold{ get; set; }
		public int NeedDiamond{ get; set; }
		public int GoldPurchaseChallengeID{ get; set; }
		public int DiamondPurchaseChallengeID{ get; set; }
		public int Dialogue{ get; set; }
		public int MaxLevelReward_Type1{ get; set; }
		public int MaxLevelReward_Value1{ get; set; }
		public int MaxLevelReward_Type2{ get; set; }
		public int MaxLevelReward_Value2{ get; set; }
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
			Name = (int)(Int64)dic["Name"];
			Des = (int)(Int64)dic["Des"];
			Grade = (int)(Int64)dic["Grade"];
			HeroType = (int)(Int64)dic["HeroType"];
			// This is the only non-int column. It uses a plain string cast rather than an
			// unboxing, so a null entry leaves CharacterPrefab null and a non-string value throws
			// InvalidCastException.
			CharacterPrefab = (string)dic["CharacterPrefab"];
			UIScale = (int)(Int64)dic["UIScale"];
			NeedGold = (int)(Int64)dic["NeedGold"];
			NeedDiamond = (int)(Int64)dic["NeedDiamond"];
			GoldPurchaseChallengeID = (int)(Int64)dic["GoldPurchaseChallengeID"];
			DiamondPurchaseChallengeID = (int)(Int64)dic["DiamondPurchaseChallengeID"];
			Dialogue = (int)(Int64)dic["Dialogue"];
			// The rewards come as two Type/Value pairs matched by their number suffix, read in the
			// order Type1, Value1, Type2, Value2.
			MaxLevelReward_Type1 = (int)(Int64)dic["MaxLevelReward_Type1"];
			MaxLevelReward_Value1 = (int)(Int64)dic["MaxLevelReward_Value1"];
			MaxLevelReward_Type2 = (int)(Int64)dic["MaxLevelReward_Type2"];
			MaxLevelReward_Value2 = (int)(Int64)dic["MaxLevelReward_Value2"];
		}
	}
}
