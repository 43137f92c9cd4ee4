/*
 * Item data reused by other messages. A stat unit is a type/value pair of ints, and PD_ItemStat
 * holds a list of them. PD_Item combines a parts type, a level, two stat blocks and a reset flag.
 * PD_UseItem is a separate type/value pair. All are protobuf-net contracts with numbered tags.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoDataModel
{
    [ProtoContract]
    public class PD_ItemStatUnit : PT_BASE
    {
        private int statType = 0;
        private int value = 0;

        public PD_ItemStatUnit()
        {
        }

        [ProtoMember(1)]
        public int StatType { get { return this.statType; } set { this.statType = value; } }
        /// <summary>
        /// Inside the setter, value is the setter parameter and this.value is the field. The this.
        /// qualifier is the only thing that tells them apart.
        /// </summary>
        [ProtoMember(2)]
        public int Value { get { return this.value; } set { this.value = value; } }
    }

    [ProtoContract]
    public class PD_ItemStat : PT_BASE
    {
        private List<PD_ItemStatUnit> statUnits;

        public PD_ItemStat()
        {
            // Creating the list at construction means a decoded PD_ItemStat with no entries holds
            // an empty list, not null.
            this.StatUnits = new List<PD_ItemStatUnit>();
        }

        [ProtoMember(1)]
        public List<PD_ItemStatUnit> StatUnits
        {
            get
            {
                return this.statUnits;
            }
            set
            {
                this.statUnits = value;
            }
        }
    }

    [ProtoContract]
    public class PD_Item : PT_BASE
    {
        private int partsType = 0;
        private int level = 0;
        private PD_ItemStat specialOption;
        private PD_ItemStat socketOption;
        private sbyte isResetFree = 0;

        /// <summary>
        /// Both stat blocks exist from construction, so SpecialOption and SocketOption are non-null
        /// even when absent from the message. When their tags are present, protobuf-net fills these
        /// existing objects.
        /// </summary>
        public PD_Item()
        {
            SpecialOption = new PD_ItemStat();
            SocketOption = new PD_ItemStat();
        }

        [ProtoMember(1)]
        public int PartsType { get { return this.partsType; } set { this.partsType = value; } }
        [ProtoMember(2)]
        public int Level { get { return this.level; } set { this.level = value; } }
        [ProtoMember(3)]
        public PD_ItemStat SpecialOption { get { return this.specialOption; } set { this.specialOption = value; } }
        [ProtoMember(4)]
        public PD_ItemStat SocketOption { get { return this.socketOption; } set { this.socketOption = value; } }
        [ProtoMember(5)]
        public sbyte IsResetFree { get { return this.isResetFree; } set { this.isResetFree = value; } }
    }

    [ProtoContract]
    public class PD_UseItem : PT_BASE
    {
        private int useType;
        private int value;

        public PD_UseItem()
        {
        }

        [ProtoMember(1)]
        public int UseType { get { return this.useType; } set { this.useType = value; } }

        [ProtoMember(2)]
        public int Value { get { return this.value; } set { this.value = value; } }
    }
}
