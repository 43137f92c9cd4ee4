using System;
using System.Collections.Generic;
using ProtoBuf;

/**
 *  일일미션   CS_REQ_DAILY_MISSION_INFO 
 *             SC_RES_DAILY_MISSION_INFO
 *             CS_REQ_DAILY_MISSION_REWARD
 *             SC_RES_DAILY_MISSION_REWARD
 */
namespace ProtoDataModel
{
    //----------------------------------------------------------------
    //-------------------- Protocol Struct  --------------------------
    //----------------------------------------------------------------

    // 일일미션 정보
    [ProtoContract]
    public class PD_DailyMission
    {
        /// <summary>
        /// Holds one mission; a list of these makes up the daily mission state.
        /// </summary>
        public PD_DailyMission() { }

        int mType;                              //일일 미션 타입 (1 로그인, 2 아이템 뽑기, 3 행성 클리어, 4 PVP Win)
        int mTID;                               //일일 미션 인덱스 (미션대상숫자)
        sbyte mState;                        //상태 (0:진행중, 1:완료, 2:보상됨)
        int mValue;                             //Value값

        [ProtoMember(1)]
        public int Type { get { return mType; } set { mType = value; } }        //일일 미션 타입 (1 로그인, 2 아이템 뽑기, 3 행성 클리어, 4 PVP Win)

        [ProtoMember(2)]
        public int TID { get { return mTID; } set { mTID = value; } }        //일일 미션 인덱스 (미션대상숫자)

        [ProtoMember(3)]
        public sbyte State { get { return mState; } set { mState = value; } }        //상태 (0:진행중, 1:완료, 2:보상됨)

        [ProtoMember(4)]
        public int Value { get { return mValue; } set { mValue = value; } }        //Value값
    }

    //----------------------------------------------------------------
    //-------------------- Protocol Class  ---------------------------
    //----------------------------------------------------------------

    //0x400A
    [ProtoContract]
    public class PT_CS_REQ_DAILY_MISSION_INFO : PT_BASE
    {
        public PT_CS_REQ_DAILY_MISSION_INFO() { protoNo = ePROTO_NO.CS_REQ_DAILY_MISSION_INFO; }
    }

    //0x400B
    [ProtoContract]
    public class PT_SC_RES_DAILY_MISSION_INFO : PT_BASE
    {
        /// <summary>
        /// The constructor creates no list, and protobuf-net writes nothing for an empty list, so
        /// the receiver can get null here instead of an empty list.
        /// </summary>
        List<PD_DailyMission> mDailyMissionList;

        public PT_SC_RES_DAILY_MISSION_INFO() { protoNo = ePROTO_NO.SC_RES_DAILY_MISSION_INFO; }

        [ProtoMember(1)]
        public List<PD_DailyMission> DailyMissionList { get { return mDailyMissionList; } set { mDailyMissionList = value; } }  //일일 미션 정보
    }


    //0x400C
    [ProtoContract]
    public class PT_CS_REQ_DAILY_MISSION_REWARD : PT_BASE
    {
        /// <summary>
        /// The reward request names a mission only by its TID, so TIDs within one mission list must
        /// not repeat.
        /// </summary>
        int mDailyMissionTID;   //일일 미션 인덱스

        public PT_CS_REQ_DAILY_MISSION_REWARD() { protoNo = ePROTO_NO.CS_REQ_DAILY_MISSION_REWARD; }

        [ProtoMember(1)]
        public int DailyMissionTID { get { return mDailyMissionTID; } set { mDailyMissionTID = value; } }        //일일 미션 인덱스
    }

    //0x400D
    [ProtoContract]
    public class PT_SC_RES_DAILY_MISSION_REWARD : PT_BASE
    {
        List<PD_DailyMission> mDailyMissionList;   //일일 미션 리스트
        PD_Reward mReward;                      //획득 정보
        /// <summary>
        /// RewardResult carries the granted items with their UUIDs, while Reward only describes
        /// what was given.
        /// </summary>
        PD_Reward_Result mRewardResult;       //실제 획득했을시 정보 (UUID포함)

        public PT_SC_RES_DAILY_MISSION_REWARD() { protoNo = ePROTO_NO.SC_RES_DAILY_MISSION_REWARD; }

        [ProtoMember(1)]
        public List<PD_DailyMission> DailyMissionList { get { return mDailyMissionList; } set { mDailyMissionList = value; } }  //일일 미션 정보

        /// <summary>
        /// ProtoMember numbers are the wire identity; renumbering them breaks peers built against
        /// the old numbers.
        /// </summary>
        [ProtoMember(2)]
        public PD_Reward Reward { get { return mReward; } set { mReward = value; } }                //선지급 보상

        [ProtoMember(3)]
        public PD_Reward_Result RewardResult { get { return mRewardResult; } set { mRewardResult = value; } }   //실제 선지급 보상
    }
}
