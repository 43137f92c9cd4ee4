using ProtoBuf;

/// <summary>
/// Values are explicit and sparse. 4, 5 and many other numbers are unused, and zero names no
/// member.
/// </summary>
public enum GlobalWeightName
{
	/// <summary>
	/// Declaration order does not follow value order, e.g. Slot3OpenStage is 10011 while
	/// Slot2OpenStage is 10065. End is 10091, one above the highest value 10090, and is not a
	/// member count.
	/// </summary>
	CritDamageRatio = 1, PAtkDeviation = 2, MAtkDeviation = 3, KnockbackTime = 6, HeroHPRegen = 7, HeroMPRegen = 8, MaxAngelCombo = 9, MaxKnockbackTouchCombo = 10, MonsterCriDamageRatio = 11, HppotionRecovery = 12, MppotionRecovery = 13, AngelComboPoint = 20, KillComboPoint = 21, KillComboThreshold = 22, AirComboPoint = 23, AircomboThreshold = 24, PushDistance = 31, KnockbackX = 32, KnockbackY = 33, TouchBonusRatio = 34, TouchBonusActionRatio = 35, CharacterDamageEffectDelay = 36, AirBonusRatio = 37, InitialChar_Index = 1000, MaxLv_Stat = 1001, MaxLv_Equip = 1002, MaxLv_Char = 1003, TicketPrice = 10001, TicketTime = 10002, DialogueDisplayTime = 10003, StageBGDisplayTime = 10004, StageMonsterSpeed = 10005, SwordChargingTime = 10006, MaxSwordChargingCount = 10007, ActionFeedBackTime = 10008, CriticalDropRatio = 10010, PetHatchingDiamond = 10013, FreeBoxCount = 10017, CashBoxCount = 10019, CashBoxPrice = 10020, DailyBoxTime = 10021, ReturnTiming = 10022, SwordChargingDiaCount = 10031, PatcherTitleStringSize = 10032, PatcherDecStringSize = 10033, PatcherImageTime = 10034, PostKeepingTime = 10035, GiveSwordPostKeepingTime = 10072, GiveTicketPostKeepingTime = 10073, RequestSwordPostKeepingTime = 10074, RequestTicketPostKeepingTime = 10075, MaxFriend = 10036, MaxRecommendFriend = 10038, GoldBoostRatio = 10039, PointBoostRatio = 10040, ReconnectedTime = 10041, ReconnectedCountMax = 10042, OvertakingRewardType = 10043, OvertakingRewardValue = 10044, OvertakingRewardLimitCount = 10048, ChallengeBoastRewardType = 10045, ChallengeBoastRewardCount = 10046, TrapChestKeyCount = 10049, GoldChargingLimitCount = 10050, RubyChargingLimitCount = 10051, ReviewTiming = 10052, NextReviewTiming = 10053, ReviewGold = 10054, StartStatResetDia = 10055, PlusStatResetDia = 10056, MaxStatResetDia = 10057, EmotionCollTime = 10060, SpeedModeBGDisplayTime = 10061, SpeedModeMonsterSpeed = 10062, SpeedModeTimeAttackProb = 10063, TutorialArtifactRewardIndex = 10064, Slot2OpenStage = 10065, Slot3OpenStage = 10011, Slot4OpenStage = 10012, Slot5OpenStage = 10066, Slot2OpenDia = 10067, Slot3OpenDia = 10068, Slot4OpenDia = 10069, Slot5OpenDia = 10070, MaxDeleteFriendCount = 10071, FakeTime = 10081, BuyInducedRatio1 = 10084, BuyInducedRatio2 = 10085, BuyInducedRatio3 = 10086, ContinueValue = 10087, ComboEffectValue = 10088, RecommendGetRewardDia = 10089, RecommendGiveRewardDia = 10090, End = 10091
}
