/*
 * Holds one pet row: the name key, grade, air type, prefab name and two max-level reward pairs,
 * which Map copies from a row dictionary keyed by column name.
 */
using System;
using System.Collections.Generic;
namespace CalsaRo
{
	/// <summary>
	/// One pet. PetResources is the prefab name under Resources/Pet.
	/// </summary>
	public class IGPet:IGObject
	{
		public IGPet( )
		{
		}
		public int Index{ get; set; }
		public int PetName{ get; set; }
		public int Grade{ get; set; }
		public int AirType{ get; set; }
		public string PetResources{ get; set; }
		/// <summary>
		/// Two reward Type/Value pairs, matched by their number suffix.
		/// </summary>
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
			PetName = (int)(Int64)dic["PetName"];
			Grade = (int)(Int64)dic["Grade"];
			AirType = (int)(Int64)dic["AirType"];
			// PetResources is the only string column and uses a plain cast: null stays null, and
			// any non-string value throws InvalidCastException.
			PetResources = (string)dic["PetResources"];
			MaxLevelReward_Type1 = (int)(Int64)dic["MaxLevelReward_Type1"];
			MaxLevelReward_Value1 = (int)(Int64)dic["MaxLevelReward_Value1"];
			MaxLevelReward_Type2 = (int)(Int64)dic["MaxLevelReward_Type2"];
			MaxLevelReward_Value2 = (int)(Int64)dic["MaxLevelReward_Value2"];
		}
	}
}
