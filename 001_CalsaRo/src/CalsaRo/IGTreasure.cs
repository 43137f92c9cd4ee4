/*
 * Holds one treasure row as integer properties that Map copies from a dictionary keyed by property
 * name. GetIndex returns Index as the row key, and ToString delegates to
 * IGUtil.ToStringByReflection. The four PieceDropRatio_ properties and MaxpieceCount are read as
 * independent ints, so no relation between them is checked here.
 */
using System;
using System.Collections.Generic;
namespace CalsaRo
{
	public partial class IGTreasure:IGObject
	{
		
		public IGTreasure( )
		{
		}
		public int Index{ get; set; }
		public int TreasureName{ get; set; }
		public int TreasureDes{ get; set; }
		public int TreasureDetailDes{ get; set; }
		public int TreasureGrade{ get; set; }
		public int TreasureResource{ get; set; }
		public int TreasureAtlas{ get; set; }
		public int BackGroundType{ get; set; }
		public int PieceDropRatio_Normal{ get; set; }
		public int PieceDropRatio_Boss{ get; set; }
		public int PieceDropRatio_Raid{ get; set; }
		public int PieceDropRatio_Bonus{ get; set; }
		public int MaxpieceCount{ get; set; }
		public int RewardGroupID{ get; set; }
		public int GetIndex( )
		{
			return Index;
		}
		public override string ToString( )
		{
			return IGUtil.ToStringByReflection(this);
		}
		/// <summary>
		/// Each entry must be a boxed Int64; the (int) narrowing truncates larger values in the
		/// default unchecked context, and a missing key stops Map with the earlier properties
		/// already assigned.
		/// </summary>
		public void Map(Dictionary<string, object> dic)
		{
			Index = (int)(Int64)dic["Index"];
			TreasureName = (int)(Int64)dic["TreasureName"];
			TreasureDes = (int)(Int64)dic["TreasureDes"];
			TreasureDetailDes = (int)(Int64)dic["TreasureDetailDes"];
			TreasureGrade = (int)(Int64)dic["TreasureGrade"];
			TreasureResource = (int)(Int64)dic["TreasureResource"];
			TreasureAtlas = (int)(Int64)dic["TreasureAtlas"];
			BackGroundType = (int)(Int64)dic["BackGroundType"];
			PieceDropRatio_Normal = (int)(Int64)dic["PieceDropRatio_Normal"];
			PieceDropRatio_Boss = (int)(Int64)dic["PieceDropRatio_Boss"];
			PieceDropRatio_Raid = (int)(Int64)dic["PieceDropRatio_Raid"];
			PieceDropRatio_Bonus = (int)(Int64)dic["PieceDropRatio_Bonus"];
			MaxpieceCount = (int)(Int64)dic["MaxpieceCount"];
			RewardGroupID = (int)(Int64)dic["RewardGroupID"];
		}
	}
}
