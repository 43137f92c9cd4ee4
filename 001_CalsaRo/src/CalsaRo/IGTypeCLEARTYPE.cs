/*
 * Defines the stage clear types as static instances keyed 0 to 9. The keys cover normal, boss,
 * point attack, time attack, two bonus kinds, boss time attack, gateway and defense. The class
 * follows the same pattern as the other IGType classes: the protected constructor feeds name, key
 * and description to AbKVType, and GetIGTypeType maps a key back, yielding null when the lookup
 * throws.
 */
using System;
using UnityEngine;

namespace CalsaRo
{
    public class IGTypeCLEARTYPE : AbKVType<int, string, IGTypeCLEARTYPE>
    {
        /// <summary>
        /// Key 0 stands for no clear type.
        /// </summary>
        public static IGTypeCLEARTYPE NONE = new IGTypeCLEARTYPE("NONE", 0, "없음");

        public static IGTypeCLEARTYPE NORMAL = new IGTypeCLEARTYPE("NORMAL", 1, "노멀 스테이지");

        public static IGTypeCLEARTYPE BOSS = new IGTypeCLEARTYPE("BOSS", 2, "보스 스테이지");

        public static IGTypeCLEARTYPE POINTATTACK = new IGTypeCLEARTYPE("POINTATTACK", 3, "포인트어택 스테이지");

        public static IGTypeCLEARTYPE TIMEATTACK = new IGTypeCLEARTYPE("TIMEATTACK", 4, "타임어택 스테이지");

        public static IGTypeCLEARTYPE BONUSBOX = new IGTypeCLEARTYPE("BONUSBOX", 5, "보물상자 보너스 스테이지");

        public static IGTypeCLEARTYPE BONUSANGEL = new IGTypeCLEARTYPE("BONUSANGEL", 6, "엔젤 보너스 스테이지");

        public static IGTypeCLEARTYPE BOSSTIMEATTACK = new IGTypeCLEARTYPE("BOSSTIMEATTACK", 7, "보스타임어택 스테이지");

        /// <summary>
        /// Key 8 is a gateway, the one entry whose description does not name a stage kind.
        /// </summary>
        public static IGTypeCLEARTYPE GATEWAY = new IGTypeCLEARTYPE("GATEWAY", 8, "관문");

        public static IGTypeCLEARTYPE DEFENSEATTACK = new IGTypeCLEARTYPE("DEFENSEATTACK", 9, "디펜스 스테이지");

        public IGTypeCLEARTYPE()
        {
            IGTypeCLEARTYPE igtypeCLEARTYPE = IGTypeCLEARTYPE.NONE;
        }

        protected IGTypeCLEARTYPE(string fieldName, int k, string v) : base(fieldName, k, v)
        {
            AbKVType<int, string, IGTypeCLEARTYPE>.typeName = string.Empty;
        }

        /// <summary>
        /// For example, 7 should give BOSSTIMEATTACK. A key above 9 or below 0 has no entry here.
        /// </summary>
        public static IGTypeCLEARTYPE GetIGTypeType(int key)
        {
            IGTypeCLEARTYPE result = null;
            try
            {
                result = AbKVType<int, string, IGTypeCLEARTYPE>.members[key];
            }
            catch (Exception)
            {
            }
            return result;
        }
    }
}
