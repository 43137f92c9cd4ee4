/*
 * Holds one pet-level row of 20 int columns: seven stats, the level-up amount, two skill ids each
 * with name, description and icon keys, and one skill atlas key. Map copies each column from a row
 * dictionary keyed by column name, and GetStatByType reads a stat column through an IGTypeSTAT
 * value.
 */
using System;
using System.Collections.Generic;
namespace CalsaRo
{
	/// <summary>
	/// Stats, skills and level-up cost of one pet at one level; DataManager.GetPetLevel finds it by
	/// PetID and Level.
	/// </summary>
	public class IGPetLevel:IGObject
	{
		public IGPetLevel( )
		{
		}
		public int Index{ get; set; }
		public int PetID{ get; set; }
		public int Level{ get; set; }
		public int HP{ get; set; }
		public int MP{ get; set; }
		public int PAtk{ get; set; }
		public int MAtk{ get; set; }
		public int PDef{ get; set; }
		/// <summary>
		/// Named Critical rather than Crit and read from the Critical key; GetStatByType maps
		/// IGTypeSTAT.CRIT onto it.
		/// </summary>
		public int Critical{ get; set; }
		public int Dodge{ get; set; }
		public int LevelUp_Amount{ get; set; }
		public int Skill1{ get; set; }
		public int Skill1_Name{ get; set; }
		public int Skill1_Des{ get; set; }
		public int Skill1_Icon{ get; set; }
		public int Skill2{ get; set; }
		public int Skill2_Name{ get; set; }
		public int Skill2_Des{ get; set; }
		public int Skill2_Icon{ get; set; }
		public int Skill_Atlas{ get; set; }
		/// <summary>
		/// The column of the given stat; 0 for a stat this table has no column for, or for null.
		/// </summary>
		public int GetStatByType(IGTypeSTAT type)
		{
			// The tests run in order and return on the first one that holds. There is no MDEF
			// test, because this table has no MDef column.
			if (type == IGTypeSTAT.HP) return HP;
			if (type == IGTypeSTAT.MP) return MP;
			if (type == IGTypeSTAT.PATK) return PAtk;
			if (type == IGTypeSTAT.MATK) return MAtk;
			if (type == IGTypeSTAT.PDEF) return PDef;
			if (type == IGTypeSTAT.CRIT) return Critical;
			if (type == IGTypeSTAT.DODGE) return Dodge;
			// IGTypeSTAT.MDEF falls through to here, so unlike IGCharacterLevel, a pet's MDEF
			// reads 0 through this method.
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
			Index = (int)(Int64)dic["Index"];
			PetID = (int)(Int64)dic["PetID"];
			Level = (int)(Int64)dic["Level"];
			HP = (int)(Int64)dic["HP"];
			MP = (int)(Int64)dic["MP"];
			PAtk = (int)(Int64)dic["PAtk"];
			MAtk = (int)(Int64)dic["MAtk"];
			PDef = (int)(Int64)dic["PDef"];
			Critical = (int)(Int64)dic["Critical"];
			Dodge = (int)(Int64)dic["Dodge"];
			LevelUp_Amount = (int)(Int64)dic["LevelUp_Amount"];
			Skill1 = (int)(Int64)dic["Skill1"];
			Skill1_Name = (int)(Int64)dic["Skill1_Name"];
			Skill1_Des = (int)(Int64)dic["Skill1_Des"];
			Skill1_Icon = (int)(Int64)dic["Skill1_Icon"];
			Skill2 = (int)(Int64)dic["Skill2"];
			Skill2_Name = (int)(Int64)dic["Skill2_Name"];
			Skill2_Des = (int)(Int64)dic["Skill2_Des"];
			Skill2_Icon = (int)(Int64)dic["Skill2_Icon"];
			Skill_Atlas = (int)(Int64)dic["Skill_Atlas"];
		}
	}
}
