/*
 * Item upgrade and purchase messages. Each request names its target by a single int: PartsType for
 * level-up, and ItemType for the two resets and the purchase. Each response returns the affected
 * item data together with a PD_Money. Constructors set the protocol numbers, and ProtoMember tags
 * fix the wire layout.
 */
using ProtoBuf;

namespace ProtoDataModel
{
    /// <summary>
    /// Identifies the target only by a PartsType int; the request carries no level or amount.
    /// </summary>
    [ProtoContract]
    public class PT_CS_REQ_ITEM_LEVEL_UP : PT_BASE
    {
        private int partsType;

        public PT_CS_REQ_ITEM_LEVEL_UP()
        {
            protoNo = ePROTO_NO.CS_REQ_ITEM_LEVEL_UP;
        }

        [ProtoMember(1)]
        public int PartsType { get { return this.partsType; } set { this.partsType = value; } }
    }

    /// <summary>
    /// Returns the item as a whole PD_Item, including both stat blocks, rather than only the new
    /// level.
    /// </summary>
    [ProtoContract]
    public class PT_SC_RES_ITEM_LEVEL_UP : PT_BASE
    {
        private PD_Item itemInfo;
        private PD_Money moneyInfo;

        public PT_SC_RES_ITEM_LEVEL_UP()
        {
            protoNo = ePROTO_NO.SC_RES_ITEM_LEVEL_UP;
        }

        [ProtoMember(1)]
        public PD_Item ItemInfo { get { return this.itemInfo; } set { this.itemInfo = value; } }
        [ProtoMember(2)]
        public PD_Money MoneyInfo { get { return this.moneyInfo; } set { this.moneyInfo = value; } }
    }

    /// <summary>
    /// Unlike the level-up request, this one keys the item by a field named ItemType.
    /// </summary>
    [ProtoContract]
    public class PT_CS_REQ_ITEM_SPECIAL_OPTION_RESET : PT_BASE
    {
        private int itemType = 0;
        public PT_CS_REQ_ITEM_SPECIAL_OPTION_RESET()
        {
            protoNo = ePROTO_NO.CS_REQ_ITEM_SPECIAL_OPTION_RESET;
        }

        [ProtoMember(1)]
        public int ItemType { get { return this.itemType; } set { this.itemType = value; } }
    }

    /// <summary>
    /// Same shape as the level-up response: the item travels under tag 1 and the money under tag 2.
    /// </summary>
    [ProtoContract]
    public class PT_SC_RES_ITEM_SPECIAL_OPTION_RESET : PT_BASE
    {
        private PD_Item itemInfo;
        private PD_Money moneyInfo;

        public PT_SC_RES_ITEM_SPECIAL_OPTION_RESET()
        {
            protoNo = ePROTO_NO.SC_RES_ITEM_SPECIAL_OPTION_RESET;
        }

        [ProtoMember(1)]
        public PD_Item ItemInfo { get { return this.itemInfo; } set { this.itemInfo = value; } }
        [ProtoMember(2)]
        public PD_Money MoneyInfo { get { return this.moneyInfo; } set { this.moneyInfo = value; } }
    }

    [ProtoContract]
    public class PT_CS_REQ_ITEM_SOCKET_RESET : PT_BASE
    {
        private int itemType = 0;
        public PT_CS_REQ_ITEM_SOCKET_RESET()
        {
            protoNo = ePROTO_NO.CS_REQ_ITEM_SOCKET_RESET;
        }

        [ProtoMember(1)]
        public int ItemType { get { return this.itemType; } set { this.itemType = value; } }
    }

    /// <summary>
    /// Same layout again, with PD_Item at tag 1 and PD_Money at tag 2, so code reading one of these
    /// responses reads the others the same way.
    /// </summary>
    [ProtoContract]
    public class PT_SC_RES_ITEM_SOCKET_RESET : PT_BASE
    {
        private PD_Item itemInfo;
        private PD_Money moneyInfo;

        public PT_SC_RES_ITEM_SOCKET_RESET()
        {
            protoNo = ePROTO_NO.SC_RES_ITEM_SOCKET_RESET;
        }

        [ProtoMember(1)]
        public PD_Item ItemInfo { get { return this.itemInfo; } set { this.itemInfo = value; } }
        [ProtoMember(2)]
        public PD_Money MoneyInfo { get { return this.moneyInfo; } set { this.moneyInfo = value; } }
    }

    /// <summary>
    /// Count defaults to 0. protobuf-net leaves zero values off the wire, so an unset count arrives
    /// as 0.
    /// </summary>
    [ProtoContract]
    public class PT_CS_REQ_BUY_USE_ITEM : PT_BASE
    {
        private int itemType = 0;
        private int count = 0;
        public PT_CS_REQ_BUY_USE_ITEM()
        {
            protoNo = ePROTO_NO.CS_REQ_BUY_USE_ITEM;
        }

        [ProtoMember(1)]
        public int ItemType { get { return this.itemType; } set { this.itemType = value; } }
        [ProtoMember(2)]
        public int Count { get { return this.count; } set { this.count = value; } }
    }

    /// <summary>
    /// Returns a PD_UseItem, not a PD_Item, together with the money state.
    /// </summary>
    [ProtoContract]
    public class PT_SC_RES_BUY_USE_ITEM : PT_BASE
    {
        private PD_UseItem itemInfo;
        private PD_Money moneyInfo;

        public PT_SC_RES_BUY_USE_ITEM()
        {
            protoNo = ePROTO_NO.SC_RES_BUY_USE_ITEM;
        }

        [ProtoMember(1)]
        public PD_UseItem ItemInfo { get { return this.itemInfo; } set { this.itemInfo = value; } }
        [ProtoMember(2)]
        public PD_Money MoneyInfo { get { return this.moneyInfo; } set { this.moneyInfo = value; } }
    }
}
