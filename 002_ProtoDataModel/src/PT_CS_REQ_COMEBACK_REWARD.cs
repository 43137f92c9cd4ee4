/*
 * Defines the comeback reward exchange: a request with no members, and a reply carrying the
 * granted PD_Reward with its PD_Reward_Result. The serializer writes them under 110 and 111.
 */
using ProtoBuf;

namespace ProtoDataModel
{
    [ProtoContract]
    public class PT_CS_REQ_COMEBACK_REWARD : PT_BASE
    {
        public PT_CS_REQ_COMEBACK_REWARD()
        {
            protoNo = ePROTO_NO.CS_REQ_COMEBACK_REWARD;
        }
    }

    [ProtoContract]
    public class PT_SC_RES_COMEBACK_REWARD : PT_BASE
    {
        public PT_SC_RES_COMEBACK_REWARD()
        {
            protoNo = ePROTO_NO.SC_RES_COMEBACK_REWARD;
        }

        [ProtoMember(1)]
        public PD_Reward Reward { get; set; }
        [ProtoMember(2)]
        public PD_Reward_Result RewardResult { get; set; }
    }
}
