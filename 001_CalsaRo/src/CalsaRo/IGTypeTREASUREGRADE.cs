/*
 * Declares three grade instances, keys 1 (NORMAL) to 3 (EPIC), each built from field name, int key
 * and label, with a lookup by key.
 */
using System;

namespace CalsaRo
{
    /**
     * 보물상자 등급
     */
    public class IGTypeTREASUREGRADE : AbKVType<int, string, IGTypeTREASUREGRADE>
    {
        public static IGTypeTREASUREGRADE NORMAL = new IGTypeTREASUREGRADE("NORMAL", 1, "노멀");
        public static IGTypeTREASUREGRADE RARE = new IGTypeTREASUREGRADE("RARE", 2, "레어");
        public static IGTypeTREASUREGRADE EPIC = new IGTypeTREASUREGRADE("EPIC", 3, "에픽");

        /// <summary>
        /// Reading NORMAL forces the static initializers to run, so all three grades exist.
        /// </summary>
        public IGTypeTREASUREGRADE()
        {
            var dummy = NORMAL;
        }

        protected IGTypeTREASUREGRADE(string fieldName, int k, string v) : base(fieldName, k, v)
        {
            typeName = string.Empty;
        }

        /// <summary>
        /// Null when the lookup throws.
        /// </summary>
        public static IGTypeTREASUREGRADE GetIGTypeType(int key)
        {
            IGTypeTREASUREGRADE ret = null;
            try { ret = members[key]; }
            catch (Exception) { }
            return ret;
        }
    }
}
