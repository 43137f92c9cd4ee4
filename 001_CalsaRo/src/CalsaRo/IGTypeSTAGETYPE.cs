/*
 * Declares stage types as static instances built from field name, int key and label, from NORMAL
 * at key 0 to GATEWAY at key 5, with a lookup by key.
 */
using System;

namespace CalsaRo
{
    public class IGTypeSTAGETYPE : AbKVType<int, string, IGTypeSTAGETYPE>
    {
        public static IGTypeSTAGETYPE NORMAL = new IGTypeSTAGETYPE("NORMAL", 0, "노멀 스테이지");
        public static IGTypeSTAGETYPE DEFENSE = new IGTypeSTAGETYPE("DEFENSE", 1, "디펜스 스테이지");
        public static IGTypeSTAGETYPE DEMONSHOOTING = new IGTypeSTAGETYPE("DEMONSHOOTING", 2, "데몬슈팅 스테이지");
        public static IGTypeSTAGETYPE BONUSBOX = new IGTypeSTAGETYPE("BONUSBOX", 3, "보물상자 보너스 스테이지");
        public static IGTypeSTAGETYPE BONUSANGEL = new IGTypeSTAGETYPE("BONUSANGEL", 4, "엔젤 보너스 스테이지");
		public static IGTypeSTAGETYPE GATEWAY = new IGTypeSTAGETYPE("GATEWAY", 5, "관문");

        /// <summary>
        /// This constructor reads no static field, so creating an instance does not by itself
        /// trigger the member initializers.
        /// </summary>
        public IGTypeSTAGETYPE()
        {
        }

        protected IGTypeSTAGETYPE(string fieldName, int k, string v) : base(fieldName, k, v)
        {
            typeName = string.Empty;
        }

        /// <summary>
        /// Null is returned when the lookup throws.
        /// </summary>
        public static IGTypeSTAGETYPE GetIGTypeType(int key)
        {
            IGTypeSTAGETYPE ret = null;
            try { ret = members[key]; }
            catch (Exception) { }
            return ret;
        }
    }
}
