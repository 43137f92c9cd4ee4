/*
 * Defines the character and pet records, which have the same shape: a TID, a Level and a list of
 * PD_Skill. Both constructors start SkillList empty, so a fresh instance can be iterated without a
 * null check.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoDataModel
{
    [ProtoContract]
    public class PD_Character : PT_BASE
    {
        public PD_Character()
        {
            this.SkillList = new List<PD_Skill>();
        }

        [ProtoMember(1)]
        public int TID { get; set; }
        [ProtoMember(2)]
        public int Level { get; set; }
        [ProtoMember(3)]
        public List<PD_Skill> SkillList { get; set; }
    }

    [ProtoContract]
    public class PD_Pet : PT_BASE
    {
        public PD_Pet()
        {
            this.SkillList = new List<PD_Skill>();
        }

        [ProtoMember(1)]
        public int TID { get; set; }
        [ProtoMember(2)]
        public int Level { get; set; }
        [ProtoMember(3)]
        public List<PD_Skill> SkillList { get; set; }
    }
}
