/*
 * Holds one row made of an integer Index and nine string columns, filled by Map from a dictionary
 * keyed by the property names, with GetIndex returning Index as the row key.
 */
using System;
using System.Collections.Generic;
namespace CalsaRo
{
	public partial class IGString:IGObject
	{
		
		public IGString( )
		{
		}
		public int Index{ get; set; }
		public string KOR{ get; set; }
		public string ENG{ get; set; }
		public string JPN{ get; set; }
		public string ZH{ get; set; }
		public string FR{ get; set; }
		public string ES{ get; set; }
		public string PT{ get; set; }
		public string DE{ get; set; }
		public string RU{ get; set; }
		public int GetIndex( )
		{
			return Index;
		}
		public override string ToString( )
		{
			return IGUtil.ToStringByReflection(this);
		}
		/// <summary>
		/// Only Index has to be a boxed Int64; every string column may be null and then stays null,
		/// but a non-string value throws InvalidCastException.
		/// </summary>
		public void Map(Dictionary<string, object> dic)
		{
			Index = (int)(Int64)dic["Index"];
			KOR = (string)dic["KOR"];
			ENG = (string)dic["ENG"];
			JPN = (string)dic["JPN"];
			ZH = (string)dic["ZH"];
			FR = (string)dic["FR"];
			ES = (string)dic["ES"];
			PT = (string)dic["PT"];
			DE = (string)dic["DE"];
			RU = (string)dic["RU"];
		}
	}
}
