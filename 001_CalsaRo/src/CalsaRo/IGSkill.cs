/*
 * Holds one skill row of 32 int columns: level and icon, two use-type conditions with their
 * parameters, a buff type with its string and icon keys, five effect blocks, and the MP cost and
 * cooldown. Map copies each column from a row dictionary keyed by column name, and GetIndex
 * returns Index.
 */
using System;
using System.Collections.Generic;
namespace CalsaRo
{
	/// <summary>
	/// One skill: when it fires (UseType), its buff display and up to five effects. Ratios and
	/// durations are in thousandths.
	/// </summary>
	public class IGSkill:IGObject
	{
		public IGSkill( )
		{
		}
		public int Index{ get; set; }
		public int Level{ get; set; }
		public int Icon_Index{ get; set; }
		/// <summary>
		/// Two UseType and UseTypeParam pairs; each parameter belongs to the use type with the same
		/// number.
		/// </summary>
		public int UseType1{ get; set; }
		public int UseTypeParam1{ get; set; }
		public int UseType2{ get; set; }
		public int UseTypeParam2{ get; set; }
		public int BuffType{ get; set; }
		public int BuffString{ get; set; }
		public int BuffIcon{ get; set; }
		/// <summary>
		/// Each effect is a four-column block of Type, Value, ValueRatio and Duration, repeated for
		/// effects 1 to 5. A skill with fewer effects still needs all 20 effect keys in its row.
		/// </summary>
		public int Effect1_Type{ get; set; }
		public int Effect1_Value{ get; set; }
		/// <summary>
		/// In thousandths, an Effect1_ValueRatio of 1500 stands for 1.5 and an Effect1_Duration of
		/// 2500 for 2.5.
		/// </summary>
		public int Effect1_ValueRatio{ get; set; }
		public int Effect1_Duration{ get; set; }
		public int Effect2_Type{ get; set; }
		public int Effect2_Value{ get; set; }
		public int Effect2_ValueRatio{ get; set; }
		public int Effect2_Duration{ get; set; }
		public int Effect3_Type{ get; set; }
		public int Effect3_Value{ get; set; }
		public int Effect3_ValueRatio{ get; set; }
		public int Effect3_Duration{ get; set; }
		public int Effect4_Type{ get; set; }
		public int Effect4_Value{ get; set; }
		public int Effect4_ValueRatio{ get; set; }
		public int Effect4_Duration{ get; set; }
		public int Effect5_Type{ get; set; }
		public int Effect5_Value{ get; set; }
		public int Effect5_ValueRatio{ get; set; }
		public int Effect5_Duration{ get; set; }
		public int NeedMP{ get; set; }
		/// <summary>
		/// CoolTime is stored as read, with no unit conversion here.
		/// </summary>
		public int CoolTime{ get; set; }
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
			// Map reads the 32 keys in their declared order and stops at the first missing key or
			// non-Int64 value, leaving the columns before it already set.
			Index = (int)(Int64)dic["Index"];
			Level = (int)(Int64)dic["Level"];
			Icon_Index = (int)(Int64)dic["Icon_Index"];
			UseType1 = (int)(Int64)dic["UseType1"];
			UseTypeParam1 = (int)(Int64)dic["UseTypeParam1"];
			UseType2 = (int)(Int64)dic["UseType2"];
			UseTypeParam2 = (int)(Int64)dic["UseTypeParam2"];
			BuffType = (int)(Int64)dic["BuffType"];
			BuffString = (int)(Int64)dic["BuffString"];
			BuffIcon = (int)(Int64)dic["BuffIcon"];
			Effect1_Type = (int)(Int64)dic["Effect1_Type"];
			Effect1_Value = (int)(Int64)dic["Effect1_Value"];
			Effect1_ValueRatio = (int)(Int64)dic["Effect1_ValueRatio"];
			Effect1_Duration = (int)(Int64)dic["Effect1_Duration"];
			Effect2_Type = (int)(Int64)dic["Effect2_Type"];
			Effect2_Value = (int)(Int64)dic["Effect2_Value"];
			Effect2_ValueRatio = (int)(Int64)dic["Effect2_ValueRatio"];
			Effect2_Duration = (int)(Int64)dic["Effect2_Duration"];
			Effect3_Type = (int)(Int64)dic["Effect3_Type"];
			Effect3_Value = (int)(Int64)dic["Effect3_Value"];
			Effect3_ValueRatio = (int)(Int64)dic["Effect3_ValueRatio"];
			Effect3_Duration = (int)(Int64)dic["Effect3_Duration"];
			Effect4_Type = (int)(Int64)dic["Effect4_Type"];
			Effect4_Value = (int)(Int64)dic["Effect4_Value"];
			Effect4_ValueRatio = (int)(Int64)dic["Effect4_ValueRatio"];
			Effect4_Duration = (int)(Int64)dic["Effect4_Duration"];
			Effect5_Type = (int)(Int64)dic["Effect5_Type"];
			Effect5_Value = (int)(Int64)dic["Effect5_Value"];
			Effect5_ValueRatio = (int)(Int64)dic["Effect5_ValueRatio"];
			Effect5_Duration = (int)(Int64)dic["Effect5_Duration"];
			NeedMP = (int)(Int64)dic["NeedMP"];
			CoolTime = (int)(Int64)dic["CoolTime"];
		}
	}
}
