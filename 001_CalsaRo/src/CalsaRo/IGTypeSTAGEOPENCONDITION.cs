/*
 * Declares stage open conditions as static instances built from field name, int key and label,
 * running from NONE at key 0 to TICKET at key 4.
 */
using System;

namespace CalsaRo
{
    public class IGTypeSTAGEOPENCONDITION : AbKVType<int, string, IGTypeSTAGEOPENCONDITION>
    {
        public static IGTypeSTAGEOPENCONDITION NONE = new IGTypeSTAGEOPENCONDITION("NONE", 0, "조건없음");
        public static IGTypeSTAGEOPENCONDITION STAGECLEAR = new IGTypeSTAGEOPENCONDITION("STAGECLEAR", 1, "스테이지 클리어");
        public static IGTypeSTAGEOPENCONDITION ACHIEVEMENT = new IGTypeSTAGEOPENCONDITION("ACHIEVEMENT", 2, "업적 달성");
        public static IGTypeSTAGEOPENCONDITION LEVEL = new IGTypeSTAGEOPENCONDITION("LEVEL", 3, "계정 레벨");
		public static IGTypeSTAGEOPENCONDITION TICKET = new IGTypeSTAGEOPENCONDITION("TICKET", 4, "티켓수량(Gateway)");

        /// <summary>
        /// Reading NONE forces the static initializers to run, so all five instances exist.
        /// </summary>
        public IGTypeSTAGEOPENCONDITION()
        {
            var dummy = NONE;
        }

        protected IGTypeSTAGEOPENCONDITION(string fieldName, int k, string v) : base(fieldName, k, v)
        {
            typeName = string.Empty;
        }

        /// <summary>
        /// Returns the instance under key, for example 1 for STAGECLEAR, or null if the lookup
        /// throws.
        /// </summary>
        public static IGTypeSTAGEOPENCONDITION GetIGTypeType(int key)
        {
            IGTypeSTAGEOPENCONDITION ret = null;
            try { ret = members[key]; }
            catch (Exception) { }
            return ret;
        }
    }
}
