using System;
using System.Collections.Generic;
using ProtoBuf;

/**
 *  친구목록  CS_REQ_FRIEND_INFO, SC_RES_FRIEND_INFO
 *  친구추가  CS_REQ_FRIEND_ADD, SC_RES_FRIEND_ADD
 */
namespace ProtoDataModel
{
    //----------------------------------------------------------------
    //-------------------- Protocol Struct  --------------------------
    //----------------------------------------------------------------

    //친구추가를 위한 최소 정보
    [ProtoContract]
    public class PD_Friend_Base : PT_BASE
    {
        /// <summary>
        /// The minimum a client sends to ask for a friend: the friend type and the key to find them
        /// by.
        /// </summary>
        public PD_Friend_Base() { }

        /// <summary>
        /// Holds an eFRIEND_TYPE value as a plain int.
        /// </summary>
        int mFriendType;        // 친구형 (eFRIEND_TYPE)
        string mAuthKey;        // 페이스북..

        [ProtoMember(1)]
        public int FriendType { get { return mFriendType; } set { mFriendType = value; } }

        [ProtoMember(2)]
        public string AuthKey { get { return mAuthKey; } set { mAuthKey = value; } }
    }

    //친구 정보
    [ProtoContract]
    public class PD_Friend : PT_BASE
    {
        /// <summary>
        /// The full friend entry, as returned in both the friend info response and the friend add
        /// response.
        /// </summary>
        public PD_Friend() { }

        int mFriendType;            //친구형 (eFRIEND_TYPE)
        string mAuthKey;           // 인증키
        /// <summary>
        /// AccountID and AuthKey are linked through Common_Util: GetAuthKey adds the login suffix
        /// and GetAccountID strips it.
        /// </summary>
        string mAccountID;         //계정아이디 - 인증키 타입에 따라... 인증키와 자연스럽게 연결된다... .fb 나 kakao타입을... 넣으면 될듯..., 내부 정보용
        string mNickName;          // 닉네임
        string mPhotoURL;          //친구 사진
        sbyte mSendSword;           //오늘 전송했는지

        int mLastClearStage;        //마지막 클리어 스테이지
        DateTime mLastClearTime;    //마지막 클리어 시간

        int mMissionStarCount;      //일일미션 진행중에... 존재하는 스테이지 별 합

        string mPlatformID;         // 페이스북 ID 또는 카톡ID
        /// <summary>
        /// Per the note, look friends up by GameID, not by nickname or platform ID.
        /// </summary>
        long mGameID;               // 게임내 친구 ID - 이걸로 찾아야함

        [ProtoMember(1)]
        public int FriendType { get { return mFriendType; } set { mFriendType = value; } }        //친구형 (eFRIEND_TYPE)

        [ProtoMember(2)]
        public string AuthKey { get { return mAuthKey; } set { mAuthKey = value; } }        //인증키

        [ProtoMember(3)]
        public string AccountID { get { return mAccountID; } set { mAccountID = value; } }        //계정아이디 - 인증키 타입에 따라... 인증키와 자연스럽게 연결된다... .fb 나 kakao타입을... 넣으면 될듯..., 내부 정보용

        [ProtoMember(4)]
        public string NickName { get { return mNickName; } set { mNickName = value; } }        //닉네임

        [ProtoMember(5)]
        public string PhotoURL { get { return mPhotoURL; } set { mPhotoURL = value; } }        //URL정보

        /// <summary>
        /// Renaming this property is wire-safe, because only field number 6 goes on the wire.
        /// </summary>
        [ProtoMember(6)]
        public sbyte bSendSword { get { return mSendSword; } set { mSendSword = value; } }        //오늘 전송했는지

        [ProtoMember(7)]
        public int LastClearStage { get { return mLastClearStage; } set { mLastClearStage = value; } }    //마지막 클리어 스테이지

        [ProtoMember(8)]
        public DateTime LastClearTime { get { return mLastClearTime; } set { mLastClearTime = value; } }    //마지막 클리어 시간

        [ProtoMember(9)]
        public int MissionStarCount { get { return mMissionStarCount; } set { mMissionStarCount = value; } }    //일일미션 진행중에... 존재하는 스테이지 별 합

        [ProtoMember(10)]
        public string PlatformID { get { return mPlatformID; } set { mPlatformID = value; } }    //페북 , 카톡, 게임센터 등의 ID

        /// <summary>
        /// Fields 1 to 11 are taken. A new field needs number 12 or above so that older peers keep
        /// decoding.
        /// </summary>
        [ProtoMember(11)]
        public long GameID { get { return mGameID; } set { mGameID = value; } }    //게임 내 ID
    }



    //친구 리스트 
    [ProtoContract]
    public class PD_Friend_Detail
    {
        /// <summary>
        /// Unlike the other friend types, this one does not derive from PT_BASE. It holds a
        /// friend's full profile: characters, items, stats, pets, artifacts and challenges.
        /// </summary>
        string mAuthKey;           // 인증키
        string mNickName;          // 닉네임
        int mSelectCharacterTID;    // 대표 적용 캐릭터 Index
        int mSelectPetTID;          // 대표 Pet Index
        List<PD_Character> mCharacterList;       // 획득 캐릭터 목록
        List<PD_Item> mItemList;                 // 아이템 목록
        List<PD_Stat> mStatList;                 // 성장 스텟 목록
        List<PD_Pet> mPetList;                   // 획득 Pet 목록
        PD_ArtifactMgr mArtifactList;            // Artifact 목록
        PD_ChallengeMgr mChallengeList;          // 도전리스트

        /// <summary>
        /// Every collection is created here, so a fresh or decoded detail never has a null list or
        /// manager. protobuf-net appends decoded entries into these.
        /// </summary>
        public PD_Friend_Detail()
        {
            CharacterList = new List<PD_Character>();
            ItemList = new List<PD_Item>();
            StatList = new List<PD_Stat>();
            PetList = new List<PD_Pet>();
            ArtifactList = new PD_ArtifactMgr();
            ChallengeList = new PD_ChallengeMgr();
        }

        [ProtoMember(1)]
        public string AuthKey { get { return mAuthKey; } set { mAuthKey = value; } }        //인증키

        [ProtoMember(2)]
        public string NickName { get { return mNickName; } set { mNickName = value; } }            // 닉네임

        [ProtoMember(3)]
        public int SelectCharacterTID { get { return mSelectCharacterTID; } set { mSelectCharacterTID = value; } }        // 대표 적용 캐릭터 Index

        [ProtoMember(4)]
        public int SelectPetTID { get { return mSelectPetTID; } set { mSelectPetTID = value; } }        // 대표 Pet Index

        [ProtoMember(5)]
        public List<PD_Character> CharacterList { get { return mCharacterList; } set { mCharacterList = value; } }        // 획득 캐릭터 목록

        [ProtoMember(6)]
        public List<PD_Item> ItemList { get { return mItemList; } set { mItemList = value; } }            // 아이템 목록

        [ProtoMember(7)]
        public List<PD_Stat> StatList { get { return mStatList; } set { mStatList = value; } }            // 성장 스텟 목록

        [ProtoMember(8)]
        public List<PD_Pet> PetList { get { return mPetList; } set { mPetList = value; } }            // 획득 Pet 목록

        [ProtoMember(9)]
        public PD_ArtifactMgr ArtifactList { get { return mArtifactList; } set { mArtifactList = value; } }            // Artifact 목록

        [ProtoMember(10)]
        public PD_ChallengeMgr ChallengeList { get { return mChallengeList; } set { mChallengeList = value; } }            // 도전 리스트
    }


    //----------------------------------------------------------------
    //-------------------- Protocol Class  ---------------------------
    //----------------------------------------------------------------

    //0x4012
    [ProtoContract]
    public class PT_CS_REQ_FRIEND_INFO : PT_BASE
    {
        public PT_CS_REQ_FRIEND_INFO() { protoNo = ePROTO_NO.CS_REQ_FRIEND_INFO; }
    }


    //0x4013
    [ProtoContract]
    public class PT_SC_RES_FRIEND_INFO : PT_BASE
    {
        /// <summary>
        /// The constructor creates no list, so this is null when the list was sent empty.
        /// </summary>
        List<PD_Friend> mFriendList;

        public PT_SC_RES_FRIEND_INFO() { protoNo = ePROTO_NO.SC_RES_FRIEND_INFO; }

        [ProtoMember(1)]
        public List<PD_Friend> FriendList { get { return mFriendList; } set { mFriendList = value; } }
    }


    //0x4014
    [ProtoContract]
    public class PT_CS_REQ_FRIEND_ADD : PT_BASE
    {
        /// <summary>
        /// Holds only PD_Friend_Base entries: type and key, with no profile data.
        /// </summary>
        List<PD_Friend_Base> mAddFriendList;     //추가 리스트

        public PT_CS_REQ_FRIEND_ADD() { protoNo = ePROTO_NO.CS_REQ_FRIEND_ADD; }

        [ProtoMember(1)]
        public List<PD_Friend_Base> AddFriendList { get { return mAddFriendList; } set { mAddFriendList = value; } }
    }


    //0x4015
    [ProtoContract]
    public class PT_SC_RES_FRIEND_ADD : PT_BASE
    {
        /// <summary>
        /// Per the note, each added friend comes back with its portrait image URL in PhotoURL.
        /// </summary>
        List<PD_Friend> mFriendList;     //추가 친구 리스트 (Portrait 이미지 URL 을 붙여서보낸다)

        public PT_SC_RES_FRIEND_ADD() { protoNo = ePROTO_NO.SC_RES_FRIEND_ADD; }

        [ProtoMember(1)]
        public List<PD_Friend> FriendList { get { return mFriendList; } set { mFriendList = value; } }
    }




}
