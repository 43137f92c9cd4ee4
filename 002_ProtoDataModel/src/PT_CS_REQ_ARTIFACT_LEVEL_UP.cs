/*
 * Defines the artifact level-up, equip and slot-open requests and replies. Each constructor stamps
 * protoNo with the matching ePROTO_NO member, so a message knows its own number as soon as it is
 * built. The serializer writes these pairs under fields 181/182, 185/186 and 187/188. The level-up
 * and slot-open replies also return a PD_Money.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoDataModel
{
    [ProtoContract]
    public class PT_CS_REQ_ARTIFACT_LEVEL_UP : PT_BASE
    {
        public PT_CS_REQ_ARTIFACT_LEVEL_UP()
        {
            protoNo = ePROTO_NO.CS_REQ_ARTIFACT_LEVEL_UP;
        }

        [ProtoMember(1)]
        public int ArtifactTID { get; set; }
    }

    [ProtoContract]
    public class PT_SC_RES_ARTIFACT_LEVEL_UP : PT_BASE
    {
        public PT_SC_RES_ARTIFACT_LEVEL_UP()
        {
            protoNo = ePROTO_NO.SC_RES_ARTIFACT_LEVEL_UP;
        }

        [ProtoMember(1)]
        public PD_Artifact ArtifactInfo { get; set; }
        [ProtoMember(2)]
        public PD_Money MoneyInfo { get; set; }
    }

    [ProtoContract]
    public class PT_CS_REQ_ARTIFACT_EQUIP : PT_BASE
    {
        public PT_CS_REQ_ARTIFACT_EQUIP()
        {
            protoNo = ePROTO_NO.CS_REQ_ARTIFACT_EQUIP;
        }

        /// <summary>
        /// Unlike PD_ArtifactMgr, no constructor here creates EquipSlots, so the list is null until
        /// the sender assigns one.
        /// </summary>
        [ProtoMember(1)]
        public List<int> EquipSlots { get; set; }
    }

    [ProtoContract]
    public class PT_SC_RES_ARTIFACT_EQUIP : PT_BASE
    {
        public PT_SC_RES_ARTIFACT_EQUIP()
        {
            protoNo = ePROTO_NO.SC_RES_ARTIFACT_EQUIP;
        }

        [ProtoMember(1)]
        public List<int> EquipSlots { get; set; }
    }

    [ProtoContract]
    public class PT_CS_REQ_ARTIFACT_SLOT_OPEN : PT_BASE
    {
        public PT_CS_REQ_ARTIFACT_SLOT_OPEN()
        {
            protoNo = ePROTO_NO.CS_REQ_ARTIFACT_SLOT_OPEN;
        }

        [ProtoMember(1)]
        public int SlotNum { get; set; }
    }

    [ProtoContract]
    public class PT_SC_RES_ARTIFACT_SLOT_OPEN : PT_BASE
    {
        public PT_SC_RES_ARTIFACT_SLOT_OPEN()
        {
            protoNo = ePROTO_NO.SC_RES_ARTIFACT_SLOT_OPEN;
        }

        [ProtoMember(1)]
        public List<int> OpenSlots { get; set; }
        [ProtoMember(2)]
        public PD_Money ChangedMoney { get; set; }
    }
}
