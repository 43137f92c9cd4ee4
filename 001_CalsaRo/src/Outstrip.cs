/*
 * Plays a short scene comparing the player's picture with a friend's, then optionally a boast
 * panel that lists friends who cleared the current stage and posts a Facebook feed. Set activates
 * the panel and starts _Start, which fills both pictures from the cached list or by waiting for
 * downloads, then shows MainObject; animation events later call EmotionSound and DirectionEnd.
 * DirectionEnd opens the boast panel only when Facebook is initialized and logged in, and
 * otherwise closes. The boast OK button sends a request, and Receive_Outstrip_Boast polls the
 * shared protocol handler, applies the result and posts the feed, whose callback decides whether a
 * reward popup follows.
 */
using UnityEngine;
using System.Collections;
using ws = HDWebClientTest.GameContants;

public class Outstrip : UI_Basic
{
	public GameObject BoastObject;
	
	public UITexture[] PictureList;
	public GameObject PictureObj2;
	public GameObject PictureObj3;
	
	public UISprite BoastIcon;
	public UILabel BoastCount;
	public UILabel OutstripText;
	public GameObject BoastTextObj;
	public GameObject BoastRewardObj;
	public GameObject BoastImpossibleObj;
	
	/// <summary>
	/// Set just before FB.Feed so the result callback acts once per post and returns early
	/// otherwise.
	/// </summary>
	private bool m_EnableFaceBookFeed = false;

	/// <summary>
	/// Overtaking count from before the server update, used by the feed callback to decide on the
	/// reward.
	/// </summary>
	private int m_SavedOvertakingCount = 0;


	public GameObject MainObject;
	public UITexture MyPicture;
	public UITexture FriendPicture;
	private Transform m_SavedCharacter;
	private string FriendPlatformID;

	private bool Test = true;

	private bool m_Init;

	private void Open_Boast()
	{
		BoastObject.SetActive(true);
		
		// Every slot starts with the default profile image, so a pending or failed download still
		// shows a picture.
		for (int i = 0; i < PictureList.Length; i++) 
		{
			PictureList[i].mainTexture = Resources.Load("Basic/Static Sprite/Default_Profile_Normal") as Texture;
		}
		
		System.Collections.Generic.List<ProtoDataModel.PD_Friend> friendList = Infomation.shared.GetStageClearFriend_List(Infomation.shared.stageID);
		// Slot 1 stays visible, while slots 2 and 3 appear only when there are that many friends;
		// at most three pictures are filled.
		PictureObj2.SetActive(friendList.Count >= 2);
		PictureObj3.SetActive(friendList.Count >= 3);
			
		for (int i = 0; i < friendList.Count && i < 3; i++) 
		{
			string platformID = friendList[i].PlatformID;
			if (!string.IsNullOrEmpty(platformID) && Infomation.shared.FaceBookPictureList_Normal.ContainsKey(platformID)) 
			{ 

				PictureList[i].mainTexture = Infomation.shared.FaceBookPictureList_Normal[platformID]; 
			
			} 
			else 
			{ 
			
				StartCoroutine(Infomation.shared.DownloadPicture_Normal(PictureList[i], platformID)); 
			
			}
		}
		
		CalsaRo.IGStage stageData = DataManager.Inst.IGStage.Get(Infomation.shared.stageID);
		
		string text = string.Empty;
		// One friend uses a string with the stage number and that friend's name. Two or more use
		// the first friend's name plus the number of others, so four friends give 3.
		if(friendList.Count == 1)
		{
			text = DataManager.Inst.GetString(160204);
			text = string.Format(text, stageData.StageNumber, friendList[0].NickName);
		}
		else if (friendList.Count >= 2)
		{
			text = DataManager.Inst.GetString(160203);
			text = string.Format(text, stageData.StageNumber, friendList[0].NickName, friendList.Count - 1);
		}
		else
		{
			// Having no friend for the stage is logged as an error and the boast panel is closed,
			// leaving the text empty.
			Debug.LogError("Corrupt Data - Does Not Exist Stage Clear Friend - Stage Index : " + Infomation.shared.stageID);
			OnClick_Boast_Close();
		}
		
		OutstripText.text = text;
		
		// Global weight values are stored multiplied by 1000 and read back with integer division,
		// so 3000 and 3500 both give 3. Below this limit the reward is offered; at or above it,
		// the not-possible object is shown instead.
		int boastCondition = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.OvertakingRewardLimitCount).Value / 1000;
		
		
		if (Infomation.shared.OvertakingCount < boastCondition)
		{
			BoastTextObj.SetActive(true);
			BoastRewardObj.SetActive(true);
			BoastImpossibleObj.SetActive(false);
			
			int rewardCount = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.OvertakingRewardValue).Value / 1000;
			BoastCount.text = Util.GetCommaStr(rewardCount);
			
			
			int rewardType = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.OvertakingRewardType).Value / 1000;
			// The reward type key picks the icon; a type outside this list leaves the sprite as it
			// was.
			if (rewardType == CalsaRo.IGTypeREWARDTYPE.DIAMOND.Key)
			{
				BoastIcon.spriteName = "RewardIcon_Diamond";
			}
			else if (rewardType == CalsaRo.IGTypeREWARDTYPE.GOLD.Key)
			{
				BoastIcon.spriteName = "RewardIcon_Gold";
			}
			else if (rewardType == CalsaRo.IGTypeREWARDTYPE.RUBY.Key)
			{
				BoastIcon.spriteName = "RewardIcon_Ruby";
			}
			else if (rewardType == CalsaRo.IGTypeREWARDTYPE.STARTITEMSHIELD.Key)
			{
				BoastIcon.spriteName = "Shield";
			}
			else if (rewardType == CalsaRo.IGTypeREWARDTYPE.STARTITEMBUFF.Key)
			{
				BoastIcon.spriteName = "Hat";
			}
			else if (rewardType == CalsaRo.IGTypeREWARDTYPE.STARTITEMPOTION.Key)
			{
				BoastIcon.spriteName = "Item_Ruby";
			}
			else if (rewardType == CalsaRo.IGTypeREWARDTYPE.STARTITEMKEY.Key)
			{
				BoastIcon.spriteName = "Key";
			}
			else if (rewardType == CalsaRo.IGTypeREWARDTYPE.STARTITEMANGEL.Key)
			{
				BoastIcon.spriteName = "Flag";
			}
			else if (rewardType == CalsaRo.IGTypeREWARDTYPE.STARTITEMREVIVAL.Key)
			{
				BoastIcon.spriteName = "Life";
			}
		}
		else
		{
			BoastTextObj.SetActive(false);
			BoastRewardObj.SetActive(false);
			BoastImpossibleObj.SetActive(true);
		}
	}

	IEnumerator Receive_Outstrip_Boast()
	{
		// Polls every frame until the request sent in OnClick_Boast_OK leaves the Wait state.
		while(ws.Player_ProtocolHandler.State == NetworkState.Wait)
		{
			yield return null;
		}

		if(ws.Player_ProtocolHandler.State == NetworkState.Fail)
		{
			this.gameObject.SetActive(false);
			
			MainUIManager.Instance.Pop_UIStack();
			MainUIManager.Instance.OrderProcess();
		}
		else
		{
			// Saved before the count is overwritten so CallBack_FaceBookResult judges eligibility
			// on the count the player had when boasting. With a limit of 3, a saved count of 2 and
			// a new server count of 3, the reward is still given.
			m_SavedOvertakingCount = Infomation.shared.OvertakingCount;

			// -1 means the server sent no new value, and the field is reset to -1 after use so a
			// later read does not reuse it. Mathf.Max turns any other negative value into 0.
			if(ws.Player_ProtocolHandler.overtakingcount == -1)
			{
				NGUIDebug.Log("OverTaking Count Error");
				Debug.LogError("OverTaking Count Error");
			}
			else
			{
				Infomation.shared.OvertakingCount = Mathf.Max(0, ws.Player_ProtocolHandler.overtakingcount);
				ws.Player_ProtocolHandler.overtakingcount = -1;
			}

			
			if(ws.Player_ProtocolHandler.rewardResult == null)
			{
				NGUIDebug.Log("RewardResult Error");
				Debug.LogError("RewardResult Error");
			}
			else
			{
				ProtoDataModel.PD_Reward_Result _Result = ws.Player_ProtocolHandler.rewardResult;
				
				// The reward result is applied to money, artifacts, use items and treasures, then
				// cleared so it is consumed once.
				Infomation.shared.SetMoney(_Result.MoneyList, true, true);
				Infomation.shared.SetArtifact(_Result.ArtifactList);
				Infomation.shared.SetUseItemList(_Result.UseItemList);
				Infomation.shared.SetTreasureList(_Result.TreasureList);

				ws.Player_ProtocolHandler.rewardResult = null;
			}
			
			this.gameObject.SetActive(false);

			MainUIManager.Instance.Pop_UIStack();
			
			// Without a Facebook login no feed is posted, so the callback and its reward popup do
			// not follow.
			if(FB.IsLoggedIn)
			{
				m_EnableFaceBookFeed = true;
				
				FB.Feed(
				toId:string.Empty,
				link:"https://www.facebook.example/dungeondash",
				linkName:"DungeonDash", 
				linkCaption:OutstripText.text,
				linkDescription:OutstripText.text,
				picture:string.Empty,
				mediaSource:string.Empty,
				actionName:string.Empty,
				actionLink:string.Empty,
				reference:string.Empty,
				callback:CallBack_FaceBookResult
				);
			}
		}
	}

	//////////////////////////////////////////////////
	//
	//	Button Event Functions

	public void OnClick_Boast_OK()
	{
		ws.Player_ProtocolHandler.SEND_OUTSTRIP_BOAST();

		StartCoroutine("Receive_Outstrip_Boast");
	}

	public void OnClick_Boast_Close()
	{
		this.gameObject.SetActive(false);
		
		MainUIManager.Instance.Pop_UIStack();
		MainUIManager.Instance.OrderProcess();
	}


	//////////////////////////////////////////////////
	//
	//	CallBack Functions

	private void CallBack_FaceBookResult(FBResult _Result)
	{
		// Ignores results when no feed post from this panel is pending.
		if( ! m_EnableFaceBookFeed)
		{
			return;
		}

		m_EnableFaceBookFeed = false;
		

		int boastCondition = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.OvertakingRewardLimitCount).Value / 1000;
		// Eligibility uses the saved pre-boast count against the same scaled limit as Open_Boast.
		// OrderProcess runs here only when no reward popup opens.
		if(m_SavedOvertakingCount < boastCondition)
		{
			int addReward = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.OvertakingRewardValue).Value / 1000;
			MainUIManager.Instance.rewardPopup.Open_BoastReward(addReward, 2);		// view type 2 : Boast
		}
		else
		{
			MainUIManager.Instance.OrderProcess();
		}
	}

	public override void BackButtonAction()
	{
		// Back is ignored while the comparison scene plays; it only closes the boast panel.
		if (MainObject.activeInHierarchy)
		{
		}
		else if (BoastObject.activeInHierarchy)
		{
			OnClick_Boast_Close();
		}
	}

	void Init()
	{
		transform.FindChild("Pass_Boast/Main/Ani/Label_Title").GetComponent<UILabel>().text = DataManager.Inst.GetString(160206);
		transform.FindChild("Pass_Boast/Main/Ani/Label_02").GetComponent<UILabel>().text = DataManager.Inst.GetString(160205);
		transform.FindChild("Pass_Boast/Main/Ani/Label_03").GetComponent<UILabel>().text = DataManager.Inst.GetString(160207);
		transform.FindChild("Pass_Boast/Main/Ani/Button_Boast/Label").GetComponent<UILabel>().text = DataManager.Inst.GetString(110303);

	}


	public void Set(string _FriendPlatformID)
	{
		// Labels are localized on the first Set only.
		if (!m_Init)
		{
			Init();
			m_Init = true;
		}

		this.gameObject.SetActive (true);
		
		// Both sections stay hidden until _Start has loaded the pictures.
		MainObject.SetActive(false);
		BoastObject.SetActive(false);
		
		MainUIManager.Instance.Push_UIStack(this);
		
		FriendPlatformID = _FriendPlatformID;
		StartCoroutine("_Start");
	}

	IEnumerator _Start ()
	{
		// The indicator covers the waits for picture downloads; MainObject is shown only after
		// both pictures are handled.
		MainUIManager.Instance.Indicator_Immediate(true);

		Infomation info = Infomation.shared;
		if (info.FaceBookPictureList_Normal.ContainsKey(info.myPlatformID)) 
		{ 
			
			MyPicture.mainTexture = info.FaceBookPictureList_Normal[info.myPlatformID];
		} 
		else 
		{ 
			
			yield return StartCoroutine(info.DownloadPicture_Normal(MyPicture, info.myPlatformID)); 
		}

		if (info.FaceBookPictureList_Normal.ContainsKey(FriendPlatformID)) 
		{ 
			
			FriendPicture.mainTexture = info.FaceBookPictureList_Normal[FriendPlatformID]; 
		} 
		else 
		{ 
			
			yield return StartCoroutine(info.DownloadPicture_Normal(FriendPicture, FriendPlatformID)); 
		}

		MainUIManager.Instance.Indicator_Immediate(false);





		MainObject.SetActive(true);
	}

	public void EmotionSound()
	{
		// Called from an animation event; plays the clip whose path IGResourcePath stores under
		// 211203.
		SoundManager.shared.SFXPlay(Resources.Load(DataManager.Inst.IGResourcePath.Get(211203).Path) as AudioClip);
	}

	public void DirectionEnd()
	{
		if(m_SavedCharacter != null)
		{
			Destroy(m_SavedCharacter.gameObject);
		}

		MainObject.SetActive(false);
		
		// Without an initialized, logged-in Facebook session, the scene ends here by hiding the
		// panel and popping it from the UI stack.
		if(FB.IsInitialized && FB.IsLoggedIn)
		{
			Open_Boast();
		}
		else
		{
			this.gameObject.SetActive(false);
			
			MainUIManager.Instance.Pop_UIStack();
			MainUIManager.Instance.OrderProcess();
		}


	}
	
	void OnDestroy()
	{
		MainObject = null;
		MyPicture = null;
		FriendPicture = null;
		m_SavedCharacter = null;
		BoastObject = null;
		PictureList = null;
		PictureObj2 = null;
		PictureObj3 = null;
		BoastIcon = null;
		BoastCount = null;
		OutstripText = null;
		BoastTextObj = null;
		BoastRewardObj = null;
		BoastImpossibleObj = null;
	}
}
