/*
 * Protobuf request whose constructor sets TS_REQ_SEND_MAIL, carrying a mail TID, an auth key, and
 * an attachment type and count as fields 1 to 4.
 */
using ProtoBuf;

namespace ProtoDataModel
{ 
    [ProtoContract]
    public class PT_TS_REQ_SEND_MAIL : PT_BASE
    {
        public PT_TS_REQ_SEND_MAIL()

           : base()

        {

           this.protoNo = ePROTO_NO.TS_REQ_SEND_MAIL;

        } 


        [ProtoMember(1)]
        public int MailTID {get; set;}

        [ProtoMember(2)]
public string AuthKey{get; set;}

        [ProtoMember(3)]
        public int AttachType{get; set;}
        [ProtoMember(4)]
public int AttachCount{get; set;}


    }
}
