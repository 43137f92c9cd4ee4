/*
 * Protobuf-net contracts for managing push notifications: PD_PushUnit describes one notification
 * and PD_Push wraps a list of them. Requests and responses come in TS_REQ/ST_RES pairs for info,
 * add, delete and send. Each constructor stamps the inherited protoNo with its own ePROTO_NO
 * value, so the receiver can tell the bodies apart. Add sends units, delete sends only UUIDs, info
 * and send carry no fields, and every response returns a PD_Push in PushInfo.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoDataModel
{
    [ProtoContract]
    public class PD_PushUnit : PT_BASE
    {
        /// <summary>
        /// ProtoMember numbers are the wire identity of each field, so renumbering one breaks
        /// messages exchanged with peers built against the current numbers.
        /// </summary>
        [ProtoMember(1)]
        public long UUID { get; set; }
        [ProtoMember(2)]
        public string Title { get; set; }
        [ProtoMember(3)]
        public string Content { get; set; }
        [ProtoMember(4)]
        public DateTime ReservationTime { get; set; }
        [ProtoMember(5)]
        public sbyte IsSend { get; set; }
        /// <summary>
        /// 0: 기본. 1. OS별로 분류가 필요한 경우
        /// </summary>
        [ProtoMember(6)]
        public sbyte OSType { get; set; }
        /// <summary>
        /// 언어코드
        /// </summary>
        [ProtoMember(7)]
        public int Language { get; set; }
    }

    [ProtoContract]
    public class PD_Push : PT_BASE
    {
        public PD_Push()
        {
            // Creating the list here keeps PushList non-null on a new object, so callers can add
            // units without a null check.
            PushList = new List<PD_PushUnit>();
        }

        [ProtoMember(1)]
        public List<PD_PushUnit> PushList;
    }

    [ProtoContract]
    public class PT_TS_REQ_PUSH_INFO : PT_BASE
    {
        public PT_TS_REQ_PUSH_INFO()
        {
            protoNo = ePROTO_NO.TS_REQ_PUSH_INFO;
        }
    }

    [ProtoContract]
    public class PT_ST_RES_PUSH_INFO : PT_BASE
    {
        public PT_ST_RES_PUSH_INFO()
        {
            protoNo = ePROTO_NO.ST_RES_PUSH_INFO;
        }

        [ProtoMember(1)]
        public PD_Push PushInfo { get; set; }
    }

    [ProtoContract]
    public class PT_TS_REQ_PUSH_ADD : PT_BASE
    {
        public PT_TS_REQ_PUSH_ADD()
        {
            protoNo = ePROTO_NO.TS_REQ_PUSH_ADD;
        }

        /// <summary>
        /// Unlike PD_Push, no constructor creates this list, so it stays null until the sender
        /// assigns one.
        /// </summary>
        [ProtoMember(1)]
        public List<PD_PushUnit> PushList;
    }

    [ProtoContract]
    public class PT_ST_RES_PUSH_ADD : PT_BASE
    {
        public PT_ST_RES_PUSH_ADD()
        {
            protoNo = ePROTO_NO.ST_RES_PUSH_ADD;
        }

        [ProtoMember(1)]
        public PD_Push PushInfo { get; set; }
    }

    [ProtoContract]
    public class PT_TS_REQ_PUSH_DELETE : PT_BASE
    {
        public PT_TS_REQ_PUSH_DELETE()
        {
            protoNo = ePROTO_NO.TS_REQ_PUSH_DELETE;
        }

        /// <summary>
        /// Deletion is keyed only by PD_PushUnit.UUID values, and no other unit fields are sent.
        /// </summary>
        [ProtoMember(1)]
        public List<long> PushUUIDs {get;set;}
    }

    [ProtoContract]
    public class PT_ST_RES_PUSH_DELETE : PT_BASE
    {
        public PT_ST_RES_PUSH_DELETE()
        {
            protoNo = ePROTO_NO.ST_RES_PUSH_DELETE;
        }

        [ProtoMember(1)]
        public PD_Push PushInfo { get; set; }
    }

    [ProtoContract]
    public class PT_TS_REQ_PUSH_SEND : PT_BASE
    {
        public PT_TS_REQ_PUSH_SEND()
        {
            protoNo = ePROTO_NO.TS_REQ_PUSH_SEND;
        }
    }

    [ProtoContract]
    public class PT_ST_RES_PUSH_SEND : PT_BASE
    {
        public PT_ST_RES_PUSH_SEND()
        {
            protoNo = ePROTO_NO.ST_RES_PUSH_SEND;
        }

        [ProtoMember(1)]
        public PD_Push PushInfo { get; set; }
    }
}
