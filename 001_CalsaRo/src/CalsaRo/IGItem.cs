/*
 * Holds one equipment row: the part and level, two stat type and value pairs, and the gold costs
 * for buying, enchanting and socketing. Map copies all ten int columns from a row dictionary keyed
 * by column name.
 */
using System;
using System.Collections.Generic;
namespace CalsaRo
{
	/// <summary>
	/// One equipment part at one level: its two stats and its costs; DataManager.GetItem finds it by
	/// Part and Level.
	/// </summary>
	public class IGItem:IGObject
	{
		public IGItem( )
		{
		}
		public int Index{ get; set; }
		public int Part{ get; set; }
		public int Level{ get; set; }
		/// <summary>
		/// Each stat is a type and value pair: StateType1 goes with StateValue1, and StateType2
		/// with StateValue2. The two columns of a pair must be kept together when columns are added
		/// or moved.
		/// </summary>
		public int StateType1{ get; set; }
		public int StateValue1{ get; set; }
		public int StateType2{ get; set; }
		public int StateValue2{ get; set; }
		public int NeedGold{ get; set; }
		public int EnchantNeedGold{ get; set; }
		public int SocketNeedGold{ get; set; }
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
			Part = (int)(Int64)dic["Part"];
			Level = (int)(Int64)dic["Level"];
			StateType1 = (int)(Int64)dic["StateType1"];
			StateValue1 = (int)(Int64)dic["StateValue1"];
			StateType2 = (int)(Int64)dic["StateType2"];
			StateValue2 = (int)(Int64)dic["StateValue2"];
			NeedGold = (int)(Int64)dic["NeedGold"];
			EnchantNeedGold = (int)(Int64)dic["EnchantNeedGold"];
			SocketNeedGold = (int)(Int64)dic["SocketNeedGold"];
		}
	}
}
