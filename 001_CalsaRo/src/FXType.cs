/*
 * Lists the in-game visual effect kinds; members up to CriticalDmg2 take implicit values from zero
 * in declaration order, so reordering them changes their numbers.
 */
using UnityEngine;
using ProtoBuf;

/*
 *  이펙트 타입
 *  인게임에 실제 사용되는 효과 타입
 */

public enum FXType
{
	HpPosion,
    MpPosion,
    Holy,
    Black,
    PotBroken,
    MonsterDamege1,
    MonsterDamege2,
    MonsterDie,
    DemonAct,
    KnockbackTouch1,
    KnockbackTouch2,
    KnockbackTouch3,
    AngelDie,
    DemonDie,
    LuckyDrop,
    CharacterDie,
    Atk_UP,
    Atk_Down,
    Magic_UP,
    Magic_Down,
    Def_UP,
    Def_Down,
    Mana_UP,
    Score_UP,
    Key_UP,
    Gold_UP,
    Lucky_UP,
    Potion_UP,
    KnockBack_UP,
    Scale_UP,
    HP_UP,
    Finger_UP,
    StealBlood,
    Immune_P,
    Immune_M,
    Scale_Down,
    Silent,
    Angel_Up,
    ManaDrain,
    Revival_front,
    Bonus,
    BaseSkill_Light,
    BaseSkill_Dark,
    BaseSkill_Water,
    BaseSkill_Fire,
    BaseSkill_Wind,
    AirComboFinish,
    UseRelic,
    SpeedUP,
    Bomb,
    BombTouch,
    AllDamage,
    Iron_Active,
    Bulbanus_Active,
    CriticalDmg1,
    CriticalDmg2,
    /// <summary>
    /// Revival_rear and none are fixed at 100 and 101, so adding members before them does not shift
    /// these two values.
    /// </summary>
    Revival_rear = 100,
    none = 101,
}
