/*
 * Defines a fixed set of challenge-condition instances, each pairing a field name, an integer key
 * and a Korean description, as static fields of a class derived from the generic AbKVType base.
 * The class passes itself as the base's third type argument, so C# gives it its own copy of the
 * base's static members, such as typeName and members, apart from the other IGType classes. Static
 * field initializers run in declaration order, and each one calls the protected constructor.
 * GetIGTypeType turns an integer key back into an instance and returns null when that lookup
 * throws.
 */
using System;
using UnityEngine;

namespace CalsaRo
{
    /// <summary>
    /// Keys run from 1 to 54 with no gaps. The suffix on each description marks where the counter
    /// applies: keys 1 to 14 and 46 end in -InGame, keys 15 to 45 end in -OutGame, and keys 47 to
    /// 54 carry neither tag.
    /// </summary>
    public class IGTypeCHALLENGECONDITION : AbKVType<int, string, IGTypeCHALLENGECONDITION>
    {
        /// <summary>
        /// Key 1 is the lowest key, and no instance here uses key 0.
        /// </summary>
        public static IGTypeCHALLENGECONDITION KILLMONSTER = new IGTypeCHALLENGECONDITION("KILLMONSTER", 1, "게임 내 항아리를 제외한 모든 몬스터 사냥 성공 수-InGame");

        public static IGTypeCHALLENGECONDITION GOLDCOUNT = new IGTypeCHALLENGECONDITION("GOLDCOUNT", 2, "지금까지 획득한 총 골드 수량-InGame");

        public static IGTypeCHALLENGECONDITION TOUCHANGLE = new IGTypeCHALLENGECONDITION("TOUCHANGLE", 3, "엔젤을 터치한 횟수-InGame");

        public static IGTypeCHALLENGECONDITION USEHPPOTION = new IGTypeCHALLENGECONDITION("USEHPPOTION", 4, "HP 포션을 사용한 개수-InGame");

        public static IGTypeCHALLENGECONDITION USEMPPOTION = new IGTypeCHALLENGECONDITION("USEMPPOTION", 5, "MP 포션을 사용한 개수-InGame");

        public static IGTypeCHALLENGECONDITION OPENBOX = new IGTypeCHALLENGECONDITION("OPENBOX", 6, "상자 오픈 개수-InGame");

        public static IGTypeCHALLENGECONDITION TOUCHKILLDEMON = new IGTypeCHALLENGECONDITION("TOUCHKILLDEMON", 7, "데몬을 터치로 제거한 횟수(충돌 제외)-InGame");

        public static IGTypeCHALLENGECONDITION TOUCHKILLWALL = new IGTypeCHALLENGECONDITION("TOUCHKILLWALL", 8, "벽을 터치로 제거한 횟수(충돌 제외)-InGame");

        public static IGTypeCHALLENGECONDITION KNOCKBACKTOUCHCOMBO = new IGTypeCHALLENGECONDITION("KNOCKBACKTOUCHCOMBO", 9, "넉백 콤보 횟수(넉백 후 한번 터치 할 때마다 1씩 증가)-InGame");

        public static IGTypeCHALLENGECONDITION BROKENPOT = new IGTypeCHALLENGECONDITION("BROKENPOT", 10, "항아리 파괴 횟수-InGame");

        public static IGTypeCHALLENGECONDITION KILLBOSS = new IGTypeCHALLENGECONDITION("KILLBOSS", 11, "보스 등급을 가진 몬스터 킬 횟수-InGame");

        public static IGTypeCHALLENGECONDITION PLAYSTAGE = new IGTypeCHALLENGECONDITION("PLAYSTAGE", 12, "스테이지 형태와 승패에 상관없이 스테이지 플레이 횟수-InGame");

        public static IGTypeCHALLENGECONDITION VICTORYSTAGE = new IGTypeCHALLENGECONDITION("VICTORYSTAGE", 13, "스테이지 형태에 상관없이 스테이지를 클리어한 횟수-InGame");

        /// <summary>
        /// Key 14 closes the first run of -InGame counters, and key 15 opens the -OutGame run.
        /// </summary>
        public static IGTypeCHALLENGECONDITION STARCOUNT = new IGTypeCHALLENGECONDITION("STARCOUNT", 14, "미션을 통해 획득한 별 개수-InGame");

        /// <summary>
        /// The same name has key 50 in IGTypeDAILYMISSIONCONDITION, while key 50 here is
        /// CALORIELANDFAILED. A stored key therefore has to be resolved with the class it was saved
        /// from.
        /// </summary>
        public static IGTypeCHALLENGECONDITION RUBYCOUNT = new IGTypeCHALLENGECONDITION("RUBYCOUNT", 15, "지금까지 획득한 총 루비 수량-OutGame");

        public static IGTypeCHALLENGECONDITION USEDIA = new IGTypeCHALLENGECONDITION("USEDIA", 16, "다이아 사용 수량-OutGame");

        public static IGTypeCHALLENGECONDITION BUYDIA = new IGTypeCHALLENGECONDITION("BUYDIA", 17, "다이아 구매 수량-OutGame");

        public static IGTypeCHALLENGECONDITION GIVESWORD = new IGTypeCHALLENGECONDITION("GIVESWORD", 18, "친구에게 소드 보낸 수량-OutGame");

        public static IGTypeCHALLENGECONDITION CHARACTERLEVEL = new IGTypeCHALLENGECONDITION("CHARACTERLEVEL", 19, "소유한 캐릭터들의 총합 레벨-OutGame");

        public static IGTypeCHALLENGECONDITION PETLEVEL = new IGTypeCHALLENGECONDITION("PETLEVEL", 20, "소유한 펫들의 총합 레벨-OutGame");

        public static IGTypeCHALLENGECONDITION ARTIFACTLEVEL = new IGTypeCHALLENGECONDITION("ARTIFACTLEVEL", 21, "소유한 아티팩트들의 총합 레벨-OutGame");

        /// <summary>
        /// Per its description, levels gained from pets or artifacts are left out. The per-stat
        /// levels under keys 23 to 29 carry the same rule.
        /// </summary>
        public static IGTypeCHALLENGECONDITION STATLEVEL = new IGTypeCHALLENGECONDITION("STATLEVEL", 22, "모든 스텟들의 총합 레벨 (기타 펫 또는 아티팩트에 의한 상승은 무시)-OutGame");

        public static IGTypeCHALLENGECONDITION HPLEVEL = new IGTypeCHALLENGECONDITION("HPLEVEL", 23, "HP 능력치 강화 레벨(기타 펫 또는 아티팩트에 의한 상승은 무시)-OutGame");

        public static IGTypeCHALLENGECONDITION MPLEVEL = new IGTypeCHALLENGECONDITION("MPLEVEL", 24, "MP 능력치 강화 레벨(기타 펫 또는 아티팩트에 의한 상승은 무시)-OutGame");

        public static IGTypeCHALLENGECONDITION PATKLEVEL = new IGTypeCHALLENGECONDITION("PATKLEVEL", 25, "물리공격력 능력치 강화 레벨(기타 펫 또는 아티팩트에 의한 상승은 무시)-OutGame");

        public static IGTypeCHALLENGECONDITION MATKLEVEL = new IGTypeCHALLENGECONDITION("MATKLEVEL", 26, "마법공격력 능력치 강화 레벨(기타 펫 또는 아티팩트에 의한 상승은 무시)-OutGame");

        public static IGTypeCHALLENGECONDITION PDEFLEVEL = new IGTypeCHALLENGECONDITION("PDEFLEVEL", 27, "물리방어력 능력치 강화 레벨(기타 펫 또는 아티팩트에 의한 상승은 무시)-OutGame");

        public static IGTypeCHALLENGECONDITION CRILEVEL = new IGTypeCHALLENGECONDITION("CRILEVEL", 28, "크리티컬 능력치 강화 레벨(기타 펫 또는 아티팩트에 의한 상승은 무시)-OutGame");

        public static IGTypeCHALLENGECONDITION DODGELEVEL = new IGTypeCHALLENGECONDITION("DODGELEVEL", 29, "회피 능력치 강화 레벨(기타 펫 또는 아티팩트에 의한 상승은 무시)-OutGame");

        /// <summary>
        /// Key 30 is the total over equipment, and keys 31 to 36 are the levels of single equipment
        /// slots.
        /// </summary>
        public static IGTypeCHALLENGECONDITION EQUIPMENTLEVEL = new IGTypeCHALLENGECONDITION("EQUIPMENTLEVEL", 30, "장비들의 총합 레벨-OutGame");

        public static IGTypeCHALLENGECONDITION WEAPONLEVEL = new IGTypeCHALLENGECONDITION("WEAPONLEVEL", 31, "무기 달성 레벨-OutGame");

        public static IGTypeCHALLENGECONDITION SUBLEVEL = new IGTypeCHALLENGECONDITION("SUBLEVEL", 32, "보조 무기 달성 레벨-OutGame");

        public static IGTypeCHALLENGECONDITION HELMETLEVEL = new IGTypeCHALLENGECONDITION("HELMETLEVEL", 33, "갑옷 달성 레벨-OutGame");

        public static IGTypeCHALLENGECONDITION BODYLEVEL = new IGTypeCHALLENGECONDITION("BODYLEVEL", 34, "장갑 달성 레벨-OutGame");

        public static IGTypeCHALLENGECONDITION BELTLEVEL = new IGTypeCHALLENGECONDITION("BELTLEVEL", 35, "허리띠 달성 레벨-OutGame");

        public static IGTypeCHALLENGECONDITION SHOESLEVEL = new IGTypeCHALLENGECONDITION("SHOESLEVEL", 36, "신발 달성 레벨-OutGame");

        public static IGTypeCHALLENGECONDITION CHARACTERCOUNT = new IGTypeCHALLENGECONDITION("CHARACTERCOUNT", 37, "소유한 캐릭터 개수-OutGame");

        public static IGTypeCHALLENGECONDITION ARTIFACTCOUNT = new IGTypeCHALLENGECONDITION("ARTIFACTCOUNT", 38, "소유한 아티팩트 개수-OutGame");

        public static IGTypeCHALLENGECONDITION PETCOUNT = new IGTypeCHALLENGECONDITION("PETCOUNT", 39, "소유한 펫 개수-OutGame");

        public static IGTypeCHALLENGECONDITION FRIENDCOUNT = new IGTypeCHALLENGECONDITION("FRIENDCOUNT", 40, "모든 게임 친구 수-OutGame");

        public static IGTypeCHALLENGECONDITION MAXLEVELCHARACTERCOUNT = new IGTypeCHALLENGECONDITION("MAXLEVELCHARACTERCOUNT", 41, "최고 레벨을 달성한 캐릭터 수-OutGame");

        public static IGTypeCHALLENGECONDITION MAXLEVELPETCOUNT = new IGTypeCHALLENGECONDITION("MAXLEVELPETCOUNT", 42, "최고 레벨을 달성한 펫 수-OutGame");

        public static IGTypeCHALLENGECONDITION MAXLEVELARTIFACTCOUNT = new IGTypeCHALLENGECONDITION("MAXLEVELARTIFACTCOUNT", 43, "최고 레벨을 달성한 아티팩트 수-OutGame");

        public static IGTypeCHALLENGECONDITION ENCHANTPLAYCOUNT = new IGTypeCHALLENGECONDITION("ENCHANTPLAYCOUNT", 44, "장비에 옵션부여를 사용한 횟수-OutGame");

        public static IGTypeCHALLENGECONDITION SOCKETPLAYCOUNT = new IGTypeCHALLENGECONDITION("SOCKETPLAYCOUNT", 45, "장비에 소켓부여를 사용한 횟수-OutGame");

        /// <summary>
        /// Key 46 is tagged -InGame even though it comes after the -OutGame block. Range checks
        /// based on key order would misclassify it.
        /// </summary>
        public static IGTypeCHALLENGECONDITION FINALSTAGECLEAR = new IGTypeCHALLENGECONDITION("FINALSTAGECLEAR", 46, "최종 클리어 스테이지-InGame");

        /// <summary>
        /// Keys 47 to 53 follow StageTable BackGroundType values 1 to 7 in their descriptions, so
        /// background type n pairs with key n + 46. For example, type 5 pairs with 51,
        /// LAVAPLATEAUFAILED.
        /// </summary>
        public static IGTypeCHALLENGECONDITION MOONLIGHTFORESTFAILED = new IGTypeCHALLENGECONDITION("MOONLIGHTFORESTFAILED", 47, "숲지역(StageTable의 BackGroundType이 1일 경우) 스테이지 실패 횟수");

        public static IGTypeCHALLENGECONDITION SILENTDESERTFAILED = new IGTypeCHALLENGECONDITION("SILENTDESERTFAILED", 48, "사막지역(StageTable의 BackGroundType이 2일 경우) 스테이지 실패 횟수");

        public static IGTypeCHALLENGECONDITION TWILIGHTPIRATESFAILED = new IGTypeCHALLENGECONDITION("TWILIGHTPIRATESFAILED", 49, "물지역(StageTable의 BackGroundType이 3일 경우) 스테이지 실패 횟수");

        public static IGTypeCHALLENGECONDITION CALORIELANDFAILED = new IGTypeCHALLENGECONDITION("CALORIELANDFAILED", 50, "케익지역(StageTable의 BackGroundType이 4일 경우) 스테이지 실패 횟수");

        public static IGTypeCHALLENGECONDITION LAVAPLATEAUFAILED = new IGTypeCHALLENGECONDITION("LAVAPLATEAUFAILED", 51, "용암지역(StageTable의 BackGroundType이 5일 경우) 스테이지 실패 횟수");

        public static IGTypeCHALLENGECONDITION FIREFLYCAVERNFAILED = new IGTypeCHALLENGECONDITION("FIREFLYCAVERNFAILED", 52, "동굴지역(StageTable의 BackGroundType이 6일 경우)스테이지 실패 횟수");

        public static IGTypeCHALLENGECONDITION ETERNALFROSTFAILED = new IGTypeCHALLENGECONDITION("ETERNALFROSTFAILED", 53, "얼음지역(StageTable의 BackGroundType이 7일 경우) 스테이지 실패 횟수");

        /// <summary>
        /// Key 54 counts stage failures over every region rather than one BackGroundType.
        /// </summary>
        public static IGTypeCHALLENGECONDITION ALLSTAGEFAILED = new IGTypeCHALLENGECONDITION("ALLSTAGEFAILED", 54, "모든지역 스테이지 실패 횟수");

        /// <summary>
        /// Reading a static field forces the class's static initializers to run, so every instance
        /// above exists by the time this constructor returns. The local variable is not stored
        /// anywhere.
        /// </summary>
        public IGTypeCHALLENGECONDITION()
        {
            IGTypeCHALLENGECONDITION igtypeCHALLENGECONDITION = IGTypeCHALLENGECONDITION.KILLMONSTER;
        }

        /// <summary>
        /// Forwards the field name, key and description unchanged to the base. In the code shown,
        /// only the static field initializers above call it.
        /// </summary>
        protected IGTypeCHALLENGECONDITION(string fieldName, int k, string v) : base(fieldName, k, v)
        {
            // Runs once per instance, so typeName is set to empty 54 times during static
            // initialization. Because base statics are separate per closed generic type, this
            // leaves the other IGType classes' typeName untouched.
            AbKVType<int, string, IGTypeCHALLENGECONDITION>.typeName = string.Empty;
        }

        /// <summary>
        /// Indexes this class's members by the given key. The result is either what that indexer
        /// returns or null.
        /// </summary>
        public static IGTypeCHALLENGECONDITION GetIGTypeType(int key)
        {
            // Null stays the result whenever the lookup below does not complete.
            IGTypeCHALLENGECONDITION result = null;
            try
            {
                // If indexing members throws for any reason, the empty catch drops the exception.
                // Callers therefore see null instead of an exception and must test for it.
                result = AbKVType<int, string, IGTypeCHALLENGECONDITION>.members[key];
            }
            catch (Exception)
            {
            }
            return result;
        }
    }
}
