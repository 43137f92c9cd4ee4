/*
 * Holds one diamond shop row as eight int columns; Map copies each column from a row dictionary
 * keyed by column name, and GetIndex returns Index.
 */
using System;
using System.Collections.Generic;
namespace CalsaRo
{
	/// <summary>
	/// One diamond shop product; Name is a string table key, GoodsIcon a resource path key.
	/// </summary>
	public class IGCashshop:IGObject
	{
		public IGCashshop( )
		{
		}
		public int Index{ get; set; }
		public int Name{ get; set; }
		public int GoodsType{ get; set; }
		public int GoodsIcon{ get; set; }
		public int Price{ get; set; }
		public int View{ get; set; }
		public int DetailGoodsCount1{ get; set; }
		public int DetailGoodsCount2{ get; set; }
		public int GetIndex( )
		{
			return Index;
		}
		public override string ToString( )
		{
			return IGUtil.ToStringByReflection(this);
		}
		/// <summary>
		/// Each call overwrites every property, so calling Map again with another row replaces the
		/// whole product rather than merging into it. No column is optional, since each lookup
		/// throws KeyNotFoundException when its key is absent.
		/// </summary>
		public void Map(Dictionary<string, object> dic)
		{
			Index = (int)(Int64)dic["Index"];
			Name = (int)(Int64)dic["Name"];
			GoodsType = (int)(Int64)dic["GoodsType"];
			GoodsIcon = (int)(Int64)dic["GoodsIcon"];
			Price = (int)(Int64)dic["Price"];
			View = (int)(Int64)dic["View"];
			DetailGoodsCount1 = (int)(Int64)dic["DetailGoodsCount1"];
			DetailGoodsCount2 = (int)(Int64)dic["DetailGoodsCount2"];
		}
	}
}
