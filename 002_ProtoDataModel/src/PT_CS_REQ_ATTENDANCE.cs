/*
 * Defines the attendance check-in and reward-claim requests with their replies, and each
 * constructor only stamps protoNo. The check-in request and the reward reply declare no members,
 * so only their numbers (401 and 404 in the serializer) carry meaning. The reward request names
 * the AttendanceDay it claims.
 */
using ProtoBuf;

namespace ProtoDataModel
{
    [ProtoContract]
    public class PT_CS_REQ_ATTENDANCE : PT_BASE
    {
        public PT_CS_REQ_ATTENDANCE()
        {
            protoNo = ePROTO_NO.CS_REQ_ATTENDANCE;
        }
    }

    [ProtoContract]
    public class PT_SC_RES_ATTENDANCE : PT_BASE
    {
        public PT_SC_RES_ATTENDANCE()
        {
            protoNo = ePROTO_NO.SC_RES_ATTENDANCE;
        }

        [ProtoMember(1)]
        public PD_Attendance Attendance { get; set; }
    }

    [ProtoContract]
    public class PT_CS_REQ_ATTENDANCE_REWARD : PT_BASE
    {
        public PT_CS_REQ_ATTENDANCE_REWARD()
        {
            protoNo = ePROTO_NO.CS_REQ_ATTENDANCE_REWARD;
        }

        [ProtoMember(1)]
        public int AttendanceDay { get; set; }
    }

    [ProtoContract]
    public class PT_SC_RES_ATTENDANCE_REWARD : PT_BASE
    {
        public PT_SC_RES_ATTENDANCE_REWARD()
        {
            protoNo = ePROTO_NO.SC_RES_ATTENDANCE_REWARD;
        }
    }
}
