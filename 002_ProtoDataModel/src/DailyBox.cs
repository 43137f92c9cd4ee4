/*
 * Protobuf contracts for the daily draw exchange: the client sends a box type to ask for its
 * status or to open it, and the server answers with the box state. The open reply also carries the
 * reward and its result. Each message class stamps its own protocol number in its constructor, and
 * every serialized property is tied to a fixed ProtoMember tag.
 */
using System;
using ProtoBuf;

/**
 *  일일뽑기  CS_REQ_DAILYBOX_INFO, SC_RES_DAILYBOX_INFO, CS_REQ_DAILYBOX_OPEN, SC_RES_DAILYBOX_OPEN
 */
namespace ProtoDataModel
{
    //----------------------------------------------------------------
    //-------------------- Protocol Struct  --------------------------
    //----------------------------------------------------------------

    //일일뽑기 정보
    [ProtoContract]
    public class PD_DailyBox
    {
        int mType;
        int mCount;
        TimeSpan mNextTime;

        /// <summary>
        /// The ProtoMember numbers are the wire tags; changing or reusing one breaks decoding
        /// against peers built with the old numbers.
        /// </summary>
        [ProtoMember(1)]
        public int Type { get { return mType; } set { mType = value; } }          //뽑기 형태 (eDAILYBOX_TYPE)

        [ProtoMember(2)]
        public int Count { get { return mCount; } set { mCount = value; } }        //횟수 세트 

        [ProtoMember(3)]
        public TimeSpan NextTime { get { return mNextTime; } set { mNextTime = value; } }    //다음 충전 시간 (현재 시간이 추가됨)
    }


    //----------------------------------------------------------------
    //-------------------- Protocol Class  ---------------------------
    //----------------------------------------------------------------

    //0x4006
    [ProtoContract]
    public class PT_CS_REQ_DAILYBOX_INFO : PT_BASE
    {
        int mBoxType;

        /// <summary>
        /// Setting protoNo in the constructor means a freshly built request already carries its
        /// protocol ID before any property is set.
        /// </summary>
        public PT_CS_REQ_DAILYBOX_INFO() { protoNo = ePROTO_NO.CS_REQ_DAILYBOX_INFO; }

        [ProtoMember(1)]
        public int BoxType { get { return mBoxType; } set { mBoxType = value; } }        //뽑기 타입 (eDAILYBOX_TYPE)
    }

    //0x4007
    [ProtoContract]
    public class PT_SC_RES_DAILYBOX_INFO : PT_BASE
    {
        PD_DailyBox mDailyBox;

        public PT_SC_RES_DAILYBOX_INFO() { protoNo = ePROTO_NO.SC_RES_DAILYBOX_INFO; }

        [ProtoMember(1)]
        public PD_DailyBox DailyBox { get { return mDailyBox; } set { mDailyBox = value; } }        //일일뽑기 정보
    }


    //0x4008
    [ProtoContract]
    public class PT_CS_REQ_DAILYBOX_OPEN : PT_BASE
    {
        /// <summary>
        /// Carries the same box type field as the info request, under the same tag 1.
        /// </summary>
        int mBoxType;

        public PT_CS_REQ_DAILYBOX_OPEN() { protoNo = ePROTO_NO.CS_REQ_DAILYBOX_OPEN; }

        [ProtoMember(1)]
        public int BoxType { get { return mBoxType; } set { mBoxType = value; } }        //뽑기 타입 (eDAILYBOX_TYPE)
    }

    //0x4009
    [ProtoContract]
    public class PT_SC_RES_DAILYBOX_OPEN : PT_BASE
    {
        /// <summary>
        /// All three payloads are references and stay null until assigned; protobuf-net leaves null
        /// members out when serializing.
        /// </summary>
        PD_DailyBox mDailyBox;
        PD_Reward mReward;                      //선물 정보
        PD_Reward_Result mRewardResult;       //선물 결과


        public PT_SC_RES_DAILYBOX_OPEN() { protoNo = ePROTO_NO.SC_RES_DAILYBOX_OPEN; }

        [ProtoMember(1)]
        public PD_DailyBox DailyBox { get { return mDailyBox; } set { mDailyBox = value; } }        //일일뽑기 정보

        [ProtoMember(2)]
        public PD_Reward Reward { get { return mReward; } set { mReward = value; } }        //선물 정보

        [ProtoMember(3)]
        public PD_Reward_Result RewardResult { get { return mRewardResult; } set { mRewardResult = value; } }        //선물 결과
    }
}
