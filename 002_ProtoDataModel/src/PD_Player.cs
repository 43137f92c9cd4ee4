using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoDataModel
{
    /// <summary>
    /// The ProtoMember numbers, not the property names, identify each field on the wire. Changing
    /// or reusing a number breaks reading data written with the old layout. A new field takes the
    /// next unused number.
    /// </summary>
    [ProtoContract]
    public class PD_Player : PT_BASE
    {
        /// <summary>
        /// Creates every collection and sub-object except DailyMission, RCMDInfo and
        /// BuyLimitItemList, which stay null until they are set or received.
        /// </summary>
        public PD_Player()
        {
            // protobuf-net reads into these existing instances and writes nothing for an empty
            // list, so a list sent empty comes back empty rather than null.
            CharacterList = new List<PD_Character>();
            ItemList = new List<PD_Item>();
            UseItemList = new List<PD_UseItem>();
            MoneyList = new List<PD_Money>();
            MoneyChargingList = new List<PD_MoneyCharging>();
            StatList = new List<PD_Stat>();
            StageList = new List<PD_Stage>();
            PetList = new List<PD_Pet>();
            // ArtifactList and ChallengeList each hold a single manager object, not a list.
            ArtifactList = new PD_ArtifactMgr();
            ChallengeList = new PD_ChallengeMgr();
            DailyBoxList = new List<PD_DailyBox>();
            FriendList = new List<PD_Friend>();
            Gateway = new PD_Gateway();
            MailList = new List<PD_Mail>();
            EventInfo = new PD_Event();
            DailyDiamond = new PD_DailyDiamond();
            TreasureList = new List<PD_Treasure>();
            Attendance = new PD_Attendance();
        }


        //------------------추가---------------------
        // 플레이어의 DB Key 값은 DB에서 생성된 Index와
        // Platform 에서 발급된 ID
        //--------------------------------------------
        [ProtoMember(1)]
        public String AccountID { get; set; }



        // 플레이어의 고유 닉네임
        [ProtoMember(2)]
        public String NickName { get; set; }



        // 현재 선택된 캐릭터 TID
        [ProtoMember(3)]
        public Int32 SelectCharacterTID { get; set; }



        // 선택된 펫 TID
        [ProtoMember(4)]
        public Int32 SelectPetTID { get; set; }



        // 보유 캐릭터 리스트
        [ProtoMember(5)]
        public List<PD_Character> CharacterList { get; set; }
        


        // 보유 아이템 리스트
        [ProtoMember(6)]
        public List<PD_Item> ItemList { get; set; }



        // 보유 사용 아이템 리스트
        [ProtoMember(7)]
        public List<PD_UseItem> UseItemList { get; set; }



        // 보유 화폐 리스트
        [ProtoMember(8)]
        public List<PD_Money> MoneyList { get; set; }
        


        // 보유 화폐 충전 리스트
        [ProtoMember(9)]
        public List<PD_MoneyCharging> MoneyChargingList { get; set; }



        //스탯 포인트 리스트
        [ProtoMember(10)]
        public List<PD_Stat> StatList { get; set; }


        
        //스테이지 진행 정보
        [ProtoMember(11)]
        public List<PD_Stage> StageList { get; set; }



        //펫 리스트
        [ProtoMember(12)]
        public List<PD_Pet> PetList { get; set; }



        //유물 정보
        [ProtoMember(13)]
        public PD_ArtifactMgr ArtifactList { get; set; }



        //우편 정보
        [ProtoMember(14)]
        public List<PD_Mail> MailList { get; set; }



        //챌린지 정보
        [ProtoMember(15)]
        public PD_ChallengeMgr ChallengeList { get; set; }
        


        //일일 상자들 정보
        [ProtoMember(16)]
        public List<PD_DailyBox> DailyBoxList { get; set; }



        //접속 종료 시간에 따른 복귀 주기
        [ProtoMember(17)]
        public TimeSpan ComebackPeriod { get; set; }



        //튜토리얼 정보
        [ProtoMember(18)]
        public int TutorialStep { get; set; }



        //친구 정보
        [ProtoMember(19)]
        public List<PD_Friend> FriendList { get; set; }



        //도전의 관문 정보
        [ProtoMember(20)]
        public PD_Gateway Gateway { get; set; }



        //월드보스 처치 횟수
        [ProtoMember(21)]
        public int OvertakingCount { get; set; }



        //이벤트 정보
        [ProtoMember(22)]
        public PD_Event EventInfo { get; set; }



        //다이아 초기화 횟수
        [ProtoMember(23)]
        public int StatResetDiamond { get; set; }



        //일일 판매 다이아
        [ProtoMember(24)]
        public PD_DailyDiamond DailyDiamond { get; set; }



        //리뷰 보상
        [ProtoMember(25)]
        public SByte ReviewReward { get; set; }



        //보물 정보
        [ProtoMember(26)]
        public List<PD_Treasure> TreasureList { get; set; }



        //친구 도우미 선택 정보
        [ProtoMember(27)]
        public SByte SelectedHelper { get; set; }



        //남은 친구목록 삭제 횟수
        [ProtoMember(28)]
        public int FriendRemainDeleteCount { get; set; }



        //게임 UID
        [ProtoMember(29)]
        public long GameID { get; set; }



        //MS(플랫폼) UID
        [ProtoMember(30)]
        public string PlatformID { get; set; }



        //일일 미션 정보
        [ProtoMember(31)]
        public List<PD_DailyMission> DailyMission { get; set; }



        /// <summary>
        /// Attendance is created in the constructor, so a new or freshly read player never has it
        /// null, even when tag 32 is absent.
        /// </summary>
        [ProtoMember(32)]
        public PD_Attendance Attendance { get; set; }



        //광고 시청 정보
        [ProtoMember(33)]
        public PD_RCMD RCMDInfo { get; set; }



        //광고 시청 누적 횟수
        [ProtoMember(34)]
        public int RCMDTotalCount;



        //광고 시청 보상 횟수
        [ProtoMember(35)]
        public int RCMDRewardCount;



        //구매 제한 아이템 정보
        [ProtoMember(36)]
        public List<int> BuyLimitItemList { get; set; }
    }
}
