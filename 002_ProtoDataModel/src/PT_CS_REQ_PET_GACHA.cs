/*
 * Defines the pet gacha, equip and level-up requests and replies, each constructor setting
 * protoNo, and the serializer writes them at 171 through 176. The gacha request has no members, so
 * it sends no choice. Its reply returns a PD_Pet and a PD_Reward_Result.
 */
using ProtoBuf;

namespace ProtoDataModel
{
    [ProtoContract]
    public class PT_CS_REQ_PET_GACHA : PT_BASE
    {
        public PT_CS_REQ_PET_GACHA()
        {
            protoNo = ePROTO_NO.CS_REQ_PET_GACHA;
        }
    }

    [ProtoContract]
    public class PT_SC_RES_PET_GACHA : PT_BASE
    {
        public PT_SC_RES_PET_GACHA()
        {
            protoNo = ePROTO_NO.SC_RES_PET_GACHA;
        }

        [ProtoMember(1)]
        public PD_Pet PetInfo { get; set; }
        [ProtoMember(2)]
        public PD_Reward_Result RewardResult { get; set; }
    }

    [ProtoContract]
    public class PT_CS_REQ_PET_EQUIP : PT_BASE
    {
        public PT_CS_REQ_PET_EQUIP()
        {
            protoNo = ePROTO_NO.CS_REQ_PET_EQUIP;
        }

        [ProtoMember(1)]
        public int PetTID { get; set; }
    }

    [ProtoContract]
    public class PT_SC_RES_PET_EQUIP : PT_BASE
    {
        public PT_SC_RES_PET_EQUIP()
        {
            protoNo = ePROTO_NO.SC_RES_PET_EQUIP;
        }

        /// <summary>
        /// The equip reply echoes only PetTID, as the character equip reply does with CharTID.
        /// </summary>
        [ProtoMember(1)]
        public int PetTID { get; set; }
    }

    [ProtoContract]
    public class PT_CS_REQ_PET_LEVEL_UP : PT_BASE
    {
        public PT_CS_REQ_PET_LEVEL_UP()
        {
            protoNo = ePROTO_NO.CS_REQ_PET_LEVEL_UP;
        }

        [ProtoMember(1)]
        public int PetTID { get; set; }
    }

    [ProtoContract]
    public class PT_SC_RES_PET_LEVEL_UP : PT_BASE
    {
        public PT_SC_RES_PET_LEVEL_UP()
        {
            protoNo = ePROTO_NO.SC_RES_PET_LEVEL_UP;
        }

        /// <summary>
        /// The level-up reply uses the same members as the gacha reply: the pet record and a reward
        /// result.
        /// </summary>
        [ProtoMember(1)]
        public PD_Pet PetInfo { get; set; }
        [ProtoMember(2)]
        public PD_Reward_Result RewardResult { get; set; }
    }
}
