/*
 * Defines event types as static instances keyed 0 to 8, ranging from none through a gold booster,
 * mailed items and several kinds of discounts. Each instance is passed through the protected
 * constructor to AbKVType, and the self-typed generic argument keeps this class's base statics
 * separate. GetIGTypeType resolves a key and returns null when the lookup throws.
 */
using System;
using UnityEngine;

namespace CalsaRo
{
    public class IGTypeEVENTTYPE : AbKVType<int, string, IGTypeEVENTTYPE>
    {
        /// <summary>
        /// Key 0 means no event.
        /// </summary>
        public static IGTypeEVENTTYPE NONE = new IGTypeEVENTTYPE("NONE", 0, "없음");

        public static IGTypeEVENTTYPE BOOSTER = new IGTypeEVENTTYPE("BOOSTER", 1, "골드 획득량 비율 증가");

        public static IGTypeEVENTTYPE GIVEITEM = new IGTypeEVENTTYPE("GIVEITEM", 2, "우편을 통한 아이템 지급");

        /// <summary>
        /// Keys 3, 4 and 6 to 8 are all discounts, each on different items per its description.
        /// </summary>
        public static IGTypeEVENTTYPE DIABONUS = new IGTypeEVENTTYPE("DIABONUS", 3, "전체 또는 특정 다이아 판매 가격 할인");

        public static IGTypeEVENTTYPE STORESALE = new IGTypeEVENTTYPE("STORESALE", 4, "캐릭터 또는 펫, 부스터 구매 비용 감소");

        public static IGTypeEVENTTYPE LIMITED = new IGTypeEVENTTYPE("LIMITED", 5, "상점에 출력되지 않도록 선택된 아이템 오픈");

        public static IGTypeEVENTTYPE PETEGGSALE = new IGTypeEVENTTYPE("PETEGGSALE", 6, "펫 뽑기 할인 이벤트");

        public static IGTypeEVENTTYPE CHARSALE = new IGTypeEVENTTYPE("CHARSALE", 7, "캐릭터 할인");

        public static IGTypeEVENTTYPE RELICLEVELUPSALE = new IGTypeEVENTTYPE("RELICLEVELUPSALE", 8, "아티펙트 강화 할인");

        public IGTypeEVENTTYPE()
        {
            IGTypeEVENTTYPE igtypeEVENTTYPE = IGTypeEVENTTYPE.NONE;
        }

        protected IGTypeEVENTTYPE(string fieldName, int k, string v) : base(fieldName, k, v)
        {
            AbKVType<int, string, IGTypeEVENTTYPE>.typeName = string.Empty;
        }

        /// <summary>
        /// For example, 6 should give PETEGGSALE. A key above 8 has no event type.
        /// </summary>
        public static IGTypeEVENTTYPE GetIGTypeType(int key)
        {
            IGTypeEVENTTYPE result = null;
            try
            {
                result = AbKVType<int, string, IGTypeEVENTTYPE>.members[key];
            }
            catch (Exception)
            {
            }
            return result;
        }
    }
}
