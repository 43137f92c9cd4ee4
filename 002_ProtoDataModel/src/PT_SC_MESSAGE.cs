/*
 * Envelopes for client-to-server and server-to-client traffic. Each wraps a PT_BASE body, and
 * GetProtoNo reads the message number from that body, so Body must be set before calling it.
 */
using System;
using ProtoBuf;

namespace ProtoDataModel
{
    [ProtoContract]
    public class PT_CS_MESSAGE
    {
        public PT_CS_MESSAGE() { }

        [ProtoMember(1)]
        public Int64 SessionKey { get; set; }
        [ProtoMember(2)]
        public PT_BASE Body { get; set; }

        public ePROTO_NO GetProtoNo()
        {
            return Body.GetProtoNo();
        }
    }

    [ProtoContract]
    public class PT_SC_MESSAGE
    {
        public PT_SC_MESSAGE() { }

        [ProtoMember(1)]
        public ePROTO_RESULT Result { get; set; }
        public bool IsSuccess()
        {
            // Only SUCCESS counts, and every other ePROTO_RESULT value returns false.
            return Result == ePROTO_RESULT.SUCCESS;
        }
        [ProtoMember(2)]
        public PT_BASE Body { get; set; }

        public ePROTO_NO GetProtoNo()
        {
            return Body.GetProtoNo();
        }
    }
}
