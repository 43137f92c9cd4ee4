/*
 * Keys for saved preferences, each fixed at a value from zero to twelve.
 */
using ProtoBuf;

public enum PlayerPrefsName
{
	LastStage = 0, NoticeYear = 1, NoticeMonth = 2, NoticeDay = 3, BGMvalue = 4, SFXvalue = 5, BGM = 6, SFX = 7, ButtonType = 8, Language = 9, ScreenRotation = 10, Auto = 11, Notification = 12
}
