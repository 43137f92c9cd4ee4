/*
 * Numbered emotion triggers start at one, so the default zero matches no member; the C_, M_ and P_
 * prefixes group them.
 */
using UnityEngine;
using ProtoBuf;

public enum EmotionType
{
	C_SkillKiller = 1, C_AirCombo = 2, C_EmotionOutput = 3, C_ChestOpen = 4, C_AngelTouch = 5, C_SanctuaryTouch = 6, C_CharacterHp = 7, C_WallCollision = 8, C_KillCombo = 9, M_CharacterCri = 10, M_MonsterRegen = 11, M_CharacterAttack = 12, M_CharacterDie = 13, P_EmotionOutput_Yeah = 14, P_PetSkillOutput = 15, P_GetBigGold = 16, P_EmotionOutput_Yes = 17, P_ObjectKill = 18, P_EmotionOutput_Careful = 19, P_EmotionOutput_Smile = 20, P_CharacterDie = 21,
}
