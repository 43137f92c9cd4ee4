/*
 * Stage entry request and response: the request names a stage by StageTID along with a list of int
 * item values, and the response returns the stage TID with a PD_Reward_Result.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoDataModel
{
    /// <summary>
    /// 스테이지 진입 요청
    /// 
    /// 결과 )
    /// -유닛으로 오는 것
    /// PD_Pet
    /// PD_Character
    /// PD_Item
    /// </summary>
    [ProtoContract]
    public class PT_CS_REQ_STAGE_ENTER : PT_BASE
    {
        public PT_CS_REQ_STAGE_ENTER()
        {
            protoNo = ePROTO_NO.CS_REQ_STAGE_ENTER;
        }

        [ProtoMember(1)]
        public int StageTID { get; set; }
        /// <summary>
        /// The constructor does not create this list, so it is null unless the sender assigns it.
        /// </summary>
        [ProtoMember(2)]
        public List<int> UseItemList { get; set; }
    }

    [ProtoContract]
    public class PT_SC_RES_STAGE_ENTER : PT_BASE
    {
        public PT_SC_RES_STAGE_ENTER()
        {
            protoNo = ePROTO_NO.SC_RES_STAGE_ENTER;
        }

        [ProtoMember(1)]
        public int StageTID { get; set; }
        [ProtoMember(2)]
        public PD_Reward_Result ResultInfo;
    }
}
