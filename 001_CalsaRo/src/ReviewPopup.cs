/*
 * Shows a popup asking the player to leave a review and gives a reward for it. Open resets the
 * saved review play counter, shows the NPC and the Appraisal and Skip buttons, and pushes the
 * popup onto the UI stack. Appraisal opens the app download site and swaps in the Reward button.
 * Reward sends a request, and a coroutine polls the shared protocol handler until it leaves Wait,
 * then applies the reward or shows an error. Every exit goes through Close, which pops the UI
 * stack and hides the popup once the closing animations end.
 */
using UnityEngine;
using System.Collections;

public class ReviewPopup : UI_Basic {

	public Animation Ani_NPC;
	public Animation Ani_OpenClose;
	public UITexture NPCImage;
	public GameObject Object_Button_Appraisal;
	public GameObject Object_Button_Skip;
	public GameObject Object_Button_Reward;

	/// <summary>
	/// Set by Init, so the labels, ruby amount and NPC texture are filled only on the first Open.
	/// </summary>
	bool m_Init;
	bool m_BackActionEnable = true; // 백버튼 연속 입력 방지

    /// <summary>
    /// While Skip is shown, the back button acts as Skip. Once only Reward is shown it claims the
    /// reward, but m_BackActionEnable blocks a second claim after the first request was sent.
    /// </summary>
    public override void BackButtonAction()
    {

		// 보상받기 버튼 안누르고 백버튼 누르면 보상받기부터 되도록
		if( Object_Button_Skip.activeInHierarchy ) OnClick_Skip();
		else if( Object_Button_Reward.activeInHierarchy && m_BackActionEnable ) OnClick_Reward();
    }

	void Init ()
	{
		transform.FindChild ("Main/Ani/Label_Subject").GetComponent<UILabel> ().text = DataManager.Inst.GetString (100209);
		transform.FindChild ("Main/Ani/Label_Reward").GetComponent<UILabel> ().text = DataManager.Inst.GetString (100102);
		// Integer division drops the remainder, so a stored value of 12500 shows as 12. The label
		// is display only; the granted items come from the server result.
		int reinforcementRuby = DataManager.Inst.IGGlobalWeight.Get (10054).Value / 1000;
		transform.FindChild ("Main/Ani/Reward_Num").GetComponent<UILabel> ().text = Util.GetCommaStr (reinforcementRuby);
		Object_Button_Appraisal.transform.FindChild ("Label").GetComponent<UILabel> ().text = DataManager.Inst.GetString (104301);
		Object_Button_Skip.transform.FindChild ("Label").GetComponent<UILabel> ().text = DataManager.Inst.GetString (104302);
		Object_Button_Reward.transform.FindChild ("Label").GetComponent<UILabel> ().text = DataManager.Inst.GetString (104303);
		NPCImage.mainTexture = Infomation.shared.GetNPCImage (NPCState.Smile);
		
		m_Init = true;
	}
	
	public void Open ()
	{
		if (!m_Init) Init ();

		// The counter is reset both in memory and in PlayerPrefs under a key that includes the
		// platform ID, so the two stay the same for this player.
		Infomation.shared.Review_PlayCount = 0;
		PlayerPrefs.SetInt ("Review_PlayCount_" + Infomation.shared.myPlatformID, 0);

		gameObject.SetActive (true);

		MainUIManager.Instance.Push_UIStack (this);

		m_BackActionEnable = true;

		Object_Button_Appraisal.SetActive (true);
		Object_Button_Skip.SetActive (true);
		Object_Button_Reward.SetActive (false);
		transform.FindChild ("Main/Ani/Label_Text").GetComponent<UILabel> ().text = DataManager.Inst.GetString (104304);

		Ani_NPC.Play ("Ani_Lulu_Slide_In");
		Ani_OpenClose.Play ("Ani_UI_Scale_Up");

		AudioClip ac = Infomation.shared.GetNPCSound (NPCState.Smile);
		if (ac != null)
			SoundManager.shared.SFXPlay (ac);
	}

	void Close ()
	{
		if(!gameObject.activeInHierarchy)
			return;

		// While either closing animation is playing, Close does nothing, so repeated calls neither
		// start a second coroutine nor pop the UI stack twice. The pop happens at once, while the
		// hiding waits for the animations.
		if (!Ani_NPC.IsPlaying ("Ani_Lulu_Slide_Out") && !Ani_OpenClose.IsPlaying ("Ani_UI_Scale_Down"))
		{
			StartCoroutine ("_Close");
			
			MainUIManager.Instance.Pop_UIStack ();
		}
}
	
	IEnumerator _Close ()
	{
		Ani_NPC.Play ("Ani_Lulu_Slide_Out");
		Ani_OpenClose.Play ("Ani_UI_Scale_Down");
		
		// The popup is deactivated only after both animations have stopped, and OrderProcess runs
		// after that.
		while (Ani_NPC.IsPlaying ("Ani_Lulu_Slide_Out") ||
		       Ani_OpenClose.IsPlaying ("Ani_UI_Scale_Down"))
			yield return null;
		
		gameObject.SetActive (false);

		MainUIManager.Instance.OrderProcess ();
	}

	IEnumerator Receive_Review_Reward ()
	{
		MainUIManager.Instance.Indicator (true);
		
		while (HDWebClientTest.GameContants.Player_ProtocolHandler.State == NetworkState.Wait) yield return null;
		
		// The wait above ends on any state other than Wait; on Fail the error popup goes to the
		// title screen and the reward is not marked as claimed.
		if (HDWebClientTest.GameContants.Player_ProtocolHandler.State == NetworkState.Fail) 
		{
			PopupManager.instance.PopupSet (PopupType.Button1, DataManager.Inst.GetString (100104), HDWebClientTest.GameContants.Player_ProtocolHandler.errorMsg, true, Infomation.shared.GoTitle);
			
			MainUIManager.Instance.Indicator (false);

			Close ();
		} 
		else{
			// When the result is null, no items are applied, but the reward is still marked as
			// claimed below.
			if (HDWebClientTest.GameContants.Player_ProtocolHandler.rewardResult != null) {
				Infomation.shared.SetMoney(HDWebClientTest.GameContants.Player_ProtocolHandler.rewardResult.MoneyList, true, true);
				Infomation.shared.SetUseItemList(HDWebClientTest.GameContants.Player_ProtocolHandler.rewardResult.UseItemList);
				Infomation.shared.SetArtifact(HDWebClientTest.GameContants.Player_ProtocolHandler.rewardResult.ArtifactList);
				Infomation.shared.SetTreasureList(HDWebClientTest.GameContants.Player_ProtocolHandler.rewardResult.TreasureList);
			}
			// Cleared so that a later reward handler does not apply the same result again.
			HDWebClientTest.GameContants.Player_ProtocolHandler.rewardResult = null;

			Infomation.shared.ReviewReward = (int)Infomation.CheckType.Checked;
			
			MainUIManager.Instance.Indicator (false);

			MainUIManager.Instance.TopAdjust ();
			
			Close ();
		}
	}

	public void OnClick_Appraisal ()
	{
		AssetBundleManager.OpenAppDownloadSite ();

		// 보상받기 버튼 활성화 시킨 후 거짓말 못하게 재확인
		Object_Button_Appraisal.SetActive (false);
		Object_Button_Skip.SetActive (false);
		Object_Button_Reward.SetActive (true);

		transform.FindChild ("Main/Ani/Label_Text").GetComponent<UILabel> ().text = DataManager.Inst.GetString (104306);
	}

	public void OnClick_Skip ()
	{
		Close ();
	}
	
	public void OnClick_Reward ()
	{
		// Cleared before the request is sent, so the back button cannot send a second request
		// while this one is pending.
		m_BackActionEnable = false;

		HDWebClientTest.GameContants.Player_ProtocolHandler.SEND_REVIEW_REWARD ();
		// The coroutine is started by its string name, so renaming Receive_Review_Reward would
		// break this call.
		StartCoroutine ("Receive_Review_Reward");
	}

	void OnDestroy ()
	{
		Ani_NPC = null;
		Ani_OpenClose = null;
		NPCImage = null;
		Object_Button_Appraisal = null;
		Object_Button_Skip = null;
		Object_Button_Reward = null;
	}
}
