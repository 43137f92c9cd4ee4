/*
 * Describes challenges. PD_Challenge is one entry keyed by Type and TID, with an sbyte State and a
 * progress Count. PD_ChallengeMgr groups accepted and completed entries with the ids in BoastList,
 * and it is what the challenge info, reward and boast replies return.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoDataModel
{
    [ProtoContract]
    public class PD_Challenge : PT_BASE
    {
        [ProtoMember(1)]
        public int Type { get; set; }
        [ProtoMember(2)]
        public int TID { get; set; }
        [ProtoMember(3)]
        public sbyte State { get; set; }
        [ProtoMember(4)]
        public int Count { get; set; }
    }

    [ProtoContract]
    public class PD_ChallengeMgr : PT_BASE
    {
        public PD_ChallengeMgr()
        {
            this.AcceptList = new List<PD_Challenge>();
            this.ComplateList = new List<PD_Challenge>();
            this.BoastList = new List<int>();
        }

        [ProtoMember(1)]
        public List<PD_Challenge> AcceptList { get; set; }
        [ProtoMember(2)]
        public List<PD_Challenge> ComplateList { get; set; }
        [ProtoMember(3)]
        public List<int> BoastList { get; set; }
    }
}
