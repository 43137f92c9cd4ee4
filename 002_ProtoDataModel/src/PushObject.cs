/*
 * Request and response packets for the push option; each constructor stamps its own protoNo, and
 * both carry one Notice flag.
 */
using System;
using ProtoBuf;

namespace ProtoDataModel
{
    [ProtoContract]
    public class PT_CS_REQ_CHANGE_PUSHOPTION : PT_BASE
    {
        public PT_CS_REQ_CHANGE_PUSHOPTION()
        {
            protoNo = ePROTO_NO.CS_REQ_CHANGE_PUSHOPTION;
        }

        [ProtoMember(1)]
        public Boolean Notice { get; set; }
    }

    [ProtoContract]
    public class PT_SC_RES_CHANGE_PUSHOPTION : PT_BASE
    {
        public PT_SC_RES_CHANGE_PUSHOPTION()
        {
            protoNo = ePROTO_NO.SC_RES_CHANGE_PUSHOPTION;
        }

        /// <summary>
        /// Same field number and type as the request's Notice, so both sides read it alike.
        /// </summary>
        [ProtoMember(1)]
        public Boolean Notice { get; set; }
    }
}
