/*
 * Defines the conditions that trigger an emotion display, keyed 1 to 16. The descriptions are in
 * Korean and refer to object kinds in brackets such as [Monster] or [Chest]. Some descriptions
 * hold a %d placeholder for a number. The instances go through the protected constructor into
 * AbKVType, and GetIGTypeType maps a key back, returning null if the lookup throws.
 */
using System;
using UnityEngine;

namespace CalsaRo
{
    public class IGTypeEMOTIONCONDITION : AbKVType<int, string, IGTypeEMOTIONCONDITION>
    {
        public static IGTypeEMOTIONCONDITION SKILLKILLER = new IGTypeEMOTIONCONDITION("SKILLKILLER", 1, "액티브스킬 사용으로 [Monster][Veterang][Boss]타입에게 막타를 넣었을 때");

        /// <summary>
        /// The description holds a %d placeholder for the required air-combo count, and KILLCOMBO
        /// below does the same. The description text alone does not fill it in.
        /// </summary>
        public static IGTypeEMOTIONCONDITION AIRCOMBO = new IGTypeEMOTIONCONDITION("AIRCOMBO", 2, "[Monster][Veteran]에게 에어콤보를 %d회 넣었을 때");

        public static IGTypeEMOTIONCONDITION KILLCOMBO = new IGTypeEMOTIONCONDITION("KILLCOMBO", 3, "킬 콤보가 연속으로 %d회 넣었을 때");

        public static IGTypeEMOTIONCONDITION EMOTIONOUTPUT = new IGTypeEMOTIONCONDITION("EMOTIONOUTPUT", 4, "특정 감정표현 (인덱스)가 출력됐을 때");

        public static IGTypeEMOTIONCONDITION CHESTOPEN = new IGTypeEMOTIONCONDITION("CHESTOPEN", 5, "유저가 [Chest][BigChest]를 터치한 경우");

        public static IGTypeEMOTIONCONDITION ANGELTOUCH = new IGTypeEMOTIONCONDITION("ANGELTOUCH", 6, "유저가 [Angel] 터치수를 모두 만족한 경우 (Angel을 죽인 경우) ");

        public static IGTypeEMOTIONCONDITION SANCTUARYTOUCH = new IGTypeEMOTIONCONDITION("SANCTUARYTOUCH", 7, "유저가 [Sanctuary]를 터치한 경우");

        /// <summary>
        /// Here %d is followed by a literal percent sign for the share of HP used up.
        /// </summary>
        public static IGTypeEMOTIONCONDITION CHARACTERHP = new IGTypeEMOTIONCONDITION("CHARACTERHP", 8, "캐릭터 체력이 %d% 소모된 경우 ");

        public static IGTypeEMOTIONCONDITION WALLCOLLISION = new IGTypeEMOTIONCONDITION("WALLCOLLISION", 9, "캐릭터가 [Wall]과 충돌했을 경우");

        public static IGTypeEMOTIONCONDITION CHARACTERCRI = new IGTypeEMOTIONCONDITION("CHARACTERCRI", 10, "캐릭터가 [Monster][Veteran][Boss]타입에게 크리티컬 공격을 성공한 경우");

        public static IGTypeEMOTIONCONDITION MONSTERREGEN = new IGTypeEMOTIONCONDITION("MONSTERREGEN", 11, "[Monster][Veteran]이 리젠되어 화면에 들어온 경우 ");

        public static IGTypeEMOTIONCONDITION CHARACTERATTACK = new IGTypeEMOTIONCONDITION("CHARACTERATTACK", 12, "캐릭터에게 공격을 받은 경우 (기본공격, 액티브스킬)");

        /// <summary>
        /// Per its description, this condition makes every monster on screen show its emotion.
        /// </summary>
        public static IGTypeEMOTIONCONDITION CHARACTERDIE = new IGTypeEMOTIONCONDITION("CHARACTERDIE", 13, "캐릭터가 죽은 경우 (이 조건은 특수하게 화면 안에 모든 몬스터가 출력된다.)");

        public static IGTypeEMOTIONCONDITION PETSKILLOUTPUT = new IGTypeEMOTIONCONDITION("PETSKILLOUTPUT", 14, "펫의 패시브가 발동된 경우");

        public static IGTypeEMOTIONCONDITION GETBIGGOLD = new IGTypeEMOTIONCONDITION("GETBIGGOLD", 15, "캐릭터가 [BigGold]를 획득한 경우");

        public static IGTypeEMOTIONCONDITION OBJECTKILL = new IGTypeEMOTIONCONDITION("OBJECTKILL", 16, "캐릭터가 [Object]를 죽인 경우");

        public IGTypeEMOTIONCONDITION()
        {
            IGTypeEMOTIONCONDITION igtypeEMOTIONCONDITION = IGTypeEMOTIONCONDITION.SKILLKILLER;
        }

        protected IGTypeEMOTIONCONDITION(string fieldName, int k, string v) : base(fieldName, k, v)
        {
            AbKVType<int, string, IGTypeEMOTIONCONDITION>.typeName = string.Empty;
        }

        /// <summary>
        /// Keys run 1 to 16, so 0 or 17 yields no condition.
        /// </summary>
        public static IGTypeEMOTIONCONDITION GetIGTypeType(int key)
        {
            IGTypeEMOTIONCONDITION result = null;
            try
            {
                result = AbKVType<int, string, IGTypeEMOTIONCONDITION>.members[key];
            }
            catch (Exception)
            {
            }
            return result;
        }
    }
}
