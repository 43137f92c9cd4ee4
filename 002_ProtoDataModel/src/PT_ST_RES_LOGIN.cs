/*
 * Protobuf login response, tagged ST_RES_LOGIN by its constructor, carrying a 64-bit session key
 * as field 1 and an integer grade as field 2.
 */
using ProtoBuf;

namespace ProtoDataModel
{ 
    [ProtoContract]
    public class PT_ST_RES_LOGIN : PT_BASE
    {
        public PT_ST_RES_LOGIN()

           : base()

        {

           this.protoNo = ePROTO_NO.ST_RES_LOGIN;

        }


        [ProtoMember(1)]
        public long SessionKey { get; set; }
        [ProtoMember(2)]
public int Grade{get; set;}


    }
}
