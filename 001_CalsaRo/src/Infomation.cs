/*
 * Holds the player's session state in one persistent MonoBehaviour: local options kept in
 * PlayerPrefs, server data copied from a player snapshot, constants read from the data tables, and
 * timed in-battle buffs. The static accessor creates the GameObject on first use and runs init,
 * which loads the options and pushes them to the sound manager; DataInit then clears session data
 * through DataReset and rebuilds atlases and speeds from DataManager tables. SetPlayerInfo copies
 * a PD_Player into fields, and later partial updates (money, stats, artifacts, characters, pets,
 * items) merge into those collections by TID or type while feeding challenge and daily mission
 * counters through Challenge_AddValue, Challenge_SetValue and Daily_AddValue. Coroutines started
 * here run buffs for a duration that pauses with the game state, and poll the protocol handler
 * after a tutorial step is sent.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using LitJson;
using System;
using HDWebClientTest.GameContants;
using CalsaRo;
using ProtoDataModel;

/// <summary>
/// Most state is public fields; the methods below keep each collection to one entry per TID or type
/// and keep the challenge counters in step with every change they merge.
/// </summary>
public class Infomation : MonoBehaviour
{
	/// <summary>
	/// Backing field for shared; it stays null until the first access builds the GameObject.
	/// </summary>
	private static Infomation instance = null;

	// debug
	public bool debug = false;
	public bool guestLogin = false;			// 게스트 로그인

	// 로그인 정보	
	public string myPlatformID;
	public string myNickName;
	public long myGameID;
	public DateTime RandomFriendRenewTime;
	
	public List<FacebookFriendData> PlayFriends = new List<FacebookFriendData> ();
	/// <summary>
	/// Replaced by the server's friend list in SetPlayerInfo and read by the star ranking and the
	/// stage-clear friend lookups.
	/// </summary>
	public List<PD_Friend> InGameFriends = new List<PD_Friend> ();
	public List<PD_Friend> RandomFriends = new List<PD_Friend> ();
	public List<int> BuyLimitItemList = new List<int> ();
	/// <summary>
	/// Rebuilt by StarRankSorting from InGameFriends plus one entry made for the local player.
	/// </summary>
	public List<PD_Friend> starRank = new List<PD_Friend> ();
	public PD_RCMD RCMDInfo = null;
	public int RCMDRewardCount = 0;
	public int RCMDTotalCount = 0;
	public PD_Stage SavedBeforeStage = null;

	/// <summary>
	/// Filled by DownloadPicture_Small only after a successful download; a second download for the
	/// same PlatformID does not replace the first texture.
	/// </summary>
	public Dictionary<string, Texture> FaceBookPictureList_Small = new Dictionary<string, Texture> ();	// KEY : PlatformID	,	VALUE : Texture
	public Dictionary<string, Texture> FaceBookPictureList_Normal = new Dictionary<string, Texture> ();	// KEY : PlatformID	,	VALUE : Texture
	public Dictionary<string, PD_Friend_Detail> FriendDetailList = new Dictionary<string, PD_Friend_Detail> ();	// KEY : PlatformID	,	VALUE : PD_Friend_Detail
	public List<PD_Character> characterList = new List<PD_Character> ();
	public List<PD_Item> itemList = new List<PD_Item> ();
	public List<PD_Pet> petList = new List<PD_Pet> ();
	/// <summary>
	/// Replaced by the server object in SetPlayerInfo; SetArtifact creates its inner ArtifactList
	/// when that is null.
	/// </summary>
	public PD_ArtifactMgr artifactInfo = new PD_ArtifactMgr ();
	public List<PD_Stage> stageList = new List<PD_Stage> ();
	public List<PD_UseItem> useItemList = new List<PD_UseItem> ();
	public Dictionary<PartType, EnchantInfo> enchant = new Dictionary<PartType, EnchantInfo> ();
	public PD_Event EventInfo = null;
	public PD_ChallengeMgr challengeMgr = new PD_ChallengeMgr ();
	/// <summary>
	/// Entries advance through Daily_AddValue only while their State is 0.
	/// </summary>
	public List<PD_DailyMission> dailyMission = new List<PD_DailyMission> ();
	/// <summary>
	/// The FREE box entry here drives FreeGachaCoolTime and RemainTime_FreeGacha.
	/// </summary>
	public List<PD_DailyBox> dailyBoxList = new List<PD_DailyBox> ();
	public PD_Gateway gateWay = new PD_Gateway ();
	public List<PD_Mail> mailBox = new List<PD_Mail> ();
	public List<PD_Treasure>	TreasureList						= new List<PD_Treasure> ();			// 보물
	public List<PD_MoneyCharging>	MoneyChargingList				= new List<PD_MoneyCharging> ();

	public string playerName = string.Empty;
	public int OvertakingCount = 0; // 추월 카운트
	public TimeSpan ComebackPeriod;			// 컴백 기간 ( 이 기간 이상 시에 컴백 유저로 인식 )

	public int attendanceStep;
	/// <summary>
	/// Stays at DateTime.MinValue until SetPlayerInfo copies the attendance data.
	/// </summary>
	public DateTime attendanceLastGetTime = DateTime.MinValue;

	public sbyte ReviewReward = 0;		// 리뷰 보상 ( 0 : 안받음 / 1 : 받음 / 2 : 불가능 )
	/// <summary>
	/// Matches the value 1 that AddReviewCheckCount tests on ReviewReward.
	/// </summary>
	public enum CheckType { Checked = 1 }	// ReviewReward 의 1 : 받음
	/// <summary>
	/// Saved per platform ID in PlayerPrefs; on first read its default comes from a global weight
	/// divided by 1000, and AddReviewCheckCount increments and saves it.
	/// </summary>
	public int Review_PlayCount = 0;	// 리뷰 체크 횟수

	public int myStarCount = 0;
	public int FriendRemainDeleteCount = 0;

	/// <summary>
	/// Keyed by IGResourcePath.Index and filled in DataInit only for indexes up to 1000 whose path
	/// has no "Icon"; read through GetAtlas.
	/// </summary>
	Dictionary<int, UIAtlas> dicAtlas = new Dictionary<int, UIAtlas>();
	
	/// <summary>
	/// StageSet replaces this list with the missions DataManager returns for the chosen stage.
	/// </summary>
	public List<IGMission> missionList = new List<IGMission> ();				// 미션 리스트

	// 캐릭터 스텟 정보
	public int hplv = 1;
	/// <summary>
	/// Stat levels start at 1; SetStat overwrites them with table levels, and six of them (all but
	/// mplv) are summed for the STATLEVEL challenge.
	/// </summary>
	public int mplv = 1;
	public int patklv = 1;
	public int matklv = 1;
	public int pdeflv = 1;
	public int crilv = 1;
	public int dodgelv = 1;

	// 최대 레벨
	public int maxStatLevel = 0;
	/// <summary>
	/// DataInit derives both caps by integer division of a global weight by 1000, so a stored 30999
	/// gives 30.
	/// </summary>
	public int maxCharLevel = 0;

	/// <summary>
	/// Copied from the IGStatLevel row whose Level matches each incoming stat's level.
	/// </summary>
	public int HP;
	public int patk;
	public int matk;
	public int PDef;
	public int Critical;
	public int Dodge;
	public float HpRegen = 0.0f;

	/// <summary>
	/// SetStat takes MP from the level-1 row of the stat table, whichever stat is being set.
	/// </summary>
	public int MP = 100;
	public float MpRegen = 0.0f;
	
	public int Knockback = 20; // steptime
	
	/// <summary>
	/// -1 means no sword count has arrived yet; RemainTime_MaxSword returns -1 in that case.
	/// </summary>
	public int sword = -1;
	/// <summary>
	/// UTC time set on each SWORD money update as now plus the server's charge time.
	/// </summary>
	public DateTime swordChargeEndTime;
	
	
	public int Gold = 0;
	public int Dia = 0;
	public int Ruby = 0;
	public int PetTicket = 0;
	/// <summary>
	/// These adjust fields add up the difference between each incoming server count and the local
	/// one when SetMoney runs with adjust true; with Gold 100 and an incoming 150, AdjustGold grows
	/// by 50. DataReset sets them back to 0.
	/// </summary>
	public int AdjustGold = 0;
	public int AdjustDia = 0;
	public int AdjustRuby = 0;
	public int AdjustSword = 0;
	public int StatResetDiamond = 0;
	public PD_DailyDiamond DailyDiamond = null;
	
	/// <summary>
	/// A value of 0 is read as NPC 1 by the image and sound lookups, and together with the
	/// first-login flag it decides how SetPlayerInfo applies diamonds.
	/// </summary>
	public sbyte	SelectedNPC								= 0;
	
	/// <summary>
	/// DataInit sets these to negated table values divided by 1000, so a stored 2500 becomes -2.5.
	/// </summary>
	public float BackgroundMoveSpeed = 0.0f;
	public float accelBackgroundMoveSpeed = 0.0f;
	public float MonsterMoveSpeed = 0.0f;
	public float accelMonsterMoveSpeed = 0.0f;
	
	// buff
	public bool bAccel = false;
	/// <summary>
	/// The buff coroutines raise KnockbackDistanceX/Y and PushDistance and take the same amounts
	/// back when the duration ends; BuffClear and DataReset restore the defaults 100, 200 and 120.
	/// </summary>
	public bool KnockbackBuff = false;
	public float KnockbackDistanceX = 100;
	public float KnockbackDistanceY = 200;
	public float KnockbackTime = 0.85f;
	public bool PushDistanceBuff = false;
	public float PushDistance = 120;
	
	/// <summary>
	/// A value of 1 means no time buff is active; the speed control methods will not start a second
	/// buff while the value differs from 1.
	/// </summary>
	public float AngelMoveTime = 1;
	public float DemonMoveTime = 1;
	
	public bool noDie = false;
	
	// Tutorial
	public int stageID = -1;

	/// <summary>
	/// Table rows looked up from the selected TIDs in SetPlayerInfo and the UpdateSelected methods;
	/// GetSelectCharacterLv and GetSelectPetLv dereference them.
	/// </summary>
	public IGCharacter chaInfo;
	public IGPet petInfo;
	
	/// <summary>
	/// SetPlayerInfo compares this as an int against TutorialStep values to move unfinished
	/// tutorials forward.
	/// </summary>
	public TutorialStep tutorialStep = TutorialStep.None;
	/// <summary>
	/// UseItemSet keeps each item ID here at most once.
	/// </summary>
	public List<int> startItemList = new List<int>();
	
	public bool startGreeting = false;
	public bool startNotice = false;

	/// <summary>
	/// Next daily reset in UTC, computed by RenewResetTime.
	/// </summary>
	public DateTime ResetTime;
	/// <summary>
	/// UTC time when the free box becomes available, set from the FREE entry of dailyBoxList.
	/// </summary>
	public DateTime FreeGachaCoolTime;
	/// <summary>
	/// UTC end of the current gateway, set only when gateWay has a nonzero StageTID.
	/// </summary>
	public DateTime EndGateWayTime;

	public string deviceToken;
	public bool buyInduced;

	// Get/Set
	public static Infomation shared
	{
		// The first access creates a GameObject named Infomation, adds this component and runs
		// init; every later access returns that same instance.
		get
		{
			if (null == instance)
			{
				instance = new GameObject("Infomation").AddComponent<Infomation>();
				instance.init();
			}
			return instance;
		}
	}

	/// <summary>
	/// init assigns this first from UnityAdsHelper.shared and then again from the component on the
	/// UnityAdsManager object.
	/// </summary>
	UnityAdsHelper unityAds = null;
	/// <summary>
	/// When ShowTestAds reports that no ad was shown, a one-button popup with table strings
	/// appears; during the Gacha_Mascot3 step the popup's close continues the tutorial through
	/// TutorialStart and the ShieldItem_Mascot1 step is sent to the server.
	/// </summary>
	public void ShowVideo( Action<UnityEngine.Advertisements.ShowResult> videoResult )
	{
		bool bShow = unityAds.ShowTestAds( videoResult );
		if( bShow == false )
		{
			if( Infomation.shared.tutorialStep == TutorialStep.Gacha_Mascot3 )
			{
				PopupManager.instance.PopupSet( PopupType.Button1, DataManager.Inst.GetString (100104), DataManager.Inst.GetString (106129), false, TutorialStart );
				Player_ProtocolHandler.SEND_TUTORIAL_STEP( (int)TutorialStep.ShieldItem_Mascot1 );
			}
			else
			{
				PopupManager.instance.PopupSet( PopupType.Button1, DataManager.Inst.GetString (100104), DataManager.Inst.GetString (106129), false, null );
			}
		}
	}

	/// <summary>
	/// Popup callback; its bool argument is ignored and the tutorial always advances.
	/// </summary>
	public void TutorialStart( bool b ) {
		Tutorial.shared.NextTutorial();
	}
	
	/// <summary>
	/// Each option is read from PlayerPrefs; a missing value gets a default that is saved at once,
	/// so later launches take the else branch. The loaded values are then applied to sound and
	/// screen rotation.
	/// </summary>
	void init()
	{
		// Keeps this object alive across scene loads, which the singleton relies on.
		DontDestroyOnLoad(this);
		unityAds = UnityAdsHelper.shared;
		
		// BGM 정보
		string _BGM = PlayerPrefs.GetString (PlayerPrefsName.BGM.ToString());
		// A missing string key reads as empty, and the text "NULL" is also treated as unset; any
		// other text that is not a boolean makes Boolean.Parse throw.
		if (_BGM == string.Empty || "NULL" == _BGM) {
			BGM = true;
			OptionSave(PlayerPrefsName.BGM, BGM.ToString());
		}
		else {
			BGM = System.Boolean.Parse(_BGM);
		}
		
		// SFX 정보
		string _SFX = PlayerPrefs.GetString (PlayerPrefsName.SFX.ToString());
		if (_SFX == string.Empty || "NULL" == _SFX) {
			SFX = true;
			OptionSave(PlayerPrefsName.SFX, SFX.ToString());
		}
		else {
			SFX = System.Boolean.Parse(_SFX);
		}
		
		// BGM 볼륨
		float _BGMvalue = PlayerPrefs.GetFloat (PlayerPrefsName.BGMvalue.ToString());
		// Floats are stored by OptionSave with 1 added, so a stored 0 can only mean a missing key;
		// a stored 1.35 reads back as 0.35, and a volume of 0 is stored as 1.
		if (_BGMvalue == 0) {
			BGMvalue = 0.35f;
			OptionSave(PlayerPrefsName.BGMvalue, this.BGMvalue);
		}
		else {
			BGMvalue = _BGMvalue-1;
		}
		
		// SFX 볼륨
		float _SFXvalue = PlayerPrefs.GetFloat (PlayerPrefsName.SFXvalue.ToString());
		if (_SFXvalue == 0) {
			SFXvalue = 0.7f;
			OptionSave(PlayerPrefsName.SFXvalue, this.SFXvalue);
		}
		else {
			SFXvalue = _SFXvalue-1;
		}
		
		// 모국어
		string _Language = PlayerPrefs.GetString (PlayerPrefsName.Language.ToString());
		if (_Language == string.Empty || "NULL" == _Language) {
			// A system language outside these nine falls back to English; the enum name, such as
			// "Korean", is what gets stored.
			if (Application.systemLanguage != SystemLanguage.Korean 
				&& Application.systemLanguage != SystemLanguage.English
				&& Application.systemLanguage != SystemLanguage.Japanese
				&& Application.systemLanguage != SystemLanguage.Chinese
				&& Application.systemLanguage != SystemLanguage.French
				&& Application.systemLanguage != SystemLanguage.Spanish
				&& Application.systemLanguage != SystemLanguage.Portuguese
				&& Application.systemLanguage != SystemLanguage.German
				&& Application.systemLanguage != SystemLanguage.Russian) {
				Language = SystemLanguage.English.ToString();
			}
			else {
				Language = Application.systemLanguage.ToString();
			}
			
			OptionSave(PlayerPrefsName.Language, Language);
		}
		else {
			Language = _Language;
		}
		
		// 회전 정보
		string _Rotation = PlayerPrefs.GetString (PlayerPrefsName.ScreenRotation.ToString());
		if (_Rotation == string.Empty || "NULL" == _Rotation) {
			Rotation = true;
			OptionSave(PlayerPrefsName.ScreenRotation, Rotation.ToString());
		}
		else {
			Rotation = System.Boolean.Parse(_Rotation);
		}
		
		//
		int _ButtonType = PlayerPrefs.GetInt (PlayerPrefsName.ButtonType.ToString());
		// GetInt returns 0 for a missing key, so 0 is taken as unset and the default type 1 is
		// saved.
		if (_ButtonType == 0) {
			ButtonType = 1;
			OptionSave(PlayerPrefsName.ButtonType, ButtonType);
		}
		else {
			ButtonType = _ButtonType;
		}
		
		// 자동진행 타입
		string _Auto = PlayerPrefs.GetString(PlayerPrefsName.Auto.ToString());
		if (_Auto == string.Empty || "NULL" == _Auto) {
			Auto = false;
			OptionSave(PlayerPrefsName.Auto, Auto.ToString());
		}
		else {
			Auto = System.Boolean.Parse(_Auto);
		}
		
		// Notification 타입
		string _Notification = PlayerPrefs.GetString(PlayerPrefsName.Notification.ToString());
		// Unlike the other string options, only an empty value counts as unset here.
		if (string.IsNullOrEmpty(_Notification)) {
			Notification = true;
			OptionSave(PlayerPrefsName.Notification, Notification.ToString());
		}
		else {
			Notification = System.Boolean.Parse(_Notification);
		}
		
		// Hands the loaded volumes and on/off flags to the sound manager as they were read.
		SoundManager.shared.BGMvalue (BGMvalue);
		SoundManager.shared.BGMmute (BGM);
		SoundManager.shared.SFXvalue (SFXvalue);
		SoundManager.shared.SFXmute (SFX);
		
		// With rotation off, landscape autorotation is disabled; with it on, nothing is changed
		// here.
		if (!Rotation) {
			Screen.autorotateToLandscapeLeft = false;
			Screen.autorotateToLandscapeRight = false;
		}

		// Needs a GameObject named UnityAdsManager in the loaded scene, since GameObject.Find
		// returns null otherwise.
		unityAds = GameObject.Find ("UnityAdsManager").GetComponent<UnityAdsHelper> ();
	}

	/// <summary>
	/// Reads DataManager tables, so those must be loaded first; session data is cleared before the
	/// atlases and constants are rebuilt.
	/// </summary>
	public void DataInit()
	{
		DataManager _DataManager = DataManager.Inst;
		
		DataReset();
		
		IList<IGResourcePath> _IGResourcePathList = _DataManager.IGResourcePath.GetList();
		foreach( IGResourcePath _IGResourcePath in _IGResourcePathList )
		{
			// Only resource indexes up to 1000 whose path has no "Icon" are loaded as atlases from
			// Resources/Atlas.
			if( _IGResourcePath.Index > 1000 ) continue;
			if( true == _IGResourcePath.Path.Contains("Icon")) continue;
			
			GameObject _Atlas = Resources.Load(string.Format("Atlas/{0}", _IGResourcePath.Path)) as GameObject;
			// Resources.Load returns null for a missing prefab, which is skipped; when an index
			// repeats, the first atlas loaded stays.
			if( null != _Atlas && false == dicAtlas.ContainsKey(_IGResourcePath.Index))
				dicAtlas.Add(_IGResourcePath.Index, _Atlas.GetComponent<UIAtlas>());
		}
		
		IGContainer<IGGlobalWeight> _GlobalWeightContainer = _DataManager.IGGlobalWeight;

		// Integer division drops the fraction of the scaled table value.
		maxStatLevel = _GlobalWeightContainer.Get((int)GlobalWeightKey.LevelUpStat_MaxLevel).Value / 1000;
		maxCharLevel = _GlobalWeightContainer.Get((int)GlobalWeightKey.LevelUpCharacter_MaxLevel).Value / 1000;

		// Float division keeps the fraction, and the sign is flipped for the move speeds only.
		BackgroundMoveSpeed = _GlobalWeightContainer.Get((int)GlobalWeightKey.BackGroundSpeed).Value / 1000.0f * -1;
		accelBackgroundMoveSpeed = _GlobalWeightContainer.Get((int)GlobalWeightKey.FastBackGroundSpeed).Value / 1000.0f * -1;
		MonsterMoveSpeed = _GlobalWeightContainer.Get((int)GlobalWeightKey.MonsterSpeed).Value / 1000.0f * -1;
		accelMonsterMoveSpeed = _GlobalWeightContainer.Get((int)GlobalWeightKey.FastMonsterSpeed).Value / 1000.0f * -1;
		HpRegen = _GlobalWeightContainer.Get((int)GlobalWeightKey.HpRegen).Value / 1000.0f;
		MpRegen = _GlobalWeightContainer.Get((int)GlobalWeightKey.MpRegen).Value / 1000.0f;
	}
	
	/// <summary>
	/// Collections are cleared in place instead of being replaced, and the combat, currency, buff
	/// and tutorial fields go back to their defaults. Login identity, options, sword data, friend
	/// counters and the timers are left unchanged.
	/// </summary>
	void DataReset()
	{
		// Each collection is null-checked because SetPlayerInfo assigns them straight from the
		// player object.
		if( null != PlayFriends ) PlayFriends.Clear();
		if( null != InGameFriends ) InGameFriends.Clear();
		if( null != RandomFriends ) RandomFriends.Clear();
		if( null != starRank ) starRank.Clear();

		if( null != FaceBookPictureList_Small ) FaceBookPictureList_Small.Clear();
		if( null != FaceBookPictureList_Normal ) FaceBookPictureList_Normal.Clear();

		if( null != FriendDetailList ) FriendDetailList.Clear();
		if( null != characterList ) characterList.Clear();
		if( null != itemList ) itemList.Clear();
		if( null != petList ) petList.Clear();
		if( null != stageList ) stageList.Clear();
		if( null != useItemList ) useItemList.Clear();
		if( null != enchant ) enchant.Clear();
		if( null != dailyBoxList ) dailyBoxList.Clear();
		if( null != mailBox ) mailBox.Clear();
		if( null != TreasureList ) TreasureList.Clear();
		if( null != MoneyChargingList ) MoneyChargingList.Clear();

		if( null != dicAtlas ) dicAtlas.Clear();
		if( null != missionList ) missionList.Clear();
		
		bAccel = false;
		
		playerName = string.Empty;
		
		maxStatLevel = 0;
		maxCharLevel = 0;
		
		
		hplv = 1;
		mplv = 1;
		patklv = 1;
		matklv = 1;
		pdeflv = 1;
		crilv = 1;
		dodgelv = 1;
		
		HP = 100;
		MP = 100;
		patk = 1;
		matk = 1;
		PDef = 1;
		Critical = 1;
		Dodge = 1;
		Knockback = 20;
		HpRegen = 0.0f;
		MpRegen = 0.0f;
		
		Gold = 0;
		Dia = 0;
		Ruby = 0;
		PetTicket = 0;
		AdjustGold = 0;
		AdjustDia = 0;
		AdjustRuby = 0;
		AdjustSword = 0;
		StatResetDiamond = 0;

		SelectedNPC = 0;

		BackgroundMoveSpeed = 0.0f;
		accelBackgroundMoveSpeed = 0.0f;
		MonsterMoveSpeed = 0.0f;
		accelMonsterMoveSpeed = 0.0f;
		
		KnockbackBuff = false;
		KnockbackDistanceX = 100;
		KnockbackDistanceY = 200;
		KnockbackTime = 0.85f;
		PushDistanceBuff = false;
		PushDistance = 120;
		
		AngelMoveTime = 1;
		DemonMoveTime = 1;

		noDie = false;
		
		startNotice = false;
		stageID = -1;
		tutorialStep = TutorialStep.None;
		startItemList.Clear();
		
		// With tuto cleared, TutorialStepEnd notifies UIManager until a new TutorialStepSend
		// supplies a tutorial.
		tuto = null;
	}
	
	/// <summary>
	/// Loads the Title scene asynchronously.
	/// </summary>
	void LoginFail()
	{
		SceneManager.Instance.LoadSceneAsync ("Title", true, true);
	}

	/// <summary>
	/// The tutorial that TutorialStepEnd notifies on success; when null, UIManager is notified.
	/// </summary>
	Tutorial tuto;
	/// <summary>
	/// Sends the current tutorialStep and starts the polling coroutine by name, so it can be
	/// stopped by name; each call starts another poller.
	/// </summary>
	public void TutorialStepSend (Tutorial tutorial) {
		Debug.Log ("tutorial step send");
		tuto = tutorial;
		Player_ProtocolHandler.SEND_TUTORIAL_STEP ((int)tutorialStep);
		StartCoroutine ("TutorialStepEnd");
	}

	/// <summary>
	/// Sends the given step instead, without changing tutorialStep.
	/// </summary>
	public void TutorialStepSend (Tutorial tutorial, TutorialStep step) {
		Debug.Log ("tutorial step send");
		tuto = tutorial;
		Player_ProtocolHandler.SEND_TUTORIAL_STEP ((int)step);
		StartCoroutine ("TutorialStepEnd");
	}

	IEnumerator TutorialStepEnd()
	{
		// Polls once per frame until the request leaves the Wait state. Any result other than
		// Success is treated as an error and shown in a popup.
		while (Player_ProtocolHandler.State == NetworkState.Wait)
		{
			yield return null;
		}
		
		// On success the handler's tutorialStep is set to -5 before either the stored tutorial or
		// UIManager is told that the request finished.
		if (Player_ProtocolHandler.State == NetworkState.Success) {
			Player_ProtocolHandler.tutorialStep = -5;
			if  (tuto != null) {
				tuto.NetworkEnd ();
			}
			else {
				UIManager.shared.TutorialNetworkEnd ();
			}

			Debug.Log ("recv tutorial step = " + tutorialStep);
		}
		else
		{
			// Any state other than Success shows the handler's errorMsg in a one-button popup.
			PopupManager.instance.PopupSet (PopupType.Button1, DataManager.Inst.GetString(100104), Player_ProtocolHandler.errorMsg);
		}
	}

	// 버프 초기화
	public void BuffClear () {
		StopCoroutine ("KnockbackDistanceTimer");
		StopCoroutine ("CollisionDistanceTimer");
		
		PushDistanceBuff = false;
		PushDistance = 120;
		
		KnockbackBuff = false;
		KnockbackDistanceX = 100;
		KnockbackDistanceY = 200;
		
		AngelMoveTime = 1;
		DemonMoveTime = 1;
	}
	
	// 천사 쉴드 아이템 시간 뺏기
	public void AngelSpeedControl (float[] value) {
		if (AngelMoveTime != 1) return;

		StartCoroutine ("AngelSpeedTimer", value);
	}
	
	IEnumerator AngelSpeedTimer (float[] value) {
		// Keeps the starting time to restore later; with value[1] of 0.5 the time goes from 1 to
		// 0.5 and back to 1 after value[2] seconds.
		float time = AngelMoveTime;
		
		AngelMoveTime = time * value[1];
		MonsterControl.shared.AngelSpeedChange(AngelMoveTime);
		
		float _Timer = 0.0f;
		float _CheckValue = value[2];
		
		while (true) {
			// A paused game does not advance the timer; EndMotion or End leaves the loop with the
			// changed time still in place until BuffClear or DataReset restores 1.
			GameState _State = Game.shared.GetGameState();

			if (_State == GameState.Pause)
			{
				yield return null;
				continue;
			}
			else
			if (_State == GameState.EndMotion || _State == GameState.End)
			{
				break;
			}
			
			// Time.deltaTime is added each running frame until the total reaches the duration in
			// value[2].
			_Timer += Time.deltaTime;
			if( _Timer < _CheckValue )
			{
				yield return null;
				continue;
			}
			
			AngelMoveTime = time;
			MonsterControl.shared.AngelSpeedChange(AngelMoveTime);
			break;
		}
	}
	
	// 악마 쉴드 아이템 시간 뺏기
	public void DemonSpeedControl (float[] value) {
		if (DemonMoveTime != 1) return;

		StartCoroutine ("DemonSpeedTimer", value);
	}
	
	IEnumerator DemonSpeedTimer (float[] value) {
		float time = DemonMoveTime;
		
		DemonMoveTime = time * value[1];
		MonsterControl.shared.DemonSpeedChange(DemonMoveTime);
		
		float _Timer = 0.0f;
		float _CheckValue = value[2];
		
		while (true) {
			GameState _State = Game.shared.GetGameState();

			if (_State == GameState.Pause)
			{
				yield return null;
				continue;
			}
			else
			if (_State == GameState.EndMotion || _State == GameState.End)
			{
				break;
			}

			_Timer += Time.deltaTime;
			if( _Timer < _CheckValue )
			{
				yield return null;
				continue;
			}
			
			DemonMoveTime = time;
			MonsterControl.shared.DemonSpeedChange(DemonMoveTime);
			break;
		}
	}

	// 충돌 거리
	public void CollisionDistance (float[] value) {
		StartCoroutine ("CollisionDistanceTimer", value);
	}
	
	IEnumerator CollisionDistanceTimer (float[] value) {
		// The increase is PushDistance times value[1] plus value[0]; from 120 with value[1] 0.5
		// and value[0] 10 it is 70, so PushDistance becomes 190.
		float buff = (PushDistance * value[1]) + value[0];
		PushDistance += buff;
		PushDistanceBuff = true;
		
		float _Timer = 0.0f;
		float _CheckValue = value[2];
		
		while (true) {
			GameState _State = Game.shared.GetGameState();

			if(_State == GameState.Pause)
			{
				yield return null;
				continue;
			}
			else
			if (_State == GameState.EndMotion || _State == GameState.End)
			{
				// Ending the game keeps the raised distance; BuffClear or DataReset restores 120.
				break;
			}

			_Timer += Time.deltaTime;
			if( _Timer < _CheckValue )
			{
				yield return null;
				continue;
			}
			
			// Subtracting the same amount rather than resetting to 120 lets overlapping buffs each
			// take back only their own share.
			PushDistance -= buff;
			PushDistanceBuff = false;
			break;
		}
	}
	
	// 넉백 거리
	public void KnockbackDistance (float[] value) {
		StartCoroutine ("KnockbackDistanceTimer", value);
	}
	
	IEnumerator KnockbackDistanceTimer (float[] value) {
		// The same formula is applied to both axes; from 100 and 200 with value[1] 0.5 and
		// value[0] 10 the increases are 60 and 110, giving 160 and 310.
		float buffX = (KnockbackDistanceX * value[1]) + value[0];
		float buffY = (KnockbackDistanceY * value[1]) + value[0];
		
		KnockbackDistanceX += buffX;
		KnockbackDistanceY += buffY;
		KnockbackBuff = true;
		
		float _Timer = 0.0f;
		float _CheckValue = value[2];
		
		while (true) {
			GameState _State = Game.shared.GetGameState();

			if(_State == GameState.Pause)
			{
				yield return null;
				continue;
			}
			else
			if (_State == GameState.EndMotion || _State == GameState.End)
			{
				break;
			}

			_Timer += Time.deltaTime;
			if( _Timer < _CheckValue )
			{
				yield return null;
				continue;
			}
			
			KnockbackDistanceX -= buffX;
			KnockbackDistanceY -= buffY;
			KnockbackBuff = false;
			break;
		}
	}
	
	// ----------------------------------- GetPlayerData
	public void SetPlayerInfo(PD_Player player)
	{
		// 유저정보
		SelectedNPC = player.SelectedHelper;
		
		// The flag is saved per platform ID and reads 0 when absent; while it and SelectedNPC are
		// both 0, diamonds go through SetMoney with adjust true so AdjustDia records the starting
		// amount (from Dia 0, an incoming 50 adds 50), and other money skips adjustment.
		int _FirstLogin = PlayerPrefs.GetInt("FirstLogin_Dia_" + Infomation.shared.myPlatformID, 0);
		if( 0 == SelectedNPC && 0 == _FirstLogin )
		{
			foreach (PD_Money _Money in player.MoneyList)
			{
				if( null == _Money ) continue;
				
				if (IGTypeMONEY.DIAMOND.Key == _Money.Type)
				{
					SetMoney(_Money, true, false );
				}
				else
				{
					SetMoney(_Money, false, false );
				}
			}
		}
		else
		{
			// Otherwise every money entry is applied with neither adjustment nor challenge
			// counting.
			SetMoney(player.MoneyList, false, false);
		}
		
		//
		SetStat(player.StatList, false);

		myNickName = player.NickName;
		myGameID = player.GameID;

		RCMDInfo = player.RCMDInfo;
		RCMDRewardCount = player.RCMDRewardCount;
		RCMDTotalCount = player.RCMDTotalCount;

		// Each assignment makes this object reference the player's own collections, so later
		// in-place edits here change them too, and a null in player leaves the field null.
		BuyLimitItemList = player.BuyLimitItemList;
		InGameFriends = player.FriendList;
		useItemList = player.UseItemList;
		characterList = player.CharacterList;
		itemList = player.ItemList;
		playerName = player.NickName;
		petList = player.PetList;
		artifactInfo = player.ArtifactList;
		stageList		= player.StageList;
		dailyBoxList = player.DailyBoxList;
		gateWay		= player.Gateway;
		mailBox = player.MailList;
		challengeMgr = player.ChallengeList;
		dailyMission = player.DailyMission;
		tutorialStep = (TutorialStep)player.TutorialStep;
		attendanceLastGetTime = player.Attendance.LastGetTime;
		attendanceStep = player.Attendance.RewardStep;
		TreasureList = player.TreasureList;

		// Auto play is switched off and saved while tutorialStep is below 42.
		if (Auto && (int)tutorialStep < 42) {
			Auto = false;
			OptionSave(PlayerPrefsName.Auto, Auto.ToString());
		}

		// Applies only when the highest cleared stage number is not 1 and the tutorial is
		// unfinished; the first matching rule in the chain raises tutorialStep to that stage's
		// milestone, so reaching stage 5 with a step below Equip_Open gives Equip_Open, and any
		// stage past 56 gives End.
		int reachStageNumber = GetReachStageNumber();
		if( 1 != reachStageNumber && (int)tutorialStep < (int)TutorialStep.End ) {		// 튜토리얼을 끝마치지 못했으면
			Debug.Log (tutorialStep);
			TutorialStep _TutorialStep = tutorialStep;
			if ((int)reachStageNumber < 2 && (int)tutorialStep < (int)TutorialStep.CharacterBuy_Open)	tutorialStep = TutorialStep.CharacterBuy_Open;
			else if ((int)reachStageNumber < 2 && (int)tutorialStep < (int)TutorialStep.Angel)			tutorialStep = TutorialStep.Angel;
			else if ((int)reachStageNumber == 2 && (int)tutorialStep < (int)TutorialStep.Sanctuary)		tutorialStep = TutorialStep.Sanctuary;
			else if ((int)reachStageNumber == 3 && (int)tutorialStep < (int)TutorialStep.Achievement_Open)	tutorialStep = TutorialStep.Achievement_Open;
			else if ((int)reachStageNumber == 3 && (int)tutorialStep < (int)TutorialStep.AutoPlay_Open)	tutorialStep = TutorialStep.AutoPlay_Open;
			else if ((int)reachStageNumber == 4 && (int)tutorialStep < (int)TutorialStep.Box)			tutorialStep = TutorialStep.Box;
			else if ((int)reachStageNumber == 5 && (int)tutorialStep < (int)TutorialStep.Equip_Open)	tutorialStep = TutorialStep.Equip_Open;
			else if ((int)reachStageNumber == 6 && (int)tutorialStep < (int)TutorialStep.Treasure_Open)	tutorialStep = TutorialStep.Treasure_Open;
			else if ((int)reachStageNumber == 7 && (int)tutorialStep < (int)TutorialStep.Gacha_Open)		tutorialStep = TutorialStep.Gacha_Open;
			else if ((int)reachStageNumber == 8 && (int)tutorialStep < (int)TutorialStep.ShieldItem_Mascot1)	tutorialStep = TutorialStep.ShieldItem_Mascot1;
			else if ((int)reachStageNumber == 10 && (int)tutorialStep < (int)TutorialStep.BonusStage)	tutorialStep = TutorialStep.BonusStage;
			else if ((int)reachStageNumber == 10 && (int)tutorialStep < (int)TutorialStep.Friends_info)	tutorialStep = TutorialStep.Friends_info;
			else if ((int)reachStageNumber == 11 && (int)tutorialStep < (int)TutorialStep.Demon)		tutorialStep = TutorialStep.Demon;
			else if ((int)reachStageNumber == 13 && (int)tutorialStep < (int)TutorialStep.LuluStore)	tutorialStep = TutorialStep.LuluStore;
			else if ((int)reachStageNumber == 14 && (int)tutorialStep < (int)TutorialStep.RaidStage)	tutorialStep = TutorialStep.RaidStage;
			else if ((int)reachStageNumber == 20 && (int)tutorialStep < (int)TutorialStep.Pointmode)	tutorialStep = TutorialStep.Pointmode;
			else if ((int)reachStageNumber == 30 && (int)tutorialStep < (int)TutorialStep.Gateway)		tutorialStep = TutorialStep.Gateway;
			else if ((int)reachStageNumber == 30 && (int)tutorialStep < (int)TutorialStep.Wall)			tutorialStep = TutorialStep.Wall;
			else if ((int)reachStageNumber == 31 && (int)tutorialStep < (int)TutorialStep.Accelmode)	tutorialStep = TutorialStep.Accelmode;
			else if ((int)reachStageNumber == 40 && (int)tutorialStep < (int)TutorialStep.Bomb)			tutorialStep = TutorialStep.Bomb;
			else if ((int)reachStageNumber == 50 && (int)tutorialStep < (int)TutorialStep.Timeattackmode) tutorialStep = TutorialStep.Timeattackmode;
			else if ((int)reachStageNumber == 55 && (int)tutorialStep < (int)TutorialStep.TrapBox) tutorialStep = TutorialStep.TrapBox;
			else if ((int)56 < reachStageNumber && tutorialStep != TutorialStep.End)		tutorialStep = TutorialStep.End;
			Debug.Log (tutorialStep);
			// When a correction happened, the server is sent the End step value.
			if( _TutorialStep != tutorialStep )
			{
				Player_ProtocolHandler.SEND_TUTORIAL_STEP((int)TutorialStep.End);
			}
		}
		
		MoneyChargingList = player.MoneyChargingList;
		EventInfo = player.EventInfo;

		// The selected character and pet are looked up in the tables by the TIDs the server sent.
		chaInfo = DataManager.Inst.IGCharacter.Get (player.SelectCharacterTID);
		petInfo = DataManager.Inst.IGPet.Get (player.SelectPetTID);

		// 기타 정보
		OvertakingCount = player.OvertakingCount;
		StatResetDiamond = player.StatResetDiamond;

		DailyDiamond = player.DailyDiamond;
		ComebackPeriod = player.ComebackPeriod;
		FriendRemainDeleteCount = player.FriendRemainDeleteCount;
		
		// Must follow the stageList and InGameFriends assignments, since the star count and the
		// ranking are computed from them.
		RenewMyStar();
		
		ReviewReward = player.ReviewReward;
		// The first read for a platform ID falls back to the global weight divided by 1000.
		Review_PlayCount = PlayerPrefs.GetInt("Review_PlayCount_" + Infomation.shared.myPlatformID, DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.Setting_ReviewPossiblePlayCount).Value / 1000);
		
		// The free box cooldown is taken from the first FREE entry and measured from the current
		// UTC time.
		RenewResetTime();
		for (int i = 0; i < dailyBoxList.Count; i++)
		{
			if (dailyBoxList[i].Type == IGTypeBOXTYPE.FREE.Key)
			{
				FreeGachaCoolTime = DateTime.UtcNow + dailyBoxList[i].NextTime;
				break;
			}
		}

		if (gateWay.StageTID != 0) EndGateWayTime = DateTime.UtcNow + gateWay.RemainTime;
	}
	
	/// <summary>
	/// Builds today's reset at the table hour, minute 0 and second 10, then moves it forward a day
	/// at a time until it is after now; with hour 4 it gives tomorrow 04:00:10 at 06:00 UTC and
	/// today 04:00:10 at 03:00 UTC. An hour above 23 makes the DateTime constructor throw.
	/// </summary>
	public void RenewResetTime()
	{
		DateTime _UtcNow = DateTime.UtcNow;
		int hour = DataManager.Inst.IGGlobalWeight.Get ((int)GlobalWeightKey.DailyMission_ResetTime).Value / 1000;
		int sec = 10;

		ResetTime = new DateTime(_UtcNow.Year, _UtcNow.Month, _UtcNow.Day, hour, 0, sec);
		while (ResetTime <= _UtcNow)
		{
			ResetTime = ResetTime.AddDays(1);
		}
	}
	
	// ----------------------------------- Artifact
	public void SetArtifact(List<PD_Artifact> list)
	{
		if( null == list )
		{
			return;
		}
		
		if( null == artifactInfo.ArtifactList )
		{
			artifactInfo.ArtifactList = new List<PD_Artifact>();
		}
		
		for (int i = 0; i < list.Count; i++)
		{
			SetArtifact(list[i]);
		}
	}
	
	/// <summary>
	/// An existing TID adds its level change to ARTIFACTLEVEL (3 to 5 adds 2) and counts once
	/// toward MAXLEVELARTIFACTCOUNT when it first reaches level 10; a new TID is appended and adds
	/// 1 to ARTIFACTCOUNT plus its full level.
	/// </summary>
	public void SetArtifact(PD_Artifact _Artifact)
	{
		for (int i = 0; i < artifactInfo.ArtifactList.Count; i++)
		{
			if (_Artifact.TID == artifactInfo.ArtifactList[i].TID)
			{
				Challenge_AddValue(IGTypeCHALLENGECONDITION.ARTIFACTLEVEL, _Artifact.Level - artifactInfo.ArtifactList[i].Level);

				if (artifactInfo.ArtifactList[i].Level != 10 && _Artifact.Level == 10) Challenge_AddValue(IGTypeCHALLENGECONDITION.MAXLEVELARTIFACTCOUNT, 1);

				artifactInfo.ArtifactList[i] = _Artifact;
				return;
			}
		}
		
		artifactInfo.ArtifactList.Add(_Artifact);
		
		Challenge_AddValue(IGTypeCHALLENGECONDITION.ARTIFACTCOUNT, 1);
		Challenge_AddValue(IGTypeCHALLENGECONDITION.ARTIFACTLEVEL, _Artifact.Level);
	}
	
	// ----------------------------------- UseItem
	public void SetUseItemList (List <PD_UseItem> list)
	{
		if( null == list )
		{
			return;
		}
		
		for( int i = 0; i < list.Count; i++ )
		{
			SetUseItem(list[i]);
		}
	}
	
	/// <summary>
	/// Keeps one entry per UseType, replacing an existing entry or appending a new one.
	/// </summary>
	public void SetUseItem (PD_UseItem item)
	{
		for (int i = 0; i < useItemList.Count; i++)
		{
			if (useItemList[i].UseType == item.UseType)
			{
				useItemList[i] = item;
				return;
			}
		}
		
		useItemList.Add (item);
	}

	// Truasure
	public void	SetTreasureList( List<PD_Treasure> _List )
	{
		if( null == _List )
		{
			return;
		}

		if( null == TreasureList )
		{
			TreasureList = new List<PD_Treasure>();
		}

		for( int loop = 0, count = _List.Count ; loop < count ; ++loop )
		{
			SetTreasure( _List[loop] );
		}
	}

	/// <summary>
	/// For an existing TID only Count is copied onto the held object; a new TID appends the given
	/// object itself.
	/// </summary>
	public void	SetTreasure( PD_Treasure _Treasure )
	{
		if( null == TreasureList )
		{
			TreasureList = new List<PD_Treasure>();
		}

		for( int loop = 0, count = TreasureList.Count ; loop < count ; ++loop )
		{
			if( TreasureList[loop].TID == _Treasure.TID )
			{
				TreasureList[loop].Count = _Treasure.Count;
				return;
			}
		}

		TreasureList.Add(_Treasure);
	}

	/// <summary>
	/// Linear search by TID; returns null when there is no list or no match.
	/// </summary>
	public PD_Treasure	GetTreasure( int _Index )
	{
		if( null == TreasureList )
		{
			return null;
		}

		for( int loop = 0, count = TreasureList.Count ; loop < count ; ++loop )
		{
			PD_Treasure _Treasure = TreasureList[loop];
			if( _Treasure.TID == _Index ) return _Treasure;
		}
		return null;
	}

	// StageResult
	public void	SetStageResult( PD_Reward_Result result )
	{
		SetArtifact(result.ArtifactList);
		SetUseItemList(result.UseItemList);
		SetMoney(result.MoneyList);
		SetTreasureList( result.TreasureList );
	}
	
	// ----------------------------------- Stage
	
	public void SetStageInfo(PD_Stage stageInfo)
	{
		if (null == stageList)
		{
			stageList = new List<PD_Stage>();
		}

		if (null == stageInfo)
		{
			Debug.LogError("PD_Stage is null");
			return;
		}

		bool bFind = false;
		for (int i = 0; i < stageList.Count; i++)
		{
			if (stageList[i].TID == stageInfo.TID)
			{
				stageList[i] = stageInfo;
				bFind = true;
				break;
			}
		}

		if (false == bFind)
		{
			stageList.Add(stageInfo);
		}
	}
	
	/// <summary>
	/// With b true the ID is added once; with b false it is removed if present.
	/// </summary>
	public void UseItemSet(int itemID, bool b = true)
	{
		if (b)
		{
			if (! startItemList.Contains (itemID))		startItemList.Add (itemID);
		}
		else
		{
			if (startItemList.Contains (itemID))		startItemList.Remove (itemID);
		}
	}
	
	// ----------------------------------- Set Character
	
	public int GetSelectCharacterLv()
	{
		foreach (PD_Character pdChar in characterList)
		{
			if(pdChar.TID == chaInfo.Index)		return pdChar.Level;
		}
		return 1;
	}
	
	public int GetSelectPetLv()
	{
		foreach (PD_Pet pet in petList)
		{
			if(pet.TID == petInfo.Index)		return pet.Level;
		}
		return 1;
	}
	
	/// <summary>
	/// Skips null entries and returns null when no owned character has the TID.
	/// </summary>
	public PD_Character FindMyCharacter(int charIdx)
	{
		for (int i = 0; i < characterList.Count; i++)
		{
			if (null != characterList[i] && characterList[i].TID == charIdx)
			{
				return characterList[i];
			}
		}

		return null;
	}
	
	/// <summary>
	/// Merges like SetArtifact: a level change adds its difference to CHARACTERLEVEL and first
	/// reaching level 10 counts toward MAXLEVELCHARACTERCOUNT, while a new character adds to
	/// CHARACTERCOUNT and CHARACTERLEVEL.
	/// </summary>
	public void UpdateCharacter(PD_Character chr)
	{
		if (null == chr || null == characterList)
		{
			return;
		}
		
		for (int i = 0; i < characterList.Count; i++)
		{
			if (characterList[i].TID == chr.TID)
			{
				if (characterList[i].Level != 10 && chr.Level == 10) Challenge_AddValue(IGTypeCHALLENGECONDITION.MAXLEVELCHARACTERCOUNT, 1);

				Challenge_AddValue(IGTypeCHALLENGECONDITION.CHARACTERLEVEL, chr.Level - characterList[i].Level);

				characterList[i] = chr;
				
				return;
			}
		}
		
		characterList.Add(chr);
		
		Challenge_AddValue(IGTypeCHALLENGECONDITION.CHARACTERCOUNT, 1);
		Challenge_AddValue(IGTypeCHALLENGECONDITION.CHARACTERLEVEL, chr.Level);
	}
	
	/// <summary>
	/// A TID of zero or below is ignored; otherwise chaInfo becomes that table row.
	/// </summary>
	public void UpdateSelectedCharacter(int charTID)
	{
		if (0 >= charTID || null == characterList)
		{
			return;
		}

		chaInfo = DataManager.Inst.IGCharacter.Get(charTID);
	}
	
	/// <summary>
	/// Skips null entries and returns null when no owned pet has the TID.
	/// </summary>
	public PD_Pet FindMyPet(int petIdx)
	{
		for (int i = 0; i < petList.Count; i++)
		{
			if (null != petList[i] && petList[i].TID == petIdx)
			{
				return petList[i];
			}
		}
		
		return null;
	}
	
	// true 이면 갱신(레벨 업), false 이면 튜토리얼을 위한 소환(레벨 변경 X)
	public bool UpdatePet(PD_Pet pet)
	{
		if (null == pet || null == petList)
		{
			return false;
		}
		
		for (int i = 0; i < petList.Count; i++)
		{
			if (petList[i].TID == pet.TID)
			{
				if (petList[i].Level != 10 && pet.Level == 10) Challenge_AddValue(IGTypeCHALLENGECONDITION.MAXLEVELPETCOUNT, 1);

				Challenge_AddValue(IGTypeCHALLENGECONDITION.PETLEVEL, pet.Level - petList[i].Level);

				petList[i] = pet;
				
				return true;
			}
		}
		
		petList.Add(pet);
		
		Challenge_AddValue(IGTypeCHALLENGECONDITION.PETCOUNT, 1);
		Challenge_AddValue(IGTypeCHALLENGECONDITION.PETLEVEL, pet.Level);
		
		return false;
	}

	/// <summary>
	/// A TID of zero or below is ignored; otherwise petInfo becomes that table row.
	/// </summary>
	public void UpdateSelectedPet(int petTID)
	{
		if (0 >= petTID || null == petList)
		{
			return;
		}

		petInfo = DataManager.Inst.IGPet.Get(petTID);
	}

	// ----------------------------------- Artifact
	public PD_Artifact FindMyArtifact(int artifactIdx)
	{
		List<PD_Artifact> list = artifactInfo.ArtifactList;
		for (int i = 0; i < list.Count; i++)
		{
			if (null != list[i] && list[i].TID == artifactIdx)
			{
				return list[i];
			}
		}
		
		return null;
	}
	
	/// <summary>
	/// Returns the equip slot index holding the artifact, or -1; a 0 marks an empty slot, so
	/// searching for 0 also gives -1.
	/// </summary>
	public int GetArtifactEquipSlot(int artifactIdx)
	{
		List<int> list = artifactInfo.EquipSlots;
		for (int i = 0; i < list.Count; i++)
		{
			if (list[i] != 0 && list[i] == artifactIdx)
			{
				return i;
			}
		}
		
		return -1;
	}
	
	// ----------------------------------- Challenge
	public bool IsCompletedChallenge(int challengeID)
	{
		List<PD_Challenge> list = challengeMgr.ComplateList;
		for (int i = 0; i < list.Count; i++)
		{
			if (list[i].TID == challengeID)
			{
				return true;
			}
		}
		
		return false;
	}

	// ----------------------------------- Money
	public void SetMoney(List<PD_Money> list, bool adjust=true, bool challenge=true)
	{
		if (null == list)
		{
			return;
		}
		
		for (int i = 0; i < list.Count; i++)
		{
			if (null != list[i])
			{
				SetMoney(list[i], adjust, challenge);
			}
		}
	}
	
	/// <summary>
	/// Counts are cast to int, and each branch compares the incoming count with the current one
	/// before overwriting it; unknown money types are ignored.
	/// </summary>
	public void SetMoney(PD_Money money, bool adjust=true, bool challenge=true)
	{
		if (null == money)
		{
			Debug.LogError("PD_Money is NULL");
			return;
		}

		if (IGTypeMONEY.GOLD.Key == money.Type)
		{
			if (true == adjust)
			{
				AdjustGold += (int)money.Count - Gold;
			}
			
			// Only gains count toward the challenge; going from 100 to 80 gold adds nothing.
			if (true == challenge && 0 < ((int)money.Count-Gold))
			{
				Challenge_AddValue(IGTypeCHALLENGECONDITION.GOLDCOUNT, (int)money.Count-Gold);
			}
			
			Gold = (int)money.Count;
		}
		else
		if (IGTypeMONEY.RUBY.Key == money.Type)
		{
			if (true == adjust)
			{
				AdjustRuby += (int)money.Count - Ruby;
			}
			
			// Ruby gains feed both the ruby challenge and the ruby daily mission.
			if (true == challenge && 0 < ((int)money.Count-Ruby))
			{
				Challenge_AddValue(IGTypeCHALLENGECONDITION.RUBYCOUNT, (int)money.Count-Ruby);
				Daily_AddValue(IGTypeDAILYMISSIONCONDITION.RUBYCOUNT, (int)money.Count-Ruby);
			}
			
			Ruby = (int)money.Count;
		}
		else 
		if (IGTypeMONEY.DIAMOND.Key == money.Type)
		{	
			if (true == adjust)
			{
				AdjustDia += (int)money.Count - Dia;
			}
			
			// A gain counts as bought diamonds and anything else as used; an unchanged count sends
			// 0 to USEDIA, which adds nothing but re-evaluates the challenge states.
			if (true == challenge)
			{
				if (0 < ((int)money.Count-Dia))
				{
					Challenge_AddValue(IGTypeCHALLENGECONDITION.BUYDIA, (int)money.Count-Dia);
				}
				else
				{
					Challenge_AddValue(IGTypeCHALLENGECONDITION.USEDIA, Dia-(int)money.Count);
				}
			}
			
			Dia = (int)money.Count;
		}
		else
		if (IGTypeMONEY.SWORD.Key == money.Type)
		{
			// sword starts at -1, so a first update to 5 adds 6 to AdjustSword; every SWORD update
			// also restarts the charge end time.
			if (true == adjust)
			{
				AdjustSword += (int)money.Count - sword;
			}
			
			sword = (int)money.Count;
			swordChargeEndTime = DateTime.UtcNow + money.Chargetime;
		}
		else
		if (IGTypeMONEY.PETTICKET.Key == money.Type)
		{
			// Pet tickets are overwritten without adjustment or challenge counting.
			PetTicket = (int)money.Count;
		}
	}

	// ----------------------------------- Status
	// 스텟 생성
	public void SetStat(List<PD_Stat> list, bool update = true)
	{
		if (null == list)
		{
			Debug.LogError("List<PD_Stat> is NULL");
			return;
		}
		
		foreach( PD_Stat stat in list )
		{
			SetStat(stat, update);
		}
	}

	/// <summary>
	/// Scans the stat level table and stops at the row whose Level matches; MP is set from a
	/// level-1 row seen before the loop stops, and a level with no row leaves the stat unchanged.
	/// </summary>
	public void SetStat(PD_Stat stat, bool update = true)
	{
		if (null == stat)
		{
			Debug.LogError("PD_Stat is NULL");
			return;
		}

		IList<IGStatLevel> IGStatLevelList = DataManager.Inst.IGStatLevel.GetList();
		foreach( IGStatLevel _IGStatLevel in IGStatLevelList )
		{
			if (_IGStatLevel.Level == 1)
			{
				MP = _IGStatLevel.MP;
			}
			
			if (stat.Level == _IGStatLevel.Level)
			{
				int _Change = 0;
				
				switch ((int)stat.StatType)
				{
				case (int)StatType.HP:
					if (true == update)
					{
						_Change = _IGStatLevel.Level - hplv;
						Challenge_SetValue(IGTypeCHALLENGECONDITION.HPLEVEL, (int)_IGStatLevel.Level);
					}
					
					hplv = _IGStatLevel.Level;
					HP = _IGStatLevel.HP;
					break;
				case (int)StatType.PhysicalATK:
					if (true == update)
					{
						_Change = _IGStatLevel.Level - patklv;
						Challenge_SetValue(IGTypeCHALLENGECONDITION.PATKLEVEL, (int)_IGStatLevel.Level);
					}
					
					patklv = _IGStatLevel.Level;
					patk = _IGStatLevel.PAtk;
					break;
				case (int)StatType.MagicalATK:
					if (true == update)
					{
						_Change = _IGStatLevel.Level - matklv;
						Challenge_SetValue(IGTypeCHALLENGECONDITION.MATKLEVEL, (int)_IGStatLevel.Level);
					}
					
					matklv = _IGStatLevel.Level;
					matk = _IGStatLevel.MAtk;
					break;
				case (int)StatType.PhysicalDEF:
					if (true == update)
					{
						_Change = _IGStatLevel.Level - pdeflv;
						Challenge_SetValue(IGTypeCHALLENGECONDITION.PDEFLEVEL, (int)_IGStatLevel.Level);
					}
					
					pdeflv = _IGStatLevel.Level;
					PDef = _IGStatLevel.PDef;
					break;
				case (int)StatType.Critical:
					if (true == update)
					{
						_Change = _IGStatLevel.Level - crilv;
						Challenge_SetValue(IGTypeCHALLENGECONDITION.CRILEVEL, (int)_IGStatLevel.Level);
					}
					
					crilv = _IGStatLevel.Level;
					Critical = _IGStatLevel.Crit;
					break;
				case (int)StatType.Dodge:
					if (true == update)
					{
						_Change = _IGStatLevel.Level - dodgelv;
						Challenge_SetValue(IGTypeCHALLENGECONDITION.DODGELEVEL, (int)_IGStatLevel.Level);
					}
					
					dodgelv = _IGStatLevel.Level;
					Dodge = _IGStatLevel.Dodge;
					break;
				}
				
				break;
			}
		}
		
		// With update true, STATLEVEL is set to the sum of the six levels; all at 1 except HP at 5
		// gives 10.
		if (true == update)
		{
			int statLevel = hplv+patklv+matklv+pdeflv+crilv+dodgelv;
			Challenge_SetValue(IGTypeCHALLENGECONDITION.STATLEVEL, statLevel);
		}
	}

	// ----------------------------------- IGStage	
	public void StageSet(int ID)
	{
		stageID = ID;
		
		missionList.Clear ();
		missionList = DataManager.Inst.GetMission (ID);
	}
	
	// ----------------------------------- Stage
	public float GetStageTime(string fileName)
	{
		TextAsset asset = (TextAsset)Resources.Load(fileName);
		
		return _StageTime( asset );
	}
	
	public float _StageTime(TextAsset _Asset)
	{
		JSONObject binder = new JSONObject(_Asset.text, false);
		return binder["Length"].n;
	}
	
	/// <summary>
	/// Builds a new container from the "IGMonster" array of the JSON asset, each entry mapped and
	/// keyed by its GetIndex.
	/// </summary>
	public IGContainer<IGMonster> GetMonsterTable(string fileName)
	{
		TextAsset asset = Resources.Load(fileName, typeof(TextAsset)) as TextAsset;

		return _MonsterTableJson( asset );
	}

	public IGContainer<IGMonster>	_MonsterTableJson( TextAsset _Asset )
	{
		string jsonString = _Asset.ToString();
		var dict = CalsaRo.Json.Deserialize(jsonString) as Dictionary<string, object>;
		var MonsterList = dict["IGMonster"] as List<object>;
		
		IGContainer<IGMonster> monster = new IGContainer<IGMonster>(); 
		
		foreach (var _i in MonsterList)
		{
			var _dict = _i as Dictionary<string, object>;
			var info = new IGMonster();
			
			info.Map(_dict);
			monster.Add(info.GetIndex(), info );
		}
		
		// 파일 초기화
		_Asset = null;
		
		return monster;
	}
	
	/// <summary>
	/// Loads the stage note asset and parses it through _StageNoteJson.
	/// </summary>
	public List<StageInfo> GetStageNoteJson (string fileName)
	{
		TextAsset asset = (TextAsset)Resources.Load(fileName);
		return _StageNoteJson(asset);
	}

	/// <summary>
	/// The top level is an array of groups; an empty group still adds an empty StageInfo, so list
	/// positions stay aligned with the array. SpawnIndex, Prob and NextTime are stored as strings
	/// and parsed, so non-numeric text throws, and float.Parse follows the current culture.
	/// </summary>
	public List<StageInfo>	_StageNoteJson( TextAsset _Asset )
	{
		JSONObject binder = new JSONObject(_Asset.text, false);

		int iArraySize = binder.Count;
		string str;
		int k = 0;
		List <StageInfo> _StageNoteList = new List <StageInfo>();

		for(int i = 0; i < iArraySize; i++)
		{
			if ( binder[i].Count == 0)
			{
				StageInfo _S = new StageInfo();
				_StageNoteList.Add(_S);
			}
			else
			{
				StageInfo _StageInfo = new StageInfo();
				k = 0;
				
				for( ; k < binder[i].Count; k++ )
				{						
					StageNode _StageNode;
					_StageNode = new StageNode();
					_StageNode.spawnIndex = int.Parse (binder[i][k]["SpawnIndex"].str);
					_StageNode.prob = int.Parse (binder[i][k]["Prob"].str);
					_StageNode.nextTime = float.Parse(binder[i][k]["NextTime"].str);

					_StageInfo.node.Add (_StageNode);
				}
				
				_StageNoteList.Add(_StageInfo);
			}
		}

		// The parsed tree is cleared once its data has been copied into the list.
		binder.Clear();

		return _StageNoteList;
	}
	
	/// <summary>
	/// Returns null with a warning when DataInit did not load an atlas for the key.
	/// </summary>
	public UIAtlas GetAtlas(int key)
	{
		if( dicAtlas.ContainsKey(key) )
		{
			return dicAtlas[key];
		}
		Debug.LogWarning( string.Format("Can't Find Atlas ( key : {0} )", key.ToString() ) );
		return null;
	}

	// 도전과제
	public PD_Challenge		GetChallenge( int _Index )
	{
		for (int i = 0; i < challengeMgr.AcceptList.Count; i++)
		{
			if (challengeMgr.AcceptList[i].TID == _Index )
			{
				return challengeMgr.AcceptList[i];
			}
		}
		
		for (int i = 0; i < challengeMgr.ComplateList.Count; i++)
		{
			if (challengeMgr.ComplateList[i].TID == _Index )
			{
				return challengeMgr.ComplateList[i];
			}
		}

		return null;
	}

	public PD_Challenge		GetAcceptChallenge( int _Index )
	{
		for (int i = 0; i < challengeMgr.AcceptList.Count; i++)
		{
			if (challengeMgr.AcceptList[i].TID == _Index )
			{
				return challengeMgr.AcceptList[i];
			}
		}
		
		return null;
	}

	public PD_Challenge		GetComplateChallenge( int _Index )
	{
		for (int i = 0; i < challengeMgr.ComplateList.Count; i++)
		{
			if (challengeMgr.ComplateList[i].TID == _Index )
			{
				return challengeMgr.ComplateList[i];
			}
		}
		
		return null;
	}

	// 데일리미션
	public PD_DailyBox		GetFreeDailyBox()
	{
		if( null == dailyBoxList )
		{
			return null;
		}

		for( int loop = 0, count = dailyBoxList.Count ; loop < count ; ++loop )
		{
			IGTypeBOXTYPE _Type = IGTypeBOXTYPE.GetIGTypeType( dailyBoxList[loop].Type );
			if( _Type == IGTypeBOXTYPE.FREE )
			{
				return dailyBoxList[loop];
			}
		}
		return null;
	}
	
	/// <summary>
	/// Returns the first CASH box, or null.
	/// </summary>
	public PD_DailyBox		GetCashDailyBox()
	{
		for( int loop = 0, count = dailyBoxList.Count ; loop < count ; ++loop )
		{
			IGTypeBOXTYPE _Type = IGTypeBOXTYPE.GetIGTypeType( dailyBoxList[loop].Type );
			if( _Type == IGTypeBOXTYPE.CASH )
			{
				return dailyBoxList[loop];
			}
		}
		return null;
	}
	
	/// <summary>
	/// Returns the entry for the current stageID, or a new empty PD_Stage that is not added to
	/// stageList, so the result is never null.
	/// </summary>
	public PD_Stage GetStageInfo()
	{
		PD_Stage _Stage = new PD_Stage ();

		foreach (PD_Stage S in stageList)
		{
			if (S.TID == stageID)
			{
				return S;
			}
		}
		return _Stage;
	}

	/// <summary>
	/// The parameter hides the stageID field; true only for a matching stage with a nonzero
	/// IsClear.
	/// </summary>
	public bool GetStageClear( int stageID )
	{
		foreach (PD_Stage S in stageList)
		{
			if (S.TID == stageID && S.IsClear != 0)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Returns the first mission whose StageIndex equals stageID, or a new empty IGMission.
	/// </summary>
	public IGMission GetStageMission()
	{
		IGMission _Mission = new IGMission();

		// 미션 리스트 셋팅
		foreach (IGMission M in missionList)
		{
			if (M.StageIndex == stageID)
			{
				_Mission = M;
				break;
			}
		}
		
		return _Mission;
	}

	/// <summary>
	/// Replaces every owned item with the same PartsType, sets that part's level challenge to the
	/// new level and adds the last level difference to EQUIPMENTLEVEL; weapon 3 to 4 sets
	/// WEAPONLEVEL to 4 and adds 1. No item is added when the part is not owned.
	/// </summary>
	public void SetEquipment( PD_Item _Item )
	{
		int _LevelDifference = 0;
		
		for( int loop = 0, count = itemList.Count ; loop < count ; ++loop )
		{
			if( itemList[loop].PartsType != _Item.PartsType ) continue;
			
			_LevelDifference = _Item.Level - itemList[loop].Level;
			itemList[loop] = _Item;
			
			int _Type = _Item.PartsType;
			IGTypeCHALLENGECONDITION _IGTypeCHALLENGECONDITION = null;
			
			if(_Type == IGTypeITEMPARTS.WEAPON.Key )			_IGTypeCHALLENGECONDITION = IGTypeCHALLENGECONDITION.WEAPONLEVEL;
			else if(_Type == IGTypeITEMPARTS.SUB.Key )			_IGTypeCHALLENGECONDITION = IGTypeCHALLENGECONDITION.SUBLEVEL;
			else if(_Type == IGTypeITEMPARTS.HELMET.Key )		_IGTypeCHALLENGECONDITION = IGTypeCHALLENGECONDITION.HELMETLEVEL;
			else if(_Type == IGTypeITEMPARTS.BODY.Key )			_IGTypeCHALLENGECONDITION = IGTypeCHALLENGECONDITION.BODYLEVEL;
			else if(_Type == IGTypeITEMPARTS.BELT.Key )			_IGTypeCHALLENGECONDITION = IGTypeCHALLENGECONDITION.BELTLEVEL;
			else if(_Type == IGTypeITEMPARTS.SHOES.Key )		_IGTypeCHALLENGECONDITION = IGTypeCHALLENGECONDITION.SHOESLEVEL;
			else
			{
				Debug.LogError("Corrupt Data - Not Exist Type : " + _IGTypeCHALLENGECONDITION );
				continue;
			}
			
			Challenge_SetValue(_IGTypeCHALLENGECONDITION, (int)_Item.Level);
		}
		
		if( 0 != _LevelDifference )
		{
			Challenge_AddValue (IGTypeCHALLENGECONDITION.EQUIPMENTLEVEL, _LevelDifference);
		}
	}
	
	/// <summary>
	/// A negative value is logged but still applied; every accepted challenge of the type adds the
	/// value and is re-marked against its table target, so count 8 plus 3 against 10 becomes 11 and
	/// Complete, and a drop can turn it back to Incomplete.
	/// </summary>
	public void Challenge_AddValue(IGTypeCHALLENGECONDITION _ChallengeType, int _Value)
	{
		if( 0 > _Value )
		{
			Debug.LogError("[WARNING] Challenge_AddValue - ChallengeType : " + _ChallengeType.Key + " Value : " + _Value );
		}

		int _Type = (int)_ChallengeType.Key;
		List<PD_Challenge> list = challengeMgr.AcceptList;

		for (int i = 0; i < list.Count; i++)
		{
			if (list[i].Type == _Type)
			{
				list[i].Count += (int)_Value;
				
				IGChallenge _IGChallenge = DataManager.Inst.IGChallenge.Get(list[i].TID);
				if (list[i].Count >= _IGChallenge.ChallengeValue)
				{
					list[i].State = (sbyte)CompleteState.Complete;
				}
				else
				{
					list[i].State = (sbyte)CompleteState.Incomplete;
				}
			}
		}
	}
	
	/// <summary>
	/// Only missions in State 0 advance, and reaching the table target sets State 1, which stops
	/// further counting.
	/// </summary>
	public void Daily_AddValue(IGTypeDAILYMISSIONCONDITION type, int value)
	{
		List<PD_DailyMission> list = dailyMission;
		for (int i = 0; i < list.Count; i++)
		{
			if (list[i].Type == type.Key)
			{
				if (list[i].State == 0)
				{
					list[i].Value += value;
					
					IGDailyMission _IGDailyMission = DataManager.Inst.IGDailyMission.Get(list[i].TID);
					if (_IGDailyMission.DailyMissionValue <= list[i].Value)
					{
						list[i].State = 1;
					}
				}
			}
		}
	}

	/// <summary>
	/// Overwrites the count of every accepted challenge of the type, except FRIENDCOUNT, which only
	/// ever rises; the state is then re-marked against the table target.
	/// </summary>
	public void Challenge_SetValue(IGTypeCHALLENGECONDITION _ChallengeType, int _Value)
	{
		int _Type = (int)_ChallengeType.Key;
		List<PD_Challenge> list = challengeMgr.AcceptList;

		for (int i = 0; i < list.Count; i++)
		{
			if (list[i].Type == _Type)
			{
				if( (IGTypeCHALLENGECONDITION)_ChallengeType == IGTypeCHALLENGECONDITION.FRIENDCOUNT )
				{
					if( list[i].Count < _Value )
						list[i].Count = _Value;
				}
				else
				{
					list[i].Count = (int)_Value;
				}

				IGChallenge data = DataManager.Inst.IGChallenge.Get(list[i].TID);
				if (list[i].Count >= data.ChallengeValue)
				{
					list[i].State = (sbyte)CompleteState.Complete;
				}
				else
				{
					list[i].State = (sbyte)CompleteState.Incomplete;
				}
			}
		}
	}

	// 스테이지 클리어 친구 얻기
	public string		GetStageClearFriend( int _StageIndex )
	{
		if( null == InGameFriends )
		{
			return null;
		}

		PD_Friend _Friend = null;
		for( int loop = 0, count = InGameFriends.Count ; loop < count ; ++loop )
		{
			if( InGameFriends[loop].LastClearStage == _StageIndex )
			{
				if( null == _Friend )
				{
					_Friend = InGameFriends[loop];
				}
				else if( _Friend.LastClearTime < InGameFriends[loop].LastClearTime )
				{
					_Friend = InGameFriends[loop];
				}
			}
		}

		if( null == _Friend )
		{
			return "Clear Friend is NULL";
		}
		return _Friend.PlatformID;
	}

	/// <summary>
	/// Matching friends are returned sorted with the most recent clear first.
	/// </summary>
	public List<PD_Friend> GetStageClearFriend_List( int _StageIndex )
	{
		List<PD_Friend> _List = new List<PD_Friend>();
		
		if( null != InGameFriends )
		{
			for( int loop = 0, count = InGameFriends.Count ; loop < count ; ++loop )
			{
				if( InGameFriends[loop].LastClearStage == _StageIndex )
				{
					_List.Add( InGameFriends[loop] );
				}
			}
		}

		_List.Sort(StageClearFriend_Sort);
		return _List;
	}
	
	/// <summary>
	/// Puts null entries last and orders the rest by LastClearTime, newest first.
	/// </summary>
	int StageClearFriend_Sort( PD_Friend _Left, PD_Friend _Right )
	{
		if( null != _Left && null == _Right )
		{
			return -1;
		}

		if( null == _Left && null == _Right )
		{
			return 0;
		}
		
		if( null == _Left && null != _Right )
		{
			return 1;
		}

		if( _Left.LastClearTime > _Right.LastClearTime )
		{
			return -1;
		}
		else if( _Left.LastClearTime == _Right.LastClearTime )
		{
			return 0;
		}

		return 1;
	}
	
	// 이벤트
	public List <IGEvent>		GetCurrentEvent( IGTypeEVENTTYPE _EventType )
	{
		List <IGEvent> _Events = new List<IGEvent>();
		if( null == EventInfo )
		{
			return _Events;
		}

		List< PD_EventUnit > _EventList = EventInfo.EventList;
		if( null == _EventList )
		{
			return _Events;
		}

		for( int loop = 0, count = _EventList.Count ; loop < count ; ++loop )
		{
			if( _EventList[loop].StartTime <= DateTime.UtcNow && _EventList[loop].EndTime > DateTime.UtcNow )
			{
				IGEvent _IGEvent = DataManager.Inst.IGEvent.Get( _EventList[loop].TID );
				if( null == _IGEvent )
				{
					continue;
				}

				if( _IGEvent.EventType == _EventType.Key )
				{
					_Events.Add( _IGEvent );
				}
			}
		}

		return _Events;
	}

	/// <summary>
	/// True when any event active now has a table row, whatever its type.
	/// </summary>
	public bool HasCurrentEvent()
	{
		if( null == EventInfo )
		{	return false;	}
		if( null == EventInfo.EventList )
		{	return false;	}
		
		for( int loop = 0, count = EventInfo.EventList.Count ; loop < count ; ++loop )
		{
			if( EventInfo.EventList[loop].StartTime <= DateTime.UtcNow && EventInfo.EventList[loop].EndTime > DateTime.UtcNow )
			{
				IGEvent _IGEvent = DataManager.Inst.IGEvent.Get( EventInfo.EventList[loop].TID );
				if( null == _IGEvent )
				{
					continue;
				}
				
				return true;
			}
		}
		return false;
	}
	
	/// <summary>
	/// Returns the highest StageNumber among cleared stages, or 1 when none is cleared; stage TIDs
	/// missing from the table are logged and skipped.
	/// </summary>
	public int	GetReachStageNumber()
	{
		int reachStageNumber = 1;
		
		foreach( PD_Stage stage in shared.stageList )
		{
			if( 0 == stage.IsClear )
			{
				continue;
			}

			IGStage _Data = DataManager.Inst.IGStage.Get( stage.TID );
			if( null == _Data )
			{
				Debug.LogError("Does Not Exist in Stage Table - Index : " + stage.TID);
				continue;
			}

			if( reachStageNumber < _Data.StageNumber )
			{
				reachStageNumber = _Data.StageNumber;
			}
		}
		
		return reachStageNumber;
	}
	
	/// <summary>
	/// Replaces the entry with the same MoneyType; nothing is added when no entry matches.
	/// </summary>
	public void	SetMoneyCharging( PD_MoneyCharging _MoneyCharging )
	{
		for( int loop = 0, count = MoneyChargingList.Count ; loop < count ; ++loop )
		{
			if( MoneyChargingList[loop].MoneyType == _MoneyCharging.MoneyType )
			{
				MoneyChargingList[loop] = _MoneyCharging;
				break;
			}
		}
	}

	/// <summary>
	/// Returns the entry for the money type, or null.
	/// </summary>
	public PD_MoneyCharging GetMoneyCharging( int _Type )
	{
		for( int loop = 0, count = MoneyChargingList.Count ; loop < count ; ++loop )
		{
			if( MoneyChargingList[loop].MoneyType == _Type )
			{
				return MoneyChargingList[loop];
			}
		}
		return null;
	}
	
	/// <summary>
	/// Does nothing once the review reward has been received (1); otherwise it counts a play only
	/// after the stage whose number matches the global weight has been cleared, and saves the count
	/// per platform ID.
	/// </summary>
	public void	AddReviewCheckCount()
	{
		if( 1 == shared.ReviewReward )
		{
			return;
		}

		bool _Possible = false;
		
		// 스테이지 클리어 체크
		List<PD_Stage> _StageList = shared.stageList;
		int _ClearStageNumber = DataManager.Inst.IGGlobalWeight.Get( (int)GlobalWeightKey.Event_ReviewCheckStage ).Value / 1000;
		for( int loop = 0, count = _StageList.Count ; loop < count ; ++loop )
		{
			if( 0 == _StageList[loop].IsClear )
			{
				continue;
			}
			
			IGStage _Data = DataManager.Inst.IGStage.Get( _StageList[loop].TID );
			if( null == _Data )
			{
				Debug.LogError("Does Not Exit in Stage Table - Index : " + _StageList[loop].TID);
				continue;
			}
			
			if( _Data.StageNumber == _ClearStageNumber )
			{
				_Possible = true;
				break;
			}
		}
		if( false == _Possible )
		{
			return;
		}

		Review_PlayCount++;
		PlayerPrefs.SetInt("Review_PlayCount_" + shared.myPlatformID, Review_PlayCount);
	}

	// ----------------------------------- FaceBook Picture
	public IEnumerator DownloadPicture_Small( UITexture _Texture, string _PlatformID, string _URL = null )
	{
		int _Index = -1;
		if( !string.IsNullOrEmpty(_PlatformID) )
		{
			if( _PlatformID.Length - ".fb".Length - 1 > 0 )
			{
				_Index = _PlatformID.IndexOf( ".fb", _PlatformID.Length - ".fb".Length - 1 );
			}
		}
		
		if( _Index != -1 )
		{
			string _FaceBookID = _PlatformID.Remove(_Index);

			if( null == _URL )
			{
				// Without a given URL, the profile picture address is built from the ID.
				_URL = "https://graph.facebook.com/" + _FaceBookID + "/picture";
			}
			
			WWW _WWW = new WWW(_URL);
			// Yielding the WWW waits for the request to finish; the loop after it is an extra
			// check on isDone.
			yield return _WWW;
			while (!_WWW.isDone)
			{
				yield return null;
			}
			
			if (null == _WWW.error)
			{
				if( null != _Texture )
				{
					_Texture.mainTexture = _WWW.texture;
				}
				
				// Only the first successful texture for an ID is cached.
				if( false == Infomation.shared.FaceBookPictureList_Small.ContainsKey(_PlatformID) )
				{
					Infomation.shared.FaceBookPictureList_Small.Add(_PlatformID, _WWW.texture);
				}
			}
			else
			{
				Debug.LogWarning( "WWW Error : " + _WWW.error + "\nDownLoad URL : " + _URL );
				
				// The placeholder's number comes from the ID, and "D2" pads it, so 3 loads
				// imagineUser_03.
				int _Number = GetImageNumber( _PlatformID );
				_Texture.mainTexture = Resources.Load( "Basic/Static Sprite/imagineUser_" + _Number.ToString("D2") ) as Texture;
			}
			
			_WWW.Dispose();
			_WWW = null;
		}
		else
		{
			int _Number = GetImageNumber( _PlatformID );
			_Texture.mainTexture = Resources.Load( "Basic/Static Sprite/imagineUser_" + _Number.ToString("D2") ) as Texture;
		}
	}

	/// <summary>
	/// Same flow as DownloadPicture_Small but always requests the normal size and falls back to a
	/// fixed default profile image on a download error.
	/// </summary>
	public IEnumerator DownloadPicture_Normal( UITexture _Texture, string _PlatformID )
	{
		int _Index = -1;
		if( !string.IsNullOrEmpty(_PlatformID) )
		{
			if( _PlatformID.Length - ".fb".Length - 1 > 0 )
			{
				_Index = _PlatformID.IndexOf( ".fb", _PlatformID.Length - ".fb".Length - 1 );
			}
		}
		
		if( _Index != -1 )
		{
			string _FaceBookID = _PlatformID.Remove(_Index);
			string _URL = "https://graph.facebook.com/" + _FaceBookID + "/picture?type=normal";
			
			WWW _WWW = new WWW(_URL);
			yield return _WWW;
			while (!_WWW.isDone)
			{
				yield return null;
			}
			
			if (null == _WWW.error)
			{
				if( null != _Texture )
				{
					_Texture.mainTexture = _WWW.texture;
				}
				
				if( false == Infomation.shared.FaceBookPictureList_Normal.ContainsKey(_PlatformID) )
				{
					Infomation.shared.FaceBookPictureList_Normal.Add(_PlatformID, _WWW.texture);
				}
			}
			else
			{
				Debug.LogWarning( "WWW Error : " + _WWW.error + "\nDownLoad URL : " + _URL );
				
				_Texture.mainTexture = Resources.Load( "Basic/Static Sprite/Default_Profile_Normal") as Texture;
			}
			
			_WWW.Dispose();
			_WWW = null;
		}
		else
		{
			int _Number = GetImageNumber( _PlatformID );
			_Texture.mainTexture = Resources.Load( "Basic/Static Sprite/imagineUser_" + _Number.ToString("D2") ) as Texture;
		}
	}
	
	/// <summary>
	/// Gives a stable number from 1 to 10 for an ID by weighting each ASCII byte by its position
	/// mod 9 plus 1; "ab" gives 97*1 + 98*2 = 293, and 293 % 10 + 1 = 4. An empty ID gets a random
	/// 1 to 10, as Range's int upper bound is exclusive, and non-ASCII characters encode as '?'.
	/// </summary>
	int GetImageNumber(string _PlatformID)
	{
		if (string.IsNullOrEmpty(_PlatformID)) return UnityEngine.Random.Range(1, 11);
		
		// 1 ~ 10 안에서 가져 오기 시작 숫자/
		byte[] _arrBytes = System.Text.Encoding.ASCII.GetBytes(_PlatformID);
		int _TempBi = 0;
		
		for (int i = 0; i < _arrBytes.Length; i++)
		{
			int _tBinary = _arrBytes[i];
			
			// 자리수 만큼 배열 을 곱한다.(9자리 이상은 없다.)
			_TempBi += _tBinary * ((i % 9) + 1);
		}
		
		// 1 ~ 10 사이에 숫자만 나온다
		int _Result = (_TempBi % 10) + 1;
		
		return _Result;
	}

	// ----------------------------------- Option
	public bool Rotation;
	public int	ButtonType;
	public bool Auto = false;
	public bool BGM;
	public bool SFX;
	public float BGMvalue;
	public float SFXvalue;
	public string Language;
	
	public bool Notification;
	
	public void OptionSave(PlayerPrefsName name, string value)
	{
		PlayerPrefs.SetString(name.ToString(), value);
	}
	
	/// <summary>
	/// Stores the value plus 1 so that init can tell a saved 0 from a missing key.
	/// </summary>
	public void OptionSave(PlayerPrefsName name, float value)
	{
		PlayerPrefs.SetFloat(name.ToString(), value+1);
	}
	
	public void OptionSave(PlayerPrefsName name, int value)
	{
		PlayerPrefs.SetInt(name.ToString(), value);
	}

	/// <summary>
	/// Sums StageMission counts over stages whose table display type is NORMAL, BOSS or RAID,
	/// skipping TIDs missing from the table, then rebuilds the star ranking with that total.
	/// </summary>
	public void RenewMyStar()
	{
		if( null == shared.stageList )
		{
			myStarCount = 0;
		}
		else
		{
			int count = 0;
			for( int loop = 0, length = shared.stageList.Count ; loop < length ; ++loop )
			{
				IGStage _Stage = DataManager.Inst.IGStage.Get( shared.stageList[loop].TID );
				if( null == _Stage )
				{
					continue;
				}

				if( IGTypeSTAGEDISPLAYTYPE.NORMAL.Key != _Stage.DisplayType
					&& IGTypeSTAGEDISPLAYTYPE.BOSS.Key != _Stage.DisplayType
					&& IGTypeSTAGEDISPLAYTYPE.RAID.Key != _Stage.DisplayType )
				{
					continue;
				}

				if( null != shared.stageList[loop].StageMission )
				{
					count += (int)shared.stageList[loop].StageMission.Count;
				}
			}
			myStarCount = count;
		}

		shared.StarRankSorting(myStarCount);
	}

	/// <summary>
	/// Adds the friends and a PD_Friend made from the local nickname, platform ID and star count,
	/// then sorts the list.
	/// </summary>
	public void StarRankSorting(int starCount)
	{
		starRank.Clear();

		PD_Friend _Me = new PD_Friend();
		_Me.MissionStarCount = starCount;
		_Me.NickName = myNickName;
		_Me.PlatformID = myPlatformID;

		if( null != InGameFriends )
			starRank.AddRange(InGameFriends);

		starRank.Add(_Me);

		starRank.Sort(_Sort);
	}

	/// <summary>
	/// More stars come first; on a tie the local player's entry goes ahead, so me and a friend at
	/// 12 stars each puts me first.
	/// </summary>
	int _Sort( PD_Friend _Left, PD_Friend _Right )
	{
		if( _Left.MissionStarCount > _Right.MissionStarCount )
		{
			return -1;
		}
		else if( _Left.MissionStarCount < _Right.MissionStarCount )
		{
			return 1;
		}
		else
		{
			if( _Left.PlatformID == Infomation.shared.myPlatformID && _Right.PlatformID == Infomation.shared.myPlatformID )
			{
				return 0;
			}
			else if( _Left.PlatformID == Infomation.shared.myPlatformID )
			{
				return -1;
			}
			else if( _Right.PlatformID == Infomation.shared.myPlatformID )
			{
				return 1;
			}
			return 0;
		}
	}

	// ----------------------------------- NPC
	public Texture GetNPCImage( NPCState _State )
	{
		sbyte _NPCNumber = SelectedNPC;
		if( 0 == _NPCNumber )
		{
			_NPCNumber = 1;
		}

		string _FileName = "NPC/LuLu_average_";

		return Resources.Load( _FileName + _NPCNumber.ToString("D2"), typeof(Texture) ) as Texture;
	}

	/// <summary>
	/// Falls back to NPC 1 when none is selected and looks up the sound for the given state.
	/// </summary>
	public AudioClip GetNPCSound( NPCState _State )
	{
		sbyte _NPCNumber = SelectedNPC;
		if( 0 == _NPCNumber )
		{
			_NPCNumber = 1;
		}
		
		return GetNPCSound( (int)_NPCNumber, _State );
	}

	/// <summary>
	/// A state with no case returns null.
	/// </summary>
	public AudioClip GetNPCSound( int _NPCNumber, NPCState _State )
	{
		IGNPCSound _NPCSound = DataManager.Inst.IGNPCSound.Get( _NPCNumber );

		switch( _State )
		{
		case NPCState.Angry:	return _GetNPCSound( _NPCSound.AngrySound1, _NPCSound.AngrySound2, _NPCSound.AngrySound3, _NPCSound.AngrySoundRatio);
		case NPCState.Average:	return _GetNPCSound( _NPCSound.NormalSound1, _NPCSound.NormalSound2, _NPCSound.NormalSound3, _NPCSound.NormalSoundRatio);
		case NPCState.Fright:	return _GetNPCSound( _NPCSound.SurprisalSound1, _NPCSound.SurprisalSound2, _NPCSound.SurprisalSound3, _NPCSound.SurprisalSoundRatio);
		case NPCState.Sad:		return _GetNPCSound( _NPCSound.SadSound1, _NPCSound.SadSound2, _NPCSound.SadSound3, _NPCSound.SadSoundRatio);
		case NPCState.Smile:	return _GetNPCSound( _NPCSound.SmileSound1, _NPCSound.SmileSound2, _NPCSound.SmileSound3, _NPCSound.SmileSoundRatio);
		case NPCState.Greeting: return _GetNPCSound( _NPCSound.GreetingSound1, _NPCSound.GreetingSound2, _NPCSound.GreetingSound3, _NPCSound.GreetingSoundRatio);
		case NPCState.Select:	return _GetNPCSound( _NPCSound.SelectSound1, _NPCSound.SelectSound2, _NPCSound.SelectSound3, _NPCSound.SelectSoundRatio);
		}
		
		return null;
	}

	/// <summary>
	/// Random.Range(0, 1000) yields 0 to 999, so a ratio of 250 plays a sound 25% of the time; one
	/// of the three resource indexes is then picked evenly and loaded through the resource path
	/// table.
	/// </summary>
	AudioClip _GetNPCSound( int _Index1, int _Index2, int _Index3, int _Ratio )
	{
		int _Random = UnityEngine.Random.Range( 0, 1000 );
		if( _Random < _Ratio )
		{
			int _RandomSound = UnityEngine.Random.Range( 0, 3 );
			if( _RandomSound < 0 || _RandomSound >= 3 )
			{
				Debug.LogError("Impossible Situation");
				return null;
			}
			
			int[] _Indics = { _Index1, _Index2, _Index3 };
			
			AudioClip _Sound = Resources.Load( DataManager.Inst.IGResourcePath.Get( _Indics[_RandomSound] ).Path ) as AudioClip;
			if( null == _Sound )
			{
				Debug.LogError("NPC Sound Not Exist - Index : " + _Indics[_RandomSound] );
			}

			return _Sound;
		}
		
		return null;
	}

	/// <summary>
	/// Popup callback that returns to Title only when b is true.
	/// </summary>
	public void GoTitle( bool b )
	{
		if (b)
		{
			SceneManager.Instance.LoadSceneAsync("Title", true, true);
		}
	}
	
	
	// ---------------------------------------
	public int RemainTime_MaxSword()
	{
		if( -1 == sword ) return -1;

		int _MaxSword = DataManager.Inst.IGGlobalWeight.Get( (int)GlobalWeightKey.Sword_MaxCount ).Value / 1000;
		if( sword >= _MaxSword ) return -1;

		int _ChargeTime = DataManager.Inst.IGGlobalWeight.Get( (int)GlobalWeightKey.Sword_Interval ).Value / 1000;
		// The interval from the table is in minutes and is converted to seconds here.
		int _ChargeTimeBySecond = _ChargeTime * 60;
		
		TimeSpan _RemainTime = swordChargeEndTime - DateTime.UtcNow;
		int _FirstBySecond = Mathf.CeilToInt( (float)_RemainTime.TotalSeconds );

		int _TotalSecond = ((_MaxSword-(sword+1)) * _ChargeTimeBySecond) + _FirstBySecond;

		if( _TotalSecond > 0 ) return _TotalSecond;

		return -1;
	}
	
	/// <summary>
	/// While free boxes remain or the cooldown ends after the daily reset, the countdown runs to
	/// the cooldown; otherwise it runs to the reset. Returns -1 without a FREE box or once the time
	/// has passed.
	/// </summary>
	public int RemainTime_FreeGacha()
	{
		if( null == dailyBoxList ) return -1;

		PD_DailyBox _FreeBoxData = null;
		for( int loop = 0, count = dailyBoxList.Count ; loop < count ; ++loop )
		{
			if( dailyBoxList[loop].Type == IGTypeBOXTYPE.FREE.Key )
			{
				_FreeBoxData = dailyBoxList[loop];
				break;
			}
		}

		if( null == _FreeBoxData ) return -1;

		TimeSpan _RemainTime;
		
		if( _FreeBoxData.Count > 0 || ResetTime < FreeGachaCoolTime )
		{
			_RemainTime = FreeGachaCoolTime - DateTime.UtcNow;
		}
		else    // _FreeBoxData.Count == 0
		{
			_RemainTime = ResetTime - DateTime.UtcNow;
		}
		
		int _BySecond = Mathf.CeilToInt( (float)_RemainTime.TotalSeconds );

		if( _BySecond > 0 ) return _BySecond;

		return -1;
	}
	
	/// <summary>
	/// Returns the seconds left in the current gateway, or -1 when there is none or it has ended.
	/// </summary>
	public int RemainTime_GateWay()
	{
		if( null == gateWay ) return -1;
		if( gateWay.StageTID == 0 ) return -1;

		TimeSpan _RemainTime = EndGateWayTime - DateTime.UtcNow;
		int _BySecond = Mathf.CeilToInt( (float)_RemainTime.TotalSeconds );

		if( _BySecond > 0 ) return _BySecond;
		
		return -1;
	}
	
	
	// ----------------------------------- Static
	public enum PlatformType
	{
		PC,
		Simple,
		FaceBook,
	}
	
	/// <summary>
	/// Appends ".pc", ".device" or ".fb"; the ".fb" suffix is what the picture downloaders look
	/// for.
	/// </summary>
	public static string MakePlatformID(PlatformType _Type, string _ID)
	{
		switch (_Type)
		{
		case PlatformType.PC				: return _ID + ".pc";
		case PlatformType.Simple			: return _ID + ".device";
		case PlatformType.FaceBook			: return _ID + ".fb";
		default								: Debug.LogError ("Impossible Situation"); return string.Empty;
		}
	}
}
