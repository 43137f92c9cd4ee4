/*
 * Defines the cheat command: one request carrying a command string, and seven reply classes, one
 * for each kind of result. Each reply has its own protoNo and its own serializer number, 3002
 * through 3008, so the reply's class tells the receiver what the command changed. The error reply
 * has no members, and each other reply carries one record of the changed kind.
 */
using ProtoBuf;

namespace ProtoDataModel
{
    [ProtoContract]
    public class PT_CS_REQ_CHEAT_COMMAND : PT_BASE
    {
        public PT_CS_REQ_CHEAT_COMMAND()
        {
            protoNo = ePROTO_NO.CS_REQ_CHEAT_COMMAND;
        }

        /// <summary>
        /// Nothing in this class checks or limits the command text.
        /// </summary>
        [ProtoMember(1)]
        public string CheatCommand { get; set; }
    }

    [ProtoContract]
    public class PT_SC_RES_CHEAT_COMMAND_ERROR : PT_BASE
    {
        public PT_SC_RES_CHEAT_COMMAND_ERROR()
        {
            protoNo = ePROTO_NO.SC_RES_CHEAT_COMMAND_ERROR;
        }
    }

    [ProtoContract]
    public class PT_SC_RES_CHEAT_COMMAND_MONEY : PT_BASE
    {
        public PT_SC_RES_CHEAT_COMMAND_MONEY()
        {
            protoNo = ePROTO_NO.SC_RES_CHEAT_COMMAND_MONEY;
        }

        [ProtoMember(1)]
        public PD_Money Money { get; set; }
    }

    [ProtoContract]
    public class PT_SC_RES_CHEAT_COMMEND_FREE_STAGE : PT_BASE
    {
        public PT_SC_RES_CHEAT_COMMEND_FREE_STAGE()
        {
            protoNo = ePROTO_NO.SC_RES_CHEAT_COMMEND_FREE_STAGE;
        }

        /// <summary>
        /// On reports the resulting state of the free-stage switch as a single bool.
        /// </summary>
        [ProtoMember(1)]
        public bool On { get; set; }
    }

    [ProtoContract]
    public class PT_SC_RES_CHEAT_COMMAND_ARTIFACT : PT_BASE
    {
        public PT_SC_RES_CHEAT_COMMAND_ARTIFACT()
        {
            protoNo = ePROTO_NO.SC_RES_CHEAT_COMMAND_ARTIFACT;
        }

        [ProtoMember(1)]
        public PD_Artifact Artifact { get; set; }
    }

    [ProtoContract]
    public class PT_SC_RES_CHEAT_COMMAND_ITEM : PT_BASE
    {
        public PT_SC_RES_CHEAT_COMMAND_ITEM()
        {
            protoNo = ePROTO_NO.SC_RES_CHEAT_COMMAND_ITEM;
        }

        [ProtoMember(1)]
        public PD_Item Item { get; set; }
    }

    [ProtoContract]
    public class PT_SC_RES_CHEAT_COMMAND_STAT : PT_BASE
    {
        public PT_SC_RES_CHEAT_COMMAND_STAT()
        {
            protoNo = ePROTO_NO.SC_RES_CHEAT_COMMAND_STAT;
        }

        [ProtoMember(1)]
        public PD_Stat Stat { get; set; }
    }

    /// <summary>
    /// The treasure reply carries a PD_Treasure, while the item reply above carries a PD_Item. They
    /// are separate classes with separate numbers, 3008 and 3006.
    /// </summary>
    [ProtoContract]
    public class PT_SC_RES_CHEAT_COMMAND_TREASURE : PT_BASE
    {
        public PT_SC_RES_CHEAT_COMMAND_TREASURE()
        {
            protoNo = ePROTO_NO.SC_RES_CHEAT_COMMAND_TREASURE;
        }

        [ProtoMember(1)]
        public PD_Treasure Treasure { get; set; }
    }
}
