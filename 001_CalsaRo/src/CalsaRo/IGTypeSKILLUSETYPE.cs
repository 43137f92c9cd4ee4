/*
 * Defines a closed set of skill-use values as static instances of a key-value type, each
 * constructed with its own field name, an int key and a display label. The static initializers run
 * in declaration order and give keys 0 to 35 with no gaps or repeats. The public constructor
 * exists to force those initializers to run, and GetIGTypeType maps a stored int key back to its
 * instance, giving null when the lookup fails.
 */
using System;

namespace CalsaRo
{
    public class IGTypeSKILLUSETYPE : AbKVType<int, string, IGTypeSKILLUSETYPE>
    {
        /// <summary>
        /// NONE holds key 0 and is the field the public constructor reads to trigger initialization
        /// of the whole set.
        /// </summary>
        public static IGTypeSKILLUSETYPE NONE = new IGTypeSKILLUSETYPE("NONE", 0, "조건없음");
        public static IGTypeSKILLUSETYPE PATK = new IGTypeSKILLUSETYPE("PATK", 1, "타격");
        public static IGTypeSKILLUSETYPE MATK = new IGTypeSKILLUSETYPE("MATK", 2, "스킬 타격");
        public static IGTypeSKILLUSETYPE PHIT = new IGTypeSKILLUSETYPE("PHIT", 3, "피격");
        public static IGTypeSKILLUSETYPE MHIT = new IGTypeSKILLUSETYPE("MHIT", 4, "스킬 피격");
        public static IGTypeSKILLUSETYPE THIT = new IGTypeSKILLUSETYPE("THIT", 5, "터치 피격");
        public static IGTypeSKILLUSETYPE HPPLUS = new IGTypeSKILLUSETYPE("HPPLUS", 6, "HP 이상");
        public static IGTypeSKILLUSETYPE HPMINUS = new IGTypeSKILLUSETYPE("HPMINUS", 7, "HP 이하");
        public static IGTypeSKILLUSETYPE MPPLUS = new IGTypeSKILLUSETYPE("MPPLUS", 8, "MP 이상");
        public static IGTypeSKILLUSETYPE MPMINUS = new IGTypeSKILLUSETYPE("MPMINUS", 9, "MP 이하");
        public static IGTypeSKILLUSETYPE DODGE = new IGTypeSKILLUSETYPE("DODGE", 10, "회피 시");
        public static IGTypeSKILLUSETYPE CRIT = new IGTypeSKILLUSETYPE("CRIT", 11, "크리 시");
        public static IGTypeSKILLUSETYPE KNOCKBACK = new IGTypeSKILLUSETYPE("KNOCKBACK", 12, "넉백 시");
        public static IGTypeSKILLUSETYPE TOUCH = new IGTypeSKILLUSETYPE("TOUCH", 13, "터치 시");
        public static IGTypeSKILLUSETYPE ATKMON = new IGTypeSKILLUSETYPE("ATKMON", 14, "몬스터 타격");
        public static IGTypeSKILLUSETYPE ATKVETERAN = new IGTypeSKILLUSETYPE("ATKVETERAN", 15, "정예 타격");
        public static IGTypeSKILLUSETYPE ATKBOSS = new IGTypeSKILLUSETYPE("ATKBOSS", 16, "보스 타격");
        public static IGTypeSKILLUSETYPE ATKCHEST = new IGTypeSKILLUSETYPE("ATKCHEST", 17, "상자 타격");
        public static IGTypeSKILLUSETYPE ATKOBJECT = new IGTypeSKILLUSETYPE("ATKOBJECT", 18, "프랍 타격");
        public static IGTypeSKILLUSETYPE ATKANGEL = new IGTypeSKILLUSETYPE("ATKANGEL", 19, "엔젤 타격");
        public static IGTypeSKILLUSETYPE ATKDEMON = new IGTypeSKILLUSETYPE("ATKDEMON", 20, "데몬 타격");
        public static IGTypeSKILLUSETYPE ATKSANCTUARY = new IGTypeSKILLUSETYPE("ATKSANCTUARY", 21, "성소 타격");
        public static IGTypeSKILLUSETYPE KILLMON = new IGTypeSKILLUSETYPE("KILLMON", 22, "몬스터 처치");
        public static IGTypeSKILLUSETYPE KILLVETERAN = new IGTypeSKILLUSETYPE("KILLVETERAN", 23, "정예 처리");
        public static IGTypeSKILLUSETYPE KILLCHEST = new IGTypeSKILLUSETYPE("KILLCHEST", 24, "상자 처치");
        public static IGTypeSKILLUSETYPE KILLOBJECT = new IGTypeSKILLUSETYPE("KILLOBJECT", 25, "프랍 처치");
        public static IGTypeSKILLUSETYPE KILLANGEL = new IGTypeSKILLUSETYPE("KILLANGEL", 26, "엔젤 처치");
        public static IGTypeSKILLUSETYPE KILLDEMON = new IGTypeSKILLUSETYPE("KILLDEMON", 27, "데몬 처치");
        public static IGTypeSKILLUSETYPE STAGEMIN = new IGTypeSKILLUSETYPE("STAGEMIN", 28, "최소진행률");
        public static IGTypeSKILLUSETYPE STAGEMAX = new IGTypeSKILLUSETYPE("STAGEMAX", 29, "최대진행률");
        public static IGTypeSKILLUSETYPE OPENCHEST = new IGTypeSKILLUSETYPE("OPENCHEST", 30, "상자 오픈 시");
        public static IGTypeSKILLUSETYPE DEATH = new IGTypeSKILLUSETYPE("DEATH", 31, "죽음");
        public static IGTypeSKILLUSETYPE TIME = new IGTypeSKILLUSETYPE("TIME", 32, "주기적");
        public static IGTypeSKILLUSETYPE USEHPPOTION = new IGTypeSKILLUSETYPE("USEHPPOTION", 33, "HP포션 사용");
        public static IGTypeSKILLUSETYPE USEMPPOTION = new IGTypeSKILLUSETYPE("USEMPPOTION", 34, "MP포션 사용");
        public static IGTypeSKILLUSETYPE ATKWALL = new IGTypeSKILLUSETYPE("ATKWALL", 35, "벽 타격");

        /// <summary>
        /// Creates an instance with no key or label of its own; reading a static field makes the
        /// runtime run all of this class's static field initializers first, so every member below
        /// exists afterwards. The local is never used.
        /// </summary>
        public IGTypeSKILLUSETYPE()
        {
            var dummy = NONE;
        }

        /// <summary>
        /// Each static field above calls this with its name, key and label; after the base
        /// constructor runs, the inherited typeName is set to an empty string.
        /// </summary>
        protected IGTypeSKILLUSETYPE(string fieldName, int k, string v) : base(fieldName, k, v)
        {
            typeName = string.Empty;
        }

        /// <summary>
        /// Reads members at the given key, for example 32 for the member declared as TIME; any
        /// exception the lookup throws is caught and null is returned instead, so callers must
        /// check the result.
        /// </summary>
        public static IGTypeSKILLUSETYPE GetIGTypeType(int key)
        {
            IGTypeSKILLUSETYPE ret = null;
            try { ret = members[key]; }
            catch (Exception) { }
            return ret;
        }
    }
}
