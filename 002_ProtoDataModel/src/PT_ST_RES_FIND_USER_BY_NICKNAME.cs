/*
 * Protobuf response whose constructor sets ST_RES_FIND_USER_BY_NICKNAME and which carries a list
 * of PD_Account entries; the constructor does not create the list.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoDataModel
{ 
    [ProtoContract]
    public class PT_ST_RES_FIND_USER_BY_NICKNAME : PT_BASE
    {
        public PT_ST_RES_FIND_USER_BY_NICKNAME()

           : base()

        {

           this.protoNo = ePROTO_NO.ST_RES_FIND_USER_BY_NICKNAME;

        } 


        [ProtoMember(1)]
public List<PD_Account>  userList{get; set;}


    }
}
