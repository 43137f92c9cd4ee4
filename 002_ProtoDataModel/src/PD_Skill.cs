/*
 * Protobuf pair of SkillType and TID, used in PD_Reward's skill lists.
 */
using ProtoBuf;

namespace ProtoDataModel
{
    [ProtoContract]
    public class PD_Skill : PT_BASE
    {
        [ProtoMember(1)]
        public int SkillType { get; set; }
        [ProtoMember(2)]
        public int TID { get; set; }
    }
}
