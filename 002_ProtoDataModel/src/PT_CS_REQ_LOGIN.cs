/*
 * Defines the login, logout, new-style login and change-platform requests and replies, each
 * constructor setting protoNo. There are two login forms: PT_CS_REQ_LOGIN identifies the user by
 * AuthType and AccountID, while PT_CS_REQ_LOGIN_NEW uses PlatformID and adds Language. Both login
 * replies return a session key with a PD_Player. The serializer writes these at 101 through 108.
 */
using ProtoBuf;

namespace ProtoDataModel
{
    [ProtoContract]
    public class PT_CS_REQ_LOGIN : PT_BASE
    {
        public PT_CS_REQ_LOGIN()
        {
            protoNo = ePROTO_NO.CS_REQ_LOGIN;
        }

        [ProtoMember(1)]
        public eOS_TYPE OS { get; set; }
        [ProtoMember(2)]
        public eAUTH_LOGIN AuthType { get; set; }
        [ProtoMember(3)]
        public string AccountID { get; set; }
        [ProtoMember(4)]
        public string Password { get; set; }
        [ProtoMember(5)]
        public string NickName { get; set; }
        [ProtoMember(6)]
        public string AccessToken { get; set; }
        [ProtoMember(7)]
        public string PhotoURL { get; set; }
        [ProtoMember(8)]
        public string DeviceKey { get; set; }
        /// <summary>
        /// Version sits at member 1000, far above the others. Protobuf field numbers need not be
        /// contiguous, so members 9 to 999 stay free for new fields without moving it. Its tag,
        /// (1000 &lt;&lt; 3) | 2 = 8002, takes two bytes, one more than members 1 to 15 need.
        /// </summary>
        [ProtoMember(1000)]
        public PD_Version Version { get; set; }
    }

    [ProtoContract]
    public class PT_SC_RES_LOGIN : PT_BASE
    {
        public PT_SC_RES_LOGIN()
        {
            protoNo = ePROTO_NO.SC_RES_LOGIN;
        }

        /// <summary>
        /// The session key is a long. PT_SC_RES_LOGIN_NEW declares the same two members under the
        /// same numbers, so the body alone cannot tell the two replies apart.
        /// </summary>
        [ProtoMember(1)]
        public long sessionKey { get; set; }
        [ProtoMember(2)]
        public PD_Player playerInfo { get; set; }
    }

    [ProtoContract]
    public class PT_CS_REQ_LOGOUT : PT_BASE
    {
        public PT_CS_REQ_LOGOUT()
        {
            protoNo = ePROTO_NO.CS_REQ_LOGOUT;
        }
    }

    [ProtoContract]
    public class PT_SC_RES_LOGOUT : PT_BASE
    {
        public PT_SC_RES_LOGOUT()
        {
            protoNo = ePROTO_NO.SC_RES_LOGOUT;
        }

        [ProtoMember(1)]
        public eLOGOUT_TYPE logoutType { get; set; }
    }

    [ProtoContract]
    public class PT_CS_REQ_LOGIN_NEW : PT_BASE
    {
        public PT_CS_REQ_LOGIN_NEW()
        {
            protoNo = ePROTO_NO.CS_REQ_LOGIN_NEW;
        }

        [ProtoMember(1)]
        public eOS_TYPE OS { get; set; }
        [ProtoMember(2)]
        public string PlatformID { get; set; }
        [ProtoMember(3)]
        public string Password { get; set; }
        [ProtoMember(4)]
        public string NickName { get; set; }
        [ProtoMember(5)]
        public string AccessToken { get; set; }
        [ProtoMember(6)]
        public string PhotoURL { get; set; }
        [ProtoMember(7)]
        public string DeviceKey { get; set; }
        [ProtoMember(8)]
        public int Language { get; set; }
        [ProtoMember(1000)]
        public PD_Version Version { get; set; }
    }

    [ProtoContract]
    public class PT_SC_RES_LOGIN_NEW : PT_BASE
    {
        public PT_SC_RES_LOGIN_NEW()
        {
            protoNo = ePROTO_NO.SC_RES_LOGIN_NEW;
        }

        [ProtoMember(1)]
        public long sessionKey { get; set; }
        [ProtoMember(2)]
        public PD_Player playerInfo { get; set; }
    }

    [ProtoContract]
    public class PT_CS_REQ_CHANGE_PLATFORM : PT_BASE
    {
        public PT_CS_REQ_CHANGE_PLATFORM()
        {
            protoNo = ePROTO_NO.CS_REQ_CHANGE_PLATFORM;
        }

        /// <summary>
        /// The old and the new platform id travel in one request, together with the nickname. The
        /// reply declares no members, so its arrival is the whole answer.
        /// </summary>
        [ProtoMember(1)]
        public string OldPlatformID { get; set; }
        [ProtoMember(2)]
        public string NewPlatformID { get; set; }
        [ProtoMember(3)]
        public string NickName { get; set; }
    }

    [ProtoContract]
    public class PT_SC_RES_CHANGE_PLATFORM : PT_BASE
    {
        public PT_SC_RES_CHANGE_PLATFORM()
        {
            protoNo = ePROTO_NO.SC_RES_CHANGE_PLATFORM;
        }
    }
}
