/*
 * Runs the title screen's startup as a small state machine and then signs the player in. Awake
 * picks the first Progress step, either the patch checks or login. Start waits for the logo
 * objects to switch off and then runs Process, which starts the coroutine for the current
 * m_Progress and loops. Each coroutine or popup callback writes the next step into m_Progress, and
 * None idles the loop until a popup sets a retry step. Login_Init connects and loads tables, then
 * each login path sends a request that Receive_Login polls. On success it either asks for a
 * nickname or runs ConsumeCheck before showing the touch prompt.
 */
using UnityEngine;
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Text.RegularExpressions;
using Facebook;
using HDWebClientTest;
using HDWebClientTest.Net;
using HDWebClientTest.GameContants;
using CalsaRo;
using ProtoDataModel;

public class Title : MonoBehaviour
{
	#region Constructor

	/// <summary>
	/// Initial field values. m_DownloadList must exist before VersionExamine adds to it, and an
	/// empty HostName is what Login_Init checks to choose its fallback host.
	/// </summary>
	public Title()
	{
		ReleaseVersionFileName = "ReleaseCheck.txt";
		m_DownloadList = new List<string>();
		NickName = string.Empty;
		HostName = string.Empty;
	}

	#endregion

	#region Variable
	
	public GameObject			Logo;
	public GameObject		    Logo_Icon;
	public GameObject		    Logo_Baackground;
	public AudioClip			Logo_Sound;
	
	public UILabel				ID;
	public AudioClip			BGM;
	public GameObject			TestLogin;
	public GameObject			SimpleLogin;
	public GameObject			FaceBookLogin;
	public GameObject			Guest;
	public GameObject			TouchObject;
	
	/// <summary>
	/// Set when a login request starts and cleared by Receive_Login, by a failed or cancelled
	/// Facebook login, or by ReLogin. While set, the login buttons do nothing, which stops
	/// duplicate requests.
	/// </summary>
	private bool				m_IsLoginWait = false;
	/// <summary>
	/// Makes OnClick_GoMain act only on the first touch until ReLogin clears it.
	/// </summary>
	private bool				m_IsTouch = false;

	/// <summary>
	/// Display name read from the Facebook profile in NickNameCallback and sent with the login
	/// request in FriendCallback.
	/// </summary>
	private string				NickName;
	
	/// <summary>
	/// Set by ReleaseCheck from the release file. If it is still empty when Login_Init runs,
	/// Login_Init uses its built-in host and shows the state panel.
	/// </summary>
	private string				HostName;

    /// <summary>
    /// Set by OnClick_SimpleLogin so that a successful Receive_Login stores "IsSimpleLogin" =
    /// "True", which makes the next Login_Init try device-token login by itself.
    /// </summary>
    private bool				m_IsSimpleLogin;
	
	public GameObject			NickNameObject;
	public UIInput				Input_NickName;

	public GameObject			Indicator;
	public GameObject			Indicator_Dummy;
	
	/// <summary>
	/// Steps that Process switches on. None makes Process idle until a popup callback writes a
	/// retry step. Login_Init and Patch_VersionLow end the loop.
	/// </summary>
	private enum Progress
	{
		Patch_ReleaseCheck = 0,
		Server_Check,
		Patch_VersionCheck,
		Patch_Downloading,
		Patch_Complete,
		Patch_VersionLow,
		Patch_Error,
		Login_Init,
		None,
	}
	
	private string					ReleaseVersionFileName;
	/// <summary>
	/// Read from the VersionCheck component in ReleaseCheck. ReleaseCheck matches it as a substring
	/// against release-file tokens, and VersionExamine parses it as a float.
	/// </summary>
	private string					ClientVersion;
	private string					PatchURL;
	
	public UIProgressBar			ProgressBar;
	public UILabel					InfoLabel;
	public UILabel					PercentLabel;
	/// <summary>
	/// Shared by VersionCheck and Load. Process runs them one after the other, so only one request
	/// is held here at a time.
	/// </summary>
	private WWW						m_Patch_WWW;
	/// <summary>
	/// A non-empty value means the patch step failed. ResourceDownloadStart checks it after each
	/// file, and the Patch_Error case in Process reads it, clears it and chooses the retry path by
	/// its text.
	/// </summary>
	private string					m_Patch_ErrorMessage;
	
	/// <summary>
	/// Reset at the start of each Load and set on a stall timeout, a WWW error or no network. While
	/// it is set, ResourceDownloadStart does not advance m_DownloadCount.
	/// </summary>
	private bool					m_IsDownloadFail;
	private List<string>			m_DownloadList;
	/// <summary>
	/// Index of the next file in m_DownloadList. It is not reset on retry, so after
	/// PopUp_Yes_Downloading_Error the download picks up at the file that failed.
	/// </summary>
	private int						m_DownloadCount;
	/// <summary>
	/// Tip text currently shown by OrderText. It is rewritten every frame so the label keeps it.
	/// </summary>
	private string					m_SavedString;
	
	private Progress				m_Progress;

    private IGContainer<IGString>   m_StringTable;
    #endregion

    #region Login
    
	/// <summary>
	/// Static, so it survives scene reloads. Only the first Title instance does the one-time
	/// Android and table setup and plays the logo. Later instances skip both.
	/// </summary>
	private static bool m_Init = false;
	
	/// <summary>
	/// Configures the network manager, waits for the data tables and asset bundles, and fills in UI
	/// text. It then starts a login: by device token if an earlier simple login succeeded,
	/// otherwise through Facebook initialisation, which may only show the login buttons.
	/// </summary>
	IEnumerator Login_Init()
	{
		// Connect
		HDClientNetConfig config = new HDClientNetConfig();
		
		// ReleaseCheck leaves HostName empty when patching is off or no release line matched. The
		// default host is used in that case, and the state panel is shown as a marker.
		if(HostName == string.Empty)
		{
			HostName = "203.0.113.26:13000";
			
			transform.FindChild("State Panel").gameObject.SetActive(true);
			transform.FindChild("State Panel/Client State").GetComponent<UILabel>().text = "...";
		}
		
		config.HostName = HostName;
		
		HD_NetworkManager.Inst.Init(config);
		Network_SendQueue.Init();
        
		// Android setup and table loading run only on the first visit. Later visits reuse the
		// loaded data and go straight to the wait loop, which then ends at once.
		if(!m_Init)
		{
			AndroidManager.Inst.init();
			AndroidManager.Inst.SetLocalKey();
			DataManager.Inst.LoadByPath();
		}
		
		InfoLabel.gameObject.SetActive(true);
		
		InfoLabel.text = GetString(100006);
		
		// Data Load
		while(!DataManager.Inst.IsLoadComplete)
		{
			// A failed table load cannot be recovered from here, so the app quits rather than wait
			// forever.
			if(DataManager.Inst.IsTableLoadFail)
			{
				Debug.LogError("Table Load FAIL !!");
				Application.Quit();
				yield break;
			}
			
			yield return null;
		}
		// m_Init is set only after the tables have loaded, so a failed load does not stop a later
		// Title instance from loading again.
		m_Init = true;	
		yield return StartCoroutine(AssetBundleManager.Instance.FullLoad());
		
		InfoLabel.gameObject.SetActive(false);
		HD_NetworkManager.Inst.DataInit();
		Infomation.shared.DataInit();
		
		Player_ProtocolHandler.errorMsg = DataManager.Inst.GetString(104040);
		transform.FindChild("Nick Name/Main/Label").GetComponent<UILabel>().text = DataManager.Inst.GetString(100015);
		transform.FindChild("Nick Name/Main/OK_Button/Label").GetComponent<UILabel>().text = DataManager.Inst.GetString(104018);

        // Written by Receive_Login after a successful simple login. Any value other than "True"
        // goes to the Facebook path.
        string _IsSimpleLogin = PlayerPrefs.GetString("IsSimpleLogin", "False");

        if (_IsSimpleLogin == "True")
		{
			string _PlatformID = string.Empty;
			string _DeviceToken = string.Empty;
			// The iOS default is always overwritten with AOS two lines below.
			eOS_TYPE _Type = eOS_TYPE.IOS;
			
			_DeviceToken = AndroidManager.Inst.GetDeviceToken();
			_Type = eOS_TYPE.AOS;
			
			// Without a device token, device-token login is impossible, so the Facebook flow is
			// used instead.
			if(string.IsNullOrEmpty(_DeviceToken) == true)
			{
				// FB.Init calls FaceBook_Init when it finishes. If the SDK is already initialised,
				// the callback would not come, so FaceBook_Init is called directly.
				if(FB.IsInitialized == true)
				{
					FaceBook_Init();
				}
				else
				{
					FB.Init(FaceBook_Init);
				}
			}
			else
			{
				_PlatformID = Infomation.MakePlatformID(Infomation.PlatformType.Simple, _DeviceToken);
				
				Infomation.shared.myPlatformID = _PlatformID;
                Login_ProtocolHandler.SEND_NEWTYPE_LOGIN(_PlatformID, _DeviceToken, string.Empty, _Type, string.Empty, GetLanguageType());
				StartCoroutine("Receive_Login");
            }
		}
		else
		{
			if(FB.IsInitialized == true)
			{
				FaceBook_Init();
			}
			else
			{
				FB.Init(FaceBook_Init);
			}
		}

		// Runs right after the login request is sent. It does not wait for the server reply, which
		// Receive_Login handles.
		AndroidManager.Inst.LoadItemList();
	}

	/// <summary>
	/// Stopping before starting restarts _Indicator, so its one-second delay always counts from the
	/// latest call.
	/// </summary>
	void SetIndicator(bool _Active)
	{
		if(_Active == true)
		{
			StopCoroutine("_Indicator");
			StartCoroutine("_Indicator");
		}
		else
		{
			StopCoroutine("_Indicator");
			Indicator.SetActive(false);
		}
	}

	/// <summary>
	/// Shows the indicator at once but keeps Indicator_Dummy hidden for the first second, then
	/// shows it.
	/// </summary>
	IEnumerator _Indicator()
	{
		Indicator.SetActive(true);
		Indicator_Dummy.SetActive(false);
		yield return new WaitForSeconds(1.0f);
		Indicator_Dummy.SetActive(true);
	}
	
	/// <summary>
	/// Shared by every login path. It polls the handler state each frame until it leaves Wait, then
	/// shows an error popup or takes over the player data.
	/// </summary>
	IEnumerator Receive_Login()
	{
		SetIndicator(true);
		
		while(Player_ProtocolHandler.State == NetworkState.Wait)
		{
			yield return null;
		}
		
		if(Player_ProtocolHandler.State == NetworkState.Fail)
		{
			// An invalid version offers the app download site from the popup button. A bad
			// nickname and all other failures only show a message.
			if(Login_ProtocolHandler.result == ProtoDataModel.ePROTO_RESULT.INVALID_VERSION)
			{
				PopupManager.instance.PopupSet(PopupType.Button1,
				                               DataManager.Inst.GetString(100104),
				                               DataManager.Inst.GetString(104072), true,
				                               OpenAppDownloadSite);
			}
			else if(Login_ProtocolHandler.result == ProtoDataModel.ePROTO_RESULT.INVALID_PLAYER_NICKNAME)
			{
				PopupManager.instance.PopupSet(PopupType.Button1,
				                               DataManager.Inst.GetString(100104),
				                               DataManager.Inst.GetString(100016), true);
			}
			else
			{
				PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104),
				                               Player_ProtocolHandler.errorMsg, true);
			}
		}
		else
		{
			Infomation.shared.SetPlayerInfo(Login_ProtocolHandler.player);
			// Cleared after it is copied so a later login cannot reuse a stale player object.
			Login_ProtocolHandler.player = null;
			
			if(m_IsSimpleLogin == true)
			{
				// Only a successful login stores the simple-login preference. A failed attempt
				// leaves auto-login off.
				PlayerPrefs.SetString("IsSimpleLogin", "True");
				m_IsSimpleLogin = false;
			}
			
			TestLogin.SetActive(false);
			SimpleLogin.SetActive(false);
			FaceBookLogin.SetActive(false);
			Guest.SetActive(false);
			
			// A player with no nickname must choose one first. Receive_SetNickName then runs
			// ConsumeCheck itself.
			if(string.IsNullOrEmpty(Infomation.shared.myNickName) == true)
			{
				NickNameObject.SetActive(true);
			}
			else
			{
				StartCoroutine("ConsumeCheck");
			}

			GameCenter.Login();
		}
		
		// Cleared on both outcomes, so the player can press a login button again after a failure.
		m_IsLoginWait = false;
		SetIndicator(false);
	}
	
	void OpenAppDownloadSite(bool b)
	{
		AssetBundleManager.OpenAppDownloadSite();
	}

	/// <summary>
	/// Reports unconsumed store purchases to the server before the player continues. Each entry is
	/// "productId@signature@signedData". It is matched against every IGMarket row with the same
	/// ProductID, and each match sends a buy request and waits for the reply. After the list, the
	/// touch prompt is shown.
	/// </summary>
	IEnumerator ConsumeCheck()
	{
		string[] _List = null;
		_List = AndroidManager.Inst.GetConsumeList();

		if(_List != null)
		{
			for(int i = 0; i < _List.Length; ++i)
			{
				string[] _Split = _List[i].Split('@');
				string _ProductID = _Split[0];
				string _Signature = _Split[1];
				string _SignedData = _Split[2];

				IList<IGMarket> _MarketList = DataManager.Inst.IGMarket.GetList();
				
				for(int j = 0; j < _MarketList.Count; ++j)
				{
					if(_MarketList[j].ProductID == _ProductID)
					{
						int _CashShopIndex = DataManager.Inst.IGCashshop.Get(_MarketList[j].CashShopTableID).Index;

						Player_ProtocolHandler.SEND_BUY_DIAMOND(IGTypeMARKETTYPE.AOS.Key, _Signature, _SignedData, false);
						while(Player_ProtocolHandler.State == NetworkState.Wait)
						{
							yield return null;
						}
						
						if(Player_ProtocolHandler.State == NetworkState.Fail)
						{
							// An ALREADY_EXIST_ODER_ID error means the server already has this
							// order, so the store item is consumed locally without granting a
							// reward again.
							if(Player_ProtocolHandler.ServerErrorMessage.Contains("ALREADY_EXIST_ODER_ID") == true)
							{
								AndroidManager.Inst.ConsumeBuyItem(_ProductID);
							}
							else
							{
								PopupManager.instance.PopupSet(PopupType.Button1,
								                               DataManager.Inst.GetString(100104),
								                               Player_ProtocolHandler.errorMsg, true,
								                               Infomation.shared.GoTitle);
							}
						}
						else
						{
							// After a successful buy, the item is consumed and the money,
							// artifacts, items and daily diamond from the reward are applied. The
							// handler's copies are then cleared.
							AndroidManager.Inst.ConsumeBuyItem(_ProductID);
							
							PD_Reward_Result _Result = Player_ProtocolHandler.rewardResult;
							
							Infomation.shared.SetMoney(_Result.MoneyList, true, true);
							Infomation.shared.SetArtifact(_Result.ArtifactList);
							Infomation.shared.SetUseItemList(_Result.UseItemList);
							Player_ProtocolHandler.rewardResult = null;
							
							Infomation.shared.DailyDiamond = Player_ProtocolHandler.DailyDiamond;
							Player_ProtocolHandler.DailyDiamond = null;
						}
						
					}
				}
			}
		}
		
		yield return null;
		
		// Showing the touch object is what lets OnClick_GoMain leave the title.
		TouchObject.SetActive(true);
	}
	
	/// <summary>
	/// Waits for the nickname reply. On failure the prompt is shown again, since
	/// OnClick_MakeNickName hid it before sending.
	/// </summary>
	IEnumerator Receive_SetNickName()
	{
		SetIndicator(true);
		
		while(Player_ProtocolHandler.State == NetworkState.Wait)
		{
			yield return null;
		}
		
		if(Player_ProtocolHandler.State == NetworkState.Fail)
		{
			PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104),
			                               Player_ProtocolHandler.errorMsg, true);
			
			NickNameObject.SetActive(true);
		}
		else
		{
			// Takes the confirmed nickname from the handler and clears it there, then runs the
			// purchase check, as Receive_Login does for players who already have a name.
			Infomation.shared.myNickName = Login_ProtocolHandler.NickName;
			Login_ProtocolHandler.NickName = string.Empty;
			Infomation.shared.RenewMyStar();
			
			StartCoroutine("ConsumeCheck");
		}
		
		SetIndicator(false);
	}

	#endregion

	#region OnClick

	/// <summary>
	/// Login for testing. The typed ID is used both as the PC platform ID and as the nickname, and
	/// the language code is fixed at 1, the value GetLanguageType gives for Korean.
	/// </summary>
	public void OnClick_TestLogIn()
	{
		if(m_IsLoginWait == true)
		{
			return;
		}

		if(string.IsNullOrEmpty(ID.text) == true)
		{
			return;
		}

		string TestPlatformID = Infomation.MakePlatformID(Infomation.PlatformType.PC, ID.text);
		string szNickName = ID.text;

		Infomation.shared.myPlatformID = TestPlatformID;
		Infomation.shared.myNickName = szNickName;

        Login_ProtocolHandler.SEND_NEWTYPE_LOGIN(TestPlatformID, SystemInfo.deviceUniqueIdentifier, szNickName, eOS_TYPE.IOS, string.Empty, 1);
        StartCoroutine("Receive_Login");
		
		m_IsLoginWait = true;
	}

	/// <summary>
	/// A missing device token returns without setting m_IsLoginWait, so the button can be pressed
	/// again. m_IsSimpleLogin tells Receive_Login to store the auto-login preference.
	/// </summary>
	public void OnClick_SimpleLogin()
	{
		if(m_IsLoginWait == true)
		{
			return;
		}

		string _PlatformID = string.Empty;
		string _DeviceToken = string.Empty;
		eOS_TYPE _Type = eOS_TYPE.IOS;

		_DeviceToken = AndroidManager.Inst.GetDeviceToken();
		_Type = eOS_TYPE.AOS;
		
		if(string.IsNullOrEmpty(_DeviceToken) == true)
		{
			return;
		}
		else
		{
			_PlatformID = Infomation.MakePlatformID(Infomation.PlatformType.Simple, _DeviceToken);
			
			Infomation.shared.myPlatformID = _PlatformID;
			
            Login_ProtocolHandler.SEND_NEWTYPE_LOGIN(_PlatformID, _DeviceToken, string.Empty, _Type, string.Empty, GetLanguageType());
			StartCoroutine("Receive_Login");
		}
		
		m_IsLoginWait = true;
		m_IsSimpleLogin = true;
	}

	/// <summary>
	/// Starts the Facebook chain LoginCallback → NickNameCallback → FriendCallback, which ends in a
	/// server login and Receive_Login.
	/// </summary>
	public void OnClick_FaceBookLogin()
	{
		if(m_IsLoginWait == true)
		{
			return;
		}

		FB.Login("publish_actions, user_friends", LoginCallback);

		m_IsLoginWait = true;

		SoundManager.shared.ButtonClickSound();
	}

	/// <summary>
	/// Asks for confirmation first. GuestLogin runs with the popup's answer.
	/// </summary>
	public void OnClick_GuestLogin()
	{
		DataManager _DM = DataManager.Inst;

		string _Title;
		string _Contents = string.Empty;
		
		_Title = _DM.GetString(100008);
		_Contents = _DM.GetString(100009);
		
		PopupManager.instance.PopupSet(PopupType.Button2, _Title, _Contents, false, GuestLogin);
	}

	/// <summary>
	/// On confirmation, builds a local player with no server call: six stats all at level 13,
	/// character table entry 24 at level 5, pet table entry 50 at level 10, and stage 10030. It
	/// then loads the Game scene directly.
	/// </summary>
	public void GuestLogin(bool b)
	{
		if(b == true)
		{
			Infomation _IM = Infomation.shared;

			// Used as the level of every stat below, not as an index.
			int _CharIndex = 13;
			
			List<PD_Stat> _List = new List<PD_Stat>();
			
			PD_Stat _Data = new PD_Stat();
			_Data.Level = _CharIndex;
			_Data.StatType = IGTypeSTAT.HP.Key;
			_List.Add(_Data);
			
			_Data = new PD_Stat();
			_Data.Level = _CharIndex;
			_Data.StatType = IGTypeSTAT.PATK.Key;
			_List.Add(_Data);
			
			_Data = new PD_Stat();
			_Data.Level = _CharIndex;
			_Data.StatType = IGTypeSTAT.MATK.Key;
			_List.Add(_Data);
			
			_Data = new PD_Stat();
			_Data.Level = _CharIndex;
			_Data.StatType = IGTypeSTAT.PDEF.Key;
			_List.Add(_Data);
			
			_Data = new PD_Stat();
			_Data.Level = _CharIndex;
			_Data.StatType = IGTypeSTAT.CRIT.Key;
			_List.Add(_Data);
			
			_Data = new PD_Stat();
			_Data.Level = _CharIndex;
			_Data.StatType = IGTypeSTAT.DODGE.Key;
			_List.Add(_Data);
			
			_IM.SetStat(_List,false);
			
			_IM.playerName = "Guest";
			_IM.tutorialStep = TutorialStep.End;
			_IM.chaInfo = DataManager.Inst.IGCharacter.Get(24);
			_IM.petInfo = DataManager.Inst.IGPet.Get(50);
			
			PD_Pet _TempPet = new PD_Pet();
			_TempPet.Level = 10;
			_TempPet.TID = _IM.petInfo.Index;;
			_IM.petList.Add(_TempPet);
			
			PD_Character ch = new PD_Character();
			ch.Level = 5;
			ch.TID = _IM.chaInfo.Index;
			_IM.characterList.Add(ch);
			
			// guestLogin marks this player as built locally rather than loaded from the server.
			_IM.guestLogin = true;
			_IM.stageID = 10030;
			_IM.StageSet(10030);
			
			SceneManager.Instance.LoadSceneAsync("Game", true, true);
		}
	}

	/// <summary>
	/// Empty input is ignored. The field is cleared and the prompt hidden before the request is
	/// sent, and Receive_SetNickName shows the prompt again if the server rejects the name.
	/// </summary>
	public void OnClick_MakeNickName()
	{
		if(string.IsNullOrEmpty(Input_NickName.value) == true)
		{
			return;
		}

		string _NickName = Input_NickName.value;
		
		Input_NickName.value = string.Empty;
		NickNameObject.SetActive(false);
		
		Login_ProtocolHandler.SEND_SET_NICKNAME(_NickName);
		StartCoroutine("Receive_SetNickName");
	}

	public void OnValueChange_NickName()
	{
		// Removes every space character on each edit, so "a b c" becomes "abc". Tabs and other
		// whitespace are kept, because the pattern matches only the space character.
		Input_NickName.value = System.Text.RegularExpressions.Regex.Replace(Input_NickName.value, "[ ]", String.Empty, RegexOptions.Singleline);
	}

	/// <summary>
	/// Runs once until ReloLogin resets m_IsTouch. If "Intro_View" is 1, Main loads directly;
	/// otherwise the intro is loaded. The click sound plays on every touch, including ignored
	/// repeats.
	/// </summary>
	public void OnClick_GoMain()
	{
        if (m_IsTouch == false)
        {
            TouchObject.SetActive(false);

            int _TutorialCheck = PlayerPrefs.GetInt("Intro_View", 0);

            if (_TutorialCheck == 1)
            {
                SceneManager.Instance.LoadSceneAsync("Main", true, true);
            }
            else
            {
                StartCoroutine("IntroLoading");
            }

            m_IsTouch = true;
        }
        
		SoundManager.shared.ButtonClickSound();
	}

	/// <summary>
	/// The intro bundle is fetched only when patching is on. Otherwise GetIntro is asked directly.
	/// A missing asset or a failed instantiate falls back to loading Main.
	/// </summary>
	IEnumerator IntroLoading()
	{
		if(AssetBundleManager.PatchSystemEnable == true)
		{
			yield return StartCoroutine(AssetBundleManager.Instance.Load_Intro());
		}
		
		UnityEngine.Object _Object = AssetBundleManager.Instance.GetIntro();

		if(_Object == null)
		{
			SceneManager.Instance.LoadSceneAsync("Main", true, true);
			yield break;
		}
		
		GameObject _Intro = Instantiate(_Object) as GameObject;
		
		if(_Intro == null)
		{
			SceneManager.Instance.LoadSceneAsync("Main", true, true);
			yield break;
		}
		
		// The intro is placed under the "Title" object with its local transform reset, so it shows
		// at the parent's origin and scale.
		_Intro.transform.parent = GameObject.Find("Title").transform;
		
		_Intro.transform.localPosition = Vector3.zero;
		_Intro.transform.localScale = Vector3.one;
		_Intro.name = "Intro";
	}
	
	#endregion
	
	#region Facebook
	
	/// <summary>
	/// Runs after the SDK is initialised. A player already logged in goes on to the profile
	/// request. Anyone else gets the simple, Facebook and guest buttons, and the wait flag is
	/// cleared so they respond.
	/// </summary>
	private void FaceBook_Init()
	{
		if(FB.IsLoggedIn)
		{
			FB.API("/me?fields=id,name", HttpMethod.GET, NickNameCallback);
		}
		else
		{
			m_IsLoginWait = false;
			
			SimpleLogin.SetActive(true);
			FaceBookLogin.SetActive(true);
			Guest.SetActive(true);
		}
	}
	
	/// <summary>
	/// An error or a cancelled login clears the wait flag so the buttons work again. Only a real
	/// login continues to the profile request.
	/// </summary>
	private void LoginCallback(FBResult result)
	{
		if(result.Error != null)
		{
			Debug.LogError("Login Call Error = " + result.Error);
			
			m_IsLoginWait = false;
		}
		else if(FB.IsLoggedIn == false)
		{
			Debug.LogError("Login cancelled by player");
			
			m_IsLoginWait = false;
		}
		else
		{
			FB.API("/me?fields=id,name", HttpMethod.GET, NickNameCallback);
		}
	}
	
	/// <summary>
	/// Parses the profile JSON. If it has a name, the name and a Facebook-based platform ID are
	/// stored, and the friend list is requested next.
	/// </summary>
	private void NickNameCallback(FBResult result)
	{
		if(result.Error != null)
		{
			Debug.LogError("My Info Error = " + result.Error);
		}
		else
		{
			Dictionary<string, object> dict = Facebook.MiniJSON.Json.Deserialize(result.Text) as Dictionary<string, object>;
			
			if(dict.ContainsKey("name") == true)
			{
				NickName = (string)dict["name"];
				
				Infomation.shared.myNickName = NickName;
				Infomation.shared.myPlatformID = Infomation.MakePlatformID(Infomation.PlatformType.FaceBook, FB.UserId);
				
				FB.API("/me/friends?limit=99999", HttpMethod.GET, FriendCallback);
			}
			else
			{
				Debug.LogError("Does Not Exist [name]");
			}
		}
	}
	
	/// <summary>
	/// Stores the friends, then sends the Facebook login with the name and profile picture URL.
	/// Without a device token it returns before sending, so Receive_Login never starts.
	/// </summary>
	private void FriendCallback(FBResult result)
	{
		if(result.Error != null)
		{
			Debug.LogError("Friends list Error = " + result.Error);
		}
		else
		{
			SetPlayFriends(result.Text);
			
			string _PlatformID = Infomation.MakePlatformID(Infomation.PlatformType.FaceBook, FB.UserId);
			
			Infomation.shared.myPlatformID = _PlatformID;
			
			string _DeviceToken = string.Empty;
			eOS_TYPE _Type = eOS_TYPE.IOS;
			string _URL = "https://graph.facebook.com/" + FB.UserId + "/picture";
			
			_DeviceToken = AndroidManager.Inst.GetDeviceToken();
			_Type = eOS_TYPE.AOS;
			
			if(string.IsNullOrEmpty(_DeviceToken) == true)
			{
				return;
			}
			else
			{
                Login_ProtocolHandler.SEND_NEWTYPE_LOGIN(_PlatformID, _DeviceToken, NickName, _Type, _URL, GetLanguageType());
				StartCoroutine("Receive_Login");
            }
		}
	}
	
	/// <summary>
	/// Rebuilds Infomation.shared.PlayFriends from the "data" array. The list is cleared only when
	/// "data" is present, and each entry supplies "id" and "name", with a picture URL built from
	/// the id.
	/// </summary>
	private void SetPlayFriends(string _Text)
	{
		Dictionary<string, object> dict = Facebook.MiniJSON.Json.Deserialize(_Text) as Dictionary<string, object>;
		
		if(dict.ContainsKey("data") == true)
		{
			Infomation.shared.PlayFriends.Clear();
			
			List<FacebookFriendData> _FriendList = Infomation.shared.PlayFriends;
			
			List<object> _MapData = (List<object>)dict["data"];
			
			for(int i = 0; i < _MapData.Count; ++i)
			{
				Dictionary<string, object> _FriendData = (Dictionary<string, object>)_MapData[i];
				
				string ID = (string)_FriendData["id"];
				string Name = (string)_FriendData["name"];
				string Url = "https://graph.facebook.com/" + ID + "/picture";
				
				_FriendList.Add(new FacebookFriendData(ID, Name, Url));
			}
		}
	}
	
	#endregion

	#region ETC
	
	/// <summary>
	/// Resets both one-shot flags so the login buttons and the touch prompt respond again.
	/// </summary>
	public void ReLogin()
	{
		m_IsLoginWait = false;
		m_IsTouch = false;
	}
	
	/// <summary>
	/// Maps the device language to the code sent with logins. Languages not listed give 0; for
	/// example, English gives 0 and German gives 7.
	/// </summary>
	private int GetLanguageType()
	{
		int _Result = 0;
		
		switch(Application.systemLanguage)
		{
		case SystemLanguage.Korean:			_Result = 1;		break;
		case SystemLanguage.Japanese:		_Result = 2;		break;
		case SystemLanguage.Chinese:		_Result = 3;		break;
		case SystemLanguage.French:			_Result = 4;		break;
		case SystemLanguage.Spanish:		_Result = 5;		break;
		case SystemLanguage.Portuguese:		_Result = 6;		break;
		case SystemLanguage.German:			_Result = 7;		break;
		case SystemLanguage.Russian:		_Result = 8;		break;
		}
		
		print ("Language Type = " + _Result);
		
		return _Result;
	}
	
	/// <summary>
	/// Takes the "Android/" segment out of PatchURL, so the server check file sits one level above
	/// the platform folder.
	/// </summary>
	private string ServerCheckURL { get { return string.Format("{0}ServerCheck.txt", PatchURL.Replace("Android/", string.Empty)); } }
	/// <summary>
	/// The release file sits in the platform folder. It is read before ReleaseCheck may rewrite
	/// PatchURL.
	/// </summary>
	private string ReleaseCheckURL { get { return string.Format("{0}{1}", PatchURL, ReleaseVersionFileName); } }
	
	/// <summary>
	/// Starts on the Review path. ReleaseCheck may later replace "Review" with "Release" or
	/// "Patch".
	/// </summary>
	private void PatchURLSet()
	{
		PatchURL = "https://cdn.example/Review/Android/";
	}
	
	/// <summary>
	/// Cycles through 30 tip strings, 160101 to 160130, moving on every 5 seconds and wrapping back
	/// to the first. It runs until Process or ResourceDownloadStart stops it.
	/// </summary>
	private IEnumerator OrderText()
	{
		float _Timer = 0.0f;
		int _OrderCount = 0;
		
		m_SavedString = GetString(160101 + _OrderCount);
		
		while(true)
		{
			InfoLabel.text = m_SavedString;
			
			_Timer += Time.deltaTime;
			if(_Timer <= 5.0f)
			{
				yield return null;
				continue;
			}
			
			// A long frame can skip several tips. For example, a timer of 10.2 advances two tips
			// and keeps 0.2.
			while(_Timer >= 5.0f)
			{
				_Timer -= 5.0f;
				
				_OrderCount++;
				if(_OrderCount >= 30)
				{
					_OrderCount = 0;
				}
			}
			
			m_SavedString = GetString(160101 + _OrderCount);
			
			yield return null;
		}
	}
	
	/// <summary>
	/// Fetches AssetBundleVersion.txt with up to three tries. On success it hands the bytes to
	/// VersionExamine, which sets the next step.
	/// </summary>
	private IEnumerator VersionCheck()
	{
		int _TryCount = 0;
		
		while(_TryCount < 3)
		{
			using(m_Patch_WWW = new WWW(PatchURL + "AssetBundleVersion.txt"))
			{
				yield return m_Patch_WWW;
				
				while(!m_Patch_WWW.isDone)
				{
					yield return null;
				}
				
				if(m_Patch_WWW.error == null)
				{
					yield return StartCoroutine(VersionExamine(m_Patch_WWW.bytes));
					break;
				}
				else
				{
					if(_TryCount < 3)
					{
						_TryCount++;
						yield return null;
						
						// After the third failure, the exact text "Version Check Error" is what
						// makes Process offer a version-check retry instead of a download retry.
						if(_TryCount >= 3)
						{
							Debug.LogError("URL : " + m_Patch_WWW.url);
							Debug.LogError("Error Message : " + m_Patch_WWW.error);
							
							m_Patch_ErrorMessage = "Version Check Error";
							m_Progress = Progress.Patch_Error;
						}
						
						continue;
					}
				}
			}
		}
		
		if(m_Patch_WWW != null)
		{
			m_Patch_WWW.Dispose();
		}
		
		m_Patch_WWW = null;
	}
	
	/// <summary>
	/// The first line is the lowest allowed client version, and each following line is "path,md5".
	/// A client older than that line gets Patch_VersionLow. Otherwise each local file whose hash
	/// differs is queued for download, and every path is registered in AssetBundleList.
	/// </summary>
	private IEnumerator VersionExamine(byte[] _Bytes)
	{
		ByteReader _Reader = new ByteReader(_Bytes);
		
		string _ClientVersion = ClientVersion;
		
		float _Version;
		float.TryParse(_ClientVersion,out _Version);
		
		string _DownloadLauncherVersion = _Reader.ReadLine();
		float _DownloadVersion;
		float.TryParse(_DownloadLauncherVersion, out _DownloadVersion);
		
		// A TryParse failure leaves 0, so an unreadable client version counts as lower than any
		// positive required version.
		if(_Version >= _DownloadVersion)
		{
			string _Reading;
			while((_Reading = _Reader.ReadLine()) != null)
			{
				string[] _Split = _Reading.Split(',');
				
				if(_Split.Length != 2)
				{
					Debug.LogError("Data is corrupted.");
					m_Patch_ErrorMessage = "Data is corrupted.";
					yield break;
				}
				
				string _File = _Split[0];
				
				if(IsInsideSavedDataPath(_File) == false)
				{
					Debug.LogError("Data is corrupted.");
					m_Patch_ErrorMessage = "Data is corrupted.";
					yield break;
				}
				
				// MD5FromFile returns null for a missing file, and null never equals the listed
				// hash, so missing files are always queued.
				string _FileVersion = MD5FromFile(AssetBundleManager.SavedDataPath + _File);
				
				if(_Split[1] != _FileVersion)
				{
					m_DownloadList.Add(_File);
				}
				
				// Files are grouped by their first path segment. For example, "ui/atlas" adds
				// "atlas" under the key "ui".
				string[] _NameSplit = _File.Split('/');
				
				if(AssetBundleManager.Instance.AssetBundleList.ContainsKey(_NameSplit[0]) == false)
				{
					AssetBundleManager.Instance.AssetBundleList.Add(_NameSplit[0], new List<string>());
				}
				
				AssetBundleManager.Instance.AssetBundleList[_NameSplit[0]].Add(_NameSplit[1]);
			}
			
			if(m_DownloadList.Count > 0)
			{
				m_Progress = Progress.Patch_Downloading;
			}
			else
			{
				m_Progress = Progress.Patch_Complete;
			}
			
			yield break;
		}
		
		m_Progress = Progress.Patch_VersionLow;
	}
	
	/// <summary>
	/// Downloads the queued files one at a time from m_DownloadCount. Any error message, from Load
	/// or SaveFile, stops the tips and switches to Patch_Error. After the last file it waits half a
	/// second so the full bar is seen before Patch_Complete.
	/// </summary>
	private IEnumerator ResourceDownloadStart()
	{
		ProgressBar.value = 0.0f;
		
		while(m_DownloadCount < m_DownloadList.Count)
		{
			yield return StartCoroutine(Load(m_DownloadList[m_DownloadCount]));
			
			if(m_IsDownloadFail == true)
			{
				m_Patch_ErrorMessage = "Download Fail";
			}
			else
			{
				m_DownloadCount++;
			}
			
			if(string.IsNullOrEmpty(m_Patch_ErrorMessage) == false)
			{
				StopCoroutine("OrderText");
				m_Progress = Progress.Patch_Error;
				yield break;
			}
		}
		
		float _Timer = 0.0f;
		while(_Timer < 0.5f)
		{
			_Timer += Time.deltaTime;
			yield return null;
		}
		
		m_Progress = Progress.Patch_Complete;
	}
	
	/// <summary>
	/// Returns the file's MD5 as lowercase hex, two characters per byte (0x0A becomes "0a"), so 32
	/// characters. It returns null for an empty name or a missing file.
	/// </summary>
	public static string MD5FromFile(string _FileName)
	{
		if(string.IsNullOrEmpty(_FileName))
		{
			Debug.LogError("String Is Null or Empty");
			return null;
		}
		
		if(File.Exists(_FileName) == false)
		{
			return null;
		}
		
		using(FileStream file = new FileStream(_FileName, FileMode.Open))
		{
			MD5 md5 = new MD5CryptoServiceProvider();
			
			byte[] retVal = md5.ComputeHash(file);
			
			file.Close();
			
			string _Result = string.Empty;
			
			foreach(byte b in retVal)
			{
				_Result += b.ToString ("x2");
			}
			
			return _Result;
		}
	}
	
	/// <summary>
	/// Downloads one file under PatchURL, updating the progress bar each frame. It ends with
	/// m_IsDownloadFail set on a stall, an error or no network; otherwise it hands the bytes to
	/// SaveFile.
	/// </summary>
	private IEnumerator Load(string _Name)
	{
		m_IsDownloadFail = false;
		
		if(string.IsNullOrEmpty(_Name))
		{
			Debug.LogError("Name Is Null or Empty");
			m_Patch_ErrorMessage = "Name Is Null or Empty";
			yield break;
		}
		
		float _Timer = 0.0f;
		float _BeforeProgress = 0.0f;
		
		while(Application.internetReachability == NetworkReachability.NotReachable)
		{
			Debug.LogError("Connect Error");
			
			m_IsDownloadFail = true;
			
			yield return null;
		}
		
		lock(this)
		{
			using(m_Patch_WWW = new WWW(PatchURL + _Name))
			{
				while(!m_Patch_WWW.isDone)
				{
					// The timer grows only while progress does not move, so the timeout means 10
					// seconds with no progress, not 10 seconds in total.
					if(_BeforeProgress == m_Patch_WWW.progress)
					{
						_Timer += Time.deltaTime;
						if(_Timer >= 10.0f)
						{
							Debug.LogError("WWW TimeOut - Name : " + _Name);
							m_IsDownloadFail = true;
							
							break;
						}
					}
					else
					{
						_BeforeProgress = m_Patch_WWW.progress;
						_Timer = 0.0f;
					}
					
					// Overall progress is the finished files plus this file's share. For example,
					// with 4 files, 1 done and this one half done: 0.25 + 0.5 × 0.25 = 0.375,
					// shown as "37.5%".
					float _Value = (float)m_DownloadCount / (float)m_DownloadList.Count + m_Patch_WWW.progress * (1.0f / m_DownloadList.Count);
					ProgressBar.value = _Value;
					PercentLabel.text = (_Value * 100.0f).ToString("F1") + "%";
					yield return null;
				}
				
				if(m_IsDownloadFail == false && m_Patch_WWW != null && m_Patch_WWW.error == null)
				{
					float _CompleteValue = (float)m_DownloadCount / (float)m_DownloadList.Count + m_Patch_WWW.progress * (1.0f / m_DownloadList.Count);
					ProgressBar.value = _CompleteValue;
					PercentLabel.text = (_CompleteValue * 100.0f).ToString("F1") + "%";
				}
				
				if(m_Patch_WWW != null && m_Patch_WWW.error == null)
				{
					SaveFile(_Name, m_Patch_WWW.bytes);
				}
				else
				{
					Debug.LogError("URL : " + m_Patch_WWW.url);
					Debug.LogError("Error Message : " + m_Patch_WWW.error);
					
					m_IsDownloadFail = true;
				}
			}
		}
		
		if(m_Patch_WWW != null)
		{
			m_Patch_WWW.Dispose();
		}
		
		m_Patch_WWW = null;
	}
	
	/// <summary>
	/// Writes a downloaded file under SavedDataPath. Failures are recorded in m_Patch_ErrorMessage
	/// rather than thrown, and ResourceDownloadStart turns that into Patch_Error.
	/// </summary>
	private void SaveFile(string _Name, byte[] _Data)
	{
		if(string.IsNullOrEmpty(_Name))
		{
			Debug.LogError("Name Is Null or Empty");
			
			m_Patch_ErrorMessage = "Name Is Null or Empty";
			
			return;
		}
		
		if(IsInsideSavedDataPath(_Name) == false)
		{
			Debug.LogError("Invalid File Name : " + _Name);
			
			m_Patch_ErrorMessage = "Invalid File Name";
			
			return;
		}
		
		if(_Data == null || _Data.LongLength == 0)
		{
			Debug.LogError("Data Is Null or Empty");
			
			m_Patch_ErrorMessage = "Data Is Null or Empty";
		}
		
		string _File = AssetBundleManager.SavedDataPath;
		
		// Creates the parent folder from the part before the last '/'. For example, "ui/icons/a"
		// creates SavedDataPath + "ui/icons".
		if(_Name.Split('/').Length > 1)
		{
			_File += _Name.Remove(_Name.LastIndexOf('/'));
		}
		
		if(Directory.Exists(_File) == false)
		{
			Directory.CreateDirectory(_File);
		}
		
		try
		{
			File.WriteAllBytes(AssetBundleManager.SavedDataPath + _Name, _Data);
		}
		catch(Exception _Exception)
		{
			Debug.LogError("File Write Error - Message : " + _Exception.Message);
			
			m_Patch_ErrorMessage = "File Write Error - Message : " + _Exception.Message;
		}
	}
	
	/// <summary>
	/// Rejects any name with a ".." segment, split on both slash kinds. "a/../b" is rejected, while
	/// "a/..b" passes because its segment is "..b".
	/// </summary>
	private static bool IsInsideSavedDataPath(string _Name)
	{
		foreach(string _Part in _Name.Split('/', '\\'))
		{
			if(_Part == "..")
			{
				return false;
			}
		}
		
		return true;
	}
	
	/// <summary>
	/// Reads the release file, whose lines are "version state". The first line whose version token
	/// contains ClientVersion sets the patch path and host. With no match, both stay on their
	/// defaults. It then moves on to Server_Check. After three network failures, a popup offers to
	/// run this step again.
	/// </summary>
	private IEnumerator ReleaseCheck()
	{
		ClientVersion = GameObject.Find("ClientVersion").GetComponent<VersionCheck>().Version;

		WWW _WWW = null;
	    int tryCount = 0;
		
		while(tryCount < 3)
		{
		    _WWW = new WWW(ReleaseCheckURL);

            yield return _WWW;

            while (!_WWW.isDone)
            {
                yield return null;
            }

            if (_WWW.error == null)
	        {
	            ByteReader _Reader = new ByteReader(_WWW.bytes);
	            
                if (_Reader.canRead)
	            {
                    string _Reading;
	                while((_Reading = _Reader.ReadLine()) != null)
	                {
	                    string[] _Version = _Reading.Split(' ');
                        // Matching is by substring and stops at the first match, so line order in
                        // the file decides between tokens that both contain the version.
                        if (_Version[0].Contains(ClientVersion.ToString()))
                        {
                            if (_Version[1].Contains("ON"))
                            {
                                PatchURL = PatchURL.Replace("Review", "Release");
								HostName = "game.example";
                            }
                            else if (_Version[1].Contains("OFF"))
                            {
								HostName = "rgame.example";
                                transform.FindChild("State Panel").gameObject.SetActive(true);
                                transform.FindChild("State Panel/Client State").GetComponent<UILabel>().text = ".";
                            }
							else if (_Version[1].Contains("Stable"))
							{
								PatchURL = PatchURL.Replace("Review", "Patch");
								HostName = "203.0.113.26:13001";
								transform.FindChild("State Panel").gameObject.SetActive(true);
								transform.FindChild("State Panel/Client State").GetComponent<UILabel>().text = "..";
							}
                            break;
                        }
	                }
	            
		            Debug.Log(ClientVersion + "    " + HostName);

		            _WWW.Dispose();
		            _WWW = null;

                    m_Progress = Progress.Server_Check;

                    yield break;
	            }
	        }
	        else if (tryCount < 3)
	        {
	            tryCount++;
	            yield return null;
	            
	            if (tryCount >= 3)
	            {
	                Debug.LogError("URL : " + _WWW.url);
	                Debug.LogError("Error Message : " + _WWW.error);
	                
	                _WWW.Dispose();
	                _WWW = null;

	                m_Progress = Progress.None;

	                PopupManager.instance.PopupSet(PopupType.Button1, GetString(100104), GetString(104067),
	                                               false, PopUp_Yes_ReleaseCheck_Error);
	                
                    yield break;
	            }
	        }
		}
	}
	
	/// <summary>
	/// Reads the first line of the server check file. "ON" moves on to the version check, and any
	/// other content shows a popup whose button quits. Three network failures show a popup that
	/// retries this step.
	/// </summary>
	private IEnumerator ServerCheck()
	{
		WWW _WWW = null;
		int _TryCount = 0;
		
		while(_TryCount < 3)
		{
			_WWW = new WWW(ServerCheckURL);
			
			yield return _WWW;
			
			while(!_WWW.isDone)
			{
				yield return null;
			}
			
			if(_WWW.error == null)
			{
				ByteReader _Reader = new ByteReader(_WWW.bytes);
				
				if(_Reader.canRead == true)
				{
					string _ServerCheck = _Reader.ReadLine();
					
					if(_ServerCheck == "ON")
					{
						_WWW.Dispose();
						_WWW = null;
						
						m_Progress = Progress.Patch_VersionCheck;
						
						yield break;
					}
				}
				
				_WWW.Dispose();
				_WWW = null;
				
				PopupManager.instance.PopupSet(PopupType.Button1, GetString(100104),
				                               GetString(104049),
				                               false, PopUp_Yes_ServerCheck);
				
				m_Progress = Progress.None;
				
				yield break;
			}
			else
			{
				if(_TryCount < 3)
				{
					_TryCount++;
					yield return null;
					
					if(_TryCount >= 3)
					{
						Debug.LogError("URL : " + _WWW.url);
						Debug.LogError("Error Message : " + _WWW.error);
						
						_WWW.Dispose();
						_WWW = null;
						
						m_Progress = Progress.None;
						
						PopupManager.instance.PopupSet(PopupType.Button1, GetString(100104), GetString(104067), false, PopUp_Yes_ServerCheck_Error);
						
						yield break;
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Quits in every case. Only a confirming answer opens the download site first.
	/// </summary>
	private void PopUp_Yes_AppVersionLow(bool _Yes)
	{
		if(_Yes == true)
		{
			AssetBundleManager.OpenAppDownloadSite();
		}
		Application.Quit();
	}
	
	private void PopUp_Yes_ServerCheck(bool _Yes)
	{
		Application.Quit();
	}
	
	/// <summary>
	/// The retry popups only write the step back. Process, idling on None, picks it up on its next
	/// pass.
	/// </summary>
	private void PopUp_Yes_ServerCheck_Error(bool _Yes)
	{
		m_Progress = Progress.Server_Check;
	}
	
	private void PopUp_Yes_ReleaseCheck_Error(bool _Yes)
    {
        m_Progress = Progress.Patch_ReleaseCheck;
    }

	#endregion
	
	#region Call_Back

	/// <summary>
	/// -1 is Unity's SleepTimeout.NeverSleep, which keeps the screen on during downloads. The first
	/// step depends on whether the patch system is on.
	/// </summary>
	private void Awake()
	{
		Screen.sleepTimeout = -1;
		Application.targetFrameRate = 60;
		
		if(AssetBundleManager.PatchSystemEnable == true)
		{
			m_Progress = Progress.Patch_ReleaseCheck;
		}
		else
		{
			m_Progress = Progress.Login_Init;
		}
		
		Init();
	}
	
	/// <summary>
	/// The logo shows only on the first visit. The loop waits until both logo objects are inactive,
	/// so the music and Process start after the logo ends.
	/// </summary>
	private IEnumerator Start()
	{	
	    Logo.SetActive(!m_Init);

	    if (!m_Init)
	    {
            SoundManager.shared.SFXPlay(Logo_Sound);
	    }

		while(Logo_Icon.activeInHierarchy == true || Logo_Baackground.activeInHierarchy == true)
		{
			yield return null;
		}
		
		SoundManager.shared.BGMPlay(BGM);
		
		yield return StartCoroutine("Process");
	}
	
	/// <summary>
	/// PatchURLSet must run before Process, because the check URLs are built from PatchURL. The
	/// basic string table comes from Resources so that GetString works before the data tables are
	/// loaded.
	/// </summary>
	private void Init()
	{
		PatchURLSet();

		Load_BasicStringTable();
		
		UILabel _ButtonLabel = transform.FindChild("Test Login/Button/Label").GetComponent<UILabel>();
		UILabel _TouchLabel = transform.FindChild("Touch Panel/Touch Label").GetComponent<UILabel>();
		
		_ButtonLabel.text = GetString(100005);
		_TouchLabel.text = GetString(100001);
		
		ProgressBar.gameObject.SetActive(false);
		InfoLabel.gameObject.SetActive(false);
		
		InfoLabel.text = string.Empty;
		PercentLabel.text = "0%";
		
		Infomation _IM = Infomation.shared;
	}

    private void Load_BasicStringTable()
    {
        TextAsset asset = ((TextAsset)Resources.Load("Basic/Table/StringTable"));
        Dictionary<string, object> serverTable = Json.Deserialize(asset.text) as Dictionary<string, object>;

        m_StringTable = IGUtil.LoadMiniJson2GDContainer<IGString>(serverTable, "IGString");
    }

    /// <summary>
    /// Picks the column that matches Infomation.shared.Language, compared with the SystemLanguage
    /// name. Any other language, including none, gets English.
    /// </summary>
    private string GetString(int _Index)
    {
        string _Language = Infomation.shared.Language;

        if (_Language == SystemLanguage.Korean.ToString())
        {
            return m_StringTable.Get(_Index).KOR;
        }
        else if (_Language == SystemLanguage.Japanese.ToString())
        {
            return m_StringTable.Get(_Index).JPN;
        }
        else if (_Language == SystemLanguage.Chinese.ToString())
        {
            return m_StringTable.Get(_Index).ZH;
        }
        else if (_Language == SystemLanguage.French.ToString())
        {
            return m_StringTable.Get(_Index).FR;
        }
        else if (_Language == SystemLanguage.Spanish.ToString())
        {
            return m_StringTable.Get(_Index).ES;
        }
        else if (_Language == SystemLanguage.Portuguese.ToString())
        {
            return m_StringTable.Get(_Index).PT;
        }
        else if (_Language == SystemLanguage.German.ToString())
        {
            return m_StringTable.Get(_Index).DE;
        }
        else if (_Language == SystemLanguage.Russian.ToString())
        {
            return m_StringTable.Get(_Index).RU;
        }

        return m_StringTable.Get(_Index).ENG;
    }

	/// <summary>
	/// Runs the startup steps in order. Each case waits for its coroutine to finish, then the loop
	/// checks m_Progress again one frame later. The loop ends after Login_Init or on
	/// Patch_VersionLow.
	/// </summary>
	private IEnumerator Process()
	{
		while(true)
		{
			switch(m_Progress)
			{
			case Progress.Patch_ReleaseCheck:
				yield return StartCoroutine("ReleaseCheck");
				break;

			case Progress.Server_Check:
				// Stops any ServerCheck still running before starting a new one, so a retry does
				// not run two checks at once.
				StopCoroutine("ServerCheck");
				yield return StartCoroutine("ServerCheck");
				break;
				
			case Progress.Patch_VersionCheck:
				yield return StartCoroutine("VersionCheck");
				break;
				
			case Progress.Patch_Downloading:
				ProgressBar.gameObject.SetActive(true);
				InfoLabel.gameObject.SetActive(true);
				PercentLabel.gameObject.SetActive(true);
				// The tips run alongside the download and are stopped when it completes or fails.
				StartCoroutine("OrderText");
				yield return StartCoroutine("ResourceDownloadStart");
				break;
				
			case Progress.Patch_Complete:
				ProgressBar.gameObject.SetActive(false);
				InfoLabel.gameObject.SetActive(false);
				PercentLabel.gameObject.SetActive(false);
				StopCoroutine("OrderText");
				
				m_Progress = Progress.Login_Init;
				break;
				
			case Progress.Patch_VersionLow:
				PopupManager.instance.PopupSet(PopupType.Button1, GetString(100104), GetString(104050),
				                               false, PopUp_Yes_AppVersionLow);
				yield break;
				
			case Progress.Patch_Error:
				yield return null;
				Debug.LogError("Error Message : " + m_Patch_ErrorMessage);
				
				string _ErrorMessage = m_Patch_ErrorMessage;
				m_Patch_ErrorMessage = string.Empty;
				
				// A version check error retries the version check. Any other message retries the
				// download from m_DownloadCount.
				if(_ErrorMessage == "Version Check Error")
				{
					PopupManager.instance.PopupSet(PopupType.Button1, GetString(100104), GetString(104067),
					                               false, PopUp_Yes_VersionCheck_Error);
					m_Progress = Progress.None;
					continue;
				}
				
				PopupManager.instance.PopupSet(PopupType.Button1, GetString(100104), GetString(104067),
				                               false, PopUp_Yes_Downloading_Error);
				m_Progress = Progress.None;
				break;
				
			case Progress.Login_Init:
				yield return StartCoroutine("Login_Init");
				yield break;
				
			}
			
			yield return null;
		}
	}
	
	private void PopUp_Yes_VersionCheck_Error(bool _Yes)
	{
		m_Progress = Progress.Patch_VersionCheck;
	}
	
	private void PopUp_Yes_Downloading_Error(bool _Yes)
	{
		m_Progress = Progress.Patch_Downloading;
	}
	
	/// <summary>
	/// Escape does nothing while the logo plays. With a popup open, it presses Cancel if present,
	/// otherwise OK. With no popup, it asks to quit, but only once the data tables have loaded,
	/// since the popup text comes from them.
	/// </summary>
	private void Update()
	{
		if(Input.GetKeyDown(KeyCode.Escape) == true)
		{
			if(Logo_Icon.activeInHierarchy == true || Logo_Baackground.activeInHierarchy == true)
			{
				return;
			}
			
			if(PopupManager.instance.popup.activeInHierarchy == true)
			{
				if(PopupManager.instance.cancle.activeInHierarchy == true)
				{
					PopupManager.instance.OnClickCancle();
				}
				else
				{
					PopupManager.instance.OnClickOK();
				}
			}
			else
			{
				if(DataManager.Inst.IsLoadComplete == true)
				{
					string _Title = DataManager.Inst.GetString(104059);
					string _Contents = DataManager.Inst.GetString(104060);
					
					PopupManager.instance.PopupSet(PopupType.Button2, _Title, _Contents, false, Quit);
				}
			}
		}
	}
	
	private void Quit(bool _Quit)
	{
		if(_Quit == true)
		{
			Application.Quit();
		}
	}
	
	/// <summary>
	/// Drops the scene references when this object is destroyed.
	/// </summary>
	private void OnDestroy()
	{
		Logo = null;
		Logo_Icon = null;
		Logo_Baackground = null;
		Logo_Sound = null;
		
		ID = null;
		BGM = null;
		TestLogin = null;
		FaceBookLogin = null;
		Guest = null;
		TouchObject = null;
		
		ProgressBar = null;
		InfoLabel = null;
		PercentLabel = null;
		
		NickNameObject = null;
		Input_NickName = null;
		
		Indicator = null;
		Indicator_Dummy = null;
	}

	#endregion
}
