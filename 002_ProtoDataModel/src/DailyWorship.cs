/*
 * Protobuf contracts for claiming the daily diamond reward: the client sends an empty request, and
 * the server returns the current reward state together with the result of this grant. The state
 * type derives from the same base as the messages, but unlike them its constructor sets no
 * protocol number. The state records which shop table entry applies, how many purchase periods
 * remain and whether the latest claim succeeded.
 */
using ProtoBuf;

/**
 *  일일보상      CS_REQ_DAILY_DAIMOND_REWARD
 *                SC_RES_DAILY_DAIMOND_REWARD 
 */
namespace ProtoDataModel
{
    //----------------------------------------------------------------
    //-------------------- Protocol Struct  --------------------------
    //----------------------------------------------------------------

    //일일 숭배 정보

    [ProtoContract]
    public class PD_DailyDiamond : PT_BASE
    {

        public PD_DailyDiamond() { }

        int mShopTID;               //ShopTbl의 index에서 참조
        int mRemainPeriod;          //남은 구매주기수
        /// <summary>
        /// Kept as a signed byte, so the flag goes over the wire as an integer, not a bool.
        /// </summary>
        sbyte mIsRewardComplate;    //최근 받기를 성공했는지 여부

        [ProtoMember(1)]
        public int ShopTID { get { return mShopTID; } set { mShopTID = value; } }

        [ProtoMember(2)]
        public int RemainPeriod { get { return mRemainPeriod; } set { mRemainPeriod = value; } }

        [ProtoMember(3)]
        public sbyte IsRewardComplate { get { return mIsRewardComplate; } set { mIsRewardComplate = value; } }
    }


    //----------------------------------------------------------------
    //-------------------- Protocol Class  ---------------------------
    //----------------------------------------------------------------

    //0x400E
    [ProtoContract]
    public class PT_CS_REQ_DAILY_DAIMOND_REWARD : PT_BASE
    {
        /// <summary>
        /// The request has no members of its own, only the protocol number set here.
        /// </summary>
        public PT_CS_REQ_DAILY_DAIMOND_REWARD() { protoNo = ePROTO_NO.CS_REQ_DAILY_DAIMOND_REWARD; }
    }



    //0x400F
    [ProtoContract]
    public class PT_SC_RES_DAILY_DAIMOND_REWARD : PT_BASE
    {
        PD_DailyDiamond mDailyDiamond;
        PD_Reward_Result mRewardResult; //이번에 받은 보상(보석)

        public PT_SC_RES_DAILY_DAIMOND_REWARD() { protoNo = ePROTO_NO.SC_RES_DAILY_DAIMOND_REWARD; }

        [ProtoMember(1)]
        public PD_DailyDiamond DailyDiamond { get { return mDailyDiamond; } set { mDailyDiamond = value; } }        //일일 숭배 정보

        [ProtoMember(2)]
        public PD_Reward_Result RewardResult { get { return mRewardResult; } set { mRewardResult = value; } }       //보상 보석 정보
    }
}
