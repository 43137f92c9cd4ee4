/*
 * Protobuf request whose constructor sets TS_REQ_USER_BILLING_INFO, carrying the auth key string
 * as field 1.
 */
using ProtoBuf;

namespace ProtoDataModel
{ 
    [ProtoContract]
    public class PT_TS_REQ_USER_BILLING_INFO : PT_BASE
    {
        public PT_TS_REQ_USER_BILLING_INFO()

           : base()

        {

           this.protoNo = ePROTO_NO.TS_REQ_USER_BILLING_INFO;

        } 


        [ProtoMember(1)]
        public string  AuthKey{get; set;}

    }
}
