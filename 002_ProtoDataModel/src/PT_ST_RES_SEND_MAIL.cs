/*
 * Protobuf response declaring no members beyond its constructor, which sets the protocol number
 * ST_RES_SEND_MAIL.
 */
using ProtoBuf;

namespace ProtoDataModel
{ 
    [ProtoContract]
    public class PT_ST_RES_SEND_MAIL : PT_BASE
    {
        public PT_ST_RES_SEND_MAIL()

           : base()

        {

           this.protoNo = ePROTO_NO.ST_RES_SEND_MAIL;

        } 

    }
}
