/*
 * Holds the configuration of one stage as integer and string properties that Map fills from a
 * dictionary keyed by property name. A caller creates the object, which starts with every int at 0
 * and every string at null, then calls Map with one row; Map assigns every property, so a
 * successful call leaves nothing from before. GetIndex returns Index as the row key, and ToString
 * hands the whole object to IGUtil.ToStringByReflection.
 */
using System;
using System.Collections.Generic;
namespace CalsaRo
{
	public partial class IGStage:IGObject
	{
		
		public IGStage( )
		{
		}
		/// <summary>
		/// Row key handed out by GetIndex; like every other property it holds whatever Map last
		/// read, and nothing here checks that it is unique.
		/// </summary>
		public int Index{ get; set; }
		public int StageName{ get; set; }
		public int StageNumber{ get; set; }
		public int BackGroundType{ get; set; }
		public int DetailModeType{ get; set; }
		public int ClearType{ get; set; }
		public int DisplayType{ get; set; }
		public int TypeCondition{ get; set; }
		public int GoalCondition{ get; set; }
		public int BossIndex{ get; set; }
		public int StageSpeed{ get; set; }
		public int SpeedMode{ get; set; }
		public int SpeedModeRate{ get; set; }
		public int SpeedModeAngel{ get; set; }
		public int SpeedModeDemon{ get; set; }
		public int ClearRewardType{ get; set; }
		public int ClearRewardValue{ get; set; }
		public int TreasureDropCount{ get; set; }
		public int StartHPpotion{ get; set; }
		public int StartMPpotion{ get; set; }
		public int StartKey{ get; set; }
		public int StartItemShield{ get; set; }
		public int StartItemBuff{ get; set; }
		public int StartItemPotion{ get; set; }
		public int StartItemKey{ get; set; }
		public int StartItemAngel{ get; set; }
		public int StartItemRevival{ get; set; }
		public int DropCritProb_Point{ get; set; }
		public int DropCritProb_Gold{ get; set; }
		public int DropCritProb_Potion{ get; set; }
		public int DropCritProb_Key{ get; set; }
		/// <summary>
		/// Open conditions come in three numbered pairs, each condition beside its value; Map reads
		/// all six as separate keys and does not check that a pair fits together.
		/// </summary>
		public int StageOpenCondition01{ get; set; }
		public int StageOpenValue01{ get; set; }
		public int StageOpenCondition02{ get; set; }
		public int StageOpenValue02{ get; set; }
		public int StageOpenCondition03{ get; set; }
		public int StageOpenValue03{ get; set; }
		/// <summary>
		/// Three next-stage slots stored as plain ints; nothing here checks them against other
		/// IGStage rows.
		/// </summary>
		public int NextStage01{ get; set; }
		public int NextStage02{ get; set; }
		public int NextStage03{ get; set; }
		public int StartDialogue{ get; set; }
		public int EndDialogue{ get; set; }
		public string StageNoteFile{ get; set; }
		public int StageBGM{ get; set; }
		public string StagePrefabName{ get; set; }
		public string StageFrontPrefabName{ get; set; }
		public string PotPrefab{ get; set; }
		public int TileAtlas{ get; set; }
		public string TileSprite{ get; set; }
		public int WeatherPrefab01{ get; set; }
		public int WeatherPrefab02{ get; set; }
		public int WeatherPrefab03{ get; set; }
		public int WeatherPrefab04{ get; set; }
		public int WeatherPrefab05{ get; set; }
		/// <summary>
		/// WeatherProb, like ColorProb below, is copied without any range check, so whatever number
		/// the row holds is stored as is.
		/// </summary>
		public int WeatherProb{ get; set; }
		public int Color01{ get; set; }
		public int Color02{ get; set; }
		public int Color03{ get; set; }
		public int Color04{ get; set; }
		public int Color05{ get; set; }
		public int ColorProb{ get; set; }
		/// <summary>
		/// The three treasure piece ratios are independent ints; Map does not check that they add
		/// up to any total.
		/// </summary>
		public int Treasure1PieceDropRatio{ get; set; }
		public int Treasure2PieceDropRatio{ get; set; }
		public int Treasure3PieceDropRatio{ get; set; }
		public int PotionValue{ get; set; }
		public int KeyValue{ get; set; }
		public int RandomSpeech_1{ get; set; }
		public int RandomSpeech_2{ get; set; }
		public int RandomSpeech_3{ get; set; }
		/// <summary>
		/// Returns 0 until Map has run or Index has been set directly, since Index is an
		/// auto-property starting at the default int value.
		/// </summary>
		public int GetIndex( )
		{
			return Index;
		}
		/// <summary>
		/// The text produced depends entirely on IGUtil.ToStringByReflection applied to this
		/// object.
		/// </summary>
		public override string ToString( )
		{
			return IGUtil.ToStringByReflection(this);
		}
		/// <summary>
		/// Copies each entry of dic into the property of the same name, in declaration order.
		/// Integer columns must be boxed Int64: the (Int64) unbox throws InvalidCastException for
		/// any other boxed type, a boxed int included, and NullReferenceException for null. The
		/// following (int) cast truncates in the default unchecked context, so 4294967297 becomes
		/// 1. A missing key throws KeyNotFoundException from the Dictionary indexer.
		/// </summary>
		public void Map(Dictionary<string, object> dic)
		{
			// Index is assigned first, so if a later key is missing or wrongly typed, the object
			// keeps the new Index alongside its old values for every property not yet reached.
			Index = (int)(Int64)dic["Index"];
			StageName = (int)(Int64)dic["StageName"];
			StageNumber = (int)(Int64)dic["StageNumber"];
			BackGroundType = (int)(Int64)dic["BackGroundType"];
			DetailModeType = (int)(Int64)dic["DetailModeType"];
			ClearType = (int)(Int64)dic["ClearType"];
			DisplayType = (int)(Int64)dic["DisplayType"];
			TypeCondition = (int)(Int64)dic["TypeCondition"];
			GoalCondition = (int)(Int64)dic["GoalCondition"];
			BossIndex = (int)(Int64)dic["BossIndex"];
			StageSpeed = (int)(Int64)dic["StageSpeed"];
			SpeedMode = (int)(Int64)dic["SpeedMode"];
			SpeedModeRate = (int)(Int64)dic["SpeedModeRate"];
			SpeedModeAngel = (int)(Int64)dic["SpeedModeAngel"];
			SpeedModeDemon = (int)(Int64)dic["SpeedModeDemon"];
			ClearRewardType = (int)(Int64)dic["ClearRewardType"];
			ClearRewardValue = (int)(Int64)dic["ClearRewardValue"];
			TreasureDropCount = (int)(Int64)dic["TreasureDropCount"];
			StartHPpotion = (int)(Int64)dic["StartHPpotion"];
			StartMPpotion = (int)(Int64)dic["StartMPpotion"];
			StartKey = (int)(Int64)dic["StartKey"];
			StartItemShield = (int)(Int64)dic["StartItemShield"];
			StartItemBuff = (int)(Int64)dic["StartItemBuff"];
			StartItemPotion = (int)(Int64)dic["StartItemPotion"];
			StartItemKey = (int)(Int64)dic["StartItemKey"];
			StartItemAngel = (int)(Int64)dic["StartItemAngel"];
			StartItemRevival = (int)(Int64)dic["StartItemRevival"];
			DropCritProb_Point = (int)(Int64)dic["DropCritProb_Point"];
			DropCritProb_Gold = (int)(Int64)dic["DropCritProb_Gold"];
			DropCritProb_Potion = (int)(Int64)dic["DropCritProb_Potion"];
			DropCritProb_Key = (int)(Int64)dic["DropCritProb_Key"];
			StageOpenCondition01 = (int)(Int64)dic["StageOpenCondition01"];
			StageOpenValue01 = (int)(Int64)dic["StageOpenValue01"];
			StageOpenCondition02 = (int)(Int64)dic["StageOpenCondition02"];
			StageOpenValue02 = (int)(Int64)dic["StageOpenValue02"];
			StageOpenCondition03 = (int)(Int64)dic["StageOpenCondition03"];
			StageOpenValue03 = (int)(Int64)dic["StageOpenValue03"];
			NextStage01 = (int)(Int64)dic["NextStage01"];
			NextStage02 = (int)(Int64)dic["NextStage02"];
			NextStage03 = (int)(Int64)dic["NextStage03"];
			StartDialogue = (int)(Int64)dic["StartDialogue"];
			EndDialogue = (int)(Int64)dic["EndDialogue"];
			// String columns use a plain (string) cast: a null entry stores null, while a boxed
			// number throws InvalidCastException.
			StageNoteFile = (string)dic["StageNoteFile"];
			StageBGM = (int)(Int64)dic["StageBGM"];
			StagePrefabName = (string)dic["StagePrefabName"];
			StageFrontPrefabName = (string)dic["StageFrontPrefabName"];
			PotPrefab = (string)dic["PotPrefab"];
			TileAtlas = (int)(Int64)dic["TileAtlas"];
			TileSprite = (string)dic["TileSprite"];
			WeatherPrefab01 = (int)(Int64)dic["WeatherPrefab01"];
			WeatherPrefab02 = (int)(Int64)dic["WeatherPrefab02"];
			WeatherPrefab03 = (int)(Int64)dic["WeatherPrefab03"];
			WeatherPrefab04 = (int)(Int64)dic["WeatherPrefab04"];
			WeatherPrefab05 = (int)(Int64)dic["WeatherPrefab05"];
			WeatherProb = (int)(Int64)dic["WeatherProb"];
			Color01 = (int)(Int64)dic["Color01"];
			Color02 = (int)(Int64)dic["Color02"];
			Color03 = (int)(Int64)dic["Color03"];
			Color04 = (int)(Int64)dic["Color04"];
			Color05 = (int)(Int64)dic["Color05"];
			ColorProb = (int)(Int64)dic["ColorProb"];
			Treasure1PieceDropRatio = (int)(Int64)dic["Treasure1PieceDropRatio"];
			Treasure2PieceDropRatio = (int)(Int64)dic["Treasure2PieceDropRatio"];
			Treasure3PieceDropRatio = (int)(Int64)dic["Treasure3PieceDropRatio"];
			PotionValue = (int)(Int64)dic["PotionValue"];
			KeyValue = (int)(Int64)dic["KeyValue"];
			RandomSpeech_1 = (int)(Int64)dic["RandomSpeech_1"];
			RandomSpeech_2 = (int)(Int64)dic["RandomSpeech_2"];
			RandomSpeech_3 = (int)(Int64)dic["RandomSpeech_3"];
		}
	}
}
