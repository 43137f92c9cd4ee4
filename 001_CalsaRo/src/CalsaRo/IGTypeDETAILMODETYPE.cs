/*
 * Defines the detailed play modes as static instances keyed 0 to 8: normal, demon shooting, point,
 * defense, wall shooting, time attack, boss, bonus and raid. Construction goes through the
 * protected constructor into AbKVType, with statics kept per class by the self-typed generic
 * argument. GetIGTypeType looks a key up and yields null when that throws.
 */
using System;
using UnityEngine;

namespace CalsaRo
{
    public class IGTypeDETAILMODETYPE : AbKVType<int, string, IGTypeDETAILMODETYPE>
    {
        /// <summary>
        /// Key 0 is the normal mode, so 0 is a valid mode here rather than a missing value.
        /// </summary>
        public static IGTypeDETAILMODETYPE NORMAL = new IGTypeDETAILMODETYPE("NORMAL", 0, "노멀");

        public static IGTypeDETAILMODETYPE DEMON = new IGTypeDETAILMODETYPE("DEMON", 1, "데몬 슈팅");

        public static IGTypeDETAILMODETYPE POINT = new IGTypeDETAILMODETYPE("POINT", 2, "포인트");

        public static IGTypeDETAILMODETYPE DEFENSE = new IGTypeDETAILMODETYPE("DEFENSE", 3, "디펜스");

        public static IGTypeDETAILMODETYPE WALL = new IGTypeDETAILMODETYPE("WALL", 4, "벽 슈팅");

        public static IGTypeDETAILMODETYPE TIME = new IGTypeDETAILMODETYPE("TIME", 5, "타임어택");

        public static IGTypeDETAILMODETYPE BOSS = new IGTypeDETAILMODETYPE("BOSS", 6, "보스");

        public static IGTypeDETAILMODETYPE BONUS = new IGTypeDETAILMODETYPE("BONUS", 7, "보너스");

        /// <summary>
        /// Raid has the highest key, 8.
        /// </summary>
        public static IGTypeDETAILMODETYPE RAID = new IGTypeDETAILMODETYPE("RAID", 8, "레이드");

        public IGTypeDETAILMODETYPE()
        {
            IGTypeDETAILMODETYPE igtypeDETAILMODETYPE = IGTypeDETAILMODETYPE.NORMAL;
        }

        protected IGTypeDETAILMODETYPE(string fieldName, int k, string v) : base(fieldName, k, v)
        {
            AbKVType<int, string, IGTypeDETAILMODETYPE>.typeName = string.Empty;
        }

        /// <summary>
        /// For example, 4 should give WALL. Keys outside 0 to 8 name no mode.
        /// </summary>
        public static IGTypeDETAILMODETYPE GetIGTypeType(int key)
        {
            IGTypeDETAILMODETYPE result = null;
            try
            {
                result = AbKVType<int, string, IGTypeDETAILMODETYPE>.members[key];
            }
            catch (Exception)
            {
            }
            return result;
        }
    }
}
