/*
 * Holds one move pattern row: five clip name strings and four probability columns, which Map
 * copies from a row dictionary keyed by column name.
 */
using System;
using System.Collections.Generic;
namespace CalsaRo
{
	/// <summary>
	/// Up to five animation clip names an angel or demon flies along, picked by the cumulative
	/// Pattern*_Prob columns out of 1000.
	/// </summary>
	public class IGMovePattern:IGObject
	{
		public IGMovePattern( )
		{
		}
		public int Index{ get; set; }
		public string Pattern1{ get; set; }
		public int Pattern1_Prob{ get; set; }
		public string Pattern2{ get; set; }
		public int Pattern2_Prob{ get; set; }
		public string Pattern3{ get; set; }
		public int Pattern3_Prob{ get; set; }
		public string Pattern4{ get; set; }
		public int Pattern4_Prob{ get; set; }
		/// <summary>
		/// There is no Pattern5_Prob, so under the cumulative scheme above Pattern5 covers the
		/// range from Pattern4_Prob up to 1000. For example, it gets 100 of the 1000 when
		/// Pattern4_Prob is 900.
		/// </summary>
		public string Pattern5{ get; set; }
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
			// The Pattern columns use a plain string cast, so a null entry stays null rather than
			// becoming an empty name, and a non-string value throws InvalidCastException.
			Pattern1 = (string)dic["Pattern1"];
			Pattern1_Prob = (int)(Int64)dic["Pattern1_Prob"];
			Pattern2 = (string)dic["Pattern2"];
			Pattern2_Prob = (int)(Int64)dic["Pattern2_Prob"];
			Pattern3 = (string)dic["Pattern3"];
			Pattern3_Prob = (int)(Int64)dic["Pattern3_Prob"];
			Pattern4 = (string)dic["Pattern4"];
			Pattern4_Prob = (int)(Int64)dic["Pattern4_Prob"];
			Pattern5 = (string)dic["Pattern5"];
		}
	}
}
