/*
 * Holds one loading screen row: a condition and stage number, a view rate, atlas and resource
 * keys, and title and description string keys. Map copies all eight int columns from a row
 * dictionary keyed by column name.
 */
using System;
using System.Collections.Generic;
namespace CalsaRo
{
	/// <summary>
	/// One loading screen entry; DataManager.GetLoading picks by Condition and StageNum, weighted by
	/// ViewRate out of 1000.
	/// </summary>
	public class IGLoading:IGObject
	{
		public IGLoading( )
		{
		}
		public int Index{ get; set; }
		public int Condition{ get; set; }
		public int StageNum{ get; set; }
		/// <summary>
		/// Under the out-of-1000 weighting described above, a ViewRate of 250 gives the entry a
		/// quarter of the total.
		/// </summary>
		public int ViewRate{ get; set; }
		public int Atlas{ get; set; }
		public int Resource{ get; set; }
		public int TitleString{ get; set; }
		public int DesString{ get; set; }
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
			Condition = (int)(Int64)dic["Condition"];
			StageNum = (int)(Int64)dic["StageNum"];
			ViewRate = (int)(Int64)dic["ViewRate"];
			Atlas = (int)(Int64)dic["Atlas"];
			Resource = (int)(Int64)dic["Resource"];
			TitleString = (int)(Int64)dic["TitleString"];
			DesString = (int)(Int64)dic["DesString"];
		}
	}
}
