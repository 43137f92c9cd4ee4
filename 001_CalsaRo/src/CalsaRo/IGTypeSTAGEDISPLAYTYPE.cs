/*
 * Declares five stage display categories as static instances built from field name, int key and
 * label, keys 0 to 4, with a lookup back from the int key.
 */
using System;

namespace CalsaRo
{
    /**
     * 스테이지가 속하는 카테고리 분류. UI 표시 등에 사용됨.
     */
    public class IGTypeSTAGEDISPLAYTYPE : AbKVType<int, string, IGTypeSTAGEDISPLAYTYPE>
    {
        public static IGTypeSTAGEDISPLAYTYPE NORMAL = new IGTypeSTAGEDISPLAYTYPE("NORMAL", 0, "노멀 스테이지");
        public static IGTypeSTAGEDISPLAYTYPE BOSS = new IGTypeSTAGEDISPLAYTYPE("BOSS", 1, "보스 스테이지");
        public static IGTypeSTAGEDISPLAYTYPE RAID = new IGTypeSTAGEDISPLAYTYPE("RAID", 2, "레이드 스테이지");
        public static IGTypeSTAGEDISPLAYTYPE BONUS = new IGTypeSTAGEDISPLAYTYPE("BONUS", 3, "보너스 스테이지");
        public static IGTypeSTAGEDISPLAYTYPE GATEWAY = new IGTypeSTAGEDISPLAYTYPE("GATEWAY", 4, "관문");

        /// <summary>
        /// Reading NORMAL makes the static initializers run, so all five instances exist.
        /// </summary>
        public IGTypeSTAGEDISPLAYTYPE()
        {
            var dummy = NORMAL;
        }

        protected IGTypeSTAGEDISPLAYTYPE(string fieldName, int k, string v) : base(fieldName, k, v)
        {
            typeName = string.Empty;
        }

        /// <summary>
        /// Gives the instance under key, such as 4 for GATEWAY; if the lookup throws, the exception
        /// is swallowed and null returned.
        /// </summary>
        public static IGTypeSTAGEDISPLAYTYPE GetIGTypeType(int key)
        {
            IGTypeSTAGEDISPLAYTYPE ret = null;
            try { ret = members[key]; }
            catch (Exception) { }
            return ret;
        }
    }
}
