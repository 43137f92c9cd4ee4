/*
 * UI effect kinds with fixed values; the combo grades run from Cool at five to Perfect at nine.
 */
using ProtoBuf;

public enum UIEffectType{
	Hp = 0, Mp = 1, Skill = 2, Auto = 3, MonsterKillComboLabel = 4, MonsterKillCombo_Cool = 5, MonsterKillCombo_Nice = 6, MonsterKillCombo_Good = 7, MonsterKillCombo_Excellent = 8, MonsterKillCombo_Perfect = 9, Touch = 10, Warning = 11, AngelCombo = 12, AirCombo = 13, SkillCootime_Complet = 14, ResultStar1 = 15, ResultStar2 = 16, ResultStar3 = 17
}
