/*
 * Messages for the RCMD feature: reading its state, sending to a friend by game ID, claiming a
 * reward by TID and claiming a fixed reward. PD_RCMD is the shared state record, a send count plus
 * a ComplateTID list. It is returned by the info, send and reward responses. Money comes back as
 * PD_Money, and the TID reward adds a PD_Reward_Result. The fixed reward response carries only two
 * PD_Money values.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoDataModel
{
    [ProtoContract]
    public class PD_RCMD : PT_BASE
    {
        private int sendCount;
        private List<int> complateTID;

        public PD_RCMD()
        {
            // Set through the property at construction, so a decoded record with no entries holds
            // an empty list rather than null.
            this.ComplateTID = new List<int>();
        }

        [ProtoMember(1)]
        public int SendCount { get { return this.sendCount; } set { this.sendCount = value; } }
        [ProtoMember(2)]
        public List<int> ComplateTID { get { return this.complateTID; } set { this.complateTID = value; } }
    }

    [ProtoContract]
    public class PT_CS_REQ_RCMD_INFO : PT_BASE
    {
        public PT_CS_REQ_RCMD_INFO()
        {
            protoNo = ePROTO_NO.CS_REQ_RCMD_INFO;
        }
    }

    /// <summary>
    /// Count is a separate int sent beside the PD_RCMD and is not tied to its SendCount in this
    /// code.
    /// </summary>
    [ProtoContract]
    public class PT_SC_RES_RCMD_INFO : PT_BASE
    {
        private int count;
        private PD_RCMD rcmdInfo;

        public PT_SC_RES_RCMD_INFO()
        {
            protoNo = ePROTO_NO.SC_RES_RCMD_INFO;
        }

        [ProtoMember(1)]
        public int Count { get { return this.count; } set { this.count = value; } }
        [ProtoMember(2)]
        public PD_RCMD RCMDInfo { get { return this.rcmdInfo; } set { this.rcmdInfo = value; } }
    }

    [ProtoContract]
    public class PT_CS_REQ_RCMD_SEND : PT_BASE
    {
        /// <summary>
        /// The friend is named by a 64-bit game ID, the same key type used by the friend
        /// find-and-add request.
        /// </summary>
        private long friendGameID;
        public PT_CS_REQ_RCMD_SEND()
        {
            protoNo = ePROTO_NO.CS_REQ_RCMD_SEND;
        }

        [ProtoMember(1)]
        public long FriendGameID { get { return this.friendGameID; } set { this.friendGameID = value; } }
    }

    [ProtoContract]
    public class PT_SC_RES_RCMD_SEND : PT_BASE
    {
        private PD_RCMD rcmdInfo;
        private PD_Money changedMoney;
        public PT_SC_RES_RCMD_SEND()
        {
            protoNo = ePROTO_NO.SC_RES_RCMD_SEND;
        }

        [ProtoMember(1)]
        public PD_RCMD RCMDInfo { get { return this.rcmdInfo; } set { this.rcmdInfo = value; } }
        [ProtoMember(2)]
        public PD_Money ChangedMoney { get { return this.changedMoney; } set { this.changedMoney = value; } }
    }

    /// <summary>
    /// TID is the only input; the response pairs a PD_RCMD with a PD_Reward_Result.
    /// </summary>
    [ProtoContract]
    public class PT_CS_REQ_RCMD_REWARD : PT_BASE
    {
        private int tid;
        public PT_CS_REQ_RCMD_REWARD()
        {
            protoNo = ePROTO_NO.CS_REQ_RCMD_REWARD;
        }

        [ProtoMember(1)]
        public int TID { get { return this.tid; } set { this.tid = value; } }
    }

    [ProtoContract]
    public class PT_SC_RES_RCMD_REWARD : PT_BASE
    {
        private PD_RCMD rcmdInfo;
        private PD_Reward_Result rewardResult;

        public PT_SC_RES_RCMD_REWARD()
        {
            protoNo = ePROTO_NO.SC_RES_RCMD_REWARD;
        }

        [ProtoMember(1)]
        public PD_RCMD RCMDInfo { get { return this.rcmdInfo; } set { this.rcmdInfo = value; } }
        [ProtoMember(2)]
        public PD_Reward_Result RewardResult { get { return this.rewardResult; } set { this.rewardResult = value; } }
    }

    /// <summary>
    /// Has no fields, so the protoNo alone identifies the request.
    /// </summary>
    [ProtoContract]
    public class PT_CS_REQ_RCMD_FIXED_REWARD : PT_BASE
    {
        public PT_CS_REQ_RCMD_FIXED_REWARD()
        {
            protoNo = ePROTO_NO.CS_REQ_RCMD_FIXED_REWARD;
        }
    }

    /// <summary>
    /// Carries two separate PD_Money values under tags 1 and 2. Swapping the tags would swap them
    /// on the receiving side.
    /// </summary>
    [ProtoContract]
    public class PT_SC_RES_RCMD_FIXED_REWARD : PT_BASE
    {
        private PD_Money rewardMoney;
        private PD_Money changedMoney;

        public PT_SC_RES_RCMD_FIXED_REWARD()
        {
            protoNo = ePROTO_NO.SC_RES_RCMD_FIXED_REWARD;
        }

        [ProtoMember(1)]
        public PD_Money RewardMoney { get { return this.rewardMoney; } set { this.rewardMoney = value; } }
        [ProtoMember(2)]
        public PD_Money ChangedMoney { get { return this.changedMoney; } set { this.changedMoney = value; } }
    }

}
