/*
 * Protobuf response whose constructor sets ST_RES_EVENT_DELETE as its protocol number and which
 * carries one PD_Event as field 1.
 */
using ProtoBuf;

namespace ProtoDataModel
{ 
    [ProtoContract]
    public class PT_ST_RES_EVENT_DELETE : PT_BASE
    {
        public PT_ST_RES_EVENT_DELETE()

           : base()

        {

           this.protoNo = ePROTO_NO.ST_RES_EVENT_DELETE;

        } 

        [ProtoMember(1)]
        public PD_Event EventInfo { get; set; }
    }
}
