/*
 * Protobuf request whose constructor sets TS_REQ_EVENT_DELETE, carrying a list of 64-bit event
 * UUIDs so several events can be named in one message.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoDataModel
{ 
    [ProtoContract]
    public class PT_TS_REQ_EVENT_DELETE : PT_BASE
    {
        public PT_TS_REQ_EVENT_DELETE()

           : base()

        {

           this.protoNo = ePROTO_NO.TS_REQ_EVENT_DELETE;

        } 


        [ProtoMember(1)]
        public List<long> EventUUIDs { get; set; }
    }
}
