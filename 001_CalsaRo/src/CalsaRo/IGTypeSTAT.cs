/*
 * Declares basic stat kinds as static instances built from field name, int key and label, keys 1
 * (HP) to 8 (DODGE), with a lookup by key.
 */
using System;

namespace CalsaRo
{
    /**
     *  기본 더하기 스탯 타입
     */
    public class IGTypeSTAT : AbKVType<int, string, IGTypeSTAT>
    {
        public static IGTypeSTAT HP = new IGTypeSTAT("HP", 1, "스탯타입 - HP");
        public static IGTypeSTAT MP = new IGTypeSTAT("MP", 2, "스탯타입 - MP");
        public static IGTypeSTAT PATK = new IGTypeSTAT("PATK", 3, "스탯타입 - 물리공격력");
        public static IGTypeSTAT MATK = new IGTypeSTAT("MATK", 4, "스탯타입 - 마법공격력");
        public static IGTypeSTAT PDEF = new IGTypeSTAT("PDEF", 5, "스탯타입 - 물리방어력");
        public static IGTypeSTAT MDEF = new IGTypeSTAT("MDEF", 6, "스탯타입 - 마법방어력");
        public static IGTypeSTAT CRIT = new IGTypeSTAT("CRIT", 7, "스탯타입 - 크리티컬");
        public static IGTypeSTAT DODGE = new IGTypeSTAT("DODGE", 8, "스탯타입 - 회피");

        /// <summary>
        /// Reading HP forces the static initializers to run, so all eight instances exist.
        /// </summary>
        public IGTypeSTAT()
        {
            var dummy = HP;
        }

        protected IGTypeSTAT(string fieldName, int k, string v) : base(fieldName, k, v)
        {
            typeName = string.Empty;
        }

        /// <summary>
        /// Gives the instance under key, such as 5 for PDEF; there is no key 0, and null is
        /// returned if the lookup throws.
        /// </summary>
        public static IGTypeSTAT GetIGTypeType(int key)
        {
            IGTypeSTAT ret = null;
            try { ret = members[key]; }
            catch (Exception) { }
            return ret;
        }
    }
}
