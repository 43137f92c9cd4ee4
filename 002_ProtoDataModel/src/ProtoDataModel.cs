/*
 * Declares protobuf-net message contracts for a client-server protocol, covering giving up,
 * reviving and the overtaking reward on a stage, stat level-up and reset, and tutorial progress.
 * It also declares plain data records for stages, stage log entries and stats, plus the enums the
 * protocol uses. Each PT_ message class assigns the inherited protoNo in its parameterless
 * constructor, so a message carries its ePROTO_NO value whether it is built in code or by
 * protobuf-net during deserialization. Only properties tagged with ProtoMember numbers are written
 * to the wire.
 */
namespace ProtoDataModel
{
  [global::ProtoBuf.ProtoContract()]
  public partial class PT_SC_RES_STAGE_GIVE_UP : PT_BASE
  {
    private int _StageTID;
    /// <summary>
    /// The number 1 is the protobuf field tag. Renumbering it makes this message unreadable to any
    /// peer that still encodes StageTID under tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    public int StageTID
    {
      get { return _StageTID; }
      set { _StageTID = value; }
    }

    /// <summary>
    /// protobuf-net calls the parameterless constructor by default when it deserializes, so
    /// received instances also get this protoNo.
    /// </summary>
    public PT_SC_RES_STAGE_GIVE_UP()
    {
      protoNo = ePROTO_NO.SC_RES_STAGE_GIVE_UP;
    }
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class PT_CS_REQ_OVERTAKING_REWARD : PT_BASE
  {
    /// <summary>
    /// Declares no members of its own, so the assigned protoNo is all that distinguishes this
    /// request from other empty requests.
    /// </summary>
    public PT_CS_REQ_OVERTAKING_REWARD()
    {
      protoNo = ePROTO_NO.CS_REQ_OVERTAKING_REWARD;
    }
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class PT_SC_RES_OVERTAKING_REWARD : PT_BASE
  {
    /// <summary>
    /// A plain int count sent with the reward result. This class does not check its range.
    /// </summary>
    private int _OvertakingCount;
    [global::ProtoBuf.ProtoMember(1)]
    public int OvertakingCount
    {
      get { return _OvertakingCount; }
      set { _OvertakingCount = value; }
    }

    /// <summary>
    /// Reference type with no initializer, so it is null until set. protobuf-net skips a null
    /// member when writing, and leaves it null on read when the tag is absent.
    /// </summary>
    private PD_Reward_Result _RewardResult;
    [global::ProtoBuf.ProtoMember(2)]
    public PD_Reward_Result RewardResult
    {
      get { return _RewardResult; }
      set { _RewardResult = value; }
    }

    public PT_SC_RES_OVERTAKING_REWARD()
    {
      protoNo = ePROTO_NO.SC_RES_OVERTAKING_REWARD;
    }
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class PT_CS_REQ_STAGE_REVIVAL : PT_BASE
  {
    /// <summary>
    /// Like the overtaking request, this declares no fields and is identified only by its protoNo.
    /// </summary>
    public PT_CS_REQ_STAGE_REVIVAL()
    {
      protoNo = ePROTO_NO.CS_REQ_STAGE_REVIVAL;
    }
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class PT_SC_RES_STAGE_REVIVAL : PT_BASE
  {
    /// <summary>
    /// Null unless set. A reader of this response should check it before use, because no
    /// constructor fills it.
    /// </summary>
    private PD_Money _ChangedMoney;
    [global::ProtoBuf.ProtoMember(1)]
    public PD_Money ChangedMoney
    {
      get { return _ChangedMoney; }
      set { _ChangedMoney = value; }
    }

    public PT_SC_RES_STAGE_REVIVAL()
    {
      protoNo = ePROTO_NO.SC_RES_STAGE_REVIVAL;
    }
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class PD_Stage
  {
    private int _TID;
    [global::ProtoBuf.ProtoMember(1)]
    public int TID
    {
      get { return _TID; }
      set { _TID = value; }
    }

    /// <summary>
    /// Each constructor creates an empty list here, so StageMission is non-null after construction.
    /// By default protobuf-net appends decoded elements to this existing list rather than replacing
    /// it.
    /// </summary>
    private global::System.Collections.Generic.List<sbyte> _StageMission;
    [global::ProtoBuf.ProtoMember(2)]
    public global::System.Collections.Generic.List<sbyte> StageMission
    {
      get { return _StageMission;  }
      set { _StageMission = value; }
    }

    /// <summary>
    /// Defaults to 0 in every constructor, because none of them assign it.
    /// </summary>
    private int _FailCount;
    [global::ProtoBuf.ProtoMember(3)]
    public int FailCount
    {
      get { return _FailCount; }
      set { _FailCount = value; }
    }
  
    /// <summary>
    /// Declared as sbyte rather than bool, so any value from -128 to 127 can be carried. No
    /// constructor sets it, so it starts at 0.
    /// </summary>
    private sbyte _IsClear;
    [global::ProtoBuf.ProtoMember(4)]
    public sbyte IsClear
    {
      get { return _IsClear;  }
      set { _IsClear = value; }
    }

    /// <summary>
    /// The three constructors share one pattern: set TID, which is 0 here, and allocate an empty
    /// StageMission. FailCount and IsClear are left at their zero defaults.
    /// </summary>
    public PD_Stage() {
      this.TID = 0;
      this.StageMission = new global::System.Collections.Generic.List<sbyte>();
    }

    /// <summary>
    /// Stores the given TID as is. A value of 0 is not distinguished from the parameterless
    /// constructor's result.
    /// </summary>
    public PD_Stage(int _tID) {
      this.TID = _tID;
      this.StageMission = new global::System.Collections.Generic.List<sbyte>();
    }

    /// <summary>
    /// Assigns TID and StageMission exactly as the single-argument constructor does. The sbyte
    /// argument is not stored in any field of this class.
    /// </summary>
    public PD_Stage(int _tID, sbyte _star) {
      this.TID = _tID;
      this.StageMission = new global::System.Collections.Generic.List<sbyte>();
    }
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class PD_Stage_Log_Unit
  {
    /// <summary>
    /// Type is an int code paired with a 64-bit Value in one log entry. The meaning of each code is
    /// not defined in this namespace.
    /// </summary>
    private int _Type;
    [global::ProtoBuf.ProtoMember(1)]
    public int Type
    {
      get { return _Type;  }
      set { _Type = value; }
    }

    /// <summary>
    /// Uses long rather than int, so values beyond 2,147,483,647 fit without overflow.
    /// </summary>
    private long _Value;
    [global::ProtoBuf.ProtoMember(2)]
    public long Value
    {
      get { return _Value;  }
      set { _Value = value; }
    }

    public PD_Stage_Log_Unit() { }
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class PD_Stat : PT_BASE
  {
    /// <summary>
    /// An int that selects which stat this entry describes, matching the StatType sent in
    /// PT_CS_REQ_STAT_LEVEL_UP.
    /// </summary>
    private int _StatType;
    [global::ProtoBuf.ProtoMember(1)]
    public int StatType
    {
      get { return _StatType;  }
      set { _StatType = value; }
    }

    /// <summary>
    /// Holds the stat's level as an int. No bounds are applied in this class.
    /// </summary>
    private int _Level;
    [global::ProtoBuf.ProtoMember(2)]
    public int Level
    {
      get { return _Level;  }
      set { _Level = value; }
    }

    public PD_Stat() { }
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class PT_CS_REQ_STAT_LEVEL_UP : PT_BASE
  {
    /// <summary>
    /// Tells the receiver which stat to raise. The matching response returns the resulting PD_Stat
    /// and money in StatInfo and MoneyInfo.
    /// </summary>
    private int _StatType;
    [global::ProtoBuf.ProtoMember(1)]
    public int StatType
    {
      get { return _StatType; }
      set { _StatType = value; }
    }

    public PT_CS_REQ_STAT_LEVEL_UP()
    {
      protoNo = ePROTO_NO.CS_REQ_STAT_LEVEL_UP;
    }
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class PT_SC_RES_STAT_LEVEL_UP : PT_BASE
  {
    /// <summary>
    /// Null until assigned, and null after deserialization if the sender omitted tag 1.
    /// </summary>
    private PD_Stat _StatInfo;
    [global::ProtoBuf.ProtoMember(1)]
    public PD_Stat StatInfo
    {
      get { return _StatInfo; }
      set { _StatInfo = value; }
    }

    /// <summary>
    /// This response carries a single PD_Money, whereas the reset response carries a list of them
    /// under the same tag number 2.
    /// </summary>
    private PD_Money _MoneyInfo;
    [global::ProtoBuf.ProtoMember(2)]
    public PD_Money MoneyInfo
    {
      get { return _MoneyInfo; }
      set { _MoneyInfo = value; }
    }

    public PT_SC_RES_STAT_LEVEL_UP()
    {
      protoNo = ePROTO_NO.SC_RES_STAT_LEVEL_UP;
    }
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class PT_CS_REQ_STAT_RESET : PT_BASE
  {
    /// <summary>
    /// Carries no fields. The reset response is expected to return every affected stat in
    /// StatInfoList.
    /// </summary>
    public PT_CS_REQ_STAT_RESET()
    {
      protoNo = ePROTO_NO.CS_REQ_STAT_RESET;
    }
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class PT_SC_RES_STAT_RESET : PT_BASE
  {
    /// <summary>
    /// Unlike PD_Stage.StageMission, this list is not created in the constructor. protobuf-net
    /// writes nothing for an empty list, so a response sent with zero entries arrives with
    /// StatInfoList null, not empty.
    /// </summary>
    private global::System.Collections.Generic.List<PD_Stat> _StatInfoList;
    [global::ProtoBuf.ProtoMember(1)]
    public global::System.Collections.Generic.List<PD_Stat> StatInfoList
    {
      get { return _StatInfoList;  }
      set { _StatInfoList = value; }
    }

    /// <summary>
    /// Same null behaviour as StatInfoList: it is null when the sender set no entries or left it
    /// unassigned.
    /// </summary>
    private global::System.Collections.Generic.List<PD_Money> _MoneyInfo;
    [global::ProtoBuf.ProtoMember(2)]
    public global::System.Collections.Generic.List<PD_Money> MoneyInfo
    {
      get { return _MoneyInfo;  }
      set { _MoneyInfo = value; }
    }

    /// <summary>
    /// An int sent alongside the reset results. It defaults to 0 when the tag is absent, so 0 on
    /// read cannot be told apart from an omitted value.
    /// </summary>
    private int _NextResetDaimond;
    [global::ProtoBuf.ProtoMember(3)]
    public int NextResetDaimond
    {
      get { return _NextResetDaimond;  }
      set { _NextResetDaimond = value; }
    }

    public PT_SC_RES_STAT_RESET()
    {
      protoNo = ePROTO_NO.SC_RES_STAT_RESET;
    }
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class PT_CS_REQ_TUTORIAL_NEXT_STEP : PT_BASE
  {
    /// <summary>
    /// The step number the sender asks to move to. This class applies no ordering or range check.
    /// </summary>
    private int _NextStep;
    [global::ProtoBuf.ProtoMember(1)]
    public int NextStep
    {
      get { return _NextStep; }
      set { _NextStep = value; }
    }

    public PT_CS_REQ_TUTORIAL_NEXT_STEP()
    {
      protoNo = ePROTO_NO.CS_REQ_TUTORIAL_NEXT_STEP;
    }
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class PT_SC_RES_TUTORIAL_NEXT_STEP : PT_BASE
  {
    /// <summary>
    /// Echoes a step number in the response under the same tag 1 as the request, so the two classes
    /// share a field layout but differ in protoNo.
    /// </summary>
    private int _NextStep;
    [global::ProtoBuf.ProtoMember(1)]
    public int NextStep
    {
      get { return _NextStep; }
      set { _NextStep = value; }
    }

    public PT_SC_RES_TUTORIAL_NEXT_STEP()
    {
      protoNo = ePROTO_NO.SC_RES_TUTORIAL_NEXT_STEP;
    }
  }

  /// <summary>
  /// Plain sequential values from 0 to 2.
  /// </summary>
  public enum eAUTH_LOGIN {
    DEVELOP  = 0,
    FACEBOOK = 1,
    KAKAOTOK = 2
    };

  /// <summary>
  /// Shares the member names eProgress and eComplate with eDailyMissionState, but with different
  /// numbers: eProgress is 1 here and 0 there. Casting an int or value between the two enums
  /// changes its meaning.
  /// </summary>
  public enum eChallengeState {
    eNew      = 0,
    eProgress = 1,
    eComplate = 2
    };

  public enum eConnect_Type {
    eDay     = 0,
    eMonth   = 1,
    eNewUser = 2
    };

  /// <summary>
  /// eProgress is 0 here, so a default-initialized field of this type reads as eProgress.
  /// </summary>
  public enum eDailyMissionState {
    eProgress = 0,
    eComplate = 1,
    eClear    = 2
    };

  public enum eFriend_Type {
    Game     = 0,
    Platform = 1
    };

  /// <summary>
  /// NORMAL is 0, which is the default value of an uninitialized field of this type.
  /// </summary>
  public enum eLOGOUT_TYPE {
    NORMAL                       = 0,
    SESSION_DUPLICATED_OR_TIMEOUT = 1
    };

  /// <summary>
  /// ALL is 4, not the bitwise OR of AOS (1) and IOS (2), which would be 3. A test such as (value
  /// &amp; AOS) != 0 is therefore false for ALL.
  /// </summary>
  public enum eOS_TYPE {
    NONE = 0,
    AOS  = 1,
    IOS  = 2,
    ALL  = 4
    };

  /// <summary>
  /// Every PT_ message constructor in this namespace assigns one of these values to protoNo. The
  /// numbers are grouped in blocks by feature, for example the 15000 block for stats and the 15500
  /// block for stages.
  /// </summary>
  public enum ePROTO_NO {
    /// <summary>
    /// None is 0, the default for an enum field that nothing has assigned.
    /// </summary>
    None                          = 0,
    CS_REQ_LOGIN                  = 1,
    SC_RES_LOGIN                  = 2,
    CS_REQ_LOGOUT                 = 3,
    SC_RES_LOGOUT                 = 4,
    CS_REQ_LOGIN_NEW              = 5,
    SC_RES_LOGIN_NEW              = 6,
    CS_REQ_CHANGE_PLATFORM        = 7,
    SC_RES_CHANGE_PLATFORM        = 8,
    CS_REQ_SELECT_HELPER          = 9,
    SC_RES_SELECT_HELPER          = 10,
    /// <summary>
    /// Numbering jumps from 10 to 13000. From here on, each feature starts at a round block
    /// boundary, leaving room for new requests inside the block.
    /// </summary>
    CS_REQ_COMEBACK_REWARD        = 13000,
    SC_RES_COMEBACK_REWARD        = 13001,
    CS_REQ_CHANGE_NICKNAME        = 13002,
    SC_RES_CHANGE_NICKNAME        = 13003,
    CS_REQ_CHARACTER_LEVEL_UP     = 13500,
    SC_RES_CHARACTER_LEVEL_UP     = 13501,
    CS_REQ_BUY_CHARACTER          = 13502,
    SC_RES_BUY_CHARACTER          = 13503,
    CS_REQ_CHARACTER_EQUIP        = 13504,
    SC_RES_CHARACTER_EQUIP        = 13505,
    CS_REQ_ITEM_LEVEL_UP          = 14000,
    SC_RES_ITEM_LEVEL_UP          = 14001,
    CS_REQ_ITEM_SPECIAL_OPTION_RESET = 14002,
    SC_RES_ITEM_SPECIAL_OPTION_RESET = 14003,
    CS_REQ_ITEM_SOCKET_RESET      = 14004,
    SC_RES_ITEM_SOCKET_RESET      = 14005,
    CS_REQ_BUY_USE_ITEM           = 14100,
    SC_RES_BUY_USE_ITEM           = 14101,
    CS_REQ_MONEY_INFO             = 14500,
    SC_RES_MONEY_INFO             = 14501,
    CS_REQ_CHARGE_SWORD           = 14502,
    SC_RES_CHARGE_SWORD           = 14503,
    CS_REQ_MONEY_CHARGING         = 14504,
    SC_RES_MONEY_CHARGING         = 14505,
    CS_REQ_STAT_LEVEL_UP          = 15000,
    SC_RES_STAT_LEVEL_UP          = 15001,
    CS_REQ_STAT_RESET             = 15002,
    SC_RES_STAT_RESET             = 15003,
    CS_REQ_STAGE_ENTER            = 15500,
    SC_RES_STAGE_ENTER            = 15501,
    CS_REQ_STAGE_CLEAR            = 15502,
    SC_RES_STAGE_CLEAR            = 15503,
    /// <summary>
    /// Within each block the response number is the request number plus one. For example,
    /// CS_REQ_STAGE_GIVE_UP is 15504 and SC_RES_STAGE_GIVE_UP is 15505.
    /// </summary>
    CS_REQ_STAGE_GIVE_UP          = 15504,
    SC_RES_STAGE_GIVE_UP          = 15505,
    CS_REQ_OVERTAKING_REWARD      = 15506,
    SC_RES_OVERTAKING_REWARD      = 15507,
    CS_REQ_STAGE_REVIVAL          = 15508,
    SC_RES_STAGE_REVIVAL          = 15509,
    CS_REQ_GATEWAY_INFO           = 15600,
    SC_RES_GATEWAY_INFO           = 15601,
    CS_REQ_GATEWAY_CLEAR          = 15602,
    SC_RES_GATEWAY_CLEAR          = 15603,
    CS_REQ_PET_GACHA              = 16000,
    SC_RES_PET_GACHA              = 16001,
    CS_REQ_PET_EQUIP              = 16002,
    SC_RES_PET_EQUIP              = 16003,
    CS_REQ_PET_LEVEL_UP           = 16004,
    SC_RES_PET_LEVEL_UP           = 16005,
    CS_REQ_ARTIFACT_LEVEL_UP      = 16100,
    SC_RES_ARTIFACT_LEVEL_UP      = 16101,
    CS_REQ_ARTIFACT_EQUIP         = 16102,
    SC_RES_ARTIFACT_EQUIP         = 16103,
    CS_REQ_ARTIFACT_SLOT_OPEN     = 16104,
    SC_RES_ARTIFACT_SLOT_OPEN     = 16105,
    CS_REQ_POST_BOX_INFO          = 16300,
    SC_RES_POST_BOX_INFO          = 16301,
    CS_REQ_POST_BOX_CONFIRM       = 16302,
    SC_RES_POST_BOX_CONFIRM       = 16303,
    CS_REQ_MAIL_SEND              = 16304,
    SC_RES_MAIL_SEND              = 16305,
    CS_REQ_MAIL_RECEIVE           = 16306,
    SC_RES_MAIL_RECEIVE           = 16307,
    CS_REQ_CHALLENGE_INFO         = 16400,
    SC_RES_CHALLENGE_INFO         = 16401,
    CS_REQ_CHALLENGE_ACCEPT_CONFIRM = 16402,
    SC_RES_CHALLENGE_ACCEPT_CONFIRM = 16403,
    CS_REQ_CHALLENGE_REWARD       = 16404,
    SC_RES_CHALLENGE_REWARD       = 16405,
    CS_REQ_CHALLENGE_BOAST        = 16406,
    SC_RES_CHALLENGE_BOAST        = 16407,
    CS_REQ_DAILY_MISSION_INFO     = 16450,
    SC_RES_DAILY_MISSION_INFO     = 16451,
    CS_REQ_DAILY_MISSION_REWARD   = 16452,
    SC_RES_DAILY_MISSION_REWARD   = 16453,
    CS_REQ_DAILYBOX_OPEN          = 16500,
    SC_RES_DAILYBOX_OPEN          = 16501,
    CS_REQ_DAILYBOX_INFO          = 16502,
    SC_RES_DAILYBOX_INFO          = 16503,
    CS_REQ_DAILY_DAIMOND_REWARD   = 16504,
    SC_RES_DAILY_DAIMOND_REWARD   = 16505,
    CS_REQ_TUTORIAL_NEXT_STEP     = 16600,
    SC_RES_TUTORIAL_NEXT_STEP     = 16601,
    CS_REQ_FRIEND_INFO            = 16700,
    SC_RES_FRIEND_INFO            = 16701,
    CS_REQ_FRIEND_ADD             = 16702,
    SC_RES_FRIEND_ADD             = 16703,
    CS_REQ_FRIEND_DELETE          = 16704,
    SC_RES_FRIEND_DELETE          = 16705,
    CS_REQ_RECOMMAND_FRIEND       = 16706,
    SC_RES_RECOMMAND_FRIEND       = 16707,
    CS_REQ_FRIEND_REQUEST_HELP    = 16708,
    SC_RES_FRIEND_REQUEST_HELP    = 16709,
    CS_REQ_FRIEND_DETAIL          = 16710,
    SC_RES_FRIEND_DETAIL          = 16711,
    CS_REQ_FRIEND_FIND_AND_ADD    = 16712,
    SC_RES_FRIEND_FIND_AND_ADD    = 16713,
    CS_REQ_RCMD_INFO              = 16780,
    SC_RES_RCMD_INFO              = 16781,
    CS_REQ_RCMD_SEND              = 16782,
    SC_RES_RCMD_SEND              = 16783,
    CS_REQ_RCMD_REWARD            = 16784,
    SC_RES_RCMD_REWARD            = 16785,
    CS_REQ_RCMD_FIXED_REWARD      = 16786,
    SC_RES_RCMD_FIXED_REWARD      = 16787,
    CS_REQ_BUY_SHOP_GOODS         = 16800,
    SC_RES_BUY_SHOP_GOODS         = 16801,
    CS_REQ_EVENT_INFO             = 16900,
    SC_RES_EVENT_INFO             = 16901,
    CS_REQ_REVIEW_REWARD          = 17000,
    SC_RES_REVIEW_REWARD          = 17001,
    CS_REQ_TREASURE_GACHA         = 17100,
    SC_RES_TREASURE_GACHA         = 17101,
    CS_REQ_ATTENDANCE             = 17200,
    SC_RES_ATTENDANCE             = 17201,
    CS_REQ_ATTENDANCE_REWARD      = 17202,
    SC_RES_ATTENDANCE_REWARD      = 17203,
    CS_REQ_CHANGE_PUSHOPTION      = 17300,
    SC_RES_CHANGE_PUSHOPTION      = 17301,
    CS_REQ_IN_APP_BILLING         = 29000,
    SC_RES_IN_APP_BILLING         = 29001,
    CS_REQ_IN_APP_BILLING_AOS_PAYLOAD = 29002,
    SC_RES_IN_APP_BILLING_AOS_PAYLOAD = 29003,
    /// <summary>
    /// This request breaks the one-response pattern. It has seven response numbers, 30001 to 30007,
    /// each tied to a different kind of result.
    /// </summary>
    CS_REQ_CHEAT_COMMAND          = 30000,
    SC_RES_CHEAT_COMMAND_ERROR    = 30001,
    SC_RES_CHEAT_COMMAND_MONEY    = 30002,
    SC_RES_CHEAT_COMMEND_FREE_STAGE = 30003,
    SC_RES_CHEAT_COMMAND_ARTIFACT = 30004,
    SC_RES_CHEAT_COMMAND_ITEM     = 30005,
    SC_RES_CHEAT_COMMAND_STAT     = 30006,
    SC_RES_CHEAT_COMMAND_TREASURE = 30007,
    /// <summary>
    /// From 40000 the prefixes switch to TS_REQ and ST_RES. Requests and responses still pair with
    /// consecutive numbers, for example 40002 and 40003.
    /// </summary>
    TS_REQ_LOGIN                  = 40000,
    ST_RES_LOGIN                  = 40001,
    TS_REQ_FIND_USER_BY_NICKNAME  = 40002,
    ST_RES_FIND_USER_BY_NICKNAME  = 40003,
    TS_REQ_EVENT_INFO             = 40100,
    ST_RES_EVENT_INFO             = 40101,
    TS_REQ_EVENT_ADD              = 40102,
    ST_RES_EVENT_ADD              = 40103,
    TS_REQ_EVENT_DELETE           = 40104,
    ST_RES_EVENT_DELETE           = 40105,
    TS_REQ_SEND_MAIL              = 40200,
    ST_RES_SEND_MAIL              = 40201,
    TS_REQ_BILLING_INFO           = 40300,
    ST_RES_BILLING_INFO           = 40301,
    TS_REQ_USER_BILLING_INFO      = 40302,
    ST_RES_USER_BILLING_INFO      = 40303,
    TS_REQ_SHOP_BILLING_INFO      = 40304,
    ST_RES_SHOP_BILLING_INFO      = 40305,
    TS_REQ_CONNECT_INFO           = 40400,
    ST_RES_CONNECT_INFO           = 40401,
    TS_REQ_USER_INFO              = 40500,
    ST_RES_USER_INFO              = 40501,
    TS_REQ_USER_DELETE            = 40502,
    ST_RES_USER_DELETE            = 40503,
    TS_REQ_PUSH_INFO              = 40600,
    ST_RES_PUSH_INFO              = 40601,
    TS_REQ_PUSH_ADD               = 40602,
    ST_RES_PUSH_ADD               = 40603,
    TS_REQ_PUSH_DELETE            = 40604,
    ST_RES_PUSH_DELETE            = 40605,
    TS_REQ_PUSH_SEND              = 40606,
    ST_RES_PUSH_SEND              = 40607,
    /// <summary>
    /// TS_REQ_FIND_OP_LOG at 41000 has ten response numbers, 41001 to 41010, one for each log
    /// category listed.
    /// </summary>
    TS_REQ_FIND_OP_LOG            = 41000,
    ST_RES_FIND_OP_LOG_ERROR      = 41001,
    ST_RES_FIND_OP_LOG_LOGIN      = 41002,
    ST_RES_FIND_OP_LOG_STAT       = 41003,
    ST_RES_FIND_OP_LOG_MONEY      = 41004,
    ST_RES_FIND_OP_LOG_CHARACTER  = 41005,
    ST_RES_FIND_OP_LOG_ITEM       = 41006,
    ST_RES_FIND_OP_LOG_PET        = 41007,
    ST_RES_FIND_OP_LOG_STAGE      = 41008,
    ST_RES_FIND_OP_LOG_CHALLENGE  = 41009,
    ST_RES_FIND_OP_LOG_TREASURE   = 41010
    };

  }
