/*
 * Defines PD_Account, an account record, and the login request that carries an ID and password
 * string as fields 1 and 2.
 */
using System;
using ProtoBuf;

namespace ProtoDataModel
{
    /// <summary>
    /// PD_Account uses public fields rather than properties; protobuf-net serializes both. It has
    /// no constructor, so no protocol number is set.
    /// </summary>
    [ProtoContract]
    public class PD_Account : PT_BASE
    {
        [ProtoMember(1)]
        public string AccountID;
        [ProtoMember(2)]
        public string AuthKey;
        [ProtoMember(3)]
        public string NickName;
        [ProtoMember(4)]
        public string PhotoURL;
        [ProtoMember(5)]
        public DateTime CreateTime;
        [ProtoMember(6)]
        public DateTime LastLoginTime;
    }
    
    [ProtoContract]
    public class PT_TS_REQ_LOGIN : PT_BASE
    {
        public PT_TS_REQ_LOGIN()

           : base()

        {

           this.protoNo = ePROTO_NO.TS_REQ_LOGIN;

        }


        /// <summary>
        /// ID and Password travel as plain strings in fields 1 and 2.
        /// </summary>
        [ProtoMember(1)]
        public string ID { get; set; }
        [ProtoMember(2)]
        public string Password { get; set; }

    }
}
