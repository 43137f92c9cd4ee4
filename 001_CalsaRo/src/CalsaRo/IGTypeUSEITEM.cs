/*
 * Declares usable item kinds as static instances built from field name, int key and label: six
 * start items at keys 1 to 6, then GOLDBOOSTER at 7 and POINTBOOSTER at 8.
 */
using System;

namespace CalsaRo
{
    public class IGTypeUSEITEM : AbKVType<int, string, IGTypeUSEITEM>
    {
        public static IGTypeUSEITEM STARTITEMSHIELD = new IGTypeUSEITEM("STARTITEMSHIELD", 1, "시작 아이템 쉴드");
        public static IGTypeUSEITEM STARTITEMPOTION = new IGTypeUSEITEM("STARTITEMPOTION", 2, "시작 아이템 포션");
        public static IGTypeUSEITEM STARTITEMBUFF = new IGTypeUSEITEM("STARTITEMBUFF", 3, "시작 아이템 버프");
        public static IGTypeUSEITEM STARTITEMKEY = new IGTypeUSEITEM("STARTITEMKEY", 4, "시작 아이템 열쇠");
        public static IGTypeUSEITEM STARTITEMANGEL = new IGTypeUSEITEM("STARTITEMANGEL", 5, "시작 아이템 엔젤 속도");
        public static IGTypeUSEITEM STARTITEMREVIVAL = new IGTypeUSEITEM("STARTITEMREVIVAL", 6, "시작 아이템 부활");
        public static IGTypeUSEITEM GOLDBOOSTER = new IGTypeUSEITEM("GOLDBOOSTER", 7, "골드 부스터");
        public static IGTypeUSEITEM POINTBOOSTER = new IGTypeUSEITEM("POINTBOOSTER", 8, "포인트 부스터");

        /// <summary>
        /// Reading STARTITEMSHIELD forces the static initializers to run, so all eight instances
        /// exist.
        /// </summary>
        public IGTypeUSEITEM()
        {
            var dummy = STARTITEMSHIELD;
        }

        protected IGTypeUSEITEM(string fieldName, int k, string v) : base(fieldName, k, v)
        {
            typeName = string.Empty;
        }

        /// <summary>
        /// Returns the instance under key, such as 8 for POINTBOOSTER, or null if the lookup
        /// throws.
        /// </summary>
        public static IGTypeUSEITEM GetIGTypeType(int key)
        {
            IGTypeUSEITEM ret = null;
            try { ret = members[key]; }
            catch (Exception) { }
            return ret;
        }
    }
}
