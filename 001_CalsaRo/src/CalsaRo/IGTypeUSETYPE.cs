/*
 * Declares three user kinds, keys 1 (CHARACTER) to 3 (PET), as static instances built from field
 * name, int key and label.
 */
using System;

namespace CalsaRo
{
    public class IGTypeUSETYPE : AbKVType<int, string, IGTypeUSETYPE>
    {
        public static IGTypeUSETYPE CHARACTER = new IGTypeUSETYPE("CHARACTER", 1, "캐릭터 사용");
        public static IGTypeUSETYPE MONSTER = new IGTypeUSETYPE("MONSTER", 2, "몬스터 사용");
        public static IGTypeUSETYPE PET = new IGTypeUSETYPE("PET", 3, "펫 사용");

        /// <summary>
        /// Reading CHARACTER forces the static initializers to run, so all three exist.
        /// </summary>
        public IGTypeUSETYPE()
        {
            var dummy = CHARACTER;
        }

        protected IGTypeUSETYPE(string fieldName, int k, string v) : base(fieldName, k, v)
        {
            typeName = string.Empty;
        }

        /// <summary>
        /// Null if the lookup throws.
        /// </summary>
        public static IGTypeUSETYPE GetIGTypeType(int key)
        {
            IGTypeUSETYPE ret = null;
            try { ret = members[key]; }
            catch (Exception) { }
            return ret;
        }
    }
}
