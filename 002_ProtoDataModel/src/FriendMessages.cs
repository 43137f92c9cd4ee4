/*
 * Friend-related request and response messages, each a protobuf-net contract that only carries
 * data. Every constructor sets protoNo to the matching ePROTO_NO value. protobuf-net runs that
 * constructor when it decodes too, so decoded messages get their number the same way. Requests
 * name friends by PD_Friend_Base references or by a 64-bit game ID. Responses return full
 * PD_Friend lists or a single PD_Friend_Detail. The ProtoMember numbers are the wire tags, so
 * renumbering or reusing one stops peers that use the existing numbering from decoding these
 * fields.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoDataModel
{
    // 친구 삭제
    [ProtoContract]
    public class PT_CS_REQ_FRIEND_DELETE : PT_BASE
    {
        /// <summary>
        /// Left null by default. protobuf-net writes nothing for a null or empty list, so a
        /// receiver decoding an empty deletion list ends up with null here, not an empty list.
        /// </summary>
        private List<PD_Friend_Base> deleteFriendList = null;

        public PT_CS_REQ_FRIEND_DELETE()
        {
            protoNo = ePROTO_NO.CS_REQ_FRIEND_DELETE;
        }

        [ProtoMember(1)]
        public List<PD_Friend_Base> DeleteFriendList { get { return this.deleteFriendList; } set { this.deleteFriendList = value; } }
    }

    [ProtoContract]
    public class PT_SC_RES_FRIEND_DELETE : PT_BASE
    {
        private List<PD_Friend> friendList = null;
        /// <summary>
        /// Travels as tag 2 beside the list. A value left at 0 is the protobuf default and is not
        /// written, so it decodes back to 0.
        /// </summary>
        private int remainDeleteCount=0;

        public PT_SC_RES_FRIEND_DELETE()
        {
            protoNo = ePROTO_NO.SC_RES_FRIEND_DELETE;
        }

        [ProtoMember(1)]
        public List<PD_Friend> FriendList { get { return this.friendList; } set { this.friendList = value; } }
        [ProtoMember(2)]
        public int RemainDeleteCount { get { return this.remainDeleteCount; } set { this.remainDeleteCount = value; } }
    }

    // 친구 추전 리스트

    [ProtoContract]
    public class PT_CS_REQ_RECOMMAND_FRIEND : PT_BASE
    {
        /// <summary>
        /// Has no fields of its own, so the protoNo set here is all the request carries.
        /// </summary>
        public PT_CS_REQ_RECOMMAND_FRIEND()
        {
            protoNo = ePROTO_NO.CS_REQ_RECOMMAND_FRIEND;
        }
    }

    [ProtoContract]
    public class PT_SC_RES_RECOMMAND_FRIEND : PT_BASE
    {
        private List<PD_Friend> friendList = null;

        public PT_SC_RES_RECOMMAND_FRIEND()
        {
            protoNo = ePROTO_NO.SC_RES_RECOMMAND_FRIEND;
        }

        [ProtoMember(1)]
        public List<PD_Friend> FriendList { get { return this.friendList; } set { this.friendList = value; } }
    }

    [ProtoContract]
    public class PT_CS_REQ_FRIEND_REQUEST_HELP : PT_BASE
    {
        /// <summary>
        /// A plain sbyte sent as tag 1 next to the friend list, defaulting to 0; this class puts no
        /// limit on its range.
        /// </summary>
        private sbyte helpType = 0;
        private List<PD_Friend_Base> friendList = null;

        public PT_CS_REQ_FRIEND_REQUEST_HELP()
        {
            protoNo = ePROTO_NO.CS_REQ_FRIEND_REQUEST_HELP;
        }

        [ProtoMember(1)]
        public sbyte HelpType { get { return this.helpType; } set { this.helpType = value; } }
        [ProtoMember(2)]
        public List<PD_Friend_Base> FriendList { get { return this.friendList; } set { this.friendList = value; } }
    }

    [ProtoContract]
    public class PT_SC_RES_FRIEND_REQUEST_HELP : PT_BASE
    {
        public PT_SC_RES_FRIEND_REQUEST_HELP()
        {
            protoNo = ePROTO_NO.SC_RES_FRIEND_REQUEST_HELP;
        }

        /// <summary>
        /// A public field rather than a property; protobuf-net serializes it by its tag all the
        /// same. It has no initializer, so it stays null until assigned or until a decoded message
        /// holds at least one element.
        /// </summary>
        [ProtoMember(1)]
        public List<PD_Friend> FriendList;
    }

    /// <summary>
    /// Asks about one friend through a PD_Friend_Base, while the matching response carries a
    /// PD_Friend_Detail instead.
    /// </summary>
    [ProtoContract]
    public class PT_CS_REQ_FRIEND_DETAIL : PT_BASE
    {
        private PD_Friend_Base friend = null;
        public PT_CS_REQ_FRIEND_DETAIL()
        {
            protoNo = ePROTO_NO.CS_REQ_FRIEND_DETAIL;
        }

        [ProtoMember(1)]
        public PD_Friend_Base Friend { get { return this.friend; } set { this.friend = value; } }
    }

    [ProtoContract]
    public class PT_SC_RES_FRIEND_DETAIL : PT_BASE
    {
        private PD_Friend_Detail friendDetail = null;
        public PT_SC_RES_FRIEND_DETAIL()
        {
            protoNo = ePROTO_NO.SC_RES_FRIEND_DETAIL;
        }

        [ProtoMember(1)]
        public PD_Friend_Detail FriendDetail { get { return this.friendDetail; } set { this.friendDetail = value; } }
    }

    [ProtoContract]
    public class PT_CS_REQ_FRIEND_FIND_AND_ADD : PT_BASE
    {
        /// <summary>
        /// The 64-bit game ID is the only lookup key sent, and the response returns a single
        /// PD_Friend rather than a list.
        /// </summary>
        private long gameID;
        public PT_CS_REQ_FRIEND_FIND_AND_ADD()
        {
            protoNo = ePROTO_NO.CS_REQ_FRIEND_FIND_AND_ADD;
        }

        [ProtoMember(1)]
        public long GameID { get { return this.gameID; } set { this.gameID = value; } }
    }

    [ProtoContract]
    public class PT_SC_RES_FRIEND_FIND_AND_ADD : PT_BASE
    {
        private PD_Friend addedFriend;
        public PT_SC_RES_FRIEND_FIND_AND_ADD()
        {
            protoNo = ePROTO_NO.SC_RES_FRIEND_FIND_AND_ADD;
        }

        [ProtoMember(1)]
        public PD_Friend AddedFriend { get { return this.addedFriend; } set { this.addedFriend = value; } }
    }
}
