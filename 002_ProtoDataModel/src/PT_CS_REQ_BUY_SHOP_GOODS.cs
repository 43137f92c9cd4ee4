/*
 * Shop purchase request and response pair: the request names one goods entry by GoodsTID, and the
 * response returns both a PD_Reward and a PD_Reward_Result.
 */
using ProtoBuf;

namespace ProtoDataModel
{
    /// <summary>
    /// 상점 구매 요청
    /// 
    /// 결과 )
    /// -유닛으로 오는 것
    /// PD_Reward
    /// PD_UseItem
    /// PD_Straw
    /// PD_Artifact
    /// PD_Money
    /// </summary>
    [ProtoContract]
    public class PT_CS_REQ_BUY_SHOP_GOODS : PT_BASE
    {
        public PT_CS_REQ_BUY_SHOP_GOODS()
        {
            protoNo = ePROTO_NO.CS_REQ_BUY_SHOP_GOODS;
        }

        [ProtoMember(1)]
        public int GoodsTID { get; set; }
    }

    [ProtoContract]
    public class PT_SC_RES_BUY_SHOP_GOODS : PT_BASE
    {
        public PT_SC_RES_BUY_SHOP_GOODS()
        {
            protoNo = ePROTO_NO.SC_RES_BUY_SHOP_GOODS;
        }

        /// <summary>
        /// The constructor creates neither reward object, so either one is null unless the sender
        /// sets it.
        /// </summary>
        [ProtoMember(1)]
        public PD_Reward Reward { get; set; }
        [ProtoMember(2)]
        public PD_Reward_Result RewardResult { get; set; }
    }
}
