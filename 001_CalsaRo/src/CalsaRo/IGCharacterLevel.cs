/*
 * Holds one character-level row of 29 int columns: the eight combat stats, the level-up amount,
 * active and passive skill ids with their name, description, atlas and icon keys, a bonus pair and
 * a bonus stat pair, and attack and touch skill ids. Map copies each column from a row dictionary
 * keyed by column name, and GetStatByType reads one of the eight stat columns through an
 * IGTypeSTAT value.
 */
using System;
using System.Collections.Generic;
namespace CalsaRo
{
	/// <summary>
	/// Stats, skills, bonus and level-up cost of one character at one level;
	/// DataManager.GetCharacterLevel finds it by CharacterID and Level.
	/// </summary>
	public class IGCharacterLevel:IGObject
	{
		public IGCharacterLevel( )
		{
		}
		public int Index{ get; set; }
		public int CharacterID{ get; set; }
		public int Level{ get; set; }
		public int HP{ get; set; }
		public int MP{ get; set; }
		public int PAtk{ get; set; }
		public int MAtk{ get; set; }
		public int PDef{ get; set; }
		public int MDef{ get; set; }
		public int Crit{ get; set; }
		public int Dodge{ get; set; }
		public int LevelUp_Amount{ get; set; }
		public int Active_Skill2{ get; set; }
		public int Active_Name{ get; set; }
		public int Active_Des{ get; set; }
		public int Active_Atlas{ get; set; }
		public int Active_Icon{ get; set; }
		public int Passive_Skill1{ get; set; }
		public int Passive_Name{ get; set; }
		public int Passive_Des{ get; set; }
		public int Passive_Atlas{ get; set; }
		public int Passive_Icon{ get; set; }
		public int BonusType{ get; set; }
		public int BonusValue{ get; set; }
		public int BonusStatType{ get; set; }
		public int BonusStatValue{ get; set; }
		public int Atk_Skill{ get; set; }
		public int Touch_Skill{ get; set; }
		/// <summary>
		/// Active_Skill1 is declared apart from Active_Skill2 and read last in Map. The order does
		/// not matter, since Map looks every column up by name.
		/// </summary>
		public int Active_Skill1{ get; set; }
		/// <summary>
		/// The column of the given stat; 0 for a stat this table has no column for, or for null.
		/// </summary>
		public int GetStatByType(IGTypeSTAT type)
		{
			// The tests run in order and return on the first one that holds; for IGTypeSTAT.PDEF
			// the first four fail and PDef is returned.
			if (type == IGTypeSTAT.HP) return HP;
			if (type == IGTypeSTAT.MP) return MP;
			if (type == IGTypeSTAT.PATK) return PAtk;
			if (type == IGTypeSTAT.MATK) return MAtk;
			if (type == IGTypeSTAT.PDEF) return PDef;
			if (type == IGTypeSTAT.MDEF) return MDef;
			if (type == IGTypeSTAT.CRIT) return Crit;
			if (type == IGTypeSTAT.DODGE) return Dodge;
			// Reached when none of the eight tests holds, so a caller cannot tell this 0 apart
			// from a stat column that really stores 0.
			return 0;
		}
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
			// Map needs all 29 keys present, each holding a boxed Int64. It stops at the first key
			// that fails, and the columns before it stay assigned.
			Index = (int)(Int64)dic["Index"];
			CharacterID = (int)(Int64)dic["CharacterID"];
			Level = (int)(Int64)dic["Level"];
			HP = (int)(Int64)dic["HP"];
			MP = (int)(Int64)dic["MP"];
			PAtk = (int)(Int64)dic["PAtk"];
			MAtk = (int)(Int64)dic["MAtk"];
			PDef = (int)(Int64)dic["PDef"];
			MDef = (int)(Int64)dic["MDef"];
			Crit = (int)(Int64)dic["Crit"];
			Dodge = (int)(Int64)dic["Dodge"];
			LevelUp_Amount = (int)(Int64)dic["LevelUp_Amount"];
			Active_Skill2 = (int)(Int64)dic["Active_Skill2"];
			Active_Name = (int)(Int64)dic["Active_Name"];
			Active_Des = (int)(Int64)dic["Active_Des"];
			Active_Atlas = (int)(Int64)dic["Active_Atlas"];
			Active_Icon = (int)(Int64)dic["Active_Icon"];
			Passive_Skill1 = (int)(Int64)dic["Passive_Skill1"];
			Passive_Name = (int)(Int64)dic["Passive_Name"];
			Passive_Des = (int)(Int64)dic["Passive_Des"];
			Passive_Atlas = (int)(Int64)dic["Passive_Atlas"];
			Passive_Icon = (int)(Int64)dic["Passive_Icon"];
			BonusType = (int)(Int64)dic["BonusType"];
			BonusValue = (int)(Int64)dic["BonusValue"];
			BonusStatType = (int)(Int64)dic["BonusStatType"];
			BonusStatValue = (int)(Int64)dic["BonusStatValue"];
			Atk_Skill = (int)(Int64)dic["Atk_Skill"];
			Touch_Skill = (int)(Int64)dic["Touch_Skill"];
			Active_Skill1 = (int)(Int64)dic["Active_Skill1"];
		}
	}
}
