/*
 * Defines the character level-up, purchase and equip requests and replies, each constructor
 * setting protoNo. Every request names the character by CharTID, and the purchase also names the
 * MoneyType to pay with. The serializer puts these at 120 through 125, with the requests on the
 * even numbers.
 */
using ProtoBuf;

namespace ProtoDataModel
{
    [ProtoContract]
    public class PT_CS_REQ_CHARACTER_LEVEL_UP : PT_BASE
    {
        public PT_CS_REQ_CHARACTER_LEVEL_UP()
        {
            protoNo = ePROTO_NO.CS_REQ_CHARACTER_LEVEL_UP;
        }

        [ProtoMember(1)]
        public int CharTID { get; set; }
    }

    [ProtoContract]
    public class PT_SC_RES_CHARACTER_LEVEL_UP : PT_BASE
    {
        public PT_SC_RES_CHARACTER_LEVEL_UP()
        {
            protoNo = ePROTO_NO.SC_RES_CHARACTER_LEVEL_UP;
        }

        /// <summary>
        /// The level-up reply returns the updated PD_Character with a PD_Reward_Result. The
        /// purchase reply below returns the character with a PD_Money instead.
        /// </summary>
        [ProtoMember(1)]
        public PD_Character CharInfo { get; set; }
        [ProtoMember(2)]
        public PD_Reward_Result RewardResult { get; set; }
    }

    [ProtoContract]
    public class PT_CS_REQ_BUY_CHARACTER : PT_BASE
    {
        public PT_CS_REQ_BUY_CHARACTER()
        {
            protoNo = ePROTO_NO.CS_REQ_BUY_CHARACTER;
        }

        [ProtoMember(1)]
        public int CharTID { get; set; }
        [ProtoMember(2)]
        public int MoneyType { get; set; }
    }

    [ProtoContract]
    public class PT_SC_RES_BUY_CHARACTER : PT_BASE
    {
        public PT_SC_RES_BUY_CHARACTER()
        {
            protoNo = ePROTO_NO.SC_RES_BUY_CHARACTER;
        }

        [ProtoMember(1)]
        public PD_Character CharInfo { get; set; }
        [ProtoMember(2)]
        public PD_Money MoneyInfo { get; set; }
    }

    [ProtoContract]
    public class PT_CS_REQ_CHARACTER_EQUIP : PT_BASE
    {
        public PT_CS_REQ_CHARACTER_EQUIP()
        {
            protoNo = ePROTO_NO.CS_REQ_CHARACTER_EQUIP;
        }

        [ProtoMember(1)]
        public int CharTID { get; set; }
    }

    [ProtoContract]
    public class PT_SC_RES_CHARACTER_EQUIP : PT_BASE
    {
        public PT_SC_RES_CHARACTER_EQUIP()
        {
            protoNo = ePROTO_NO.SC_RES_CHARACTER_EQUIP;
        }

        /// <summary>
        /// The equip reply carries nothing but the CharTID, with no character record.
        /// </summary>
        [ProtoMember(1)]
        public int CharTID { get; set; }
    }
}
