/*
 * Protobuf request whose constructor sets TS_REQ_FIND_USER_BY_NICKNAME, carrying the nickname
 * string to search for as field 1.
 */
using ProtoBuf;

namespace ProtoDataModel
{ 
    [ProtoContract]
    public class PT_TS_REQ_FIND_USER_BY_NICKNAME : PT_BASE
    {
        public PT_TS_REQ_FIND_USER_BY_NICKNAME()

           : base()

        {

           this.protoNo = ePROTO_NO.TS_REQ_FIND_USER_BY_NICKNAME;

        } 


        [ProtoMember(1)]
public string  NickName{get; set;}


    }
}
