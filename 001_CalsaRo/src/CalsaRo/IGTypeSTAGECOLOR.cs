/*
 * Declares stage color values as static instances built from field name, int key and label, from
 * NONE at key 0 through COLOR_06 at key 6.
 */
using System;

namespace CalsaRo
{
    public class IGTypeSTAGECOLOR : AbKVType<int, string, IGTypeSTAGECOLOR>
    {
        public static IGTypeSTAGECOLOR NONE = new IGTypeSTAGECOLOR("NONE", 0, "없음");
        public static IGTypeSTAGECOLOR COLOR_01 = new IGTypeSTAGECOLOR("COLOR_01", 1, "색상1");
        public static IGTypeSTAGECOLOR COLOR_02 = new IGTypeSTAGECOLOR("COLOR_02", 2, "색상2");
        public static IGTypeSTAGECOLOR COLOR_03 = new IGTypeSTAGECOLOR("COLOR_03", 3, "색상3");
        public static IGTypeSTAGECOLOR COLOR_04 = new IGTypeSTAGECOLOR("COLOR_04", 4, "색상4");
        public static IGTypeSTAGECOLOR COLOR_05 = new IGTypeSTAGECOLOR("COLOR_05", 5, "색상5");
        public static IGTypeSTAGECOLOR COLOR_06 = new IGTypeSTAGECOLOR("COLOR_06", 6, "색상6");

        /// <summary>
        /// Reading NONE forces the static field initializers to run before the instance is used.
        /// </summary>
        public IGTypeSTAGECOLOR()
        {
            var dummy = NONE;
        }

        protected IGTypeSTAGECOLOR(string fieldName, int k, string v) : base(fieldName, k, v)
        {
            typeName = string.Empty;
        }

        /// <summary>
        /// Returns the instance stored under key, such as 3 for COLOR_03, or null when the lookup
        /// throws.
        /// </summary>
        public static IGTypeSTAGECOLOR GetIGTypeType(int key)
        {
            IGTypeSTAGECOLOR ret = null;
            try { ret = members[key]; }
            catch (Exception) { }
            return ret;
        }
    }
}
