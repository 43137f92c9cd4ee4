/*
 * Lists the conditions a character purchase can require, with keys 0 to 5 ranging from no
 * condition through achievement, stage clear, characters owned, pets owned and stars collected.
 * Each instance goes through the protected constructor to the AbKVType base. GetIGTypeType looks a
 * key up and returns null when the lookup throws.
 */
using System;
using UnityEngine;

namespace CalsaRo
{
    public class IGTypeCHARPURCHACETYPE : AbKVType<int, string, IGTypeCHARPURCHACETYPE>
    {
        /// <summary>
        /// Key 0 is the no-condition case, unlike classes whose keys start at 1.
        /// </summary>
        public static IGTypeCHARPURCHACETYPE NONE = new IGTypeCHARPURCHACETYPE("NONE", 0, "구매조건없음");

        public static IGTypeCHARPURCHACETYPE TASK = new IGTypeCHARPURCHACETYPE("TASK", 1, "특정 업적");

        public static IGTypeCHARPURCHACETYPE STAGE = new IGTypeCHARPURCHACETYPE("STAGE", 2, "특정 스테이지클리어");

        public static IGTypeCHARPURCHACETYPE CHARACTER = new IGTypeCHARPURCHACETYPE("CHARACTER", 3, "캐릭터 보유수");

        public static IGTypeCHARPURCHACETYPE PET = new IGTypeCHARPURCHACETYPE("PET", 4, "펫 보유수");

        public static IGTypeCHARPURCHACETYPE STAR = new IGTypeCHARPURCHACETYPE("STAR", 5, "별 수집개수");

        /// <summary>
        /// This body is empty. Building an instance this way does not itself read a static field.
        /// </summary>
        public IGTypeCHARPURCHACETYPE()
        {
        }

        protected IGTypeCHARPURCHACETYPE(string fieldName, int k, string v) : base(fieldName, k, v)
        {
            AbKVType<int, string, IGTypeCHARPURCHACETYPE>.typeName = string.Empty;
        }

        public static IGTypeCHARPURCHACETYPE GetIGTypeType(int key)
        {
            IGTypeCHARPURCHACETYPE result = null;
            try
            {
                result = AbKVType<int, string, IGTypeCHARPURCHACETYPE>.members[key];
            }
            catch (Exception)
            {
            }
            return result;
        }
    }
}
