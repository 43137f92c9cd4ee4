namespace ProtoDataModel
{
    /// <summary>
    /// Each field is a row key into the config table, not the setting itself. The number in a
    /// trailing comment is the value that row holds, and code never reads that number. Keys must
    /// stay unique, or two settings would read one row.
    /// </summary>
    public class Const
    {
        // 연타(Combo) 계수
        static public readonly int CritDamageRatio = 1;         // CritDamageRatio 연타 능력치 크리티컬 데미지 증가
        /// <summary>
        /// These fields are static readonly rather than const, so they cannot be used as switch
        /// case labels, and other assemblies read the value at run time instead of compiling it in.
        /// </summary>
        static public readonly int PAtkDeviation = 2;           // PAtkDeviation 연타 데미지 변동폭 설정 0.2 -> 20%
        static public readonly int MAtkDeviation = 3;           // MAtkDeviation 연타 데미지 변동폭 설정 0.2 -> 20%
        static public readonly int PushDistance = 4;            // PushDistance 연타에 의해 몬스터 밀리는 거리
        static public readonly int KnockbackDistance = 5;       // KnockbackDistance 몬스터가 최대 체력의 [계수]% 데미지를 입으면 밀림
        static public readonly int KnockbackTime = 6;           // KnockbackTime 몬스터가 넉백 상태가 유지되는  시간

        // 시간대별회복 계수
        static public readonly int HeroHPRegen = 7;             // 영웅체력회복% = HPRegen 분당 전투력의 N% 회복
        static public readonly int HeroMPRegen = 8;             // 영웅마력회복% = MPRegen 분당 전투력의 N% 회복

        static public readonly int MaxKnockbackTouchCombo = 10; // MaxKnockbackTouchCombo 넉백되어 있는동안 최대 연타 콤보
        static public readonly int MonsterCritDamageRatio = 11; // MonsterCritDamageRatio 몬스터에게 주는 크리티컬 데미지 증가량
        static public readonly int HPPotionRecoveryRatio = 12;  // HPPotionRecoveryRatio 체력 회복 포션 사용시 회복량
        static public readonly int MPPotionRecoveryRatio = 13;  // MPPotionRecoveryRatio 마력 회복 포션 사용시 회복량

        // 최대 레벨
        static public readonly int InitialChar_Index = 1000;    // 캐릭터 초기화 인덱스
        /// <summary>
        /// Keys 1001 to 1005 hold the level caps. Key 1000, just before them, holds the initial
        /// character index.
        /// </summary>
        static public readonly int MaxLv_Stat = 1001;
        static public readonly int MaxLv_Equip = 1002;
        static public readonly int MaxLv_Char = 1003;
        static public readonly int MaxLv_Pet = 1004;
        static public readonly int MaxLv_Artifact = 1005;


        // Config Tbl
        static public readonly int DefaultGold = 1011;
        static public readonly int DefaultRuby = 1012;
        static public readonly int DefaultDiamond = 1013;
        static public readonly int DefaultSword = 1014;

        static public readonly int TicketPrice = 10001; //티켓 구입 비용 (다이아)
        static public readonly int TicketTime = 10002; //30 // 티켓이 한 개 충전되는데 걸리는 시간 (분)
        static public readonly int DialogueDisplayTime = 10003; //2 // 보스 대사가 화면에 출력되는 시간 (3초)
        static public readonly int StageBGDisplayTime = 10004; //2 // 스테이지 배경 이름이 출력 되는 시간 (3초)
        static public readonly int StageMonsterSpeed = 10005; //2 //스테이지 진입시 몬스터가 이동하는 초당 속도 (1000 = 1m/s)
        static public readonly int SwordChargingTIme = 10006; //30 // 검을 충전시키는데 걸리는 시간. (분)
        static public readonly int MaxSwordChargingCount = 10007; //100 // 검의 최대 충전 갯수
        static public readonly int ActionFeedBackTime = 10008; //150 // 액션 피드백 유지 시간 (밀리초)
        static public readonly int StatResetDia = 10009;//100   // 스탯 초기화 비용 (다이아)
        /// <summary>
        /// With the noted value the chance is 5000 / 32767, about 15.3%.
        /// </summary>
        static public readonly int CriticalDropRatio = 10010;//5000 // 크리티컬이 발생했을때 보석(다이아)이 드랍될 확률 (32767 중 5000)

        /// <summary>
        /// Slot keys are not in numeric order. Slots 2 and 5 use keys in the 10065 to 10070 range,
        /// while slots 3 and 4 use 10011 and 10012. Check a new key against every existing key, not
        /// just its neighbours.
        /// </summary>
        static public readonly int Slot2OpenStage = 10065;//10 // 2번째 기술슬롯 오픈 스테이지
        static public readonly int Slot3OpenStage = 10011;//20 // 3번째 기술슬롯 오픈 스테이지
        static public readonly int Slot4OpenStage = 10012;//30 // 4번째 기술슬롯 오픈 스테이지
        static public readonly int Slot5OpenStage = 10066;//40 // 5번째 기술슬롯 오픈 스테이지
        static public readonly int Slot2OpenDia = 10067;//100 // 2번째 기술슬롯 오픈 필요 다이아 (다이아)
        static public readonly int Slot3OpenDia = 10068;//100 // 3번째 기술슬롯 오픈 필요 다이아 (다이아)
        static public readonly int Slot4OpenDia = 10069;//100 // 4번째 기술슬롯 오픈 필요 다이아 (다이아)
        static public readonly int Slot5OpenDia = 10070;//100 // 5번째 기술슬롯 오픈 필요 다이아 (다이아)
        static public readonly int PetHatchingDiamond = 10013;//10 // 펫 부화 비용 (다이아)
        static public readonly int MaxPostCount = 10014;// 10000 // 우편은 최대 10000개까지만 보관할 수 있다
        static public readonly int EnchantMagic = 10015;// 2000000 // 최대 매직 인챈트 비용
        static public readonly int EnchantRare = 10016;// 5000000 // 최대 레어 인챈트 비용

        static public readonly int FreeBoxCount = 10017;//3 // 무료로 뽑기를 할 수 있는 횟수
        /// <summary>
        /// The noted 1200 minutes is 20 hours per free draw charge.
        /// </summary>
        static public readonly int FreeBoxTime = 10018;//1200 // 무료뽑기가 충전되는 시간 (분)
        static public readonly int CashBoxCount = 10019;//1 // 캐쉬 뽑기를 할 수 있는 횟수 (한번 뽑을 때 10개 아이템)
        static public readonly int CashBoxPrice = 10020;//110 // 캐쉬 뽑기 비용 (다이아)
        /// <summary>
        /// The noted 1440 minutes equals 24 hours.
        /// </summary>
        static public readonly int DailyBoxTime = 10021;//1440 // 나의 우편 발송 마지막 N일전 체크
        static public readonly int ReturnTiming = 10022;// 1000 // ==	귀환 보상 타이밍 N일 동안 접속하지 않음
        /// <summary>
        /// Return rewards come in pairs: TypeN and ValueN with the same N belong together, so
        /// change both keys of a pair together.
        /// </summary>
        static public readonly int ReturnRewardType1 = 10023;// 4
        static public readonly int ReturnRewardType2 = 10024;// 3
        static public readonly int ReturnRewardType3 = 10025;// 3
        static public readonly int ReturnRewardType4 = 10026;// 0
        static public readonly int ReturnRewardValue1 = 10027;// 30
        static public readonly int ReturnRewardValue2 = 10028;// 50
        static public readonly int ReturnRewardValue3 = 10029;// 10000
        static public readonly int ReturnRewardValue4 = 10030;// 0
        static public readonly int SwordChargingDiaCount = 10031;//30//검 충전 구매 개수

        static public readonly int GiveSwordPostKeepingTime = 10072;//3 //현재는 시스템에서 서버체크함....
        static public readonly int GiveTicketPostKeepingTime = 10073;//3 //현재는 시스템에서 서버체크함....
        static public readonly int RequestSwordPostKeepingTime = 10074;//30
        static public readonly int RequestTicketPostKeepingTime = 10075;//21
        static public readonly int PostKeepingTime = 10035;//30 // 우편을 삭제하기 전까지 보관되는 기간 (일 단위) 

        static public readonly int OvertakingRewardType = 10043;//0 //추월 보상 아이템의 종류
        static public readonly int OvertakingRewardValue = 10044;//20 //추월 보상 아이템 갯수
        static public readonly int ChallengeBoastRewardType = 10045;//1 //도발 보상 아이템의 종류
        static public readonly int ChallengeBoastRewardCount = 10046;//1 //도발 보상 아이템 갯수
        static public readonly int OvertakingPushingCount = 10047;//100 //추월 보상이 쌓이는 숫자
        static public readonly int OvertakingRewardLimitCount = 10048;//10 //추월 보상을 받을 수 있는 횟수

        static public readonly int GoldChargingLimitCount = 10050;//1000 //골드 충전량 제한 //코드에서 아직 사용안함
        static public readonly int RubyChargingLimitCount = 10051;//5 //루비 충전량 제한 //코드에서 아직 사용안함

        static public readonly int ReviewTiming = 10052;//10 //초기 출력 타이밍
        static public readonly int NextReviewTiming = 10053;//49 //Set Next N번 째
        static public readonly int ReviewGold = 10054;//10 //보상 골드

        static public readonly int StartStatResetDia = 10055;//100			// 스탯 초기화 비용에 대한 시작점
        static public readonly int PlusStatResetDia = 10056;//100			// 스탯 초기화 비용에 대한 플러스값
        /// <summary>
        /// The noted maximum, 2147483647, is int.MaxValue, the largest value an int can hold.
        /// </summary>
        static public readonly int MaxStatResetDia = 10057;//2147483647		// 스탯 초기화 비용에 대한 최대값

        static public readonly int TutorialPetRewardIndex = 10058; //튜토리얼 종료 보상 펫 인덱스
        static public readonly int TutorialGoldReward = 10059; //튜토리얼 종료 보상 골드
        static public readonly int TutorialArtifactRewardIndex = 10064; //튜토리얼 종료 보상 아티팩트 인덱스

        static public readonly int MaxDeleteFriendCount = 10071; //3//친구 하루 삭제 제한 수치

        static public readonly int DailyMission1LevelCount = 10082; //일일 미션 달성을 위한 행성 클리어 숫자 (1행성용)
        static public readonly int DailyMission2LevelCount = 10083; //일일 미션 달성을 위한 행성 클리어 숫자 (2행성용)
        static public readonly int ContinueValue = 10087;

        static public readonly int RecommendGetRewardDia = 10089;// 3 // 추천받기 보상 다이아 개수
        static public readonly int RecommendGiveRewardDia = 10090;// 50 // 추천주기 보상 다이아 개수
    }
}
