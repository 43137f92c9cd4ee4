/*
 * Defines PD_Connect, a time and user-count pair, and a request message carrying an integer
 * connect type plus a StartTime to EndTime range.
 */
using System;
using ProtoBuf;

namespace ProtoDataModel
{
    /// <summary>
    /// PD_Connect derives from PT_BASE but has no constructor, so it sets no protocol number; it
    /// serves as the list element of PT_ST_RES_CONNECT_INFO.
    /// </summary>
    [ProtoContract]
    public class PD_Connect : PT_BASE
    {
        [ProtoMember(1)]
        public DateTime SetTime { get; set; }
        [ProtoMember(2)]
        public long UserCount { get; set; }
    }
    
    [ProtoContract]
    public class PT_TS_REQ_CONNECT_INFO : PT_BASE
    {
        public PT_TS_REQ_CONNECT_INFO()

           : base()

        {

           this.protoNo = ePROTO_NO.TS_REQ_CONNECT_INFO;

        }

        [ProtoMember(1)]
        public int ConnectType { get; set; }
        [ProtoMember(2)]
        public DateTime StartTime { get; set; }
        [ProtoMember(3)]
        public DateTime EndTime { get; set; }
    }
}
