/*
 * Protobuf request with no fields of its own; its constructor sets TS_REQ_EVENT_INFO.
 */
using ProtoBuf;

namespace ProtoDataModel
{ 
    [ProtoContract]
    public class PT_TS_REQ_EVENT_INFO : PT_BASE
    {
        public PT_TS_REQ_EVENT_INFO()

           : base()

        {

           this.protoNo = ePROTO_NO.TS_REQ_EVENT_INFO;

        } 

    }
}
