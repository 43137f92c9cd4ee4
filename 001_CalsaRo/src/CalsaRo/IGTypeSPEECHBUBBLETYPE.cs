/*
 * Declares three speech bubble kinds, keys 0 to 2, as static instances built from field name, int
 * key and label, with a lookup from key back to instance.
 */
using System;

namespace CalsaRo
{
    public class IGTypeSPEECHBUBBLETYPE : AbKVType<int, string, IGTypeSPEECHBUBBLETYPE>
    {
        public static IGTypeSPEECHBUBBLETYPE NORMAL = new IGTypeSPEECHBUBBLETYPE("NORMAL", 0, "보통 대사");
        public static IGTypeSPEECHBUBBLETYPE THINKING = new IGTypeSPEECHBUBBLETYPE("THINKING", 1, "생각하는 대사");
        public static IGTypeSPEECHBUBBLETYPE SHOUTING = new IGTypeSPEECHBUBBLETYPE("SHOUTING", 2, "외치는 대사");

        /// <summary>
        /// Reading NORMAL forces the static initializers to run, so all three instances exist.
        /// </summary>
        public IGTypeSPEECHBUBBLETYPE()
        {
            var dummy = NORMAL;
        }

        protected IGTypeSPEECHBUBBLETYPE(string fieldName, int k, string v) : base(fieldName, k, v)
        {
            typeName = string.Empty;
        }

        public static IGTypeSPEECHBUBBLETYPE GetIGTypeType(int key)
        {
            IGTypeSPEECHBUBBLETYPE ret = null;
            try { ret = members[key]; }
            catch (Exception) { }
            return ret;
        }
    }
}
