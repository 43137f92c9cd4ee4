/*
 * Defines the six character grades C, B, A, S, SS and SSS as static instances with keys 1 to 6, so
 * a higher key means a higher grade. GetIGTypeType maps a key back to a grade and returns null if
 * the lookup throws.
 */
using System;
using UnityEngine;

namespace CalsaRo
{
    public class IGTypeCHARGRADE : AbKVType<int, string, IGTypeCHARGRADE>
    {
        /// <summary>
        /// There is no key 0, so grade comparisons by key start at 1 for C.
        /// </summary>
        public static IGTypeCHARGRADE C = new IGTypeCHARGRADE("C", 1, "C등급");

        public static IGTypeCHARGRADE B = new IGTypeCHARGRADE("B", 2, "B등급");

        public static IGTypeCHARGRADE A = new IGTypeCHARGRADE("A", 3, "A등급");

        public static IGTypeCHARGRADE S = new IGTypeCHARGRADE("S", 4, "S등급");

        public static IGTypeCHARGRADE SS = new IGTypeCHARGRADE("SS", 5, "SS등급");

        public static IGTypeCHARGRADE SSS = new IGTypeCHARGRADE("SSS", 6, "SSS등급");

        public IGTypeCHARGRADE()
        {
            IGTypeCHARGRADE igtypeCHARGRADE = IGTypeCHARGRADE.C;
        }

        protected IGTypeCHARGRADE(string fieldName, int k, string v) : base(fieldName, k, v)
        {
            AbKVType<int, string, IGTypeCHARGRADE>.typeName = string.Empty;
        }

        /// <summary>
        /// For example, 4 should give S. A key outside 1 to 6 has no grade here.
        /// </summary>
        public static IGTypeCHARGRADE GetIGTypeType(int key)
        {
            IGTypeCHARGRADE result = null;
            try
            {
                result = AbKVType<int, string, IGTypeCHARGRADE>.members[key];
            }
            catch (Exception)
            {
            }
            return result;
        }
    }
}
