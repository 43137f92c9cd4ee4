/*
 * Drives the main lobby screen. It builds the world scroll view from an asset bundle, shows the
 * top currency bar and the bottom menu buttons, and sends menu clicks and the Escape key to the
 * windows it holds by reference. After Start, OrderProcess walks a fixed queue of checks: notice,
 * first-login gifts, gateway, NPC choice, greeting, attendance, comeback, review, daily rewards,
 * challenges, tutorial and purchase prompts. It stops at the first check that opens a popup or
 * sends a request. Coroutines poll the shared Player_ProtocolHandler fields for network replies,
 * and several of them call OrderProcess again to resume the queue. Currency changes flow from
 * Infomation's Adjust values through TopAdjust into per-currency animation coroutines.
 */
using GameContants = HDWebClientTest.GameContants;
using ProtoDataModel;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MainUIManager : MonoBehaviour
{
	/// <summary>
	/// Open windows register here through Push_UIStack. The top window receives the back action,
	/// and most menu clicks do nothing while the stack is non-empty.
	/// </summary>
	private Stack<UI_Basic> m_UI_Stack;

	/// <summary>
	/// Loading indicator shown while a network reply is awaited; while it is active, back presses
	/// are ignored.
	/// </summary>
	public GameObject indicator;

	/// <summary>
	/// Second indicator object; _Indicator turns it on one second after the main indicator.
	/// </summary>
	public GameObject indicator_Dummy;

	public Equipment equipment;

	public GameObject ready;

	public GameObject achievement;

	public GameObject Object_PurchasingGuidance;

	public Animation Animation_PurchasingGuidance;

	public UISprite Sprite_PurchasingGuidanceGoodsIcon;

	public UILabel Label_PurchasingGuidanceDetailDes;

	/// <summary>
	/// Static, so once the purchase prompt has been handled it stays handled across later instances
	/// of this manager for as long as the static field lives.
	/// </summary>
	private static bool IsOpenPurchasingGuidance;

	public Notice notice;

	public Attendance attendance;

	public Store petStore;

	public Shop_LuLu LuLuShop;

	public Shop_Diamond DiamondShop;

	public Buy_Decide buy_Decide;

	public CharacterList Character_List;

	public ArtifactList Artifact_List;

	public DailyGacha Daily_Gacha;

	public Stat CharacterStat;

	public TreasureWindow treasureWindow;

	public LackPopup lackPopup;

	public SwordLackPopup swordLackPopup;

	public RewardPopup rewardPopup;

	public GateWay gateWay;

	public MailBox mailBox;

	public Social_Friend social_Friend;

	public Social_Sword social_Sword;

	public Social_Ticket social_Ticket;

	public RightIconList RightIcon;

	public DailyDiamondPopup dailyDiamondPopup;

	public ReviewPopup reviewPopup;

	public UserInfo userInfo;

	public Greeting greeting;

	public ComebackPopup comebackPopup;

	public NPCChoice npcChoice;

	public World world;

	public BuyInduced buyInduced;

	public Option option;

	public UITexture MyPicture;

	public UILabel dia;

	public UILabel ruby;

	public UILabel gold;

	public UILabel sword;

	public UILabel swordTime;

	public GameObject swordMax;

	public Animation SwordEmptyAnimation;

	public UILabel statName;

	public UILabel equipName;

	public UILabel heroName;

	public UILabel petName;

	public UILabel relicName;

	public UILabel treasureName;

	public UILabel mailName;

	public UILabel socialName;

	public UILabel storeName;

	public UILabel questName;

	public UILabel gachaName;

	public UILabel rollName;

	public Loading loading;

	public Tutorial tutorial;

	public GameObject achievements;

	public GameObject stat;

	public GameObject equip;

	public GameObject gacha;

	public GameObject character;

	public GameObject pet;

	public GameObject relic;

	public GameObject treasure;

	public GameObject social;

	/// <summary>
	/// The array order sets the left-to-right layout, and the indices passed to BottomBtnPush in
	/// _CheckTutorial refer to this order.
	/// </summary>
	public GameObject[] bottomBtn;

	public AudioClip bgm;

	private Infomation info;

	private DataManager datamanager;

	/// <summary>
	/// Sword maximum shown after the slash in the sword label: the table value divided by 1000 with
	/// integer division, so 5500 gives 5. SwordTimer also uses it to decide when to show the full
	/// marker.
	/// </summary>
	private int maxSword;

	public Outstrip passDirection;

	public UILabel MyStarCount;

	public GameObject MyStarRenewEffectObject;

	/// <summary>
	/// Challenge picked by _CheckChallengeComplete; it is kept until Receive_ChallengeReward has
	/// shown its popup.
	/// </summary>
	private PD_Challenge m_SavedChallengeReward;

	/// <summary>
	/// Daily mission picked by _CheckChallengeComplete; it is cleared once
	/// Receive_DailymissionReward has shown its popup.
	/// </summary>
	private PD_DailyMission m_SavedDailyMissionReward;

	/// <summary>
	/// Value the gold label settles on. Pending deltas in m_AdjustGoldList are added into it as
	/// their animation finishes, and the dia, ruby and sword fields pair up the same way.
	/// </summary>
	private int m_AdjustGold;

	/// <summary>
	/// Pending gold deltas, each with its own progress Timer; AdjustMoneyAnimation_Gold drains this
	/// list.
	/// </summary>
	private List<AdjustData> m_AdjustGoldList;

	private int m_AdjustDia;

	private List<AdjustData> m_AdjustDiaList;

	private int m_AdjustRuby;

	private List<AdjustData> m_AdjustRubyList;

	private int m_AdjustSword;

	private List<AdjustData> m_AdjustSwordList;

	public Animation Ani_Adjust_Diamond;

	public Animation Ani_Adjust_Ruby;

	public Animation Ani_Adjust_Gold;

	public Animation Ani_Adjust_Sword;

	/// <summary>
	/// Full-screen touch blocker switched by TouchDef; while it is active, back presses are
	/// ignored.
	/// </summary>
	public GameObject touchDef;

	private AudioClip diaSound;

	private AudioClip rubySound;

	private AudioClip goldSound;

	/// <summary>
	/// Set in Start when either the character stat window or the equipment window reports an
	/// upgrade.
	/// </summary>
	private bool upgradeMark;

	/// <summary>
	/// Lets _CheckGateWay send its request at most once per instance of this manager.
	/// </summary>
	private bool m_GateWayRequested;

	/// <summary>
	/// Set in Awake and cleared in OnDestroy, so Instance is null outside this object's lifetime.
	/// </summary>
	private static MainUIManager m_Instance = null;

	public static MainUIManager Instance => m_Instance;

	public MainUIManager()
	{
		// The collections are created here so every method can use them from Awake on without null
		// checks.
		m_AdjustGoldList = new List<AdjustData>();
		m_AdjustDiaList = new List<AdjustData>();
		m_AdjustRubyList = new List<AdjustData>();
		m_AdjustSwordList = new List<AdjustData>();
		m_UI_Stack = new Stack<UI_Basic>();
	}

	public void Push_UIStack(UI_Basic _UI_Basic)
	{
		// A window already on the stack is not pushed again, so opening it twice does not need two
		// pops.
		if (!m_UI_Stack.Contains(_UI_Basic))
		{
			m_UI_Stack.Push(_UI_Basic);
		}
	}

	public void Pop_UIStack()
	{
		// Popping an empty stack does nothing.
		if (m_UI_Stack.Count > 0)
		{
			m_UI_Stack.Pop();
		}
	}

	/// <summary>
	/// Handles one back press in a fixed priority. Nothing happens while the indicator, the touch
	/// blocker or the tutorial is active. Otherwise an open shared popup is answered: Cancel if its
	/// cancel button shows, else OK. Failing that, the top window on the stack handles the press.
	/// With no window open, a two-button popup asks to quit and passes its answer to Quit.
	/// </summary>
	public void BackButtonAction()
	{
		if (indicator.activeInHierarchy)
		{
			return;
		}
		if (touchDef.activeInHierarchy)
		{
			return;
		}
		if (tutorial.GetTutorialStart())
		{
			return;
		}
		if (PopupManager.instance.popup.activeInHierarchy)
		{
			if (PopupManager.instance.cancle.activeInHierarchy)
			{
				PopupManager.instance.OnClickCancle();
			}
			else
			{
				PopupManager.instance.OnClickOK();
			}
		}
		else if (m_UI_Stack.Count > 0)
		{
			m_UI_Stack.Peek().BackButtonAction();
		}
		else
		{
			string str_Data = DataManager.Inst.GetString(104059);
			string str_Data2 = DataManager.Inst.GetString(104060);
			PopupManager.instance.PopupSet(PopupType.Button2, str_Data, str_Data2, isFront: false, Quit);
		}
	}

	/// <summary>
	/// Callback of the quit popup; Application.Quit runs only when the answer is true.
	/// </summary>
	private void Quit(bool _Quit)
	{
		if (_Quit)
		{
			Application.Quit();
		}
	}

	private void Awake()
	{
		SceneManager.Instance.ParticleResize();
		// Published early so other components' Start methods can reach Instance.
		m_Instance = this;
		UnityEngine.Object world = AssetBundleManager.Instance.GetWorld();
		// Without the world asset the lobby cannot be built, so control goes back to the Title
		// scene. The same happens when instantiation does not yield a GameObject.
		if (world == null)
		{
			SceneManager.Instance.LoadSceneAsync("Title");
			return;
		}
		GameObject original = UnityEngine.Object.Instantiate(world) as GameObject;
		if (original == null)
		{
			SceneManager.Instance.LoadSceneAsync("Title");
			return;
		}
		this.world = original.transform.FindChild("World Scroll").GetComponent<World>();
		// Parented under the scene object named "Main", then its local position and scale are
		// reset so the prefab's own transform does not offset it.
		original.transform.parent = GameObject.Find("Main").transform;
		original.transform.localPosition = Vector3.zero;
		original.transform.localScale = Vector3.one;
		original.name = "World";
		AssetBundleManager.Instance.SetShader(original);
		ParticleSystem[] componentsInChildren = original.GetComponentsInChildren<ParticleSystem>(includeInactive: true);
		foreach (ParticleSystem particleSystem in componentsInChildren)
		{
			// Each particle size is scaled by screen aspect over the wide reference aspect. A 4:3
			// screen (1.333) gives 1.333 / 1.778 = 0.75, so particles shrink to three quarters; a
			// screen at the reference aspect leaves them unchanged.
			float wideAspect = 1.77777779f;
			float screenAspect = (float)Screen.width / Screen.height;
			particleSystem.startSize *= screenAspect / wideAspect;
			// Turning an active particle object off and on restarts it with the new size.
			if (particleSystem.gameObject.activeInHierarchy)
			{
				particleSystem.gameObject.SetActive(value: false);
				particleSystem.gameObject.SetActive(value: true);
			}
		}
		// The bundle's world asset is released only after the instance exists and has been
		// adjusted.
		AssetBundleManager.Instance.Release_World();
		// Check_Reset keeps running for the whole lifetime of this object.
		StartCoroutine("Check_Reset");
		// The profile picture comes from the cached small-picture dictionary keyed by platform ID
		// when present; otherwise a coroutine downloads it into the texture. The same lookup
		// repeats below for the user cursor on the world map.
		if (Infomation.shared.FaceBookPictureList_Small.ContainsKey(Infomation.shared.myPlatformID))
		{
			MyPicture.mainTexture = Infomation.shared.FaceBookPictureList_Small[Infomation.shared.myPlatformID];
		}
		else
		{
			StartCoroutine(Infomation.shared.DownloadPicture_Small(MyPicture, Infomation.shared.myPlatformID));
		}
		UITexture component = original.transform.FindChild("World Scroll/Grid/Stage/UserCursor/BG/Texture").GetComponent<UITexture>();
		if (Infomation.shared.FaceBookPictureList_Small.ContainsKey(Infomation.shared.myPlatformID))
		{
			component.mainTexture = Infomation.shared.FaceBookPictureList_Small[Infomation.shared.myPlatformID];
		}
		else
		{
			StartCoroutine(Infomation.shared.DownloadPicture_Small(component, Infomation.shared.myPlatformID));
		}
	}

	private void Start()
	{
		info = Infomation.shared;
		datamanager = DataManager.Inst;
		SoundManager.shared.BGMPlay(bgm);
		// maxSword must be set before TopRefresh, which writes it into the sword label.
		maxSword = datamanager.IGGlobalWeight.Get((int)GlobalWeightKey.MaxSwordChargingCount).Value / 1000;
		statName.text = datamanager.GetString(103001);
		equipName.text = datamanager.GetString(103002);
		heroName.text = datamanager.GetString(103003);
		petName.text = datamanager.GetString(103004);
		relicName.text = datamanager.GetString(103005);
		treasureName.text = datamanager.GetString(151101);
		mailName.text = datamanager.GetString(103006);
		socialName.text = datamanager.GetString(103007);
		storeName.text = datamanager.GetString(103008);
		questName.text = datamanager.GetString(103009);
		gachaName.text = datamanager.GetString(103010);
		rollName.text = datamanager.GetString(160304);
		// Currency sounds are loaded from resource table paths; TopAdjust plays them when that
		// currency goes down.
		diaSound = (AudioClip)Resources.Load(datamanager.IGResourcePath.Get(290039).Path);
		rubySound = (AudioClip)Resources.Load(datamanager.IGResourcePath.Get(290041).Path);
		goldSound = (AudioClip)Resources.Load(datamanager.IGResourcePath.Get(290040).Path);
		TopRefresh();
		RightIcon.Renew();
		// The branches are tested in order, so the step matches the first bound it does not
		// exceed, and each later bound hides fewer buttons. A step past KeyItem_Mascot1 hides
		// none. BottomBtnPush later gives a hidden button its slot when _CheckTutorial starts its
		// step.
		if (info.tutorialStep <= TutorialStep.Hi)
		{
			NGUITools.SetActive(relic, state: false);
			NGUITools.SetActive(pet, state: false);
			NGUITools.SetActive(character, state: false);
			NGUITools.SetActive(gacha, state: false);
			NGUITools.SetActive(equip, state: false);
			NGUITools.SetActive(treasure, state: false);
			NGUITools.SetActive(stat, state: false);
			NGUITools.SetActive(achievements, state: false);
		}
		else if (info.tutorialStep <= TutorialStep.Status_Open)
		{
			NGUITools.SetActive(relic, state: false);
			NGUITools.SetActive(pet, state: false);
			NGUITools.SetActive(gacha, state: false);
			NGUITools.SetActive(equip, state: false);
			NGUITools.SetActive(treasure, state: false);
			NGUITools.SetActive(stat, state: false);
			NGUITools.SetActive(achievements, state: false);
		}
		else if (info.tutorialStep <= TutorialStep.Equip_Open)
		{
			NGUITools.SetActive(relic, state: false);
			NGUITools.SetActive(gacha, state: false);
			NGUITools.SetActive(equip, state: false);
			NGUITools.SetActive(treasure, state: false);
			NGUITools.SetActive(stat, state: false);
			NGUITools.SetActive(achievements, state: false);
		}
		else if (info.tutorialStep <= TutorialStep.Relic_Open)
		{
			NGUITools.SetActive(relic, state: false);
			NGUITools.SetActive(gacha, state: false);
			NGUITools.SetActive(equip, state: false);
			NGUITools.SetActive(treasure, state: false);
			NGUITools.SetActive(stat, state: false);
		}
		else if (info.tutorialStep <= TutorialStep.Gacha_Open)
		{
			NGUITools.SetActive(treasure, state: false);
			NGUITools.SetActive(relic, state: false);
			NGUITools.SetActive(gacha, state: false);
			NGUITools.SetActive(equip, state: false);
		}
		else if (info.tutorialStep <= TutorialStep.Friends_info)
		{
			NGUITools.SetActive(treasure, state: false);
			NGUITools.SetActive(relic, state: false);
			NGUITools.SetActive(gacha, state: false);
		}
		else if (info.tutorialStep <= TutorialStep.KeyItem_Mascot1)
		{
			NGUITools.SetActive(gacha, state: false);
		}
		petStore.Init(this);
		mailBox.CheckNewMark();
		treasureWindow.CheckCompleteMark();
		// Both checks run before they are combined, so each window updates its own mark even when
		// the other one already found an upgrade.
		bool characterMark = CharacterStat.CheckUpgradeMark();
		bool equipmentMark = equipment.CheckUpgradeMark();
		if (characterMark || equipmentMark)
		{
			upgradeMark = true;
		}
		else
		{
			upgradeMark = false;
		}
		// Runs after the buttons were hidden, so the visible ones close up from the left.
		BottomBtnSorting();
		// The popup queue starts only once the labels, currencies and buttons are set.
		OrderProcess();
		SetMyStar(Infomation.shared.myStarCount);
	}

	/// <summary>
	/// Picks at random one limited-sale LuLu shop item the player has not bought and shows it.
	/// Candidates are table rows whose SaleType is LIMITEDSALE and whose Index is not in
	/// BuyLimitItemList; a null list counts as nothing bought. The static flag is set even when no
	/// candidate exists, so the prompt is tried once and every later call returns false.
	/// </summary>
	private bool OpenPurchasingGuidance()
	{
		if (IsOpenPurchasingGuidance)
		{
			return false;
		}
		List<CalsaRo.IGLuLushop> list = new List<CalsaRo.IGLuLushop>();
		List<int> buyLimitItemList = Infomation.shared.BuyLimitItemList;
		List<CalsaRo.IGLuLushop> list2 = DataManager.Inst.IGLuLushop.GetList();
		for (int i = 0; i < list2.Count; i++)
		{
			if (list2[i].SaleType != CalsaRo.IGTypeSALETYPE.LIMITEDSALE.Key)
			{
				continue;
			}
			bool bought = false;
			if (buyLimitItemList != null)
			{
				for (int j = 0; j < buyLimitItemList.Count; j++)
				{
					if (list2[i].Index == buyLimitItemList[j])
					{
						bought = true;
						break;
					}
				}
			}
			if (!bought)
			{
				list.Add(list2[i]);
			}
		}
		if (list.Count > 0)
		{
			// Random.Range with int bounds excludes the upper bound, so index lies in 0 to Count -
			// 1.
			int index = UnityEngine.Random.Range(0, list.Count);
			StartCoroutine(_OpenPurchasingGuidance(list[index]));
		}
		IsOpenPurchasingGuidance = true;
		return true;
	}

	private IEnumerator _OpenPurchasingGuidance(CalsaRo.IGLuLushop _LuLuShopInfo)
	{
		if (_LuLuShopInfo == null)
		{
			yield break;
		}
		Sprite_PurchasingGuidanceGoodsIcon.spriteName = DataManager.Inst.IGResourcePath.Get(_LuLuShopInfo.GoodsIcon).Path;
		// The original label size is saved so the label can be grown back to at least that size.
		int _TempWidth = Label_PurchasingGuidanceDetailDes.width;
		int _TempHeight = Label_PurchasingGuidanceDetailDes.height;
		// The text is set while the label may resize freely, then the label switches back to a
		// clamped, centered layout. The two checks below keep the final size at least the saved
		// size in each dimension. For example, a 300x100 label whose text needs 200x150 ends up
		// 300x150.
		Label_PurchasingGuidanceDetailDes.pivot = UIWidget.Pivot.BottomRight;
		Label_PurchasingGuidanceDetailDes.overflowMethod = UILabel.Overflow.ResizeFreely;
		Label_PurchasingGuidanceDetailDes.text = DataManager.Inst.GetString(_LuLuShopInfo.DetailDes);
		Label_PurchasingGuidanceDetailDes.pivot = UIWidget.Pivot.Center;
		Label_PurchasingGuidanceDetailDes.overflowMethod = UILabel.Overflow.ClampContent;
		if (Label_PurchasingGuidanceDetailDes.width < _TempWidth)
		{
			Label_PurchasingGuidanceDetailDes.width = _TempWidth;
		}
		if (Label_PurchasingGuidanceDetailDes.height < _TempHeight)
		{
			Label_PurchasingGuidanceDetailDes.height = _TempHeight;
		}
		Object_PurchasingGuidance.SetActive(value: true);
		Animation_PurchasingGuidance.Play("Ani_UI_Scale_Up");
		// The coroutine ends only after the scale-up animation has finished.
		while (Animation_PurchasingGuidance.isPlaying)
		{
			yield return null;
		}
	}

	/// <summary>
	/// Runs the lobby's start-up checks in a fixed order. Each check returns true when it has
	/// opened a popup or sent a request, and the method stops there. The queue resumes when
	/// OrderProcess is called again. Reply coroutines in this class do that for gateway, attendance
	/// and a missing daily diamond shop row, and Check_Reset does it after a daily reset when no
	/// window is open.
	/// </summary>
	public void OrderProcess()
	{
		// CheckNotice sets startNotice on its first run whether or not it shows anything, so the
		// notice is considered only once; the greeting works the same way with startGreeting.
		if (!info.startNotice && CheckNotice())
		{
			return;
		}
		if (_CheckFirstLogin_Dia())
		{
			return;
		}
		if (_CheckFirstLogin_Social())
		{
			return;
		}
		if (_CheckGateWay())
		{
			return;
		}
		if (_CheckNPCChoice())
		{
			return;
		}
		if (!info.startGreeting && _CheckGreeting())
		{
			return;
		}
		if (CheckAttendance())
		{
			return;
		}
		if (_CheckComeBack())
		{
			return;
		}
		if (_CheckReview())
		{
			return;
		}
		if (_CheckDailyDia())
		{
			return;
		}
		if (_CheckRCDM_Fixed_Reward())
		{
			return;
		}
		if (_CheckChallengeComplete())
		{
			return;
		}
		// A saved previous stage means the player came back from a stage, so the world's renew
		// animation plays instead of the later checks.
		if (Infomation.shared.SavedBeforeStage != null)
		{
			world.Animation_RenewWorld();
			return;
		}
		if (_CheckTutorial())
		{
			return;
		}
		if (CheckBuyInduced())
		{
			return;
		}
		// Final fallback; its return value is not used because nothing follows it.
		OpenPurchasingGuidance();
	}

	/// <summary>
	/// Rolls once for the purchase prompt when info.buyInduced is set and a stage ID exists. The
	/// percentage chance comes from one of three table ratios by stage ID, each divided by 1000:
	/// the first up to 10030, the second up to 10060, the third beyond. With a ratio of 30000 the
	/// chance is 30, so rolls 0 to 29 out of 0 to 99 open the prompt. The flag is cleared before
	/// the roll is tested, so each setting of the flag gives one roll.
	/// </summary>
	private bool CheckBuyInduced()
	{
		if (info.buyInduced && 0 < info.stageID)
		{
			int chance = 0;
			int roll = UnityEngine.Random.Range(0, 100);
			chance = ((info.stageID <= 10030) ? (datamanager.IGGlobalWeight.Get((int)GlobalWeightKey.BuyInducedRatio1).Value / 1000) : ((info.stageID <= 10060) ? (datamanager.IGGlobalWeight.Get((int)GlobalWeightKey.BuyInducedRatio2).Value / 1000) : (datamanager.IGGlobalWeight.Get((int)GlobalWeightKey.BuyInducedRatio3).Value / 1000)));
			info.buyInduced = false;
			if (roll < chance)
			{
				buyInduced.Open();
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Opens the notice when the saved notice date in PlayerPrefs is earlier than today's UTC date,
	/// tested as a cascade. An earlier year shows it; otherwise an earlier month shows it;
	/// otherwise an earlier day does. Missing keys read as 0, so a device with no saved date always
	/// shows the notice. The saved date is not written in this method.
	/// </summary>
	private bool CheckNotice()
	{
		info.startNotice = true;
		int noticeYear = PlayerPrefs.GetInt(PlayerPrefsName.NoticeYear.ToString());
		int noticeMonth = PlayerPrefs.GetInt(PlayerPrefsName.NoticeMonth.ToString());
		int noticeDay = PlayerPrefs.GetInt(PlayerPrefsName.NoticeDay.ToString());
		bool show = false;
		if (noticeYear < DateTime.UtcNow.Year)
		{
			show = true;
		}
		else if (noticeMonth < DateTime.UtcNow.Month)
		{
			show = true;
		}
		else if (noticeDay < DateTime.UtcNow.Day)
		{
			show = true;
		}
		else
		{
			show = false;
		}
		if (show)
		{
			notice.Open();
		}
		return show;
	}

	/// <summary>
	/// Once 24 hours or more have passed since the last attendance reward, this requests the reward
	/// for the current step plus one. ReceiveAttendanceReward is then started by name, with that
	/// step as the single argument of the string overload. For example, step 3 and 30 hours since
	/// the last claim request step 4.
	/// </summary>
	private bool CheckAttendance()
	{
		TimeSpan timeSpan = DateTime.UtcNow - info.attendanceLastGetTime;
		int step = info.attendanceStep;
		if (24.0 <= timeSpan.TotalHours)
		{
			GameContants.Player_ProtocolHandler.SEND_ATTENDANCE_REWARD(step + 1);
			StartCoroutine("ReceiveAttendanceReward", step + 1);
			return true;
		}
		return false;
	}

	/// <summary>
	/// Runs only before an NPC is chosen. The per-platform-ID preference key makes the gift show
	/// once per account on this device, and the flag is written before the popup opens. TopRefresh
	/// shows 0 diamonds until this flag is written.
	/// </summary>
	private bool _CheckFirstLogin_Dia()
	{
		if (Infomation.shared.SelectedNPC == 0)
		{
			int firstLogin = PlayerPrefs.GetInt("FirstLogin_Dia_" + Infomation.shared.myPlatformID, 0);
			if (firstLogin == 0)
			{
				PlayerPrefs.SetInt("FirstLogin_Dia_" + Infomation.shared.myPlatformID, 1);
				rewardPopup.Open_FirstLoginDia();
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Same gating as the diamond gift, but here the flag is written after the friend window opens.
	/// The diamond check comes first, so a new account sees the diamond gift on one pass and this
	/// window on the next.
	/// </summary>
	private bool _CheckFirstLogin_Social()
	{
		if (Infomation.shared.SelectedNPC == 0)
		{
			int firstLogin = PlayerPrefs.GetInt("FirstLogin_Social_" + Infomation.shared.myPlatformID, 0);
			if (firstLogin == 0)
			{
				social_Friend.Open_FirstLogin();
				PlayerPrefs.SetInt("FirstLogin_Social_" + Infomation.shared.myPlatformID, 1);
				return true;
			}
		}
		return false;
	}

	private bool _CheckGateWay()
	{
		if (Infomation.shared.gateWay == null)
		{
			Debug.LogError("PD_GateWay is NULL");
			return false;
		}
		// A non-zero StageTID means gateway data is already held. Receive_GateWayInfo stores that
		// data and calls OrderProcess, which then moves past this step; the request is sent once,
		// so a reply without a gateway (StageTID 0) moves past it too.
		if (Infomation.shared.gateWay.StageTID != 0 || m_GateWayRequested)
		{
			return false;
		}
		// Gateway data is requested only when the last stage on the world map has the gateway
		// display type. A stage index missing from the table is logged and the queue continues.
		CalsaRo.IGStage iGStage = DataManager.Inst.IGStage.Get(world.LastStageIndex);
		if (iGStage == null)
		{
			Debug.LogError("StageIndex Does Not Exist In Table Data - Index : " + world.LastStageIndex);
			return false;
		}
		if (iGStage.DisplayType == CalsaRo.IGTypeSTAGEDISPLAYTYPE.GATEWAY.Key)
		{
			m_GateWayRequested = true;
			GameContants.Player_ProtocolHandler.SEND_GATEWAY_INFO(world.LastStageIndex);
			StartCoroutine("Receive_GateWayInfo");
			return true;
		}
		return false;
	}

	/// <summary>
	/// With no NPC chosen, challenge data is requested and the NPC choice window opens at once,
	/// while Receive_RenewChallenge stores the reply in the background.
	/// </summary>
	private bool _CheckNPCChoice()
	{
		if (Infomation.shared.SelectedNPC == 0)
		{
			GameContants.Player_ProtocolHandler.SEND_CHALLENGE_INFO();
			StartCoroutine("Receive_RenewChallenge");
			npcChoice.Open();
			return true;
		}
		return false;
	}

	/// <summary>
	/// startGreeting is set before the switch, so the greeting gets one chance while that flag
	/// stays set. The listed tutorial steps suppress it; End and any other step open it when
	/// greeting.IsAvailable reports true.
	/// </summary>
	private bool _CheckGreeting()
	{
		info.startGreeting = true;
		switch (info.tutorialStep)
		{
		case TutorialStep.KeyItem_Mascot1:
		case TutorialStep.LuluStore:
		case TutorialStep.RaidStage:
		case TutorialStep.Gateway:
		case TutorialStep.Accelmode:
		case TutorialStep.ShieldItem_Mascot1:
		case TutorialStep.BonusStage:
		case TutorialStep.Friends_info:
		case TutorialStep.Hi:
		case TutorialStep.CharacterBuy_Open:
		case TutorialStep.Pet_Start:
		case TutorialStep.Achievement_Open:
		case TutorialStep.Status_Open:
		case TutorialStep.Equip_Open:
		case TutorialStep.Treasure_Open:
		case TutorialStep.Gacha_Open:
			return false;
		default:
			if (greeting.IsAvailable())
			{
				greeting.Open();
				return true;
			}
			return false;
		}
	}

	/// <summary>
	/// ComebackPeriod.Days is the whole-day part of the span, so with a ReturnTiming value of 7000
	/// the popup opens from 7 days on.
	/// </summary>
	private bool _CheckComeBack()
	{
		if (Infomation.shared.ComebackPeriod.Days >= DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.ReturnTiming).Value / 1000)
		{
			comebackPopup.Open();
			return true;
		}
		return false;
	}

	/// <summary>
	/// The review prompt needs three things: the review reward not already taken (ReviewReward 1
	/// skips it), and a stage in the player's list whose table StageNumber equals ReviewTiming /
	/// 1000. It also needs Review_PlayCount to be at least NextReviewTiming / 1000. Stage IDs
	/// missing from the table are logged and skipped.
	/// </summary>
	private bool _CheckReview()
	{
		if (Infomation.shared.ReviewReward == 1)
		{
			return false;
		}
		if (Infomation.shared.stageList == null)
		{
			return false;
		}
		List<PD_Stage> stageList = Infomation.shared.stageList;
		if (stageList == null)
		{
			return false;
		}
		bool reached = false;
		int reviewStage = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.ReviewTiming).Value / 1000;
		for (int i = 0; i < stageList.Count; i++)
		{
			CalsaRo.IGStage iGStage = DataManager.Inst.IGStage.Get(stageList[i].TID);
			if (iGStage == null)
			{
				Debug.LogError("Does Not Exit in Stage Table - Index : " + stageList[i].TID);
			}
			else if (iGStage.StageNumber == reviewStage)
			{
				reached = true;
				break;
			}
		}
		if (!reached)
		{
			return false;
		}
		int playCount = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.NextReviewTiming).Value / 1000;
		if (Infomation.shared.Review_PlayCount >= playCount)
		{
			reviewPopup.Open();
			return true;
		}
		return false;
	}

	/// <summary>
	/// Requests today's daily diamonds while the package still has days left and today's reward is
	/// not marked complete; Check_Reset clears that mark at each reset.
	/// </summary>
	private bool _CheckDailyDia()
	{
		if (Infomation.shared.DailyDiamond.RemainPeriod > 0 && Infomation.shared.DailyDiamond.IsRewardComplate == 0)
		{
			GameContants.Player_ProtocolHandler.SEND_REQUEST_DAILY_DIA();
			StartCoroutine("Receive_DailyDia");
			return true;
		}
		return false;
	}

	/// <summary>
	/// Any difference between the reward count and the total count triggers a claim. A successful
	/// reply sets the two equal, so the next pass skips this check.
	/// </summary>
	private bool _CheckRCDM_Fixed_Reward()
	{
		if (Infomation.shared.RCMDRewardCount != Infomation.shared.RCMDTotalCount)
		{
			GameContants.Player_ProtocolHandler.SEND_RCMD_FIXED_REWARD();
			StartCoroutine("Receive_RCMD_Fixed_Reward");
			return true;
		}
		return false;
	}

	/// <summary>
	/// Claims at most one reward per pass. The first accepted challenge in state 2 wins, and only
	/// when there is none is the first daily mission in state 1 claimed. m_SavedChallengeReward is
	/// reset first so an earlier pick is not sent again.
	/// </summary>
	private bool _CheckChallengeComplete()
	{
		List<PD_Challenge> acceptList = info.challengeMgr.AcceptList;
		m_SavedChallengeReward = null;
		foreach (PD_Challenge item in acceptList)
		{
			if (item.State == 2)
			{
				m_SavedChallengeReward = item;
				break;
			}
		}
		if (m_SavedChallengeReward != null)
		{
			GameContants.Player_ProtocolHandler.SEND_CHALLENGE_REWARD(m_SavedChallengeReward.TID, m_SavedChallengeReward.Type);
			StartCoroutine("Receive_ChallengeReward");
			return true;
		}
		List<PD_DailyMission> dailyMission = info.dailyMission;
		foreach (PD_DailyMission item2 in dailyMission)
		{
			if (item2.State == 1)
			{
				m_SavedDailyMissionReward = item2;
				break;
			}
		}
		if (m_SavedDailyMissionReward != null)
		{
			GameContants.Player_ProtocolHandler.SEND_DAILYMISSION_REWARD(m_SavedDailyMissionReward.TID);
			StartCoroutine("Receive_DailymissionReward");
			return true;
		}
		return false;
	}

	/// <summary>
	/// Hi and Friends_info always start the tutorial; the other listed steps start once their
	/// stage is cleared. Steps that unlock a bottom button first slide it in with BottomBtnPush.
	/// End and any unlisted step start nothing.
	/// </summary>
	public bool _CheckTutorial()
	{
		bool result = false;
		if (info.tutorialStep == TutorialStep.Hi)
		{
			result = true;
		}
		else if (info.tutorialStep != TutorialStep.End)
		{
			switch (info.tutorialStep)
			{
			case TutorialStep.CharacterBuy_Open:
				if (IsStageClear(10001))
				{
					// The argument is an index into bottomBtn; the button at that index slides
					// into its slot before the tutorial starts.
					BottomBtnPush(2);
					result = true;
				}
				break;
			case TutorialStep.Pet_Start:
				if (IsStageClear(10002))
				{
					BottomBtnPush(3);
					result = true;
				}
				break;
			case TutorialStep.Achievement_Open:
				if (IsStageClear(10003))
				{
					result = true;
				}
				break;
			case TutorialStep.Status_Open:
				if (IsStageClear(10004))
				{
					BottomBtnPush(0);
					result = true;
				}
				break;
			case TutorialStep.Equip_Open:
				if (IsStageClear(10005))
				{
					BottomBtnPush(1);
					result = true;
				}
				break;
			case TutorialStep.Treasure_Open:
			case TutorialStep.Relic_Open:
				// Treasure_Open and Relic_Open wait for the same stage but open different buttons.
				if (IsStageClear(10006))
				{
					if (info.tutorialStep == TutorialStep.Treasure_Open)
					{
						BottomBtnPush(4);
					}
					else if (info.tutorialStep == TutorialStep.Relic_Open)
					{
						BottomBtnPush(5);
					}
					result = true;
				}
				break;
			case TutorialStep.Gacha_Open:
				if (IsStageClear(10007))
				{
					result = true;
				}
				break;
			case TutorialStep.ShieldItem_Mascot1:
				if (IsStageClear(10008))
				{
					result = true;
				}
				break;
			case TutorialStep.BonusStage:
				if (IsStageClear(10010))
				{
					result = true;
				}
				break;
			case TutorialStep.Friends_info:
				result = true;
				break;
			case TutorialStep.KeyItem_Mascot1:
				if (IsStageClear(10011))
				{
					result = true;
				}
				break;
			case TutorialStep.LuluStore:
				if (IsStageClear(10013))
				{
					result = true;
				}
				break;
			case TutorialStep.RaidStage:
				if (IsStageClear(10015))
				{
					result = true;
				}
				break;
			case TutorialStep.Gateway:
				if (IsStageClear(10030))
				{
					result = true;
				}
				break;
			case TutorialStep.Accelmode:
				if (IsStageClear(10031))
				{
					result = true;
				}
				break;
			}
		}
		if (result)
		{
			tutorial.TutorialStart();
		}
		return result;
	}

	/// <summary>
	/// Linear search of info.stageList for the given TID with a non-zero IsClear; it expects
	/// stageList to be non-null.
	/// </summary>
	private bool IsStageClear(int stageTID)
	{
		List<PD_Stage> stageList = info.stageList;
		int count = stageList.Count;
		for (int i = 0; i < count; i++)
		{
			PD_Stage pD_Stage = stageList[i];
			if (pD_Stage.TID == stageTID && pD_Stage.IsClear != 0)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Lays out the active bottom buttons left to right, 129 apart from x 69. Inactive buttons are
	/// skipped, and each button keeps its y and z. With buttons 0, 1 and 3 active they land at 69,
	/// 198 and 327.
	/// </summary>
	public void BottomBtnSorting()
	{
		int x = 69;
		int step = 129;
		int count = bottomBtn.Length;
		Vector3 localPosition = Vector3.zero;
		for (int i = 0; i < count; i++)
		{
			if (bottomBtn[i].activeSelf)
			{
				localPosition = bottomBtn[i].transform.localPosition;
				localPosition.x = x;
				bottomBtn[i].transform.localPosition = localPosition;
				x += step;
			}
		}
	}

	/// <summary>
	/// Makes room for the button at createIndex, which is expected to be inactive, and moves the
	/// tutorial's main button to the slot it will take. Each active button before it advances x one
	/// step, and each active button after it moves one step further right. With buttons 0, 1 and 3
	/// active and createIndex 2, x is 327 at index 2 and becomes createX, and button 3 moves from
	/// 327 to 456. If the button at createIndex is active, createX stays 0.
	/// </summary>
	private void BottomBtnPush(int createIndex)
	{
		int x = 69;
		int createX = 0;
		Vector3 localPosition = Vector3.zero;
		int count = bottomBtn.Length;
		for (int i = 0; i < count; i++)
		{
			if (bottomBtn[i].activeSelf)
			{
				if (i < createIndex)
				{
					x += 129;
				}
				else
				{
					x += 129;
					localPosition = bottomBtn[i].transform.localPosition;
					localPosition.x = x;
					bottomBtn[i].transform.localPosition = localPosition;
				}
			}
			else if (i == createIndex)
			{
				createX = x;
			}
		}
		localPosition = bottomBtn[createIndex].transform.localPosition;
		localPosition.x = createX;
		bottomBtn[createIndex].transform.localPosition = localPosition;
		tutorial.mainButton.transform.localPosition = localPosition;
	}

	public void StageReady()
	{
		ready.GetComponent<StageReady>().Open();
	}

	public void Option()
	{
		option.Open();
	}

	public void Equipment()
	{
		// Opens only when no window is on the stack, like most menu handlers below.
		if (m_UI_Stack.Count <= 0)
		{
			equipment.Open();
		}
	}

	public void TutorialEquipTouch()
	{
		equipment.SelectItem(equipment.transform.FindChild("Main/Ani/body").gameObject);
	}

	public void SetMyStar(int _Count)
	{
		MyStarCount.text = _Count.ToString();
	}

	/// <summary>
	/// Reads the star count before and after RenewMyStar and counts the label up one value at a
	/// time, waiting for _RenewMyStar at each step. From 3 to 5 it shows 4 and then 5; if the count
	/// did not rise, nothing runs.
	/// </summary>
	public IEnumerator RenewMyStarAnimation()
	{
		int _BeforeMyStar = Infomation.shared.myStarCount;
		Infomation.shared.RenewMyStar();
		int _AfterMyStar = Infomation.shared.myStarCount;
		int count = _BeforeMyStar + 1;
		while (count <= _AfterMyStar)
		{
			yield return StartCoroutine(_RenewMyStar(count));
			count++;
		}
	}

	/// <summary>
	/// Restarts the effect by switching it off and on, waits about 0.3 seconds of frame time, then
	/// hides it and writes the new number.
	/// </summary>
	private IEnumerator _RenewMyStar(int _Count)
	{
		MyStarRenewEffectObject.SetActive(value: false);
		MyStarRenewEffectObject.SetActive(value: true);
		float _Timer = 0f;
		while (_Timer < 0.3f)
		{
			_Timer += Time.deltaTime;
			yield return null;
		}
		MyStarRenewEffectObject.SetActive(value: false);
		MyStarCount.text = _Count.ToString();
	}

	/// <summary>
	/// Showing restarts _Indicator, so a repeated call also restarts its one-second delay. Hiding
	/// stops it and hides the indicator, but leaves the dummy in whatever state it reached.
	/// </summary>
	public void Indicator(bool b)
	{
		if (b)
		{
			StopCoroutine("_Indicator");
			StartCoroutine("_Indicator");
		}
		else
		{
			StopCoroutine("_Indicator");
			indicator.SetActive(value: false);
		}
	}

	/// <summary>
	/// Sets both objects at once, without the delay.
	/// </summary>
	public void Indicator_Immediate(bool _Active)
	{
		indicator.SetActive(_Active);
		indicator_Dummy.SetActive(_Active);
	}

	private IEnumerator _Indicator()
	{
		indicator.SetActive(value: true);
		indicator_Dummy.SetActive(value: false);
		yield return new WaitForSeconds(1f);
		indicator_Dummy.SetActive(value: true);
	}

	/// <summary>
	/// Resets the top bar to the totals in info, without animation. For each currency the label and
	/// the base value are written, the pending Adjust value in info is zeroed, the running
	/// animation is stopped and its queue is cleared. Stopping by name works because these
	/// coroutines are started by name. Before the first-login diamond gift is seen, the diamond
	/// label shows 0 and info.AdjustDia is left as it is.
	/// </summary>
	public void TopRefresh()
	{
		int firstLoginDia = PlayerPrefs.GetInt("FirstLogin_Dia_" + Infomation.shared.myPlatformID, 0);
		if (Infomation.shared.SelectedNPC == 0 && firstLoginDia == 0)
		{
			dia.text = GetCommaStr(0);
			m_AdjustDia = 0;
		}
		else
		{
			dia.text = GetCommaStr(info.Dia);
			m_AdjustDia = info.Dia;
			info.AdjustDia = 0;
		}
		StopCoroutine("AdjustMoneyAnimation_Dia");
		m_AdjustDiaList.Clear();
		ruby.text = GetCommaStr(info.Ruby);
		m_AdjustRuby = info.Ruby;
		info.AdjustRuby = 0;
		StopCoroutine("AdjustMoneyAnimation_Ruby");
		m_AdjustRubyList.Clear();
		gold.text = GetCommaStr(info.Gold);
		m_AdjustGold = info.Gold;
		info.AdjustGold = 0;
		StopCoroutine("AdjustMoneyAnimation_Gold");
		m_AdjustGoldList.Clear();
		sword.text = $"{info.sword}/{maxSword}";
		m_AdjustSword = info.sword;
		info.AdjustSword = 0;
		StopCoroutine("AdjustMoneyAnimation_Sword");
		m_AdjustSwordList.Clear();
		// An empty sword count plays the empty animation; otherwise the animation stops and any
		// scale it left is reset to one.
		if (m_AdjustSword == 0)
		{
			SwordEmptyAnimation.Play();
		}
		else
		{
			SwordEmptyAnimation.Stop();
			SwordEmptyAnimation.transform.localScale = Vector3.one;
		}
		StopCoroutine("SwordTimer");
		StartCoroutine("SwordTimer");
	}

	/// <summary>
	/// Moves each non-zero Adjust value from info into that currency's queue, restarts its
	/// animation and zeroes the info value so it is queued only once. A negative change plays that
	/// currency's sound; swords have no sound. Restarting loses no progress, since the base values
	/// and queued entries live in fields and only the frame tick starts over. SwordTimer restarts
	/// at the end so the charge display follows the new count.
	/// </summary>
	public void TopAdjust()
	{
		if (info.AdjustDia != 0)
		{
			if (info.AdjustDia < 0)
			{
				SoundManager.shared.SFXPlay(diaSound);
			}
			m_AdjustDiaList.Add(new AdjustData(info.AdjustDia));
			info.AdjustDia = 0;
			StopCoroutine("AdjustMoneyAnimation_Dia");
			StartCoroutine("AdjustMoneyAnimation_Dia");
			Ani_Adjust_Diamond.Play("TopMenu_Icon_Scale");
		}
		if (info.AdjustRuby != 0)
		{
			if (info.AdjustRuby < 0)
			{
				SoundManager.shared.SFXPlay(rubySound);
			}
			m_AdjustRubyList.Add(new AdjustData(info.AdjustRuby));
			info.AdjustRuby = 0;
			StopCoroutine("AdjustMoneyAnimation_Ruby");
			StartCoroutine("AdjustMoneyAnimation_Ruby");
			Ani_Adjust_Ruby.Play("TopMenu_Icon_Scale");
		}
		if (info.AdjustGold != 0)
		{
			if (info.AdjustGold < 0)
			{
				SoundManager.shared.SFXPlay(goldSound);
			}
			m_AdjustGoldList.Add(new AdjustData(info.AdjustGold));
			info.AdjustGold = 0;
			StopCoroutine("AdjustMoneyAnimation_Gold");
			StartCoroutine("AdjustMoneyAnimation_Gold");
			Ani_Adjust_Gold.Play("TopMenu_Icon_Scale");
		}
		if (info.AdjustSword != 0)
		{
			m_AdjustSwordList.Add(new AdjustData(info.AdjustSword));
			info.AdjustSword = 0;
			StopCoroutine("AdjustMoneyAnimation_Sword");
			StartCoroutine("AdjustMoneyAnimation_Sword");
			Ani_Adjust_Sword.Play("TopMenu_Icon_Scale");
		}
		StopCoroutine("SwordTimer");
		StartCoroutine("SwordTimer");
	}

	/// <summary>
	/// Rolls the diamond label from its base value to the base plus all queued deltas. Work happens
	/// once at least 1/60 second has built up, and each entry's Timer then grows by twice that
	/// time, so an entry takes about half a second. While running, an entry adds AdjustValue ×
	/// Timer to the shown sum. Once Timer passes 1, its full value goes into m_AdjustDia and it
	/// leaves the queue. Base 1,000 with a +200 entry at Timer 0.25 shows 1,050.
	/// </summary>
	private IEnumerator AdjustMoneyAnimation_Dia()
	{
		List<AdjustData> _RemoveData = new List<AdjustData>();
		float _Tick = 0f;
		float _AdjustValue = 0f;
		int _TotalValue = 0;
		while (m_AdjustDiaList.Count > 0)
		{
			_Tick += Time.deltaTime;
			if (_Tick < 0.0166666675f)
			{
				yield return null;
				continue;
			}
			_AdjustValue = 0f;
			for (int i = 0; i < m_AdjustDiaList.Count; i++)
			{
				m_AdjustDiaList[i].Timer += _Tick * 2f;
				if (m_AdjustDiaList[i].Timer > 1f)
				{
					m_AdjustDiaList[i].Timer = 1f;
					m_AdjustDia += m_AdjustDiaList[i].AdjustValue;
					// Finished entries are removed after the loop, so the list is not changed
					// while it is being indexed.
					_RemoveData.Add(m_AdjustDiaList[i]);
				}
				else
				{
					_AdjustValue += m_AdjustDiaList[i].AdjustValue * m_AdjustDiaList[i].Timer;
				}
			}
			_Tick = 0f;
			// The int cast truncates toward zero, so a partial sum of -0.6 adds nothing until the
			// entry finishes.
			_TotalValue = m_AdjustDia + (int)_AdjustValue;
			dia.text = GetCommaStr(_TotalValue);
			if (_RemoveData.Count > 0)
			{
				for (int j = 0; j < _RemoveData.Count; j++)
				{
					m_AdjustDiaList.Remove(_RemoveData[j]);
				}
				_RemoveData.Clear();
			}
			yield return null;
		}
		// With the queue empty, the label shows the exact base value.
		dia.text = GetCommaStr(m_AdjustDia);
	}

	/// <summary>
	/// Same scheme as the diamond animation, using the ruby queue and base value.
	/// </summary>
	private IEnumerator AdjustMoneyAnimation_Ruby()
	{
		List<AdjustData> _RemoveData = new List<AdjustData>();
		float _Tick = 0f;
		float _AdjustValue = 0f;
		int _TotalValue = 0;
		while (m_AdjustRubyList.Count > 0)
		{
			_Tick += Time.deltaTime;
			if (_Tick < 0.0166666675f)
			{
				yield return null;
				continue;
			}
			_AdjustValue = 0f;
			for (int i = 0; i < m_AdjustRubyList.Count; i++)
			{
				m_AdjustRubyList[i].Timer += _Tick * 2f;
				if (m_AdjustRubyList[i].Timer > 1f)
				{
					m_AdjustRubyList[i].Timer = 1f;
					m_AdjustRuby += m_AdjustRubyList[i].AdjustValue;
					_RemoveData.Add(m_AdjustRubyList[i]);
				}
				else
				{
					_AdjustValue += m_AdjustRubyList[i].AdjustValue * m_AdjustRubyList[i].Timer;
				}
			}
			_Tick = 0f;
			_TotalValue = m_AdjustRuby + (int)_AdjustValue;
			ruby.text = GetCommaStr(_TotalValue);
			if (_RemoveData.Count > 0)
			{
				for (int j = 0; j < _RemoveData.Count; j++)
				{
					m_AdjustRubyList.Remove(_RemoveData[j]);
				}
				_RemoveData.Clear();
			}
			yield return null;
		}
		ruby.text = GetCommaStr(m_AdjustRuby);
	}

	/// <summary>
	/// Same scheme, except Timer grows by the tick alone, so a gold entry takes about one second
	/// instead of half a second.
	/// </summary>
	private IEnumerator AdjustMoneyAnimation_Gold()
	{
		List<AdjustData> _RemoveData = new List<AdjustData>();
		float _Tick = 0f;
		float _AdjustValue = 0f;
		int _TotalValue = 0;
		while (m_AdjustGoldList.Count > 0)
		{
			_Tick += Time.deltaTime;
			if (_Tick < 0.0166666675f)
			{
				yield return null;
				continue;
			}
			_AdjustValue = 0f;
			for (int i = 0; i < m_AdjustGoldList.Count; i++)
			{
				m_AdjustGoldList[i].Timer += _Tick;
				if (m_AdjustGoldList[i].Timer > 1f)
				{
					m_AdjustGoldList[i].Timer = 1f;
					m_AdjustGold += m_AdjustGoldList[i].AdjustValue;
					_RemoveData.Add(m_AdjustGoldList[i]);
				}
				else
				{
					_AdjustValue += m_AdjustGoldList[i].AdjustValue * m_AdjustGoldList[i].Timer;
				}
			}
			_Tick = 0f;
			_TotalValue = m_AdjustGold + (int)_AdjustValue;
			gold.text = GetCommaStr(_TotalValue);
			if (_RemoveData.Count > 0)
			{
				for (int j = 0; j < _RemoveData.Count; j++)
				{
					m_AdjustGoldList.Remove(_RemoveData[j]);
				}
				_RemoveData.Clear();
			}
			yield return null;
		}
		gold.text = GetCommaStr(m_AdjustGold);
	}

	/// <summary>
	/// Same half-second scheme for swords, written as count/maximum. At the end the empty-sword
	/// animation plays for a count of 0; otherwise it stops and its scale is reset.
	/// </summary>
	private IEnumerator AdjustMoneyAnimation_Sword()
	{
		List<AdjustData> _RemoveData = new List<AdjustData>();
		float _Tick = 0f;
		float _AdjustValue = 0f;
		int _TotalValue = 0;
		while (m_AdjustSwordList.Count > 0)
		{
			_Tick += Time.deltaTime;
			if (_Tick < 0.0166666675f)
			{
				yield return null;
				continue;
			}
			_AdjustValue = 0f;
			for (int i = 0; i < m_AdjustSwordList.Count; i++)
			{
				m_AdjustSwordList[i].Timer += _Tick * 2f;
				if (m_AdjustSwordList[i].Timer > 1f)
				{
					m_AdjustSwordList[i].Timer = 1f;
					m_AdjustSword += m_AdjustSwordList[i].AdjustValue;
					_RemoveData.Add(m_AdjustSwordList[i]);
				}
				else
				{
					_AdjustValue += m_AdjustSwordList[i].AdjustValue * m_AdjustSwordList[i].Timer;
				}
			}
			_Tick = 0f;
			_TotalValue = m_AdjustSword + (int)_AdjustValue;
			sword.text = $"{_TotalValue}/{maxSword}";
			if (_RemoveData.Count > 0)
			{
				for (int j = 0; j < _RemoveData.Count; j++)
				{
					m_AdjustSwordList.Remove(_RemoveData[j]);
				}
				_RemoveData.Clear();
			}
			yield return null;
		}
		sword.text = $"{m_AdjustSword}/{maxSword}";
		if (m_AdjustSword == 0)
		{
			SwordEmptyAnimation.Play();
			yield break;
		}
		SwordEmptyAnimation.Stop();
		SwordEmptyAnimation.transform.localScale = Vector3.one;
	}

	/// <summary>
	/// With swords at or above the maximum it shows the full marker and ends. Otherwise it updates
	/// the remaining charge time every 0.5 seconds from the minutes and seconds components, so 75
	/// seconds left shows 01:15. Once the charge end time has passed it shows 00:00 and asks the
	/// server for the sword balance. Receive_SwordUpdate then calls TopAdjust, which starts this
	/// timer again for the next charge.
	/// </summary>
	private IEnumerator SwordTimer()
	{
		if (info.sword >= maxSword)
		{
			swordTime.gameObject.SetActive(value: false);
			swordMax.SetActive(value: true);
			yield break;
		}
		swordTime.gameObject.SetActive(value: true);
		swordMax.SetActive(value: false);
		float _Timer = 0f;
		while (info.swordChargeEndTime > DateTime.UtcNow)
		{
			_Timer += Time.deltaTime;
			if (_Timer < 0.5f)
			{
				yield return null;
				continue;
			}
			_Timer = 0f;
			// A count that reaches the maximum while waiting switches the display to the full
			// marker.
			if (info.sword >= maxSword)
			{
				swordTime.gameObject.SetActive(value: false);
				swordMax.SetActive(value: true);
				yield break;
			}
			TimeSpan timeSpan = info.swordChargeEndTime - DateTime.UtcNow;
			swordTime.text = $"{timeSpan.Minutes:D2}:{timeSpan.Seconds:D2}";
		}
		swordTime.text = "00:00";
		GameContants.Player_ProtocolHandler.SEND_PLAYER_MONEY_INFO(CalsaRo.IGTypeMONEY.SWORD.Key);
		StartCoroutine("Receive_SwordUpdate");
	}

	/// <summary>
	/// Shared reply pattern: wait while the handler is Wait, and on Fail show an error popup
	/// that leads to Title. Then poll the handler field until the reply arrives and null it after
	/// use, so the next request cannot read an old value. The handler fields are shared, so only
	/// one request is expected in flight at a time.
	/// </summary>
	private IEnumerator Receive_SwordUpdate()
	{
		while (GameContants.Player_ProtocolHandler.State == NetworkState.Wait)
		{
			yield return null;
		}
		if (GameContants.Player_ProtocolHandler.State == NetworkState.Fail)
		{
			PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), GameContants.Player_ProtocolHandler.errorMsg, isFront: true, Infomation.shared.GoTitle);
			yield break;
		}
		while (GameContants.Player_ProtocolHandler.money == null)
		{
			yield return null;
		}
		// The new balance is stored in info before TopAdjust animates whatever Adjust values info
		// now holds and restarts SwordTimer.
		info.SetMoney(GameContants.Player_ProtocolHandler.money);
		TopAdjust();
		GameContants.Player_ProtocolHandler.money = null;
	}

	/// <summary>
	/// The "#,0" format inserts the current culture's group separators and always shows at least
	/// one digit. With a comma separator, 1234567 gives 1,234,567, 0 gives 0 and -1200 gives
	/// -1,200.
	/// </summary>
	private string GetCommaStr(int num)
	{
		return $"{num:#,0}";
	}

	public void Achievement()
	{
		if (m_UI_Stack.Count <= 0)
		{
			achievement.GetComponent<Achievements>().Set();
		}
	}

	public void WindowClose(GameObject obj)
	{
		// Deactivates whatever object it is given, so one handler can close any window.
		obj.SetActive(value: false);
	}

	public void OnClickAttendance()
	{
		if (m_UI_Stack.Count <= 0)
		{
			attendance.Open();
		}
	}

	public void OnClickPetStore()
	{
		if (m_UI_Stack.Count <= 0)
		{
			petStore.SetActiveUI(true);
		}
	}

	/// <summary>
	/// The shop opens even while a window is open. One back action is sent first; it passes through
	/// BackButtonAction's checks and so reaches only the top window. The shop then opens either
	/// way.
	/// </summary>
	public void OnClickLuLuShop()
	{
		if (m_UI_Stack.Count > 0)
		{
			BackButtonAction();
		}
		LuLuShop.Open();
	}

	public void OnClickDiamondShop()
	{
		if (m_UI_Stack.Count > 0)
		{
			BackButtonAction();
		}
		DiamondShop.Open();
	}

	public void OnClickCharacterList()
	{
		if (m_UI_Stack.Count <= 0)
		{
			Character_List.Open();
		}
	}

	public void OnClickArtifactList()
	{
		if (m_UI_Stack.Count <= 0)
		{
			Artifact_List.Open();
		}
	}

	public void OnClickDailyGacha()
	{
		if (m_UI_Stack.Count <= 0)
		{
			Daily_Gacha.Open();
		}
	}

	public void OnClickTreasure()
	{
		if (m_UI_Stack.Count <= 0)
		{
			treasureWindow.Open();
		}
	}

	public void OnClickMailBox()
	{
		if (m_UI_Stack.Count <= 0)
		{
			mailBox.Open();
		}
	}

	public void OnClickFriend()
	{
		if (m_UI_Stack.Count <= 0)
		{
			social_Friend.Open();
		}
	}

	public void OnClickSword()
	{
		if (m_UI_Stack.Count <= 0)
		{
			// With no swords the lack popup opens instead of the sword-gift window.
			if (Infomation.shared.sword == 0)
			{
				swordLackPopup.Open();
			}
			else
			{
				social_Sword.Open();
			}
		}
	}

	public void OnClickStat()
	{
		if (m_UI_Stack.Count <= 0)
		{
			CharacterStat.Open();
		}
	}

	public void OnClick_Close_PurchasingGuidance()
	{
		StartCoroutine(_Close_PurchasingGuidance());
	}

	/// <summary>
	/// Plays the scale-down animation and deactivates the prompt only when the animation ends.
	/// </summary>
	private IEnumerator _Close_PurchasingGuidance()
	{
		Animation_PurchasingGuidance.Play("Ani_UI_Scale_Down");
		while (Animation_PurchasingGuidance.isPlaying)
		{
			yield return null;
		}
		Object_PurchasingGuidance.SetActive(value: false);
	}

	/// <summary>
	/// Waits in turn for three reply fields, rewardResult, challenge and reward, and applies and
	/// nulls each one before waiting for the next. The indicator hides before the popup opens. The
	/// saved challenge's TID is reported to GameCenter.CompleteAchievement before the saved pick is
	/// cleared.
	/// </summary>
	private IEnumerator Receive_ChallengeReward()
	{
		Indicator(b: true);
		while (GameContants.Player_ProtocolHandler.State == NetworkState.Wait)
		{
			yield return null;
		}
		if (GameContants.Player_ProtocolHandler.State == NetworkState.Fail)
		{
			PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), GameContants.Player_ProtocolHandler.errorMsg, isFront: true, Infomation.shared.GoTitle);
			Indicator(b: false);
			yield break;
		}
		while (GameContants.Player_ProtocolHandler.rewardResult == null)
		{
			yield return null;
		}
		Infomation.shared.SetMoney(GameContants.Player_ProtocolHandler.rewardResult.MoneyList);
		Infomation.shared.SetArtifact(GameContants.Player_ProtocolHandler.rewardResult.ArtifactList);
		Infomation.shared.SetUseItemList(GameContants.Player_ProtocolHandler.rewardResult.UseItemList);
		Infomation.shared.SetTreasureList(GameContants.Player_ProtocolHandler.rewardResult.TreasureList);
		GameContants.Player_ProtocolHandler.rewardResult = null;
		while (GameContants.Player_ProtocolHandler.challenge == null)
		{
			yield return null;
		}
		Infomation.shared.challengeMgr = GameContants.Player_ProtocolHandler.challenge;
		GameContants.Player_ProtocolHandler.challenge = null;
		while (GameContants.Player_ProtocolHandler.reward == null)
		{
			yield return null;
		}
		Indicator(b: false);
		rewardPopup.Open_Achieve(m_SavedChallengeReward, GameContants.Player_ProtocolHandler.reward);
		GameCenter.CompleteAchievement(m_SavedChallengeReward.TID);
		m_SavedChallengeReward = null;
		GameContants.Player_ProtocolHandler.reward = null;
	}

	/// <summary>
	/// Unlike the challenge reply, the fields are read as soon as the state leaves Wait, so they
	/// are expected to be filled together with the state. The mission list from the reply replaces
	/// info's list.
	/// </summary>
	private IEnumerator Receive_DailymissionReward()
	{
		Indicator(b: true);
		while (GameContants.Player_ProtocolHandler.State == NetworkState.Wait)
		{
			yield return null;
		}
		if (GameContants.Player_ProtocolHandler.State == NetworkState.Fail)
		{
			PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), GameContants.Player_ProtocolHandler.errorMsg, isFront: true, Infomation.shared.GoTitle);
			Indicator(b: false);
			yield break;
		}
		PD_Reward_Result _Result = GameContants.Player_ProtocolHandler.rewardResult;
		Infomation.shared.SetMoney(_Result.MoneyList);
		Infomation.shared.SetArtifact(_Result.ArtifactList);
		Infomation.shared.SetUseItemList(_Result.UseItemList);
		Infomation.shared.SetTreasureList(_Result.TreasureList);
		GameContants.Player_ProtocolHandler.rewardResult = null;
		Infomation.shared.dailyMission = GameContants.Player_ProtocolHandler.dailyMission;
		GameContants.Player_ProtocolHandler.dailyMission = null;
		rewardPopup.Open_Daily(GameContants.Player_ProtocolHandler.reward);
		GameContants.Player_ProtocolHandler.reward = null;
		m_SavedDailyMissionReward = null;
		Indicator(b: false);
	}

	/// <summary>
	/// Applies the reward, then opens the daily diamond popup with the shop row's DetailGoodsCount1
	/// and the remaining period. A shop TID missing from the table skips the popup and resumes the
	/// queue instead. The reply's DailyDiamond replaces info's after its values are read, and
	/// TopAdjust animates the new balances.
	/// </summary>
	private IEnumerator Receive_DailyDia()
	{
		Indicator(b: true);
		while (GameContants.Player_ProtocolHandler.State == NetworkState.Wait)
		{
			yield return null;
		}
		if (GameContants.Player_ProtocolHandler.State == NetworkState.Fail)
		{
			PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), GameContants.Player_ProtocolHandler.errorMsg, isFront: true, Infomation.shared.GoTitle);
			Instance.Indicator(b: false);
			yield break;
		}
		PD_Reward_Result _Result = GameContants.Player_ProtocolHandler.rewardResult;
		Infomation.shared.SetMoney(_Result.MoneyList);
		Infomation.shared.SetArtifact(_Result.ArtifactList);
		Infomation.shared.SetUseItemList(_Result.UseItemList);
		Infomation.shared.SetTreasureList(_Result.TreasureList);
		GameContants.Player_ProtocolHandler.rewardResult = null;
		int shopTID = GameContants.Player_ProtocolHandler.DailyDiamond.ShopTID;
		CalsaRo.IGCashshop iGCashshop = DataManager.Inst.IGCashshop.Get(shopTID);
		if (iGCashshop == null)
		{
			Debug.LogError("Does Not Exist In CashShop Table - Index : " + shopTID);
			OrderProcess();
		}
		else
		{
			Instance.dailyDiamondPopup.Open(iGCashshop.DetailGoodsCount1, GameContants.Player_ProtocolHandler.DailyDiamond.RemainPeriod);
		}
		Infomation.shared.DailyDiamond = GameContants.Player_ProtocolHandler.DailyDiamond;
		GameContants.Player_ProtocolHandler.DailyDiamond = null;
		Instance.Indicator(b: false);
		Instance.TopAdjust();
	}

	/// <summary>
	/// On success the reward count is set to the total so the check does not fire again;
	/// changeMoney goes into info and money feeds the popup. The indicator hides on both paths.
	/// </summary>
	private IEnumerator Receive_RCMD_Fixed_Reward()
	{
		Indicator(b: true);
		while (GameContants.Player_ProtocolHandler.State == NetworkState.Wait)
		{
			yield return null;
		}
		if (GameContants.Player_ProtocolHandler.State == NetworkState.Fail)
		{
			PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), GameContants.Player_ProtocolHandler.errorMsg, isFront: true, Infomation.shared.GoTitle);
		}
		else
		{
			Infomation.shared.RCMDRewardCount = Infomation.shared.RCMDTotalCount;
			Infomation.shared.SetMoney(GameContants.Player_ProtocolHandler.changeMoney);
			rewardPopup.Open_Fixed_RecommendReward(GameContants.Player_ProtocolHandler.money);
			GameContants.Player_ProtocolHandler.money = null;
			GameContants.Player_ProtocolHandler.changeMoney = null;
		}
		Indicator(b: false);
	}

	/// <summary>
	/// Stores the challenge list; the NPC choice window is already open by then.
	/// </summary>
	private IEnumerator Receive_RenewChallenge()
	{
		Indicator(b: true);
		while (GameContants.Player_ProtocolHandler.State == NetworkState.Wait)
		{
			yield return null;
		}
		if (GameContants.Player_ProtocolHandler.State == NetworkState.Fail)
		{
			PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), GameContants.Player_ProtocolHandler.errorMsg, isFront: true, Infomation.shared.GoTitle);
			Indicator(b: false);
		}
		else
		{
			Infomation.shared.challengeMgr = GameContants.Player_ProtocolHandler.challenge;
			GameContants.Player_ProtocolHandler.challenge = null;
			Indicator(b: false);
		}
	}

	/// <summary>
	/// Stores the reply's gateway and, when it has a stage, sets its end time to now plus
	/// RemainTime. OrderProcess then resumes the queue, and _CheckGateWay passes because the
	/// request flag is set.
	/// </summary>
	private IEnumerator Receive_GateWayInfo()
	{
		Instance.Indicator(b: true);
		while (GameContants.Player_ProtocolHandler.State == NetworkState.Wait)
		{
			yield return null;
		}
		if (GameContants.Player_ProtocolHandler.State == NetworkState.Fail)
		{
			PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), GameContants.Player_ProtocolHandler.errorMsg, isFront: true, Infomation.shared.GoTitle);
			Instance.Indicator(b: false);
			yield break;
		}
		Instance.Indicator(b: false);
		Infomation.shared.gateWay = GameContants.Player_ProtocolHandler.gateWay;
		if (Infomation.shared.gateWay.StageTID != 0)
		{
			Infomation.shared.EndGateWayTime = DateTime.UtcNow + Infomation.shared.gateWay.RemainTime;
		}
		GameContants.Player_ProtocolHandler.gateWay = null;
		OrderProcess();
	}

	/// <summary>
	/// Checks once a second whether ResetTime has passed, and if so resets daily state. That covers
	/// friend deletions, the daily gacha, friends' sword-sent marks, the gold and ruby charging
	/// counts from their table limits (other money types untouched) and the daily diamond mark. The
	/// block runs again on every check while ResetTime stays at or before now, and RenewResetTime
	/// is called after it. The queue resumes only when no window is open.
	/// </summary>
	private IEnumerator Check_Reset()
	{
		while (true)
		{
			if (Infomation.shared.ResetTime <= DateTime.UtcNow)
			{
				Infomation.shared.FriendRemainDeleteCount = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.MaxDeleteFriendCount).Value / 1000;
				Daily_Gacha.Check_Reset();
				for (int i = 0; i < Infomation.shared.InGameFriends.Count; i++)
				{
					Infomation.shared.InGameFriends[i].bSendSword = 0;
				}
				for (int j = 0; j < Infomation.shared.MoneyChargingList.Count; j++)
				{
					if (Infomation.shared.MoneyChargingList[j].MoneyType == CalsaRo.IGTypeMONEY.GOLD.Key)
					{
						Infomation.shared.MoneyChargingList[j].RemainCount = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.GoldChargingLimitCount).Value / 1000;
					}
					else if (Infomation.shared.MoneyChargingList[j].MoneyType == CalsaRo.IGTypeMONEY.RUBY.Key)
					{
						Infomation.shared.MoneyChargingList[j].RemainCount = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.RubyChargingLimitCount).Value / 1000;
					}
				}
				Infomation.shared.DailyDiamond.IsRewardComplate = 0;
				Infomation.shared.RenewResetTime();
				if (m_UI_Stack.Count == 0)
				{
					OrderProcess();
				}
			}
			yield return new WaitForSeconds(1f);
		}
	}

	/// <summary>
	/// Copies the reply's attendance into info. When 24 hours have passed since its LastGetTime, it
	/// requests the next step's reward and hands over to ReceiveAttendanceReward; otherwise it
	/// hides the indicator and resumes the queue. A state other than Fail or Success ends it
	/// without action.
	/// </summary>
	private IEnumerator ReceiveAttendance()
	{
		Indicator(b: true);
		while (GameContants.Player_ProtocolHandler.State == NetworkState.Wait)
		{
			yield return null;
		}
		if (GameContants.Player_ProtocolHandler.State == NetworkState.Fail)
		{
			Debug.LogError("AttendanceReward network error = " + GameContants.Player_ProtocolHandler.networkResult);
			PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), GameContants.Player_ProtocolHandler.errorMsg, isFront: true, Infomation.shared.GoTitle);
			Instance.Indicator(b: false);
			yield break;
		}
		if (GameContants.Player_ProtocolHandler.State == NetworkState.Success)
		{
			PD_Attendance attendance = GameContants.Player_ProtocolHandler.Attendance;
			info.attendanceLastGetTime = attendance.LastGetTime;
			info.attendanceStep = attendance.RewardStep;
			TimeSpan timeGap = DateTime.UtcNow - attendance.LastGetTime;
			int step = attendance.RewardStep;
			if (24.0 <= timeGap.TotalHours)
			{
				GameContants.Player_ProtocolHandler.SEND_ATTENDANCE_REWARD(step + 1);
				StartCoroutine("ReceiveAttendanceReward", step + 1);
			}
			else
			{
				Indicator(b: false);
				OrderProcess();
			}
			GameContants.Player_ProtocolHandler.Attendance = null;
		}
	}

	/// <summary>
	/// A SUCCESS result sets the last-claim time to now, advances the step by one, opens the
	/// attendance window for the claimed step and fetches the mail box again.
	/// INVALID_ATTENDANCE_DAY and NOT_YET results only log and resume the queue. A state other than
	/// Fail or Success ends the coroutine without action.
	/// </summary>
	private IEnumerator ReceiveAttendanceReward(int step)
	{
		Indicator(b: true);
		while (GameContants.Player_ProtocolHandler.State == NetworkState.Wait)
		{
			yield return null;
		}
		if (GameContants.Player_ProtocolHandler.State == NetworkState.Fail)
		{
			// The same not-yet case as handled below. The queue continues instead of leading
			// to Title.
			if (GameContants.Player_ProtocolHandler.networkResult == ePROTO_RESULT.NOT_YET_ATTENDANCE_REWRAD)
			{
				Indicator(b: false);
				OrderProcess();
				yield break;
			}
			Debug.LogError("AttendanceReward network error = " + GameContants.Player_ProtocolHandler.networkResult);
			PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), GameContants.Player_ProtocolHandler.errorMsg, isFront: true, Infomation.shared.GoTitle);
			Instance.Indicator(b: false);
		}
		else
		{
			if (GameContants.Player_ProtocolHandler.State != NetworkState.Success)
			{
				yield break;
			}
			if (GameContants.Player_ProtocolHandler.networkResult == ePROTO_RESULT.SUCCESS)
			{
				info.attendanceLastGetTime = DateTime.UtcNow;
				info.attendanceStep++;
				attendance.Open(step);
				GameContants.Player_ProtocolHandler.SEND_POSTBOX_INFO();
				StartCoroutine("Receive_MailInfo");
			}
			else if (GameContants.Player_ProtocolHandler.networkResult == ePROTO_RESULT.INVALID_ATTENDANCE_DAY)
			{
				Debug.LogError("INVALID_ATTENDANCE_DAY");
				OrderProcess();
			}
			else if (GameContants.Player_ProtocolHandler.networkResult == ePROTO_RESULT.NOT_YET_ATTENDANCE_REWRAD)
			{
				Debug.LogError("NOT_YET_ATTENDANCE_REWRAD");
				OrderProcess();
			}
		}
	}

	/// <summary>
	/// Stores the mail list and refreshes the new-mail mark; the indicator hides on both paths.
	/// </summary>
	private IEnumerator Receive_MailInfo()
	{
		Instance.Indicator(b: true);
		while (GameContants.Player_ProtocolHandler.State == NetworkState.Wait)
		{
			yield return null;
		}
		if (GameContants.Player_ProtocolHandler.State == NetworkState.Fail)
		{
			PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), GameContants.Player_ProtocolHandler.errorMsg, isFront: true, Infomation.shared.GoTitle);
		}
		else
		{
			Infomation.shared.mailBox = GameContants.Player_ProtocolHandler.mailList;
			mailBox.CheckNewMark();
		}
		Instance.Indicator(b: false);
	}

	private void Update()
	{
		// The Android back key also arrives as Escape, so both go through BackButtonAction.
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			BackButtonAction();
		}
	}

	public void TouchDef(bool b)
	{
		touchDef.SetActive(b);
	}

	/// <summary>
	/// Clears the static instance so Instance is null once the lobby is gone, drops the scene
	/// references and empties the window stack. IsOpenPurchasingGuidance is static and is not reset
	/// here.
	/// </summary>
	private void OnDestroy()
	{
		m_Instance = null;
		Object_PurchasingGuidance = null;
		Sprite_PurchasingGuidanceGoodsIcon = null;
		Label_PurchasingGuidanceDetailDes = null;
		diaSound = null;
		rubySound = null;
		goldSound = null;
		indicator = null;
		indicator_Dummy = null;
		equipment = null;
		ready = null;
		achievement = null;
		petStore = null;
		LuLuShop = null;
		DiamondShop = null;
		buy_Decide = null;
		Character_List = null;
		Artifact_List = null;
		Daily_Gacha = null;
		CharacterStat = null;
		treasureWindow = null;
		lackPopup = null;
		swordLackPopup = null;
		rewardPopup = null;
		gateWay = null;
		mailBox = null;
		social_Friend = null;
		social_Sword = null;
		social_Ticket = null;
		RightIcon = null;
		dailyDiamondPopup = null;
		reviewPopup = null;
		userInfo = null;
		greeting = null;
		comebackPopup = null;
		npcChoice = null;
		world = null;
		option = null;
		MyPicture = null;
		dia = null;
		ruby = null;
		gold = null;
		sword = null;
		swordTime = null;
		swordMax = null;
		statName = null;
		equipName = null;
		heroName = null;
		petName = null;
		relicName = null;
		treasureName = null;
		mailName = null;
		socialName = null;
		storeName = null;
		questName = null;
		gachaName = null;
		rollName = null;
		loading = null;
		tutorial = null;
		achievements = null;
		stat = null;
		equip = null;
		gacha = null;
		character = null;
		pet = null;
		relic = null;
		treasure = null;
		bottomBtn = null;
		bgm = null;
		m_UI_Stack.Clear();
		m_UI_Stack = null;
	}
}
