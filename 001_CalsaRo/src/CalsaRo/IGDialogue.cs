/*
 * Holds one dialogue row: five line keys and four probability columns, all ints that Map copies
 * from a row dictionary keyed by column name.
 */
using System;
using System.Collections.Generic;
namespace CalsaRo
{
	/// <summary>
	/// Five string table keys a character says, picked by the cumulative DialogueProb columns out of
	/// 1000.
	/// </summary>
	public class IGDialogue:IGObject
	{
		public IGDialogue( )
		{
		}
		public int Index{ get; set; }
		public int Dialogue01{ get; set; }
		public int DialogueProb01{ get; set; }
		public int Dialogue02{ get; set; }
		public int DialogueProb02{ get; set; }
		public int Dialogue03{ get; set; }
		public int DialogueProb03{ get; set; }
		public int Dialogue04{ get; set; }
		public int DialogueProb04{ get; set; }
		/// <summary>
		/// There is no DialogueProb05, so under the cumulative scheme above the fifth line takes
		/// whatever is left from DialogueProb04 up to 1000. With thresholds of 200, 400, 600 and
		/// 800, that is the top 200.
		/// </summary>
		public int Dialogue05{ get; set; }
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
			Dialogue01 = (int)(Int64)dic["Dialogue01"];
			DialogueProb01 = (int)(Int64)dic["DialogueProb01"];
			Dialogue02 = (int)(Int64)dic["Dialogue02"];
			DialogueProb02 = (int)(Int64)dic["DialogueProb02"];
			Dialogue03 = (int)(Int64)dic["Dialogue03"];
			DialogueProb03 = (int)(Int64)dic["DialogueProb03"];
			Dialogue04 = (int)(Int64)dic["Dialogue04"];
			DialogueProb04 = (int)(Int64)dic["DialogueProb04"];
			Dialogue05 = (int)(Int64)dic["Dialogue05"];
		}
	}
}
