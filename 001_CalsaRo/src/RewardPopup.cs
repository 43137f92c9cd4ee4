/*
 * Drives a reward popup that first shows one reward, can then show a series of character-unlock
 * views, and can end with a Facebook share view that grants a further reward. Every Open_* entry
 * point except Open_Boast runs Init once and sets the title and subtitle. It then fills the reward
 * panel through the SetData family, records whether closing should call
 * MainUIManager.OrderProcess, and calls _Open. Pressing OK, or back, runs Reward_OK_Animation,
 * which plays the matching effect and then pops unlock entries queued by Check_UnlockCharacter one
 * at a time. Finally CloseAnimation chooses between the share view and Close. The coroutines share
 * state through fields such as m_RewardType, m_SavedChallengeData, the unlock stack and the busy
 * flags that keep OK presses from restarting a running sequence.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Facebook;

/// <summary>
/// Derives from UI_Basic and overrides BackButtonAction. _Open pushes it on MainUIManager's UI
/// stack and Close pops it.
/// </summary>
public class RewardPopup : UI_Basic
{
	/// <summary>
	/// 공유하기
	/// </summary>

	public GameObject BoastObject;
	public UITexture Boast_NPC;
	public Animation Boast_Ani_NPC;
	public Animation Boast_Ani_OpenClose;
	public UISprite BoastIcon;
	public UILabel BoastCount;

	/// <summary>
	/// Set just before FB.Feed is called and cleared by the first callback, so
	/// CallBack_FaceBookResult closes the share view at most once per feed.
	/// </summary>
	private bool m_EnableFaceBookFeed = false;
	/// <summary>
	/// Stays false while the share view waits for a choice. It becomes true only after the server
	/// accepts the share, and then _Close_Boast opens the share reward instead of closing the
	/// popup.
	/// </summary>
	private bool m_IsBoast = false;



	/// <summary>
	/// 보상 공용
	/// </summary>

	public GameObject Ani_Effect;
	public GameObject TitleObject;
	public UISprite TitleImage;

	public GameObject SubTitleObject; // 챌린지명 등 서브 타이틀.
	public UILabel SubTitleName;

	public Transform LeftArrow; // 해금 미리보기 화살표
	public Transform RightArrow; // 해금 미리보기 화살표



	/// <summary>
	/// 보상 전용
	/// </summary>


	// 보상 연출들.
	public GameObject Effect_Diamond;
	/// <summary>
	/// Reward_OK_Animation enables each reward effect according to m_RewardType and disables it 1.5
	/// s into the sequence. PetTicket has no case there, so that reward shows no effect.
	/// </summary>
	public GameObject Effect_Ruby;
	public GameObject Effect_Gold;
	public GameObject Effect_Sword;
	public GameObject Effect_UseItem;
	public GameObject Effect_Artifact;
	
	/// <summary>
	/// Unlock_OK_Animation picks between the two unlock effects by m_UnlockType.
	/// Effect_ArtifactLevelUp appears only when SetData_Artifact recorded a level-up index.
	/// </summary>
	public GameObject Effect_Unlock_Gold;
	public GameObject Effect_Unlock_Diamond;
	public GameObject Effect_ArtifactLevelUp;

	// 보상 오브젝트.
	public GameObject RewardObject;
	/// <summary>
	/// _SetData returns both of these to unit scale because the OK sequence plays a scale-down clip
	/// on each of them.
	/// </summary>
	public GameObject Reward_FrameObject;
	public GameObject Reward_IconObject;

	/// <summary>
	/// Artifact rewards swap in their own atlas here. Init caches the original atlas so that
	/// _SetData can put it back for every other reward.
	/// </summary>
	public UISprite RewardItemIcon;
	public UILabel RewardItemCount;
	public UILabel RewardName; // 아티팩트 전용.


	/// <summary>
	/// 캐릭터 해금 전용.
	/// </summary>

	public GameObject UnlockObject;
	public Animation Unlock_Ani;

	/// <summary>
	/// _Open_UnlockCharacter parents the spawned character here at local position zero.
	/// </summary>
	public Transform Unlock_TargetPosition;
	public UILabel Unlock_CharacterName;


	/// <summary>
	/// 공용
	/// </summary>

	private bool m_Init = false;

	private UIAtlas m_SavedAtlas;
	/// <summary>
	/// All clips are loaded once in Init from resource-path entries and released in OnDestroy.
	/// </summary>
	private AudioClip m_Sound_Open;
	private AudioClip m_Sound_Reward_Gold;
	private AudioClip m_Sound_Reward_Diamond;
	private AudioClip m_Sound_Reward_Ruby;
	private AudioClip m_Sound_Reward_Artifact;
	private AudioClip characterUnlockSound;
	private AudioClip artifactLevelUpSound;

	/// <summary>
	/// Shows the share view on top of the still-active popup. It does not call Init, so it depends
	/// on an earlier Open_* call for the NPC texture and button labels, which is the case on the
	/// CloseAnimation path.
	/// </summary>
	public void Open_Boast()
	{
		BoastObject.SetActive(true);
		// Reset so that closing without a successful share leads to Close rather than to the share
		// reward.
		m_IsBoast = false;

		// The stored weight is divided by 1000 with integer division, so 25000 shows 25 and 999
		// shows 0.
		int _Value = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.ChallengeBoastRewardCount).Value / 1000; // 10046. 챌공유하기보상
		BoastCount.text = Util.GetCommaStr(_Value);

		int _FBRewardType = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.ChallengeBoastRewardType).Value / 1000; // 10045. 챌공유하기보상 1000 = Key 
		// A reward type that matches none of these branches leaves whatever sprite the icon
		// already had.
		if(_FBRewardType == CalsaRo.IGTypeREWARDTYPE.DIAMOND.Key)
		{ BoastIcon.spriteName = "Boast_Dia"; }
		else if(_FBRewardType == CalsaRo.IGTypeREWARDTYPE.GOLD.Key)
		{ BoastIcon.spriteName = "RewardIcon_Gold"; }
		else if(_FBRewardType == CalsaRo.IGTypeREWARDTYPE.RUBY.Key)
		{ BoastIcon.spriteName = "RewardIcon_Ruby"; }
		else if(_FBRewardType == CalsaRo.IGTypeREWARDTYPE.STARTITEMSHIELD.Key)
		{ BoastIcon.spriteName = "Shield"; }
		else if(_FBRewardType == CalsaRo.IGTypeREWARDTYPE.STARTITEMBUFF.Key)
		{ BoastIcon.spriteName = "Hat"; }
		else if(_FBRewardType == CalsaRo.IGTypeREWARDTYPE.STARTITEMPOTION.Key)
		{ BoastIcon.spriteName = "Item_Ruby"; }
		else if(_FBRewardType == CalsaRo.IGTypeREWARDTYPE.STARTITEMKEY.Key)
		{ BoastIcon.spriteName = "Key"; }
		else if(_FBRewardType == CalsaRo.IGTypeREWARDTYPE.STARTITEMANGEL.Key)
		{ BoastIcon.spriteName = "Flag"; }
		else if(_FBRewardType == CalsaRo.IGTypeREWARDTYPE.STARTITEMREVIVAL.Key)
		{ BoastIcon.spriteName = "Life"; }

		Boast_Ani_NPC.Play("Ani_Lulu_Slide_In");
		Boast_Ani_OpenClose.Play("Ani_UI_Scale_Up");

		// NPC 보이스.
		AudioClip _VoiceSound = Infomation.shared.GetNPCSound(NPCState.Average);
		// The voice is optional: when there is no clip, it is skipped and the view still opens.
		if(_VoiceSound != null)
		{ SoundManager.shared.SFXPlay(_VoiceSound); }
	}

	/// <summary>
	/// Set by Open_Achieve and read by CloseAnimation, OnClick_BoastOK and Facebook message
	/// building. _Close_Boast and Close clear it.
	/// </summary>
	ProtoDataModel.PD_Challenge m_SavedChallengeData;
	/// <summary>
	/// Waits for the response to SEND_CHALLENGE_BOAST sent from OnClick_BoastOK. State Wait means
	/// still pending, so the loop yields each frame until it becomes Fail or anything else.
	/// </summary>
	private System.Collections.IEnumerator Receive_Challenge_Boast()
	{
		// The loading indicator stays on until the response leaves Wait, whether it then fails or
		// succeeds.
		MainUIManager.Instance.Indicator(true);

		// If State never leaves Wait, this coroutine waits forever with the indicator on.
		while(HDWebClientTest.GameContants.Player_ProtocolHandler.State == NetworkState.Wait) { yield return null; }

		// On failure, an error popup is shown with Infomation.shared.GoTitle as its button
		// callback. The share view starts closing with m_IsBoast still false, so no share reward
		// follows.
		if(HDWebClientTest.GameContants.Player_ProtocolHandler.State == NetworkState.Fail)
		{
			MainUIManager.Instance.Indicator(false);

			PopupManager.instance.PopupSet(PopupType.Button1,
			                               DataManager.Inst.GetString(100104), 
			                               HDWebClientTest.GameContants.Player_ProtocolHandler.errorMsg, 
			                               true, 
			                               Infomation.shared.GoTitle);

			Close_Boast();
		}
		else
		{

		// Any state other than Wait and Fail counts as success. The result lists are applied to
		// local data, the handler's reward fields are cleared after use, and its challenge moves
		// into Infomation.shared.challengeMgr.
		ProtoDataModel.PD_Reward_Result _Result = HDWebClientTest.GameContants.Player_ProtocolHandler.rewardResult;

		Infomation.shared.SetMoney(_Result.MoneyList, true, true);
		Infomation.shared.SetArtifact(_Result.ArtifactList);
		Infomation.shared.SetUseItemList(_Result.UseItemList);
		Infomation.shared.SetTreasureList(_Result.TreasureList);

		HDWebClientTest.GameContants.Player_ProtocolHandler.rewardResult = null;
		HDWebClientTest.GameContants.Player_ProtocolHandler.reward = null;
		Infomation.shared.challengeMgr = HDWebClientTest.GameContants.Player_ProtocolHandler.challenge;
		HDWebClientTest.GameContants.Player_ProtocolHandler.challenge = null;

		MainUIManager.Instance.Indicator(false);

		// Marks the share as accepted, so the next close of the share view opens the share reward.
		m_IsBoast = true;

		// Facebook 체크
		if(FB.IsLoggedIn)
		{
			// Armed before FB.Feed so the callback knows that this view started a pending feed.
			m_EnableFaceBookFeed = true;
			CalsaRo.IGChallenge _Challenge = DataManager.Inst.IGChallenge.Get(m_SavedChallengeData.TID);
			string _Message = DataManager.Inst.GetString(160202);
			// The challenge name template is formatted with ChallengeName_Param first. The result
			// is then placed into the message template's placeholder, and the same text is passed
			// as both caption and description.
			string _ChallengeName = string.Format(DataManager.Inst.GetString(_Challenge.ChallengeName), _Challenge.ChallengeName_Param);
			_Message = string.Format(_Message, _ChallengeName);
			// When the player is not logged in, no feed starts and the share view stays open until
			// the player closes it; that close then opens the reward because m_IsBoast is already
			// true.
			FB.Feed(string.Empty,
			        "https://www.facebook.com/examplegame",
			        "DungeonDash", 
			        _Message, 
			        _Message, 
			        string.Empty, 
			        string.Empty,
			        string.Empty,
			        string.Empty,
			        string.Empty,
			        null,
			        CallBack_FaceBookResult);
		}

		}
	}

	/// <summary>
	/// Does nothing while either share-view animation is still playing, so a close requested
	/// mid-animation is dropped, not queued.
	/// </summary>
	private void Close_Boast()
	{
		if(Boast_Ani_NPC.isPlaying || Boast_Ani_OpenClose.isPlaying) { return; }

		StartCoroutine("_Close_Boast");
	}

	private System.Collections.IEnumerator _Close_Boast()
	{
		Boast_Ani_NPC.Play("Ani_Lulu_Slide_Out");
		Boast_Ani_OpenClose.Play("Ani_UI_Scale_Down");

		// Hiding waits until both the slide-out and the scale-down have finished.
		while(Boast_Ani_NPC.isPlaying || Boast_Ani_OpenClose.isPlaying) { yield return null; }

		BoastObject.SetActive(false);
		// Cleared so that the CloseAnimation run after the share reward goes to Close instead of
		// offering the share view again for the same challenge.
		m_SavedChallengeData = null;

		if(m_IsBoast)
		{
			int _Value = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.ChallengeBoastRewardCount).Value / 1000; // 10046. 챌공유하기보상
			// Uses the same count as Open_Boast. Type 1 selects the challenge-complete subtitle,
			// and Open_BoastReward pays the amount as diamonds.
			Open_BoastReward(_Value, 1); // 챌린지 결과 타입
		}
		else { Close(); }

	}
	public void OnClick_BoastOK() // 제차서버로 공유하기 하였다고 보냄.
	{
		// Starts the request and then polls for its result in Receive_Challenge_Boast.
		// m_SavedChallengeData is still set at this point because it is cleared only when the
		// share view closes.
		HDWebClientTest.GameContants.Player_ProtocolHandler.SEND_CHALLENGE_BOAST(m_SavedChallengeData.TID, m_SavedChallengeData.Type);
		StartCoroutine("Receive_Challenge_Boast");
	}
	public void OnClick_BoastClose()
	{
		Close_Boast();
	}
	/// <summary>
	/// The FBResult is not inspected, so any callback after an armed feed closes the share view
	/// whatever the outcome.
	/// </summary>
	private void CallBack_FaceBookResult(FBResult _Result)
	{
		if(!m_EnableFaceBookFeed) { return; }
		m_EnableFaceBookFeed = false;
		Close_Boast();
	}

	public override void BackButtonAction()
	{
		// Handles only one view per press, checked in the order reward, unlock, share. When none
		// is active the press does nothing.
		if(RewardObject.activeInHierarchy) { OnClick_OK(); }
		else if(UnlockObject.activeInHierarchy) { OnClick_Unlock_OK(); }
		else if(BoastObject.activeInHierarchy) { OnClick_BoastClose(); }
	}

	/// <summary>
	/// Runs its body once per component. The Open_* methods call it before anything reads the
	/// cached atlas, clips or labels.
	/// </summary>
	private void Init()
	{
		if(m_Init == true) { return; }
		// Cached before any artifact atlas can replace it, which lets _SetData restore the default
		// atlas for non-artifact rewards.
		m_SavedAtlas = RewardItemIcon.atlas;


		// 문자열 세팅.
		(transform.FindChild("Ani/Reward/Object/Button/Label").GetComponent<UILabel>()).text = DataManager.Inst.GetString(104018); // 104018	확인
		(transform.FindChild("Ani/Unlock/Object/Button/Label").GetComponent<UILabel>()).text = DataManager.Inst.GetString(104018); // 104018	확인

		(transform.FindChild("Achievement_Boast/Ani/Label_Title").GetComponent<UILabel>()).text = DataManager.Inst.GetString(110301); // 110301	챌린지 완료!
		(transform.FindChild("Achievement_Boast/Ani/Label_Text").GetComponent<UILabel>()).text = DataManager.Inst.GetString(110302); // 110302	친구들에게 자랑해보세요.
		(transform.FindChild("Achievement_Boast/Ani/Button/Label").GetComponent<UILabel>()).text = DataManager.Inst.GetString(110303); // 110303	공유하기


		// 사운드.
		m_Sound_Open = (AudioClip)Resources.Load(DataManager.Inst.IGResourcePath.Get(290006).Path);

		m_Sound_Reward_Gold = (AudioClip)Resources.Load(DataManager.Inst.IGResourcePath.Get(290008).Path);
		m_Sound_Reward_Diamond = (AudioClip)Resources.Load(DataManager.Inst.IGResourcePath.Get(290007).Path);
		m_Sound_Reward_Ruby = (AudioClip)Resources.Load(DataManager.Inst.IGResourcePath.Get(290010).Path);
		m_Sound_Reward_Artifact = (AudioClip)Resources.Load(DataManager.Inst.IGResourcePath.Get(290009).Path);
		characterUnlockSound = (AudioClip)Resources.Load(DataManager.Inst.IGResourcePath.Get(290038).Path);
		artifactLevelUpSound = (AudioClip)Resources.Load(DataManager.Inst.IGResourcePath.Get(290034).Path);

		// NPC 그림.
		Boast_NPC.mainTexture = Infomation.shared.GetNPCImage(NPCState.Average);

		m_Init = true;
	}


	public void Open_FirstLoginDia() // 첫번째 로그인 보상을 받음.
	{
		Init();

		// 문자열 세팅.
		TitleImage.spriteName = "Txt_Welcome"; // 타이틀.
		TitleImage.MakePixelPerfect();
		SetSubTitle(DataManager.Inst.GetString(104073));

		// AdjustDia is the diamond amount shown. A false return from SetData_Money leaves the
		// popup closed.
		if(!SetData_Money(CalsaRo.IGTypeMONEY.DIAMOND.Key, Infomation.shared.AdjustDia)) { return; }

		// m_IsNeedOrderProcess tells Close whether to call MainUIManager.OrderProcess. First
		// login, fixed recommend, share, achievement and daily rewards set it; the other entry
		// points clear it.
		m_IsNeedOrderProcess = true;
		_Open();
	}

	public void Open_Recommender() // 친구추천 이벤트 - 추천자
	{
		Init();

		// 문자열 세팅.
		TitleImage.spriteName = "Txt_Recommend"; // 타이틀.
		TitleImage.MakePixelPerfect();
		SetSubTitle(DataManager.Inst.GetString(106125)); // 106125     나를 추천해준 친구가 초대에 성공했습니다!

		// Divided by 1000 with integer division, as in Open_Boast.
		int _Value = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.RecommendGiveRewardDia).Value / 1000;
		if(!SetData_Money(CalsaRo.IGTypeMONEY.DIAMOND.Key, _Value)) { return; }

		m_IsNeedOrderProcess = false;
		_Open();
	}

	public void Open_Recommended(int _RewardType, int _RewardValue) // 친구추천 이벤트 - 초대된자
	{
		Init();

		// 문자열 세팅.
		TitleImage.spriteName = "Txt_Recommend"; // 타이틀.
		TitleImage.MakePixelPerfect();
		SetSubTitle(DataManager.Inst.GetString(106124)); // 106124    친구의 추천으로 온 당신의 선물!

		// Routes the value through the reward-type switch, so artifacts and use items are accepted
		// here as well as money.
		if(!SetData(_RewardType, _RewardValue)) { return; }

		m_IsNeedOrderProcess = false;
		_Open();
	}

	public void Open_Fixed_RecommendReward(ProtoDataModel.PD_Money _Money) // 친구추천 이벤트를 읽지 않았을 경우.
	{
		// A null money record returns before Init runs.
		if(_Money == null) { return; }
		Init();

		// 문자열 세팅.
		TitleImage.spriteName = "Txt_Recommend"; // 타이틀.
		TitleImage.MakePixelPerfect();
		SetSubTitle(DataManager.Inst.GetString(106126)); // 106126   추천 보상

		// Count is narrowed to int for display.
		if(!SetData_Money(_Money.Type, (int)_Money.Count)) { return; }

		m_IsNeedOrderProcess = true;
		_Open();
	}

	public void Open_BoastReward(int _Value, int _ETCType) // 공유하기 보상 수령
	{
		Init();

		// 문자열 세팅.
		TitleImage.spriteName = "Txt_Challenge"; // 타이틀.
		TitleImage.MakePixelPerfect();
		// Only types 1 and 2 continue. Any other value returns after the title is set, without
		// filling data or opening.
		if(_ETCType == 1) { SetSubTitle(DataManager.Inst.GetString(110301)); } // 110301	챌린지 완료!
		else if(_ETCType == 2) { SetSubTitle(DataManager.Inst.GetString(160206)); } // 160206	보물 발견!
		else { return; }

		if(!SetData_Money(CalsaRo.IGTypeMONEY.DIAMOND.Key, _Value)) { return; }

		m_IsNeedOrderProcess = true;
		_Open();
	}

	public void Open_Gacha(ProtoDataModel.PD_Reward _RewardInfo, int _Type) // 보물상자 누른 후, 가챠팝업에서 결과가 날라 오면.
	{
		Init();
		// Init has already run even when the reward is null and nothing opens.
		if(_RewardInfo == null) { return; }

		// 문자열 세팅.
		if(_Type == CalsaRo.IGTypeBOXTYPE.FREE.Key) { TitleImage.spriteName = "Txt_RubyBox"; } // 타이틀.
		else if(_Type == CalsaRo.IGTypeBOXTYPE.CASH.Key) { TitleImage.spriteName = "Txt_DiaBox"; } // 타이틀.
		else { return; }
		// A box type other than free or cash has already returned above, before subtitle and data
		// are set.
		TitleImage.MakePixelPerfect();
		SetSubTitle(null);

		if(!SetData(_RewardInfo)) { return; }

		m_IsNeedOrderProcess = false;
		_Open();
	}

	public void Open_Achieve(ProtoDataModel.PD_Challenge _ChallengeData, ProtoDataModel.PD_Reward _RewardInfo)
	{
		Init();
		// Only this entry point queues character unlocks and saves a challenge for the share view.
		if(_ChallengeData == null || _RewardInfo == null) { return; }

		// 문자열 세팅.
		TitleImage.spriteName = "Txt_Challenge"; // 타이틀.
		TitleImage.MakePixelPerfect();
		CalsaRo.IGChallenge _Challenge = DataManager.Inst.IGChallenge.Get(_ChallengeData.TID);
		// The name template from the string table is formatted with the challenge's parameter.
		string _ChallengeName = string.Format(DataManager.Inst.GetString(_Challenge.ChallengeName), _Challenge.ChallengeName_Param);
		SetSubTitle(_ChallengeName);

		if(!SetData(_RewardInfo)) { return; }

		// Kept for the boast that CloseAnimation offers when the popup closes.
		m_SavedChallengeData = _ChallengeData;

		// 만약 해금 대상 챌린지라면, 캐릭터 해금 팝업으로 넘어간다.
		Check_UnlockCharacter(_ChallengeData);

		m_IsNeedOrderProcess = true;
		_Open();
	}

	public void Open_MoneyCharge(int _Type, int _Value)
	{
		Init();

		// 문자열 세팅.
		TitleImage.spriteName = "Txt_LULU Shop"; // 타이틀.
		TitleImage.MakePixelPerfect();
		SetSubTitle(null);

		if(!SetData_Money(_Type, _Value)) { return; }

		m_IsNeedOrderProcess = false;
		_Open();
	}

	public void Open_Treasure(ProtoDataModel.PD_Reward _RewardInfo)
	{
		Init();
		if(_RewardInfo == null) { return; }
		
		// 문자열 세팅.
		TitleImage.spriteName = "Txt_Treasure"; // 타이틀.
		TitleImage.MakePixelPerfect();
		SetSubTitle(null);
		
		if(!SetData(_RewardInfo)) { return; }
		
		m_IsNeedOrderProcess = false;
		_Open();
	}

	public void Open_Daily(ProtoDataModel.PD_Reward _RewardInfo) // 일일퀘스트
	{
		Init();
		if(_RewardInfo == null) { return; }
		
		// 문자열 세팅.
		TitleImage.spriteName = "Txt_DailyMission"; // 타이틀.
		TitleImage.MakePixelPerfect();
		SetSubTitle(DataManager.Inst.GetString(150207));
		
		if(!SetData(_RewardInfo)) { return; }
		
		m_IsNeedOrderProcess = true;
		_Open();
	}

	/// <summary>
	/// Does nothing when the popup is already active, though by then the caller has already
	/// rewritten the title and reward panel.
	/// </summary>
	private void _Open()
	{
		if(gameObject.activeInHierarchy == true) { return; }

		// The unlock and share views are hidden, so at first only the title and reward panel show.
		// The effect root is switched off here and back on at the end.
		Ani_Effect.gameObject.SetActive(false);
		UnlockObject.SetActive(false);
		BoastObject.SetActive(false);
		gameObject.SetActive(true);
		MainUIManager.Instance.Push_UIStack(this);

		// 타이틀 해제.
		TitleObject.SetActive(true);
		TitleObject.animation.Play("Ani_UI_Scale_W_Up");
		SoundManager.shared.SFXPlay(m_Sound_Open);

		// 보상 연출 재생.
		Ani_Effect.gameObject.SetActive(true);
		RewardObject.animation.Play("Ani_UI_Scale_Up");
	}

	private void SetSubTitle(string _SubTitle = null)
	{
		// A null subtitle hides the whole subtitle object. Any other string, including an empty
		// one, shows it.
		if(_SubTitle == null) { SubTitleObject.SetActive(false); return; }
		
		SubTitleObject.SetActive(true);
		SubTitleName.text = _SubTitle;
	}




	/// <summary>
	/// One queued unlock. Both flags can be true when a character names this challenge for both its
	/// diamond and gold purchase.
	/// </summary>
	private class UnLockCharacterData
	{
		public bool ChallengeDia;
		public bool ChallengeGold;
		public CalsaRo.IGCharacter CharacterInfo;
	}
	/// <summary>
	/// Filled by Check_UnlockCharacter and drained one entry per unlock view. Because it is a
	/// stack, characters later in the data list are shown first.
	/// </summary>
	private Stack<UnLockCharacterData> m_Stack_CharacterUnLock = new Stack<UnLockCharacterData>();
	private void Check_UnlockCharacter(ProtoDataModel.PD_Challenge _ChallengeData)
	{
		// Cleared first so that unlocks from an earlier achievement never carry over.
		m_Stack_CharacterUnLock.Clear();

		IList<CalsaRo.IGCharacter> _List = DataManager.Inst.IGCharacter.GetList();
		for(int loop = 0; loop < _List.Count; loop++)
		{
			// A character qualifies when this challenge's TID equals either its diamond or its
			// gold purchase challenge ID.
			bool _ChallengeDia = _ChallengeData.TID == _List[loop].DiamondPurchaseChallengeID;
			bool _ChallengeGold = _ChallengeData.TID == _List[loop].GoldPurchaseChallengeID;
			if(_ChallengeDia || _ChallengeGold == true)
			{
				UnLockCharacterData _Data = new UnLockCharacterData();
				_Data.ChallengeDia = _ChallengeDia;
				_Data.ChallengeGold = _ChallengeGold;
				_Data.CharacterInfo = _List[loop];
				m_Stack_CharacterUnLock.Push(_Data);
			}
		}
	}

	private enum UnlockType
	{
		Unlock_Gold,
		Unlock_Diamond
	}
	private UnlockType m_UnlockType;
	/// <summary>
	/// Only one spawned character exists at a time. It is destroyed before the next one is built
	/// and again in Close.
	/// </summary>
	private Transform m_Unlock_CharacterImage = null;
	private System.Collections.IEnumerator _Open_UnlockCharacter()
	{
		// With an empty stack the coroutine ends at once and leaves the views untouched.
		if(m_Stack_CharacterUnLock.Count <= 0) { yield break; }

		// 기존에 있던 캐릭터 이미지는 파괴시킨다.
		if(m_Unlock_CharacterImage != null)
		{
			GameObject.DestroyObject(m_Unlock_CharacterImage.gameObject);
			m_Unlock_CharacterImage = null;
		}

		UnLockCharacterData _Data = m_Stack_CharacterUnLock.Pop();
		// When both flags are set, diamond wins because it is tested first. Both lock panels are
		// still shown.
		if(_Data.ChallengeDia == true) { m_UnlockType = UnlockType.Unlock_Diamond; }
		else if(_Data.ChallengeGold == true) { m_UnlockType = UnlockType.Unlock_Gold; }

		// 다이아 구매, 골드 구매.
		UnlockObject.transform.FindChild("Fore Panel").gameObject.SetActive(true);
		// Lock_Dia and Lock_Gold follow their flags independently.
		UnlockObject.transform.FindChild("Fore Panel/Lock_Dia").gameObject.SetActive(_Data.ChallengeDia);
		UnlockObject.transform.FindChild("Fore Panel/Lock_Gold").gameObject.SetActive(_Data.ChallengeGold);

		// 캐릭터 생성.
		GameObject _CharacterPrefab = AssetBundleManager.Instance.GetCharacter(_Data.CharacterInfo.CharacterPrefab) as GameObject;
		// The prefab is instantiated from the asset bundle and stripped for display. Its move
		// animation, swing objects and shield are disabled, and its collider, smoke and
		// skill-action children are destroyed.
		m_Unlock_CharacterImage = (Instantiate(_CharacterPrefab) as GameObject).transform;
		m_Unlock_CharacterImage.FindChild("Move").animation.enabled = false;
		m_Unlock_CharacterImage.FindChild("Swing_01").gameObject.SetActive(false);
		m_Unlock_CharacterImage.FindChild("Swing_02").gameObject.SetActive(false);
		m_Unlock_CharacterImage.FindChild("Swing_03").gameObject.SetActive(false);
		Destroy(m_Unlock_CharacterImage.GetComponent<BoxCollider>());
		Destroy(m_Unlock_CharacterImage.FindChild("Move/Eff_RunSmog").gameObject);
		Destroy(m_Unlock_CharacterImage.FindChild("Move/Skill_Action").gameObject);
		m_Unlock_CharacterImage.FindChild("Move/Shield").gameObject.SetActive(false);

		UIPanel _Panel = m_Unlock_CharacterImage.GetComponent<UIPanel>();

		// The gap is how far the character's effects must shift to follow its panel. For example,
		// an unlock panel starting at 3000 and a character panel at 3000 give 3000 + 10 - 3000 =
		// 10.
		int _Gap_RenderQ = UnlockObject.transform.FindChild("Object").GetComponent<UIPanel>().startingRenderQueue + 10 - _Panel.startingRenderQueue;

		// The character panel starts 10 queues and one depth above the unlock panel's Object
		// panel, so it draws over it.
		_Panel.renderQueue = UIPanel.RenderQueue.StartAt;
		_Panel.depth = UnlockObject.transform.FindChild("Object").GetComponent<UIPanel>().depth + 1;
		_Panel.startingRenderQueue = UnlockObject.transform.FindChild("Object").GetComponent<UIPanel>().startingRenderQueue + 10;


		// 캐릭터 스케일 조정.
		float _Scale = _Data.CharacterInfo.UIScale / 1000f;
		// _Scale is UIScale / 1000, so 1200 gives 1.2. The x and y axes are multiplied by it and z
		// keeps the prefab value.
		Vector3 _OriginalScale = m_Unlock_CharacterImage.localScale;

		m_Unlock_CharacterImage.parent = Unlock_TargetPosition;
		m_Unlock_CharacterImage.localPosition = Vector3.zero;
		m_Unlock_CharacterImage.localScale = new Vector3(_OriginalScale.x * _Scale
													, _OriginalScale.y * _Scale
													, _OriginalScale.z);

		// 캐릭터 명 세팅.
		Unlock_CharacterName.text = DataManager.Inst.GetString(_Data.CharacterInfo.Name);

		float _DefaultRatio = 1.7777778f;
		// _Ratio compares the screen's aspect ratio with the default. A 1920x1080 screen gives 1,
		// and 2048x1536 gives about 1.333 / 1.778 = 0.75.
		float _CurrentRatio = (float)Screen.width / (float)Screen.height;
		float _Ratio = _CurrentRatio / _DefaultRatio;
		// Inactive children are included, so disabled effects are adjusted too.
		EffectRenderQ[] _EffectRenderQs = m_Unlock_CharacterImage.GetComponentsInChildren<EffectRenderQ>(true);
		for(int _EffectLoop = 0; _EffectLoop < _EffectRenderQs.Length; _EffectLoop++)
		{
			// Each effect's queue moves by the same gap as the panel, which keeps its offset from
			// the panel unchanged.
			_EffectRenderQs[_EffectLoop].renderQ += _Gap_RenderQ;
			// With SearchChild set, every particle renderer under the effect is adjusted.
			// Otherwise only a renderer on the effect object itself is used, and an effect without
			// one is skipped.
			if(_EffectRenderQs[_EffectLoop].SearchChild == true)
			{
				ParticleSystemRenderer[] _ParticleSystemRenderers = _EffectRenderQs[_EffectLoop].GetComponentsInChildren<ParticleSystemRenderer>(true);
				for(int _ParticleLoop = 0; _ParticleLoop < _ParticleSystemRenderers.Length; _ParticleLoop++)
				{
					if(_ParticleSystemRenderers[_ParticleLoop] == null) { continue; }
					// RendererCulling is added only when the object lacks one.
					if(_ParticleSystemRenderers[_ParticleLoop].gameObject.GetComponent<RendererCulling>() == null) { _ParticleSystemRenderers[_ParticleLoop].gameObject.AddComponent<RendererCulling>(); }

					_ParticleSystemRenderers[_ParticleLoop].material.renderQueue = _EffectRenderQs[_EffectLoop].renderQ;
					// Particle size follows both the character scale and the screen ratio. With
					// 1.2 and 0.75, the start size becomes 0.9 of the prefab value.
					_ParticleSystemRenderers[_ParticleLoop].particleSystem.startSize *= _Scale * _Ratio;
				}
			}
			else
			{
				ParticleSystemRenderer _ParticleSystemRenderer = _EffectRenderQs[_EffectLoop].GetComponent<ParticleSystemRenderer>();
				if(_ParticleSystemRenderer == null) { continue; }
				if(_ParticleSystemRenderer.gameObject.GetComponent<RendererCulling>() == null) { _ParticleSystemRenderer.gameObject.AddComponent<RendererCulling>(); }
				
				_ParticleSystemRenderer.material.renderQueue = _EffectRenderQs[_EffectLoop].renderQ;
				_ParticleSystemRenderer.particleSystem.startSize *= _Scale * _Ratio;
			}
		}

		// One frame passes between building the character and showing the unlock view.
		yield return null;

		TitleObject.animation.Play("Ani_UI_Scale_W_Up");
		UnlockObject.SetActive(true);
		Unlock_Ani.Play("Ani_UI_Scale_Up");

		// 캐릭터 애니메이션.
		Animation _Animation = m_Unlock_CharacterImage.FindChild("Move/AniClip").GetComponent<Animation>();
		// The default clip's name has Run replaced by Idle, so a clip named Hero_Run plays
		// Hero_Idle. It plays only if such a clip exists.
		string _PlayAnimation = _Animation.clip.name.Replace("Run", "Idle");
		AnimationClip _Clip = _Animation.GetClip(_PlayAnimation);
		if(_Clip != null) { _Animation.Play(_PlayAnimation); }
	}





	/// <summary>
	/// 아티팩트, 보상품.
	/// </summary>
	private bool m_IsNeedOrderProcess = false;
	/// <summary>
	/// -1 means no level-up scene. Any other value is the artifact TID recorded by
	/// SetData_Artifact.
	/// </summary>
	private int m_LevelUpArtifactIndex = -1;
	/// <summary>
	/// These flags are true while their OK sequence runs, so OnClick_OK and OnClick_Unlock_OK
	/// ignore repeated presses.
	/// </summary>
	private bool m_Check_RewardAnimation = false;
	private bool m_Check_UnlockAnimation = false;

	/// <summary>
	/// Set by the SetData methods and read by Reward_OK_Animation to pick the effect and sound.
	/// </summary>
	private enum RewardType
	{
		Diamond,
		Ruby,
		Gold,
		Sword,
		PetTicket,
		Artifact,
		UseItem,
	}
	private RewardType m_RewardType;

	/// <summary>
	/// Maps a reward-type key to the matching money or use-item key. Unknown types are logged and
	/// return false, which stops the caller from opening.
	/// </summary>
	private bool SetData(int _RewardType, int _RewardValue)
	{
		if(_RewardType == CalsaRo.IGTypeREWARDTYPE.ARTIFACT.Key) { return SetData_Artifact(_RewardValue); }
		else if(_RewardType == CalsaRo.IGTypeREWARDTYPE.GOLD.Key) { return SetData_Money(CalsaRo.IGTypeMONEY.GOLD.Key, _RewardValue); }
		else if(_RewardType == CalsaRo.IGTypeREWARDTYPE.RUBY.Key) { return SetData_Money(CalsaRo.IGTypeMONEY.RUBY.Key, _RewardValue); }
		else if(_RewardType == CalsaRo.IGTypeREWARDTYPE.DIAMOND.Key) { return SetData_Money(CalsaRo.IGTypeMONEY.DIAMOND.Key, _RewardValue); }
		else if(_RewardType == CalsaRo.IGTypeREWARDTYPE.SWORD.Key) { return SetData_Money(CalsaRo.IGTypeMONEY.SWORD.Key, _RewardValue); }
		else if(_RewardType == CalsaRo.IGTypeREWARDTYPE.PETTICKET.Key) { return SetData_Money(CalsaRo.IGTypeMONEY.PETTICKET.Key, _RewardValue); }

		else if(_RewardType == CalsaRo.IGTypeREWARDTYPE.STARTITEMSHIELD.Key) { return SetData_UseItem(CalsaRo.IGTypeUSEITEM.STARTITEMSHIELD.Key, _RewardValue); }
		else if(_RewardType == CalsaRo.IGTypeREWARDTYPE.STARTITEMPOTION.Key) { return SetData_UseItem(CalsaRo.IGTypeUSEITEM.STARTITEMPOTION.Key, _RewardValue); }
		else if(_RewardType == CalsaRo.IGTypeREWARDTYPE.STARTITEMBUFF.Key) { return SetData_UseItem(CalsaRo.IGTypeUSEITEM.STARTITEMBUFF.Key, _RewardValue); }
		else if(_RewardType == CalsaRo.IGTypeREWARDTYPE.STARTITEMKEY.Key) { return SetData_UseItem(CalsaRo.IGTypeUSEITEM.STARTITEMKEY.Key, _RewardValue); }
		else if(_RewardType == CalsaRo.IGTypeREWARDTYPE.STARTITEMANGEL.Key) { return SetData_UseItem(CalsaRo.IGTypeUSEITEM.STARTITEMANGEL.Key, _RewardValue); }
		else if(_RewardType == CalsaRo.IGTypeREWARDTYPE.STARTITEMREVIVAL.Key) { return SetData_UseItem(CalsaRo.IGTypeUSEITEM.STARTITEMREVIVAL.Key, _RewardValue); }
		else if(_RewardType == CalsaRo.IGTypeREWARDTYPE.GOLDBOOST.Key) { return SetData_UseItem(CalsaRo.IGTypeUSEITEM.GOLDBOOSTER.Key, _RewardValue); }
		else if(_RewardType == CalsaRo.IGTypeREWARDTYPE.POINTBOOST.Key) { return SetData_UseItem(CalsaRo.IGTypeUSEITEM.POINTBOOSTER.Key, _RewardValue); }

		
		Debug.LogError("Non Define Reward Type : " + _RewardType);
		return false;
	}

	/// <summary>
	/// Shows only the first entry of the first non-empty list, in the order artifact, use item,
	/// money. A reward with all lists empty is logged and rejected.
	/// </summary>
	private bool SetData(ProtoDataModel.PD_Reward _RewardInfo)
	{
		if(_RewardInfo.ArtifactList.Count != 0) { return SetData_Artifact(_RewardInfo.ArtifactList[0].TID); }
		else if(_RewardInfo.UseItemList.Count != 0) { return SetData_UseItem(_RewardInfo.UseItemList[0].UseType, _RewardInfo.UseItemList[0].Value); }
		else if(_RewardInfo.MoneyList.Count != 0) { return SetData_Money(_RewardInfo.MoneyList[0].Type, (int)_RewardInfo.MoneyList[0].Count); }

		Debug.LogError("Corrupt data - PD_Reward");
		return false;
	}

	/// <summary>
	/// Each money type sets its own sprite, amount and name string. A type with no branch is logged
	/// and returns false.
	/// </summary>
	private bool SetData_Money(int _Type, int _Value)
	{
		if(_Type == CalsaRo.IGTypeMONEY.GOLD.Key)
		{
			_SetData("Reward_Gold", _Value, DataManager.Inst.GetString(106002));
			m_RewardType = RewardType.Gold;
		}
		else if(_Type == CalsaRo.IGTypeMONEY.RUBY.Key)
		{
			_SetData("Reward_Ruby", _Value, DataManager.Inst.GetString(106003));
			m_RewardType = RewardType.Ruby;
		}
		else if(_Type == CalsaRo.IGTypeMONEY.SWORD.Key)
		{
			_SetData("Lobby_Sword", _Value, DataManager.Inst.GetString(106004));
			m_RewardType = RewardType.Sword;
		}
		else if(_Type == CalsaRo.IGTypeMONEY.DIAMOND.Key)
		{
			_SetData("Reward_Dia", _Value, DataManager.Inst.GetString(106001));
			m_RewardType = RewardType.Diamond;
		}
		else if(_Type == CalsaRo.IGTypeMONEY.PETTICKET.Key)
		{
			_SetData("Reward_PetTicket", _Value, DataManager.Inst.GetString(106005));
			m_RewardType = RewardType.PetTicket;
		}
		
		else
		{
			Debug.LogError("Does not eixst data - Money Type : " + _Type);
			return false;
		}

		return true;
	}

	/// <summary>
	/// An unknown use type returns false without a log.
	/// </summary>
	private bool SetData_UseItem(int _UseType, int _Value)
	{
		CalsaRo.IGStartItem _Data = DataManager.Inst.IGStartItem.Get(_UseType);
		if(_Data == null) { return false; }

		_SetData(DataManager.Inst.IGResourcePath.Get(_Data.Icon).Path
			             , _Value
			             , DataManager.Inst.GetString(_Data.Name));
		m_RewardType = RewardType.UseItem;
		return true;
	}

	/// <summary>
	/// Always shows a count of 1 and uses the artifact's own atlas.
	/// </summary>
	private bool SetData_Artifact(int _Index)
	{
		CalsaRo.IGArtifact _Data = DataManager.Inst.IGArtifact.Get(_Index);
		if(_Data == null) { return false; }

		_SetData(DataManager.Inst.IGResourcePath.Get(_Data.ArtifactIcon).Path
		         , 1
		         , DataManager.Inst.GetString(_Data.ArtifactName)
		         , AssetBundleManager.Instance.GetAtlas(_Data.ArtifactAtlas));
		m_RewardType = RewardType.Artifact;

		ProtoDataModel.PD_Artifact _ArtifactData = Infomation.shared.FindMyArtifact(_Index);
		// Checked when the reward panel is filled. Not owned, or owned at level 1, gives no
		// level-up scene. Any other level records the index, and the scene later shows the level
		// found at animation time.
		if(_ArtifactData == null || _ArtifactData.Level == 1) { m_LevelUpArtifactIndex = -1; }
		else { m_LevelUpArtifactIndex = _Index; }

		return true;
	}

	/// <summary>
	/// The panel is shown again, frame and icon return to unit scale, and the atlas falls back to
	/// the cached one unless one is passed. The name label is hidden for a null or empty name.
	/// </summary>
	private void _SetData(string _SpriteName, int _Value, string _ItemName, UIAtlas _Atlas = null)
	{
		RewardObject.SetActive(true);

		Reward_FrameObject.transform.localScale = Vector3.one;
		Reward_IconObject.transform.localScale = Vector3.one;

		if(_Atlas == null) { RewardItemIcon.atlas = m_SavedAtlas; }
		else { RewardItemIcon.atlas = _Atlas; }
		RewardItemIcon.spriteName = _SpriteName;

		RewardItemCount.gameObject.SetActive(true);
		RewardItemCount.text = Util.GetCommaStr(_Value);

		if(string.IsNullOrEmpty(_ItemName) == true) { RewardName.gameObject.SetActive(false); }
		else
		{
			RewardName.gameObject.SetActive(true);
			RewardName.text = _ItemName;
		}
	}






	private void Close()
	{
		// Calling Close on an inactive popup does nothing, so a second Close cannot pop the UI
		// stack twice.
		if(!gameObject.activeInHierarchy) { return; }

		// 캐릭터 이미지 파괴.
		if(m_Unlock_CharacterImage != null)
		{
			GameObject.DestroyObject(m_Unlock_CharacterImage.gameObject);
			m_Unlock_CharacterImage = null;
		}

		gameObject.SetActive(false);
		MainUIManager.Instance.Pop_UIStack();
		m_SavedChallengeData = null;
		// OrderProcess runs at most once per open because the flag is cleared right after.
		if(m_IsNeedOrderProcess) { MainUIManager.Instance.OrderProcess(); }
		m_IsNeedOrderProcess = false;
	}


	private System.Collections.IEnumerator Reward_OK_Animation()
	{
		// OnClick_OK checks this flag to block restarts. It is cleared only after the reward panel
		// is hidden.
		m_Check_RewardAnimation = true;

		Reward_FrameObject.animation.Play("Ani_UI_Scale_Down");

		// When the treasure window is open and the reward is an artifact, effects, sounds and
		// timed steps are skipped and only the icon shrinks.
		if(MainUIManager.Instance.treasureWindow.gameObject.activeInHierarchy == true && m_RewardType == RewardType.Artifact) { Reward_IconObject.animation.Play("Ani_UI_Scale_Down"); }
		else
		{
			if(m_RewardType == RewardType.Diamond)
			{
				Effect_Diamond.SetActive(true);
				SoundManager.shared.SFXPlay(m_Sound_Reward_Diamond);
			}
			else if(m_RewardType == RewardType.Ruby)
			{
				Effect_Ruby.SetActive(true);
				SoundManager.shared.SFXPlay(m_Sound_Reward_Ruby);
			}
			else if(m_RewardType == RewardType.Gold)
			{
				Effect_Gold.SetActive(true);
				SoundManager.shared.SFXPlay(m_Sound_Reward_Gold);
			}
			else if(m_RewardType == RewardType.Sword) { Effect_Sword.SetActive(true); }
			else if(m_RewardType == RewardType.UseItem) { Effect_UseItem.SetActive(true); }
			else if(m_RewardType == RewardType.Artifact)
			{
				Effect_Artifact.SetActive(true);
				SoundManager.shared.SFXPlay(m_Sound_Reward_Artifact);
			}

			// The timer is not reset between waits, so the steps happen 0.5, 1.2 and 1.5 s after
			// the effect starts.
			float _Timer = 0f;
			while(_Timer < 0.5f)
			{
				_Timer += Time.deltaTime;
				yield return null;
			}

			Reward_IconObject.animation.Play("Ani_UI_Scale_Down");

			while(_Timer < 1.2f)
			{
				_Timer += Time.deltaTime;
				yield return null;
			}
			// At 1.2 s the top bar is adjusted, with the effect still running.
			MainUIManager.Instance.TopAdjust();

			while(_Timer < 1.5f)
			{
				_Timer += Time.deltaTime;
				yield return null;
			}

			if(m_RewardType == RewardType.Diamond) { Effect_Diamond.SetActive(false); }
			else if(m_RewardType == RewardType.Ruby) { Effect_Ruby.SetActive(false); }
			else if(m_RewardType == RewardType.Gold) { Effect_Gold.SetActive(false); }
			else if(m_RewardType == RewardType.Sword) { Effect_Sword.SetActive(false); }
			else if(m_RewardType == RewardType.UseItem) { Effect_UseItem.SetActive(false); }
			else if(m_RewardType == RewardType.Artifact) { Effect_Artifact.SetActive(false); }
		}

		// 아티팩트 레벨업 연출
		if(m_RewardType == RewardType.Artifact)
		{
			CalsaRo.IGArtifact _Artifact = null;
			ProtoDataModel.PD_Artifact _PD_Artifact = null;
			if(m_LevelUpArtifactIndex != -1)
			{
				_Artifact = DataManager.Inst.IGArtifact.Get(m_LevelUpArtifactIndex);
				_PD_Artifact = Infomation.shared.FindMyArtifact(m_LevelUpArtifactIndex);
			}
			// The level-up scene plays only when both the table entry and the owned record exist,
			// and then holds for 2.3 s.
			if(_Artifact != null && _PD_Artifact != null)
			{
				Effect_ArtifactLevelUp.SetActive(true);
				SoundManager.shared.SFXPlay(artifactLevelUpSound);

				UISprite _Icon = Effect_ArtifactLevelUp.transform.FindChild("Panel/Icon_Relic").GetComponent<UISprite>();
				_Icon.atlas = AssetBundleManager.Instance.GetAtlas(_Artifact.ArtifactAtlas);
				_Icon.spriteName = DataManager.Inst.IGResourcePath.Get(_Artifact.ArtifactIcon).Path;
				Effect_ArtifactLevelUp.transform.FindChild("Panel/LEVELUP/Label_grade").GetComponent<UILabel>().text = _PD_Artifact.Level.ToString();

				float _Timer = 0f;
				while(_Timer < 2.3f)
				{
					_Timer += Time.deltaTime;
					yield return null;
				}
			}

			// Reset even when no scene played, so a later artifact reward starts clean.
			Effect_ArtifactLevelUp.SetActive(false);
			m_LevelUpArtifactIndex = -1;
		}

		// Waits for whichever scale-down clips were started, on the frame as well as the icon.
		while(Reward_FrameObject.animation.IsPlaying("Ani_UI_Scale_Down") || Reward_IconObject.animation.IsPlaying("Ani_UI_Scale_Down")) { yield return null; }

		RewardObject.SetActive(false);
		m_Check_RewardAnimation = false;

		// Remaining unlocks take priority. CloseAnimation runs only once the stack is empty.
		if(m_Stack_CharacterUnLock.Count > 0) { StartCoroutine("_Open_UnlockCharacter"); }
		else { StartCoroutine("CloseAnimation"); }



		// The tutorial step is checked after the next coroutine has been started.
		if(Infomation.shared.tutorialStep == TutorialStep.Treasure_Mascot3)
		{ Tutorial.shared.NextTutorial(); }

	}

	private System.Collections.IEnumerator Unlock_OK_Animation()
	{
		m_Check_UnlockAnimation = true;
		// Touch is blocked for the whole unlock sequence and released before the next stage
		// starts.
		MainUIManager.Instance.TouchDef(true);

		SoundManager.shared.SFXPlay(characterUnlockSound);
		UnlockObject.transform.FindChild("Fore Panel").gameObject.SetActive(false);

		if(m_UnlockType == UnlockType.Unlock_Gold) { Effect_Unlock_Gold.SetActive(true); }
		else if(m_UnlockType == UnlockType.Unlock_Diamond) { Effect_Unlock_Diamond.SetActive(true); }

		float _Timer = 0f;
		// The unlock effect holds for 1.5 s before the view scales down.
		while(_Timer < 1.5f)
		{
			_Timer += Time.deltaTime;
			yield return null;
		}

		if(m_UnlockType == UnlockType.Unlock_Gold) { Effect_Unlock_Gold.SetActive(false); }
		else if(m_UnlockType == UnlockType.Unlock_Diamond) { Effect_Unlock_Diamond.SetActive(false); }

		Unlock_Ani.Play("Ani_UI_Scale_Down");

		while(Unlock_Ani.IsPlaying("Ani_UI_Scale_Down")) { yield return null; }

		UnlockObject.SetActive(false);
		// One more frame passes before the busy flag clears and touch returns.
		yield return null;

		m_Check_UnlockAnimation = false;
		MainUIManager.Instance.TouchDef(false);
		if(m_Stack_CharacterUnLock.Count > 0) { StartCoroutine("_Open_UnlockCharacter"); }
		else { StartCoroutine("CloseAnimation"); }


	}

	private System.Collections.IEnumerator CloseAnimation()
	{
		TitleObject.animation.Play("Ani_UI_Scale_W_Down");
		
		while(TitleObject.animation.IsPlaying("Ani_UI_Scale_W_Down")) { yield return null; }
		
		TitleObject.SetActive(false);
		
		// m_SavedChallengeData is the challenge Open_Achieve showed. The boast view opens only when
		// the challenge has Boast set and Facebook is ready and logged in.
		if(m_SavedChallengeData != null)
		{
			// A missing table entry or a Boast value of 0 closes the popup. Otherwise Facebook
			// must be both initialized and logged in for the share view to open.
			CalsaRo.IGChallenge _Challenge = DataManager.Inst.IGChallenge.Get(m_SavedChallengeData.TID);
			if(_Challenge == null)
			{ Close(); }
			else if(_Challenge.Boast == 0)
			{ Close(); }
			else if(FB.IsInitialized && FB.IsLoggedIn) { Open_Boast(); }
			else { Close(); }
		}
		else
		{ Close(); }


		// The tutorial advances after the popup has either closed or handed over to the share
		// view.
		if(Infomation.shared.tutorialStep == TutorialStep.Gacha_Mascot3
		   || Infomation.shared.tutorialStep == TutorialStep.Gacha_Mascot4)
		{ Tutorial.shared.NextTutorial(); }
	}


	public void OnClick_OK()
	{
		if(m_Check_RewardAnimation == false) { StartCoroutine("Reward_OK_Animation"); }
	}

	public void OnClick_Unlock_OK()
	{
		if(m_Check_UnlockAnimation == false) { StartCoroutine("Unlock_OK_Animation"); }
	}

	/// <summary>
	/// Drops references to clips and scene objects when the component is destroyed.
	/// </summary>
	private void OnDestroy()
	{
		m_Sound_Open = null;
		m_Sound_Reward_Gold = null;
		m_Sound_Reward_Diamond = null;
		m_Sound_Reward_Ruby = null;
		m_Sound_Reward_Artifact = null;
		characterUnlockSound = null;
		artifactLevelUpSound = null;

		Ani_Effect = null;
		TitleObject = null;
		SubTitleName = null;
		LeftArrow = null;
		RightArrow = null;
		Effect_Diamond = null;
		Effect_Ruby = null;
		Effect_Gold = null;
		Effect_Sword = null;
		Effect_UseItem = null;
		Effect_Artifact = null;
		Effect_Unlock_Gold = null;
		Effect_Unlock_Diamond = null;
		Effect_ArtifactLevelUp = null;
		RewardObject = null;
		Reward_FrameObject = null;
		Reward_IconObject = null;
		RewardItemIcon = null;
		RewardItemCount = null;
		RewardName = null;
		UnlockObject = null;
		Unlock_Ani = null;
		Unlock_TargetPosition = null;
		Unlock_CharacterName = null;

		BoastObject = null;
		Boast_NPC = null;
		Boast_Ani_NPC = null;
		Boast_Ani_OpenClose = null;
		BoastIcon = null;
		BoastCount = null;
	}
}
