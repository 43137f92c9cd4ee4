using System;
using System.Linq;
namespace ProtoDataModel
{
    /* CS response packet의 errorCode에 담겨온 값의 의미
     * 
     * 세분화하여 에러를 나눌 필요가 있으니 에러코드 enum을 추가한다. 
     * 
     * 아래에 있는 문장이 에러타입을 설명한다. 
     * InvalidPlayerGrade    ->   InvalidPlayer (X)   InvalidPlayerGrade (O)
     */
    public enum ePROTO_RESULT
    {
        //0 ~ 9999에는 크로스, 중국 공통 Enum을 넣어둠.
        FAIL = 0,
        /// <summary>
        /// SUCCESS is 1, not 0, so the default value of the enum (0) reads as FAIL; an unset
        /// errorCode in a response packet never passes as success.
        /// </summary>
        SUCCESS = 1,
        /// <summary>
        /// Codes 0 to 9999 are the shared range; feature codes start at 10000 and each feature gets
        /// its own block of numbers.
        /// </summary>
        UNKNOWN_ERROR = 2,
        EXCEPTION_FROM_SERVER = 3,
        EXCEPTION_FROM_DB_QUERY = 4,

        //API 버젼.
        INVALID_VERSION = 100,

        //플레이어
        INVALID_PLAYER = 10000, //this.Invalid Player -> this.Cannot Find Invalid Player from DB.
        INVALID_ACCOUNT_ID = 10001,
        INVALID_SESSION_KEY = 10002,
        INVALID_PLAYER_NICKNAME = 10003,
        INVALID_PLATFORM_ID = 10004,

        //플랫폼 변경
        // 서버코드만 제외
        INVALID_PLATFORM_ID_RETRY_PLATFOMR_LOGIN = 10005,

        INVALID_AUTH_KEY = 10006,
        INVALID_NICK_NAME = 10007,
        CANNOT_CHANGE_NICKNAME = 10008,
        INVALID_GAME_ID = 10009,

        //플랫폼 변경
        DB_QUERY_FAILED_CANNOT_CHANGE_PLATFORM = 10010,
        /// <summary>
        /// Returned when another player already exists under the requested new platform id, so the
        /// change cannot be applied.
        /// </summary>
        ALREADY_NEW_PLATFORM_ID = 10011,    //이미 다른 플레이어가 New PlatformID 값으로 플랫폼을 변경하여 플레이어가 존재.
        /// <summary>
        /// Returned when the new platform id asked for does not exist.
        /// </summary>
        INVALID_NEW_PLATFORM_ID = 10012,    // 변경할 새로운 플랫폼 id not exist.

        //캐릭터
        INVALID_CHARACTER_TID = 10500,   //this.Cannot Find Invalid CharacterTID from DB.
        ALREADY_CHARACTER_MAX_LEVEL = 10501,    //this.AlreadyHeroMaxLevel (X)   this.Already CharacterMaxLevel (O)
        ALREADY_BUY_CHARACTER = 10502,  //this.AlreadyPurchase Character(X)  this.Already BuyCharacter(O)
        CANNOT_BUY_CHARACTER_NOT_COMPLATE_CHALLENGE = 10503,   //this.Not Yet Complate Challenge (X)  this.Cannot BuyCharacter NotComplateChallenge(O)

        //장비
        INVALID_ITEM_TYPE = 11000,
        ALREADY_ITEM_MAX_LEVEL = 11001,

        //소비 아이템
        INVALID_USE_ITEM_TYPE = 11100,
        NOT_ENOUGH_USE_ITEM = 11101,   //this.Cannot UseItem NotEnough(X) this.NotEnough UseItem(O) TwoWord의 결합으로 이루어진 하나의 단어(또 다른 단어와 결합할 수 없음.)는 띄어쓰기 금지.

        //재화
        NOT_ENOUGH_MONEY = 11500,
        INVALID_MONEY_TYPE = 11501,
        INVALID_MONEY_CHARGING_TID = 11502,
        CANNOT_MONEY_CHARGING = 11503,
        NOT_ENOUGH_MONEY_CHARGING_COUNT = 11504,

        //스텟
        INVALID_STAT_TYPE = 12000,  //this.Cannot Find Invalid StatType. -> Stat 또한 단어이므로 Stat Type = Invalid Stat Type.
        ALREADY_STAT_MAX_LEVEL = 12001, //this.AlreadyBowHeroMaxLevel (X)  -> Max Level = MaxLevel this.Already StatMaxLevel (O)

        //펫
        INVALID_PET_TID = 12500,
        CANNOT_PET_EQUIP = 12501,// this.Can not equip pet (X) this.Cannot Pet Equip (O) Pet또한 단어이므로
        CANNOT_PET_GACHA = 12502,
        CANNOT_PET_GACHA_MAX_ALL = 12503,   //this.Cannot Pet Gacha All (X) this.Cannot Pet Gacha MaxAll (O)  여러 단어의 연속은 첫 글자 대문자.
        ALREADY_PET_MAX_LEVEL = 12504,

        //스테이지
        INVALID_STAGE_TID = 15000,
        CANNOT_STAGE_ENTER = 15001,
        CANNOT_STAGE_ENTER_LEVEL = 15002,
        CANNOT_STAGE_ENTER_PRE_STAGE_CLEAR = 15003,
        CANNOT_STAGE_ENTER_ACHIEVEMENT = 15004,  //this.Invalid Stage Enter Achievement(X) this.Cannot Stage Enter Achievement(O)
        CANNOT_STAGE_ENTER_BONUS_LIMIT = 15005,
        ALREADY_ENTER_STAGE = 15006,
        CANNOT_STAGE_CLEAR = 15007,
        CANNOT_GATEWAY_CLEAR = 15008,

        //유물
        INVALID_ARTIFACT_TID = 15500,   //this.Cannot Find Invalid ArtifactTID (X) this.Invalid ArtifactTID (O)  Artifact도 단어이므로...
        ALREADY_ARTIFACT_MAX_LEVEL = 15501,
        ALREADY_ARTIFACT_MAX_DURABLE = 15502,
        INVALD_ARTIFACT_EQUIP_INFO = 15503,
        ALREADY_ARTIFACT_OPEN_SLOT = 15504,
        INVALID_ARTIFACT_SLOT_NUM = 15505,

        // Mail/Multimail
        INVALID_MAIL_ID = 15600,
        CANNOT_SEND_MAIL = 15601,

        //멀티메일 관련 보류
        SEND_MAIL_FAILED = 15602,

        // 챌린지 
        INVALID_CHALLENGE_TID = 15700,
        INVALID_CHALLENGE_TYPE = 15701,
        NOT_YET_CHALLENGE_COMPLATE = 15702,
        CANNOT_CHALLENGE_BOAST_REWARD = 15703,

        // 일일임무
        INVALID_DAILY_MISSION_TID = 15704,
        NOT_YET_DAILY_MISSION_COMPLATE = 15705,
        ALREADY_APPLY_DAILY_MISSION_REWARD = 15706,

        // 일일보상상자
        INVALID_DAILYBOX_TYPE = 15800,
        NOT_ENOUGTH_DAILYBOX_CHARGE_COUNT = 15801,
        NOT_YET_DAILYBOX_OPEN_TIME = 15802,

        // 다이아
        // this.Cannot DailyDiamond Reward has not been bought(X)  this.Not Yet DailyDiamond Buy(O)
        // 구매하지 않았다는 표현은 NotYet을 사용한다. 
        CANNOT_DAILYDIAMOND_REWARD_NOT_BUY = 15803,
        CANNOT_DAILYDIAMOND_REWARD_ALREADY_COMPLATE = 15804, 

        // 상점관련
        CANNOT_BUY_SHOP_GOODS = 15805,
        INVALID_SHOP_GOODS_TID = 15806,

        // 기간제 상품 이미 구매.
        ALREADY_BUY_LIMITED_ITEM = 15807,

        // 친구
        INVALID_FRIEND_INFO_LIST = 16000,
        INVALID_FRIEND_INFO = 16001,
        CANNOT_DELETE_FRIEND_LIMIT_COUNT = 16002,
        ALREADY_ADDED_FRIEND = 16003,
        ALREADY_SEND_FRIEND_RCMD = 16004,
        NOT_YET_FRIEND_RCMD_STAGE_CLEAR_LIMIT = 16005, // this.Cannot friend rcmd reward일반impossible friend rcmd stage clear limit(X) 
        ALREADY_APPLY_FRIEND_RCMD_REWARD = 16006,
        INVALID_FRIEND_RCMD_TID = 16007,
        INVALID_FRIEND_RCMD_GAME_ID = 16008,
        ALREADY_APPLY_FRIEND_RCMD_FIXED_REWARD = 16009,

        // 다음보상기다려줘
        ALREADY_REVIEW_REWARD_COMPLATE = 16100,

        // 컴백 유저
        INVALID_COMEBACK_PLAYER = 16200,

        //보물
        INVALID_TREASURE_TID = 16300,
        NOT_ENOUGH_TREASURE = 16301,

        //오늘의 출석보상
        INVALID_ATTENDANCE_DAY = 17200,
        NOT_YET_ATTENDANCE_REWRAD = 17201,

        //Push 옵션
        CHANGE_PUSHOPTION_FAIL = 17301,

        //인앱
        INVALID_RECEIPT_DATA = 29000,
        INVALID_CASH_SHOP_TID = 29001,
        INVALID_PRODUCT_ID = 29002,
        ALREADY_EXIST_ODER_ID = 29003,
        CANNOT_VERIFY_IOS = 29004,
        /// <summary>
        /// Separate from CANNOT_VERIFY_IOS so the receipt check can be retried against the sandbox.
        /// </summary>
        CANNOT_VERIFY_IOS_RETRY_SENDBOX = 29005,

        //플레이어 권한
        INVALID_PLAYER_GRADE = 30000,  // this.Cannot Find Invalid Grade (X) this.Invalid Player Grade (O)

        //치트 명령
        INVALID_CHEAT_COMMAND = 30001,
        INVALID_CHEAT_TYPE = 30002,

        //GM 권한
        INVALID_GM = 40001,  // 접근 권한이 없습니다.

        //GmLogin
        INVALID_GM_ID = 40011,
        INVALID_GM_PASSWORD = 40012,

        //Login
        INVALID_PLAYER_AUTHKEY = 40013,
        INVALID_LOG_GROUP_TYPE = 40014,
    }
}
