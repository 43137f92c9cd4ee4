/*
 * Declares stage log entry kinds as static instances built from field name, int key and label;
 * keys start at 1 with POINT and end at 5 with ACCELMODE, and there is no key 0.
 */
using System;

namespace CalsaRo
{
    public class IGTypeSTAGELOGTYPE : AbKVType<int, string, IGTypeSTAGELOGTYPE>
    {
        public static IGTypeSTAGELOGTYPE POINT = new IGTypeSTAGELOGTYPE("POINT", 1, "포인트");
        public static IGTypeSTAGELOGTYPE HPPOTION = new IGTypeSTAGELOGTYPE("HPPOTION", 2, "HP 포션");
        public static IGTypeSTAGELOGTYPE MPPOTION = new IGTypeSTAGELOGTYPE("MPPOTION", 3, "MP 포션");
        public static IGTypeSTAGELOGTYPE KEY = new IGTypeSTAGELOGTYPE("KEY", 4, "열쇠");
        public static IGTypeSTAGELOGTYPE ACCELMODE = new IGTypeSTAGELOGTYPE("ACCELMODE", 5, "가속모드");

        /// <summary>
        /// Reading POINT forces the static initializers to run, so every instance exists.
        /// </summary>
        public IGTypeSTAGELOGTYPE()
        {
            var dummy = POINT;
        }

        protected IGTypeSTAGELOGTYPE(string fieldName, int k, string v) : base(fieldName, k, v)
        {
            typeName = string.Empty;
        }

        /// <summary>
        /// Null comes back whenever the lookup throws.
        /// </summary>
        public static IGTypeSTAGELOGTYPE GetIGTypeType(int key)
        {
            IGTypeSTAGELOGTYPE ret = null;
            try { ret = members[key]; }
            catch (Exception) { }
            return ret;
        }
    }
}
