/*
 * Declares stage weather effects as static instances built from field name, int key and label,
 * with NONE at key 0 and nine weather values at keys 1 to 9. GetIGTypeType maps a stored key back
 * to its instance.
 */
using System;

namespace CalsaRo
{
    public class IGTypeSTAGEWEATHER : AbKVType<int, string, IGTypeSTAGEWEATHER>
    {
        public static IGTypeSTAGEWEATHER NONE = new IGTypeSTAGEWEATHER("NONE", 0, "없음");
        public static IGTypeSTAGEWEATHER WEATHER_BLIZZARD = new IGTypeSTAGEWEATHER("WEATHER_BLIZZARD", 1, "눈보라");
        public static IGTypeSTAGEWEATHER WEATHER_RAIN = new IGTypeSTAGEWEATHER("WEATHER_RAIN", 2, "비");
        public static IGTypeSTAGEWEATHER WEATHER_SANDSTORM = new IGTypeSTAGEWEATHER("WEATHER_SANDSTORM", 3, "모래바람");
        public static IGTypeSTAGEWEATHER WEATHER_BREEZE = new IGTypeSTAGEWEATHER("WEATHER_BREEZE", 4, "벚꽃");
        public static IGTypeSTAGEWEATHER WEATHER_SNOW = new IGTypeSTAGEWEATHER("WEATHER_SNOW", 5, "눈");
        public static IGTypeSTAGEWEATHER WEATHER_LEAF = new IGTypeSTAGEWEATHER("WEATHER_LEAF", 6, "나뭇잎");
        public static IGTypeSTAGEWEATHER WEATHER_FLOWER = new IGTypeSTAGEWEATHER("WEATHER_FLOWER", 7, "꽃");
        public static IGTypeSTAGEWEATHER WEATHER_FIREFLY = new IGTypeSTAGEWEATHER("WEATHER_FIREFLY", 8, "불벌레");
        public static IGTypeSTAGEWEATHER WEATHER_MAGMADUST = new IGTypeSTAGEWEATHER("WEATHER_MAGMADUST", 9, "불먼지");

        /// <summary>
        /// Reading NONE makes the runtime run the static field initializers, so all ten instances
        /// are constructed before this instance is used.
        /// </summary>
        public IGTypeSTAGEWEATHER()
        {
            var dummy = NONE;
        }

        protected IGTypeSTAGEWEATHER(string fieldName, int k, string v) : base(fieldName, k, v)
        {
            typeName = string.Empty;
        }

        /// <summary>
        /// For example key 5 was declared for WEATHER_SNOW; any exception from the lookup is caught
        /// and null returned.
        /// </summary>
        public static IGTypeSTAGEWEATHER GetIGTypeType(int key)
        {
            IGTypeSTAGEWEATHER ret = null;
            try { ret = members[key]; }
            catch (Exception) { }
            return ret;
        }
    }
}
