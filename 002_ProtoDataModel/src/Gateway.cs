/*
 * Gateway state for a stage, plus request and response messages that read or clear it by a
 * StageTID int. PD_Gateway bundles counters, a remaining TimeSpan, a flag, the ticket senders and
 * a list of ints. Both responses return a PD_Gateway, and the clear response adds a PD_Money.
 * PD_TicketSender is the per-sender record held in the gateway's list.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoDataModel
{
    [ProtoContract]
    public class PD_TicketSender
    {
        private string authKey;
        private string nickName;
        private string platformID;

        public PD_TicketSender()
        {
        }

        [ProtoMember(1)]
        public string AuthKey { get { return this.authKey; } set { this.authKey = value; } }
        [ProtoMember(2)]
        public string NickName { get { return this.nickName; } set { this.nickName = value; } }
        [ProtoMember(3)]
        public string PlatformID { get { return this.platformID; } set { this.platformID = value; } }
    }

    [ProtoContract]
    public class PD_Gateway : PT_BASE
    {
        /// <summary>
        /// These public fields are serialized directly by protobuf-net through their tags; no
        /// backing properties are involved.
        /// </summary>
        [ProtoMember(1)]
        public int StageTID;
        /// <summary>
        /// TimeSpan is not a native protobuf type, so protobuf-net writes it with its own encoding.
        /// Any peer reading this message has to understand that layout.
        /// </summary>
        [ProtoMember(2)]
        public TimeSpan RemainTime;
        [ProtoMember(3)]
        public int TicketCount;
        [ProtoMember(4)]
        public sbyte IsRequested;
        [ProtoMember(5)]
        public List<PD_TicketSender> TicketSenderList;
        [ProtoMember(6)]
        public List<int> ComplateList;

        /// <summary>
        /// Both lists are created here because protobuf-net sends nothing for an empty list. With
        /// these initializers a decoded gateway holds empty lists instead of null, and decoded
        /// elements are added to them.
        /// </summary>
        public PD_Gateway()
        {
            this.ComplateList = new List<int>();
            this.TicketSenderList = new List<PD_TicketSender>();
        }
    }

    [ProtoContract]
    public class PT_CS_REQ_GATEWAY_INFO : PT_BASE
    {
        private int stageTID = 0;
        public PT_CS_REQ_GATEWAY_INFO()
        {
            protoNo = ePROTO_NO.CS_REQ_GATEWAY_INFO;
        }

        [ProtoMember(1)]
        public int StageTID { get { return this.stageTID; } set { this.stageTID = value; } }
    }

    [ProtoContract]
    public class PT_SC_RES_GATEWAY_INFO : PT_BASE
    {
        [ProtoMember(1)]
        public PD_Gateway Gateway;

        public PT_SC_RES_GATEWAY_INFO()
        {
            protoNo = ePROTO_NO.SC_RES_GATEWAY_INFO;
        }
    }

    [ProtoContract]
    public class PT_CS_REQ_GATEWAY_CLEAR : PT_BASE
    {
        private int stageTID = 0;
        public PT_CS_REQ_GATEWAY_CLEAR()
        {
            protoNo = ePROTO_NO.CS_REQ_GATEWAY_CLEAR;
        }

        [ProtoMember(1)]
        public int StageTID { get { return this.stageTID; } set { this.stageTID = value; } }
    }

    [ProtoContract]
    public class PT_SC_RES_GATEWAY_CLEAR : PT_BASE
    {
        [ProtoMember(1)]
        public PD_Gateway Gateway;

        [ProtoMember(2)]
        public PD_Money Money;

        public PT_SC_RES_GATEWAY_CLEAR()
        {
            protoNo = ePROTO_NO.SC_RES_GATEWAY_CLEAR;
        }
    }
}
