/*
 * Tutorial steps carry consecutive fixed values from None at -1 through End at 94, so each step's
 * value is one more than the step before it.
 */
using ProtoBuf;

public enum TutorialStep
{
	/// <summary>
	/// Because the values are contiguous, adding one moves to the next declared step, and comparing
	/// values orders steps by their place in the list. The default zero is Hi, not None, so an
	/// unset field does not read as None. Last and End sit at 93 and 94, after TrapBox.
	/// </summary>
	None = -1, Hi = 0, StageStart1 = 1, StageStart2 = 2, NormalBattle = 3, Skill1_Open = 4, Skill1_Mascot1 = 5, Skill1_Touch = 6, Skill1_Mascot2 = 7, Potion_Open = 8, Potion_Mascot = 9, Potion_Touch = 10, KnockbackCombo = 11, KnockbackTouch = 12, CharacterBuy_Open = 13, CharacterBuy_Mascot1 = 14, CharacterBuy_Mascot2 = 15, CharacterBuy_Lvup = 16, CharacterBuy_Mascot3 = 17, CharacterBuy_OkClick = 18, CharacterBuy_StatClick = 19, CharacterBuy_Stat = 20, CharacterBuy_Out = 21, characterBuy_StageFocus = 22, Angel = 23, Angel2 = 24, Pet_Start = 25, Pet_Mascot1 = 26, Pet_Mascot2 = 27, Pet_Buy = 28, Pet_Puton = 29, Pet_Mascot3 = 30, Pet_Click = 31, Pet_Lvup = 32, Pet_Mascot4 = 33, Pet_LvPopupClose = 34, Pet_StatClick = 35, Pet_Stat = 36, Sanctuary = 37, Achievement_Open = 38, Achievement_Touch = 39, AutoPlay_Open = 40, AutoPlay_Mascot1 = 41, AutoPlay_Mascot2 = 42, Status_Open = 43, Status_Mascot1 = 44, Status_Mascot2 = 45, Status_Mascot3 = 46, Status_MascotLast = 47, Box = 48, Equip_Open = 49, Equip_Mascot1 = 50, Equip_Touch = 51, Equip_Mascot2 = 52, Equip_TouchArmour = 53, Equip_Mascot3 = 54, Equip_MascotLast = 55, Treasure_Open = 56, Treasure_Mascot1 = 57, Treasure_Mascot2 = 58, Treasure_Mix = 59, Treasure_Mascot3 = 60, Relic_Open = 61, Relic_Touch = 62, Relic_Puton = 63, Relic_End = 64, Gacha_Open = 65, Gacha_Mascot1 = 66, Gacha_Mascot2 = 67, Gacha_Mascot3 = 68, Gacha_Mascot4 = 69, ShieldItem_Mascot1 = 70, ShieldItem_Mascot2 = 71, BossWarnning = 72, BonusStage = 73, BonusStage_Start = 74, Friends_info = 75, Friends_focus = 76, Friends_recomFocus = 77, Demon = 78, KeyItem_Mascot1 = 79, KeyItem_Mascot2 = 80, LuluStore = 81, LuluStore_Mascot = 82, RaidStage = 83, Pointmode = 84, Gateway = 85, Gateway_Touch = 86, Wall = 87, Accelmode = 88, Accelmode_Start = 89, Bomb = 90, Timeattackmode = 91, TrapBox = 92, Last = 93, End = 94
}
