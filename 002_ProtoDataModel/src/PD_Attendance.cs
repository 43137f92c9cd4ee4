/*
 * Records attendance as a reward step plus the time of the last claim.
 */
using System;
using ProtoBuf;

namespace ProtoDataModel
{
    [ProtoContract]
    public class PD_Attendance : PT_BASE
    {
        [ProtoMember(1)]
        public int RewardStep { get; set; }
        [ProtoMember(2)]
        public DateTime LastGetTime { get; set; }
    }
}
