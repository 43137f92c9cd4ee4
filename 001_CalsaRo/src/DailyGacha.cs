/*
 * Runs the daily box panel with two boxes: a free one opened after an ad, and a paid one that
 * costs diamonds. Two timer coroutines start in Awake and track how long each box must wait, then
 * switch its button on; Open applies their results when the panel is shown. The free path asks the
 * server for box info, shows an ad, then sends the open request, while the paid path sends the
 * open request straight after a diamond check. Both paths wait on the shared protocol handler's
 * State and hand the reply to GachaAction, which stores the new money, items and box state.
 * WaitForAnimation then plays the chest, shows the reward popup and restarts both timers.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using ProtoDataModel;
using UnityEngine.Advertisements;

public class DailyGacha : UI_Basic 
{
	/// <summary>
	/// Root of the panel; whether it is active decides if Open and Close act and if the timers
	/// refresh their labels.
	/// </summary>
	public GameObject		Main;

	public Animation		Ani_OpenClose;

	public UILabel			FreeGachaRemainCount;
	public UILabel			CashGachaRemainCount;

	public GameObject		FreeGachaCoolTime;
	public GameObject		CashGachaCoolTime;

	/// <summary>
	/// Shown only after the free box's wait has ended, and hidden again whenever the free timer
	/// restarts.
	/// </summary>
	public GameObject		NewMark;

	/// <summary>
	/// Chest played in WaitForAnimation for free opens; Dia_Box below is played for paid opens.
	/// </summary>
	public GameObject		Ruby_Box;
	public GameObject		Dia_Box;

	/// <summary>
	/// Turned on while the chest animation plays, and BackButtonAction ignores the back key while
	/// it is active.
	/// </summary>
	public GameObject		InputPrevent;

	public UIButton			FreeButton;
	public UIButton			CashButton;

	/// <summary>
	/// Set once Init has run, so resource loading and label setup happen only on the first Open.
	/// </summary>
	private bool m_Init = false;

	/// <summary>
	/// Reward kept from GachaAction until WaitForAnimation passes it to the reward popup, then
	/// reset to null.
	/// </summary>
	private PD_Reward m_SavedResult = null;

	/// <summary>
	/// Box type key of the open in progress, or -1 when there is none; set before each request and
	/// used by WaitForAnimation to pick the chest.
	/// </summary>
	private int m_SavedGachaType = -1;

	/// <summary>
	/// Diamond cost of a paid open; it stays zero until Init reads it.
	/// </summary>
	private int m_CashPrice = 0;

	/// <summary>
	/// Set by the timer coroutines and copied to the buttons in Open, so the button state survives
	/// while the panel is hidden.
	/// </summary>
	private bool m_FreeGachaEnable = true;

	private bool m_CashGachaEnable = true;

	AudioClip freeGachaSound;

	AudioClip cashGachaSound;

	// --------------------------------------------
	// Name : BackButtonAction()
	// Desc : Android Device Back button Callback function
	// --------------------------------------------
	public override void BackButtonAction()
	{
		if(InputPrevent.activeInHierarchy == false)
			OnClick_Close();
	}

	void Awake()
	{
		// Started by name so they can later be stopped and restarted with the same strings;
		// starting in Awake keeps the timers running before the panel is first opened.
		StartCoroutine("Check_FreeGachaTime");
		StartCoroutine("Check_CashGachaTime");
	}

	// --------------------------------------------
	// Name : Init()
	// --------------------------------------------
	void Init()
	{
		freeGachaSound = (AudioClip)Resources.Load( DataManager.Inst.IGResourcePath.Get(290036).Path );
		cashGachaSound = (AudioClip)Resources.Load( DataManager.Inst.IGResourcePath.Get(290037).Path );
		// Table values are stored times 1000, so a stored 50000 gives a price of 50.
		m_CashPrice = (int)DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.CashBoxPrice).Value / 1000;
		transform.FindChild("Main/Ani/BG_Base/Button_DiaOpen/Label_Num").GetComponent<UILabel>().text = Util.GetCommaStr( m_CashPrice );
		transform.FindChild("Main/Ani/BG_Base/Button_Open/Label").GetComponent<UILabel>().text = DataManager.Inst.GetString(104054);
		transform.FindChild("Main/Ani/BG_Base/Button_DiaOpen/Label").GetComponent<UILabel>().text = DataManager.Inst.GetString(104026);
		transform.FindChild("Main/Ani/BG_Base/BG_01/Label_Remain").GetComponent<UILabel>().text = DataManager.Inst.GetString(104032);
		transform.FindChild("Main/Ani/BG_Base/BG_02/Label_Remain").GetComponent<UILabel>().text = DataManager.Inst.GetString(104032);
		Update_OpenCount();
		m_Init = true;
	}

	// --------------------------------------------
	// Name : Open()
	// --------------------------------------------
	public void Open()
	{
		// A second call while the panel is shown does nothing, so the panel is pushed onto the UI
		// stack only once.
		if(Main.activeInHierarchy == true) return;
		
		Main.SetActive(true);
		MainUIManager.Instance.Push_UIStack(this);
		
		if(m_Init == false) 
			Init();

		
		// Runs after Init, so on the first open these timer flags override the button state that
		// Update_OpenCount just set.
		FreeButton.isEnabled = m_FreeGachaEnable;
		CashButton.isEnabled = m_CashGachaEnable;

		Ani_OpenClose.Play("Ani_UI_Scale_Up");
	}

	// --------------------------------------------
	// Name : Close()
	// --------------------------------------------
	void Close()
	{
		if(Main.activeInHierarchy == false) return;
		// Any further Close is ignored while the scale-down plays, so the stack is popped once per
		// close.
		if(Ani_OpenClose.IsPlaying("Ani_UI_Scale_Down") == false)
		{
			StartCoroutine("_Close");
			// The stack is popped at once, while Main stays active until _Close sees the animation
			// end.
			MainUIManager.Instance.Pop_UIStack();
		}
	}

	// --------------------------------------------
	// Name : (IEnumerator)_Close()
	// --------------------------------------------
	IEnumerator _Close()
	{
		Ani_OpenClose.Play("Ani_UI_Scale_Down");
		while(true == Ani_OpenClose.IsPlaying("Ani_UI_Scale_Down"))
		{
			yield return null;
		}
		// OrderProcess runs only after Main is hidden.
		Main.SetActive(false);
		MainUIManager.Instance.OrderProcess();
	}

	// --------------------------------------------
	// Name : Update_OpenCount()
	// --------------------------------------------
	void Update_OpenCount()
	{
		PD_DailyBox _DailyBox = Infomation.shared.GetFreeDailyBox();
		if(_DailyBox == null)
		{
			Debug.LogError("Corrupt data - Does not exist dailyboxtype : FreeType");
		}
		else
		{
			FreeGachaRemainCount.text = _DailyBox.Count.ToString();
			// A free open needs a count above zero and an elapsed cooldown; a paid open below
			// needs only a count. Neither line changes the m_*Enable flags.
			FreeButton.isEnabled = _DailyBox.Count > 0 && Infomation.shared.FreeGachaCoolTime <= System.DateTime.UtcNow;
		}

		_DailyBox = Infomation.shared.GetCashDailyBox();
		if(_DailyBox == null)
		{
			Debug.LogError("Corrupt data - Does not exist dailyboxtype : CashType");
		}
		else
		{
			CashGachaRemainCount.text = _DailyBox.Count.ToString();
			CashButton.isEnabled = _DailyBox.Count > 0;
		}
	}

	public void Check_Reset()
	{
		// Refills only after ResetTime has passed, and this method does not move ResetTime itself.
		// For example, a FreeBoxCount of 3000 refills each free entry to 3.
		if(Infomation.shared.ResetTime <= System.DateTime.UtcNow)
		{
			int _FreeMaxCount = (int)DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.FreeBoxCount).Value / 1000;
			int _CashMaxCount = (int)DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.CashBoxCount).Value / 1000;
			for(int i = 0; i < Infomation.shared.dailyBoxList.Count; ++i)
			{
				// Every entry is matched by its type, so several entries of one type all get the
				// refill.
				CalsaRo.IGTypeBOXTYPE _BoxType = CalsaRo.IGTypeBOXTYPE.GetIGTypeType(Infomation.shared.dailyBoxList[i].Type);
				if(_BoxType == CalsaRo.IGTypeBOXTYPE.FREE) 
					Infomation.shared.dailyBoxList[i].Count = _FreeMaxCount;

				if(_BoxType == CalsaRo.IGTypeBOXTYPE.CASH)
					Infomation.shared.dailyBoxList[i].Count = _CashMaxCount;
			}
			FreeGachaRemainCount.text = _FreeMaxCount.ToString();
			CashGachaRemainCount.text = _CashMaxCount.ToString();
		}
	}

	IEnumerator Check_FreeGachaTime()
	{
		PD_DailyBox _FreeDailyBox = Infomation.shared.GetFreeDailyBox();
		if(_FreeDailyBox == null)
		{
			Debug.LogError("Corrupt dailybox data - Does not exist Type : FreeType");
			yield break;
		}
		
		// The button is locked at the start and unlocked only when the wait below ends. If the end
		// time has already passed, the loop is skipped and the button unlocks at once.
		FreeGachaCoolTime.SetActive(true);
		NewMark.SetActive(false);
		FreeButton.isEnabled = false;
		m_FreeGachaEnable = false;
		UILabel		_CoolTime = FreeGachaCoolTime.transform.FindChild("Label_Time").GetComponent<UILabel>();
		System.DateTime _EndTime = System.DateTime.MinValue;
		// With opens left, or with a cooldown ending after the daily reset, the wait ends with the
		// cooldown; otherwise it ends at the reset. Example: count 0, cooldown in 1 h and reset in
		// 3 h gives a 3 h wait; count 2 and cooldown in 10 min gives a 10 min wait.
		if(_FreeDailyBox.Count > 0 || Infomation.shared.ResetTime < Infomation.shared.FreeGachaCoolTime)
			_EndTime = Infomation.shared.FreeGachaCoolTime;
		else
			_EndTime = Infomation.shared.ResetTime;

		while(_EndTime > System.DateTime.UtcNow)
		{
			// The label is refreshed only while the panel is visible, but the wait keeps running
			// while it is hidden.
			if(Main.activeInHierarchy == true)
			{
				System.TimeSpan	_RemainTime = _EndTime - System.DateTime.UtcNow;
				// TimeSpan.Hours holds only 0 to 23, so whole days drop out of this text: a 25
				// hour wait shows 01:00:00.
				_CoolTime.text = string.Format("{0}:{1}:{2}",_RemainTime.Hours.ToString("D2"), _RemainTime.Minutes.ToString("D2"), _RemainTime.Seconds.ToString("D2"));
			}

			// Checks about once per 1/60 s.
			yield return new WaitForSeconds(0.0166666f);
		}
		FreeGachaCoolTime.SetActive(false);
		NewMark.SetActive(true);
		FreeButton.isEnabled = true;
		m_FreeGachaEnable = true;
	}

	IEnumerator Check_CashGachaTime()
	{
		PD_DailyBox _CashDailyBox = Infomation.shared.GetCashDailyBox();
		if(_CashDailyBox == null)
		{
			Debug.LogError("Corrupt dailybox data - Does not exist Type : CashType");
			yield break;
		}
		
		CashGachaCoolTime.SetActive(true);
		CashButton.isEnabled = false;
		m_CashGachaEnable = false;
		UILabel		_CoolTime = CashGachaCoolTime.transform.FindChild("Label_Time").GetComponent<UILabel>();
		// Polls the Count of the entry fetched above, so the loop ends only when that same
		// object's count rises above zero, as Check_Reset does by writing into list entries in
		// place.
		while(_CashDailyBox.Count <= 0)
		{
			if(Main.activeInHierarchy == true)
			{
				// The paid timer always counts down to the daily ResetTime.
				System.TimeSpan	_RemainTime = Infomation.shared.ResetTime - System.DateTime.UtcNow;
				_CoolTime.text = string.Format("{0}:{1}:{2}",_RemainTime.Hours.ToString("D2"), _RemainTime.Minutes.ToString("D2"), _RemainTime.Seconds.ToString("D2"));
			}
			yield return new WaitForSeconds(0.0166666f);
		}
		CashGachaCoolTime.SetActive(false);
		CashButton.isEnabled = true;
		m_CashGachaEnable = true;
	}

	IEnumerator WaitForAnimation()
	{
		Animation			_Ani = null;
		// Free and paid opens pick different chests; any other key logs an error, ends the
		// coroutine and leaves the saved result in place.
		if(m_SavedGachaType == CalsaRo.IGTypeBOXTYPE.FREE.Key)
			_Ani = Ruby_Box.GetComponent<Animation>();

		if(m_SavedGachaType == CalsaRo.IGTypeBOXTYPE.CASH.Key)
			_Ani = Dia_Box.GetComponent<Animation>();

		if(_Ani == null)
		{
			Debug.LogError("Corrupt Data - GachaType : " + m_SavedGachaType);
			yield break;
		}

		InputPrevent.SetActive(true);

		_Ani.Play("Ani_Chest");
		while(_Ani.isPlaying == true)
		{
			yield return null;
		}
		
		InputPrevent.SetActive(false);
		// The popup receives the reward and type before both fields are cleared.
		MainUIManager.Instance.rewardPopup.Open_Gacha(m_SavedResult, m_SavedGachaType);
		m_SavedResult = null;
		m_SavedGachaType = -1;

		// Refreshes the counts and buttons from the box data that GachaAction stored.
		Update_OpenCount();

		PD_DailyBox _DailyBox = Infomation.shared.GetFreeDailyBox();
		if(_DailyBox == null)
		{
			Debug.LogError("Corrupt data - Does not exist dailyboxtype : FreeType");
		}
		else
		{
			// Restarted by name so the timers recompute their end times from the new cooldown and
			// count.
			StartCoroutine("Check_FreeGachaTime");
		}

		_DailyBox = Infomation.shared.GetCashDailyBox();
		if(_DailyBox == null)
		{
			Debug.LogError("Corrupt data - Does not exist dailyboxtype : CashType");
		}
		else
		{
			StartCoroutine("Check_CashGachaTime");
		}
	}

	// --------------------------------------------
	// Name : (IEnumerator)Receive_OpenFreeGacha()
	// --------------------------------------------
	IEnumerator Receive_OpenFreeGacha()
	{
		MainUIManager.Instance.Indicator(true);
		while(true)
		{
			// State 0 means the reply is still pending; any other value ends the wait and is then
			// checked against Fail.
			if(HDWebClientTest.GameContants.Player_ProtocolHandler.State == 0)
			{
				yield return null;
			}
			else
			{
				break;
			}
		}

		if(HDWebClientTest.GameContants.Player_ProtocolHandler.State == NetworkState.Fail)
		{
			if(HDWebClientTest.GameContants.Player_ProtocolHandler.networkResult == ePROTO_RESULT.NOT_YET_DAILYBOX_OPEN_TIME)
			{
				PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), DataManager.Inst.GetString(104067), true, null);
				MainUIManager.Instance.Indicator(false);
				Close();
				
				StopCoroutine("Check_CashGachaTime");
				StopCoroutine("Check_FreeGachaTime");
				StartCoroutine("Check_CashGachaTime");
				StartCoroutine("Check_FreeGachaTime");
			}
			else if(HDWebClientTest.GameContants.Player_ProtocolHandler.networkResult == ePROTO_RESULT.INVALID_PLAYER_GRADE)
			{
				// GoTitle is the popup callback, so confirming returns to the title.
				PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), DataManager.Inst.GetString(104074), true, new PopupManager.Receive(Infomation.shared.GoTitle));
				MainUIManager.Instance.Indicator(false);
				Close();
			}
			else
			{
				PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), HDWebClientTest.GameContants.Player_ProtocolHandler.errorMsg, true, new PopupManager.Receive(Infomation.shared.GoTitle));
				MainUIManager.Instance.Indicator(false);
				Close();
			}
		}
		else
		{
			GachaAction();
			
			SoundManager.shared.SFXPlay(freeGachaSound);

			// A successful open reports step 70 only at the tutorial step Gacha_Mascot3.
			if(Infomation.shared.tutorialStep == TutorialStep.Gacha_Mascot3)
			{
				HDWebClientTest.GameContants.Player_ProtocolHandler.SEND_TUTORIAL_STEP(70);
			}
		}
	}

	void GachaAction()
	{
		// A null reward shows an error popup and closes the panel without touching money, items or
		// box data.
		m_SavedResult = HDWebClientTest.GameContants.Player_ProtocolHandler.reward;
		if(m_SavedResult == null)
		{
			// NoReward Popup
			string _ErrorMsg = "Server Receive Error - Reward is NULL  network result = " + HDWebClientTest.GameContants.Player_ProtocolHandler.networkResult;
			Debug.LogError(_ErrorMsg);
			PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), DataManager.Inst.GetString(104046), true, null);
			MainUIManager.Instance.Indicator(false);
			Close();
			return ;
		}

		// Super shit code 
		// 화폐 보상 먼저 보여준다
		List<PD_Money> _RewardMoney = new List<PD_Money>();
		// Copies are made so the subtraction below changes neither the handler's reward nor
		// m_SavedResult's MoneyList, which the reward popup later shows.
		for(int i = 0; i < m_SavedResult.MoneyList.Count; ++i)
		{
			PD_Money _Money = new PD_Money();
			_Money.Type = m_SavedResult.MoneyList[i].Type;
			_Money.Count = m_SavedResult.MoneyList[i].Count;
			_Money.Chargetime = m_SavedResult.MoneyList[i].Chargetime;
			_RewardMoney.Add(_Money);
		}

		HDWebClientTest.GameContants.Player_ProtocolHandler.reward = null;
		// -- Super shit code end --

		PD_Reward_Result _RewardResult = HDWebClientTest.GameContants.Player_ProtocolHandler.rewardResult;
		// The result list holds the new balances and the copies hold the reward amounts. For each
		// matching type the result drops by the reward and the copy takes the full balance: a
		// balance of 500 with a reward of 100 leaves 400 in the result and 500 in the copy. Result
		// types with no copy are left unchanged.
		if(_RewardMoney.Count > 0)
		{
			// Super shit code
			for(int i = 0; i < _RewardResult.MoneyList.Count; ++i)
			{
				for(int j = 0; j < _RewardMoney.Count; ++j)
				{
					if(_RewardResult.MoneyList[i].Type == _RewardMoney[j].Type)
					{
						long _Count = _RewardResult.MoneyList[i].Count;
						_RewardResult.MoneyList[i].Count -= (_RewardMoney[j].Count);
						_RewardMoney[j].Count = _Count;
						break;
					}
				}
			}
		}

		// The pre-reward balances are stored first and TopAdjust runs on them; the full balances
		// are stored afterward with no further TopAdjust here.
		Infomation.shared.SetMoney(_RewardResult.MoneyList);
		Infomation.shared.SetArtifact(_RewardResult.ArtifactList);
		Infomation.shared.SetUseItemList(_RewardResult.UseItemList);
		Infomation.shared.SetTreasureList(_RewardResult.TreasureList);

		HDWebClientTest.GameContants.Player_ProtocolHandler.rewardResult = null;
		MainUIManager.Instance.TopAdjust();

		if(_RewardMoney.Count > 0)
		{
			Infomation.shared.SetMoney(_RewardMoney);
		}

		PD_DailyBox _DailyBox = HDWebClientTest.GameContants.Player_ProtocolHandler.dailyBox;

		List<PD_DailyBox> _List = Infomation.shared.dailyBoxList;
		bool _Exist = false;
		// Replaces the stored entry of the same type with the server's box. The free cooldown is
		// set from NextTime only if the list has at least one entry. If no entry matches, the
		// error below is logged and the chest animation never starts.
		for(int i = 0; i < _List.Count; ++i)
		{
			if(_DailyBox.Type == CalsaRo.IGTypeBOXTYPE.FREE.Key)
				Infomation.shared.FreeGachaCoolTime = System.DateTime.UtcNow + _DailyBox.NextTime;

			if(_List[i].Type == _DailyBox.Type)
			{
				_List[i] = _DailyBox;
				_Exist = true;
				break;
			}
		}

		MainUIManager.Instance.Indicator(false);

		if(_Exist == false)
		{
			Debug.LogError("Corrupt data - Does not exist dailyboxtype : " + _DailyBox.Type);
		}
		else
		{
			StartCoroutine("WaitForAnimation");	
		}
	}

	// --------------------------------------------
	// Name : (IEnumerator)Receive_OpenGacha()
	// --------------------------------------------
	IEnumerator Receive_OpenGacha()
	{
		MainUIManager.Instance.Indicator(true);
		while(true)
		{
			if(HDWebClientTest.GameContants.Player_ProtocolHandler.State == 0)
			{
				yield return null;
			}
			else
			{
				break;
			}
		}

		// Paid opens treat every failure the same way: an error popup whose confirm returns to the
		// title.
		if(HDWebClientTest.GameContants.Player_ProtocolHandler.State == NetworkState.Fail)
		{
			PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), HDWebClientTest.GameContants.Player_ProtocolHandler.errorMsg, true, new PopupManager.Receive(Infomation.shared.GoTitle));
			MainUIManager.Instance.Indicator(false);
			Close();
		}
		else
		{
			GachaAction();
			SoundManager.shared.SFXPlay(cashGachaSound);
		}
	}

	// --------------------------------------------
	// Name : OnClick_Close()
	// --------------------------------------------
	public void OnClick_Close()
	{
		Close();
	}

	// --------------------------------------------
	// Name : OnClick_OpenFreeGacha()
	// --------------------------------------------
	public void OnClick_OpenFreeGacha()
	{
		// The box is fetched before the checks; the button must be on, the cooldown over and the
		// count above zero, or the click does nothing.
		PD_DailyBox _Free = Infomation.shared.GetFreeDailyBox();
		if(FreeButton.isEnabled == false) return;
		if(Infomation.shared.FreeGachaCoolTime > System.DateTime.UtcNow) return;
		if(_Free.Count <= 0) return;

		OpenFreeGacha();
	}

	#region UnityAD

	void VideoResult(ShowResult result)
	{
		switch(result)
		{
		// Only a finished ad sends the open request, and Receive_OpenFreeGacha then handles the
		// reply.
		case ShowResult.Finished:

			NGUIDebug.Log("The ad was successfully shown.");
			HDWebClientTest.GameContants.Player_ProtocolHandler.SEND_OPEN_DAILYBOX_OPEN(CalsaRo.IGTypeBOXTYPE.FREE.Key);
			StartCoroutine("Receive_OpenFreeGacha");
			
			break;
			
		case ShowResult.Skipped:

			NGUIDebug.Log("The ad was skipped before reaching the end.");
			MainUIManager.Instance.Indicator(false);
			// A skipped ad opens no box; this popup has no callback.
			PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), DataManager.Inst.GetString(104046), false, null);
			break;
			
		case ShowResult.Failed:

			// A failed ad only logs, and m_SavedGachaType stays set until the next open.
			NGUIDebug.Log("The ad failed to be shown.");
			break;
			
		default:
			break;
		}
	}
	
	#endregion

	void OpenFreeGacha()
	{
		m_SavedGachaType = CalsaRo.IGTypeBOXTYPE.FREE.Key;
		// Fetches current free box info first, so the cooldown is checked against the server
		// before any ad is shown.
		HDWebClientTest.GameContants.Player_ProtocolHandler.SEND_DAILYBOX_INFO(CalsaRo.IGTypeBOXTYPE.FREE.Key);
		StartCoroutine("FreeGachaTimeCheck");
	}

	IEnumerator FreeGachaTimeCheck()
	{
		MainUIManager.Instance.Indicator(true);
		while(true)
		{
			if(HDWebClientTest.GameContants.Player_ProtocolHandler.State == 0)
				yield return null;
			else break;
		}
		
		if(HDWebClientTest.GameContants.Player_ProtocolHandler.State == NetworkState.Fail)
		{
			PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), HDWebClientTest.GameContants.Player_ProtocolHandler.errorMsg, true, new PopupManager.Receive(Infomation.shared.GoTitle));
			MainUIManager.Instance.Indicator(false);
			Close();
		}
		else
		{
			PD_DailyBox _DailyBox = HDWebClientTest.GameContants.Player_ProtocolHandler.dailyBox;

			List<PD_DailyBox> _List = Infomation.shared.dailyBoxList;
			// The loop body ends on its first pass, so the cooldown is set once when the reply is
			// a free box and the list is not empty.
			for(int i = 0; i < _List.Count; ++i)
			{
				if(_DailyBox.Type == CalsaRo.IGTypeBOXTYPE.FREE.Key)
				{
					Infomation.shared.FreeGachaCoolTime = System.DateTime.UtcNow + _DailyBox.NextTime;
					break;
				}
			}
			
			MainUIManager.Instance.Indicator(false);

			// The ad is shown only when the cooldown is over, and VideoResult carries the flow on
			// from there.
			if(Infomation.shared.FreeGachaCoolTime <= System.DateTime.UtcNow)
				Infomation.shared.ShowVideo(VideoResult);
			else
			{
				// Not yet
				PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), DataManager.Inst.GetString(104067), false, null);
				Close();
			}

			// Clears the info reply here; GachaAction later reads the open reply's box from the
			// same field.
			HDWebClientTest.GameContants.Player_ProtocolHandler.dailyBox = null;
		}
	}

	// --------------------------------------------
	// Name : OnClick_OpenCashGacha()
	// --------------------------------------------
	public void OnClick_OpenCashGacha()
	{
		PD_DailyBox _Cash = Infomation.shared.GetCashDailyBox();

		// At tutorial step Gacha_Mascot4 the diamond check is skipped, so the paid open goes ahead
		// whatever the balance. Otherwise the lack popup is given Close, so the panel closes along
		// with it.
		if(Infomation.shared.tutorialStep != TutorialStep.Gacha_Mascot4 &&  Infomation.shared.Dia < m_CashPrice) 
		{
			MainUIManager.Instance.lackPopup.Open(LackPopup.Type.Diamond, new LackPopup.CloseEvent(Close));
		}
		else if(_Cash.Count <= 0)
		{
			// A zero count only logs; no request is sent.
			Debug.LogError("Impossible Situation");
		}
		else
		{
			m_SavedGachaType = CalsaRo.IGTypeBOXTYPE.CASH.Key;
			HDWebClientTest.GameContants.Player_ProtocolHandler.SEND_OPEN_DAILYBOX_OPEN(CalsaRo.IGTypeBOXTYPE.CASH.Key);
			StartCoroutine("Receive_OpenGacha");
		}
	}

	void OnDestroy()
	{
		// Clears every scene and audio reference when the component is destroyed.
		Main = null;
		Ani_OpenClose = null;
		FreeGachaRemainCount = null;
		CashGachaRemainCount = null;
		FreeGachaCoolTime = null;
		CashGachaCoolTime = null;
		NewMark = null;
		Ruby_Box = null;
		Dia_Box = null;
		InputPrevent = null;
		FreeButton = null;
		CashButton = null;
		freeGachaSound = null;
		cashGachaSound = null;
	}
}
