/*
 * User info and delete contracts: PD_User bundles account and player data, and both requests
 * identify the user by an AuthKey string. The info response returns a PD_User.
 */
using ProtoBuf;

namespace ProtoDataModel
{
    [ProtoContract]
    public class PD_User : PT_BASE
    {
        [ProtoMember(1)]
        public PD_Account AccountInfo { get; set; }
        [ProtoMember(2)]
        public PD_Player PlayerInfo { get; set; }
    }

    [ProtoContract]
    public class PT_TS_REQ_USER_INFO : PT_BASE
    {
        public PT_TS_REQ_USER_INFO()
        {
            protoNo = ePROTO_NO.TS_REQ_USER_INFO;
        }

        /// <summary>
        /// AuthKey is a plain string, and this contract sets no length or format rule for it.
        /// </summary>
        [ProtoMember(1)]
        public string AuthKey {get;set;}
    }

    [ProtoContract]
    public class PT_ST_RES_USER_INFO : PT_BASE
    {
        public PT_ST_RES_USER_INFO()
        {
            protoNo = ePROTO_NO.ST_RES_USER_INFO;
        }

        [ProtoMember(1)]
        public PD_User UserInfo { get; set; }
    }

    [ProtoContract]
    public class PT_TS_REQ_USER_DELETE : PT_BASE
    {
        public PT_TS_REQ_USER_DELETE()
        {
            protoNo = ePROTO_NO.TS_REQ_USER_DELETE;
        }

        [ProtoMember(1)]
        public string AuthKey { get; set; }
    }

    [ProtoContract]
    public class PT_ST_RES_USER_DELETE : PT_BASE
    {
        /// <summary>
        /// The delete response has no fields of its own, so it carries only what PT_BASE defines,
        /// including the protoNo set here.
        /// </summary>
        public PT_ST_RES_USER_DELETE()
        {
            protoNo = ePROTO_NO.ST_RES_USER_DELETE;
        }
    }
}
