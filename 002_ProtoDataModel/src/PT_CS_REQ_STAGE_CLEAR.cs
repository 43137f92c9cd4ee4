/*
 * Contracts for the stage clear request, the clear response and the give-up request, each
 * constructor setting protoNo to its own ePROTO_NO value. The clear request reports the stage, a
 * challenge list and log entries. The response returns a PD_Stage together with both reward forms.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoDataModel
{
    /// <summary>
    /// 스테이지 클리어 요청
    /// 
    /// 결과)
    /// -유닛으로 오는 것
    /// PD_Pet
    /// PD_Character
    /// PD_Item
    /// PD_Stage
    /// </summary>
    [ProtoContract]
    public class PT_CS_REQ_STAGE_CLEAR : PT_BASE
    {
        public PT_CS_REQ_STAGE_CLEAR()
        {
            protoNo = ePROTO_NO.CS_REQ_STAGE_CLEAR;
        }

        [ProtoMember(1)]
        public PD_Stage StageInfo { get; set; }
        /// <summary>
        /// The constructor creates neither list, so both are null until assigned.
        /// </summary>
        [ProtoMember(2)]
        public List<PD_Challenge> challengeList { get; set; }
        [ProtoMember(3)]
        public List<PD_Stage_Log_Unit> LogList { get; set; }
    }

    [ProtoContract]
    public class PT_SC_RES_STAGE_CLEAR : PT_BASE
    {
        public PT_SC_RES_STAGE_CLEAR()
        {
            protoNo = ePROTO_NO.SC_RES_STAGE_CLEAR;
        }

        [ProtoMember(1)]
        public PD_Stage StageInfo { get; set; }
        [ProtoMember(2)]
        public PD_Reward Reward { get; set; }
        /// <summary>
        /// RewardResult is a public field rather than a property, and protobuf-net serializes it
        /// under tag 3 either way.
        /// </summary>
        [ProtoMember(3)]
        public PD_Reward_Result RewardResult;
    }

    /// <summary>
    /// 스테이지 포기 요청
    /// 
    /// 결과) PT_SC_RES_STAGE_ENTER
    /// </summary>
    [ProtoContract]
    public class PT_CS_REQ_STAGE_GIVE_UP : PT_BASE
    {
        public PT_CS_REQ_STAGE_GIVE_UP()
        {
            protoNo = ePROTO_NO.CS_REQ_STAGE_GIVE_UP;
        }

        [ProtoMember(1)]
        public int StageTID { get; set; }
    }
}
