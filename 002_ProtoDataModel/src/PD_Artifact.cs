/*
 * Holds artifact data: PD_Artifact pairs a TID with a Level, and PD_ArtifactMgr groups the owned
 * artifacts with the equipped and opened slot numbers.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoDataModel
{
    [ProtoContract]
    public class PD_Artifact : PT_BASE
    {
        [ProtoMember(1)]
        public int TID { get; set; }
        [ProtoMember(2)]
        public int Level { get; set; }
    }

    [ProtoContract]
    public class PD_ArtifactMgr : PT_BASE
    {
        public PD_ArtifactMgr()
        {
            // All three lists start empty rather than null, so a fresh manager can be filled at
            // once.
            this.ArtifactList = new List<PD_Artifact>();
            this.EquipSlots = new List<int>();
            this.OpenSlots = new List<int>();
        }

        [ProtoMember(1)]
        public List<PD_Artifact> ArtifactList { get; set; }
        [ProtoMember(2)]
        public List<int> EquipSlots { get; set; }
        [ProtoMember(3)]
        public List<int> OpenSlots { get; set; }
    }
}
