/*
 * Defines the in-app billing exchange. The request carries a PD_Purchase with the store's signed
 * data and signature, and the reply returns a PD_Reward_Result with PD_DailyDiamond state, under
 * the serializer numbers 281 and 282.
 */
using ProtoBuf;

namespace ProtoDataModel
{
    [ProtoContract]
    public class PT_CS_REQ_IN_APP_BILLING : PT_BASE
    {
        public PT_CS_REQ_IN_APP_BILLING()
        {
            protoNo = ePROTO_NO.CS_REQ_IN_APP_BILLING;
        }

        [ProtoMember(1)]
        public PD_Purchase Purchase { get; set; }
    }

    [ProtoContract]
    public class PT_SC_RES_IN_APP_BILLING : PT_BASE
    {
        public PT_SC_RES_IN_APP_BILLING()
        {
            protoNo = ePROTO_NO.SC_RES_IN_APP_BILLING;
        }

        [ProtoMember(1)]
        public PD_Reward_Result RewardResult { get; set; }
        [ProtoMember(2)]
        public PD_DailyDiamond DailyDiamond { get; set; }
    }
}
