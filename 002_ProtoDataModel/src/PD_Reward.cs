/*
 * PD_Reward and PD_Reward_Result are the reward payloads that the shop-purchase and stage-clear
 * responses send side by side. Both constructors allocate every list they declare, so each list is
 * non-null on a new object.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoDataModel
{
    // 보상획득 PD
    [ProtoContract]
    public class PD_Reward : PT_BASE
    {
        public PD_Reward()
        {
            this.MoneyList = new List<PD_Money>();
            this.ArtifactList = new List<PD_Artifact>();
            this.CharSkillList = new List<PD_Skill>();
            this.PetSkillList = new List<PD_Skill>();
            this.UseItemList = new List<PD_UseItem>();
            this.TreasureLIst = new List<PD_Treasure>();
            this.CharacterList = new List<PD_Character>();
        }

        [ProtoMember(1)]
        public List<PD_Money> MoneyList { get; set; }
        [ProtoMember(2)]
        public List<PD_Artifact> ArtifactList { get; set; }
        [ProtoMember(3)]
        public List<PD_UseItem> UseItemList { get; set; }
        [ProtoMember(4)]
        public List<PD_Skill> CharSkillList { get; set; }
        [ProtoMember(5)]
        public List<PD_Skill> PetSkillList { get; set; }
        /// <summary>
        /// The name is spelled TreasureLIst here but TreasureList in PD_Reward_Result, and its tag
        /// is 6 here but 4 there. Tags are per class, so the two types do not share a wire layout
        /// for this list.
        /// </summary>
        [ProtoMember(6)]
        public List<PD_Treasure> TreasureLIst { get; set; }
        [ProtoMember(7)]
        public List<PD_Character> CharacterList { get; set; }
    }

    // 보상획득 PD. 결과타입 -> 소지수량 합산된 보상내역
    [ProtoContract]
    public class PD_Reward_Result : PT_BASE
    {
        public PD_Reward_Result()
        {
            this.MoneyList = new List<PD_Money>();
            this.ArtifactList = new List<PD_Artifact>();
            this.UseItemList = new List<PD_UseItem>();
            this.TreasureList = new List<PD_Treasure>();
            this.CharacterList = new List<PD_Character>();
        }

        [ProtoMember(1)]
        public List<PD_Money> MoneyList { get; set; }
        [ProtoMember(2)]
        public List<PD_Artifact> ArtifactList { get; set; }
        [ProtoMember(3)]
        public List<PD_UseItem> UseItemList { get; set; }
        [ProtoMember(4)]
        public List<PD_Treasure> TreasureList { get; set; }
        /// <summary>
        /// Tag 7 matches PD_Reward's CharacterList tag, and tags 5 and 6 are unused in this type.
        /// </summary>
        [ProtoMember(7)]
        public List<PD_Character> CharacterList { get; set; }
    }
}
