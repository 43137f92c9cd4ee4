/*
 * Defines the challenge info, accept-confirm, reward and boast requests and replies, each
 * constructor setting protoNo. The info, reward and boast replies each return a whole
 * PD_ChallengeMgr, so any of them carries the full challenge state. The accept-confirm reply
 * returns only the accepted list. The serializer numbers these 201 through 208, in the order they
 * appear here.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoDataModel
{
    [ProtoContract]
    public class PT_CS_REQ_CHALLENGE_INFO : PT_BASE
    {
        public PT_CS_REQ_CHALLENGE_INFO()
        {
            protoNo = ePROTO_NO.CS_REQ_CHALLENGE_INFO;
        }
    }

    [ProtoContract]
    public class PT_SC_RES_CHALLENGE_INFO : PT_BASE
    {
        public PT_SC_RES_CHALLENGE_INFO()
        {
            protoNo = ePROTO_NO.SC_RES_CHALLENGE_INFO;
        }

        [ProtoMember(1)]
        public PD_ChallengeMgr ChallengeMgr { get; set; }
    }

    [ProtoContract]
    public class PT_CS_REQ_CHALLENGE_ACCEPT_CONFIRM : PT_BASE
    {
        public PT_CS_REQ_CHALLENGE_ACCEPT_CONFIRM()
        {
            protoNo = ePROTO_NO.CS_REQ_CHALLENGE_ACCEPT_CONFIRM;
        }
    }

    [ProtoContract]
    public class PT_SC_RES_CHALLENGE_ACCEPT_CONFIRM : PT_BASE
    {
        public PT_SC_RES_CHALLENGE_ACCEPT_CONFIRM()
        {
            protoNo = ePROTO_NO.SC_RES_CHALLENGE_ACCEPT_CONFIRM;
        }

        /// <summary>
        /// Only the accepted entries come back here. The completed list and BoastList are not part
        /// of this reply.
        /// </summary>
        [ProtoMember(1)]
        public List<PD_Challenge> AcceptList { get; set; }
    }

    [ProtoContract]
    public class PT_CS_REQ_CHALLENGE_REWARD : PT_BASE
    {
        public PT_CS_REQ_CHALLENGE_REWARD()
        {
            protoNo = ePROTO_NO.CS_REQ_CHALLENGE_REWARD;
        }

        /// <summary>
        /// Type and TID together pick one challenge, matching the key fields of PD_Challenge.
        /// </summary>
        [ProtoMember(1)]
        public int Type { get; set; }
        [ProtoMember(2)]
        public int TID { get; set; }
    }

    [ProtoContract]
    public class PT_SC_RES_CHALLENGE_REWARD : PT_BASE
    {
        public PT_SC_RES_CHALLENGE_REWARD()
        {
            protoNo = ePROTO_NO.SC_RES_CHALLENGE_REWARD;
        }

        [ProtoMember(1)]
        public PD_Reward Reward { get; set; }
        [ProtoMember(2)]
        public PD_Reward_Result RewardResult { get; set; }
        [ProtoMember(3)]
        public PD_ChallengeMgr ChallengeMgr { get; set; }
    }

    [ProtoContract]
    public class PT_CS_REQ_CHALLENGE_BOAST : PT_BASE
    {
        public PT_CS_REQ_CHALLENGE_BOAST()
        {
            protoNo = ePROTO_NO.CS_REQ_CHALLENGE_BOAST;
        }

        [ProtoMember(1)]
        public int Type { get; set; }
        [ProtoMember(2)]
        public int TID { get; set; }
    }

    [ProtoContract]
    public class PT_SC_RES_CHALLENGE_BOAST : PT_BASE
    {
        public PT_SC_RES_CHALLENGE_BOAST()
        {
            protoNo = ePROTO_NO.SC_RES_CHALLENGE_BOAST;
        }

        /// <summary>
        /// The boast reply has exactly the members of the reward reply. Only its number, 208
        /// against 206, tells the two apart.
        /// </summary>
        [ProtoMember(1)]
        public PD_Reward Reward { get; set; }
        [ProtoMember(2)]
        public PD_Reward_Result RewardResult { get; set; }
        [ProtoMember(3)]
        public PD_ChallengeMgr ChallengeMgr { get; set; }
    }
}
