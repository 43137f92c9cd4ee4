/*
 * Holds one monster row as 33 public int fields: stats, the knockback chance and immunity columns,
 * a speed range, scale and sprite keys, drop type, movement pattern, an attack skill and five
 * passive skill ids, sound keys with their probabilities, and drop amounts and chances. Map copies
 * each field from a row dictionary keyed by column name, and GetIndex returns Index.
 */
using System;
using System.Collections.Generic;
namespace CalsaRo
{
	/// <summary>
	/// One monster, chest, angel, demon or boss. The columns are public fields, not properties: Box and
	/// Coin copy a row with GetFields(Public | Instance | DeclaredOnly), and Monster, Boss, Bomb and
	/// Angel_Demon copy every instance field, so each spawned monster gets its own copy to buff.
	/// </summary>
	public class IGMonster:IGObject
	{
		public IGMonster( )
		{
		}
		/// <summary>
		/// Any new column must be a public instance field declared in this class. GetFields with
		/// DeclaredOnly returns neither inherited fields nor the private backing fields of
		/// auto-properties, so a column added as a property would not be copied by Box and Coin.
		/// </summary>
		public int Index;
		public int Type;
		public int MonsterHP;
		public int MonsterPAtk;
		public int MonsterMAtk;
		public int MonsterPDef;
		public int MonsterMDef;
		public int MonsterCrit;
		public int KnockbackProb;
		public int Immune_Touch;
		public int Immune_Knockback;
		/// <summary>
		/// Both ends of the speed range are stored as read; nothing here puts them in order.
		/// </summary>
		public int Speed_Min;
		public int Speed_Max;
		public int MonsterScale;
		public int Monster_Atlas;
		public int Monster_Sprite;
		public int DebuffIcon;
		public int DropType;
		public int MovePattern;
		public int Atk_Skill;
		public int Passive_Skill1;
		public int Passive_Skill2;
		public int Passive_Skill3;
		public int Passive_Skill4;
		public int Passive_Skill5;
		public int Monster_AttackSound;
		public int Monster_AttackSoundProb;
		public int Monster_DieSound;
		public int Monster_DieSoundProb;
		public int DropGold;
		public int DropPoint;
		public int DropKeyProb;
		public int DropPotionProb;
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
			// Every row needs all 33 keys, even the columns a chest or boss does not use. A
			// missing key throws KeyNotFoundException before the remaining fields are set.
			Index = (int)(Int64)dic["Index"];
			Type = (int)(Int64)dic["Type"];
			MonsterHP = (int)(Int64)dic["MonsterHP"];
			MonsterPAtk = (int)(Int64)dic["MonsterPAtk"];
			MonsterMAtk = (int)(Int64)dic["MonsterMAtk"];
			MonsterPDef = (int)(Int64)dic["MonsterPDef"];
			MonsterMDef = (int)(Int64)dic["MonsterMDef"];
			MonsterCrit = (int)(Int64)dic["MonsterCrit"];
			KnockbackProb = (int)(Int64)dic["KnockbackProb"];
			Immune_Touch = (int)(Int64)dic["Immune_Touch"];
			Immune_Knockback = (int)(Int64)dic["Immune_Knockback"];
			Speed_Min = (int)(Int64)dic["Speed_Min"];
			Speed_Max = (int)(Int64)dic["Speed_Max"];
			MonsterScale = (int)(Int64)dic["MonsterScale"];
			Monster_Atlas = (int)(Int64)dic["Monster_Atlas"];
			Monster_Sprite = (int)(Int64)dic["Monster_Sprite"];
			DebuffIcon = (int)(Int64)dic["DebuffIcon"];
			DropType = (int)(Int64)dic["DropType"];
			MovePattern = (int)(Int64)dic["MovePattern"];
			Atk_Skill = (int)(Int64)dic["Atk_Skill"];
			Passive_Skill1 = (int)(Int64)dic["Passive_Skill1"];
			Passive_Skill2 = (int)(Int64)dic["Passive_Skill2"];
			Passive_Skill3 = (int)(Int64)dic["Passive_Skill3"];
			Passive_Skill4 = (int)(Int64)dic["Passive_Skill4"];
			Passive_Skill5 = (int)(Int64)dic["Passive_Skill5"];
			Monster_AttackSound = (int)(Int64)dic["Monster_AttackSound"];
			Monster_AttackSoundProb = (int)(Int64)dic["Monster_AttackSoundProb"];
			Monster_DieSound = (int)(Int64)dic["Monster_DieSound"];
			Monster_DieSoundProb = (int)(Int64)dic["Monster_DieSoundProb"];
			DropGold = (int)(Int64)dic["DropGold"];
			DropPoint = (int)(Int64)dic["DropPoint"];
			DropKeyProb = (int)(Int64)dic["DropKeyProb"];
			DropPotionProb = (int)(Int64)dic["DropPotionProb"];
		}
	}
}
