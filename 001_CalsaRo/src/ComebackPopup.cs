/*
 * Shows a returning-player reward popup and claims that reward from the server. Open picks a
 * reward tier from the days in Infomation.shared.ComebackPeriod, fills up to four reward slots and
 * pushes the popup onto the UI stack. The OK button or the back key sends the claim request, and
 * the Receive_ReturnReward coroutine polls the protocol handler until it stops waiting. On success
 * the coroutine applies the result to Infomation.shared and clears the pending reward, then closes
 * the popup. Close pops the UI stack at once, while _Close plays the exit animations and
 * deactivates the object when they finish.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class ComebackPopup : UI_Basic
{
	public Animation Ani_NPC = null;
	public Animation Ani_OpenClose = null;

	public UITexture NPCImage = null;

	public GameObject TargetPosition = null;
	public GameObject RewardObject_1 = null;
	public UISprite  RewardIcon_1 = null;
	public UILabel   RewardValue_1 = null;
	public GameObject RewardObject_2 = null;
	public UISprite  RewardIcon_2 = null;
	public UILabel   RewardValue_2 = null;
	public GameObject RewardObject_3 = null;
	public UISprite  RewardIcon_3 = null;
	public UILabel   RewardValue_3 = null;
	public GameObject RewardObject_4 = null;
	public UISprite  RewardIcon_4 = null;
	public UILabel   RewardValue_4 = null;

	bool m_Init = false;
	/// <summary>
	/// Cleared once a claim request is sent, so the back key cannot send it again; Open sets it
	/// back to true.
	/// </summary>
	bool m_BackActionEnable = true;

	public override void BackButtonAction()
	{
		if(m_BackActionEnable)
		{
			OnClick_OK();
		}
	}

	/// <summary>
	/// Fills the localized labels and the NPC image; Open calls it only once through m_Init.
	/// </summary>
	void Init()
	{
		transform.FindChild("Main/Ani/Label_Subject").GetComponent<UILabel>().text = DataManager.Inst.GetString(100161);
		transform.FindChild("Main/Ani/Label_Text").GetComponent<UILabel>().text = DataManager.Inst.GetString(100162);
		transform.FindChild("Main/Ani/Label_Reward").GetComponent<UILabel>().text = DataManager.Inst.GetString(100163);

		NPCImage.mainTexture = Infomation.shared.GetNPCImage(NPCState.Smile);
	}

	public void Open()
	{
		if(m_Init == false)
		{
			Init();
			m_Init = true;
		}

		// When no tier qualifies, the popup is not activated or pushed, and no slots are filled.
		CalsaRo.IGReturnReward tReturnRewardInfo = GetRewardInfo(Infomation.shared.ComebackPeriod.Days);
		if(tReturnRewardInfo != null)
		{
			gameObject.SetActive(true);
			MainUIManager.Instance.Push_UIStack(this);
			m_BackActionEnable = true;

			SetRewardValue(tReturnRewardInfo);

			Ani_NPC.Play("Ani_Lulu_Slide_In");
			Ani_OpenClose.Play("Ani_UI_Scale_Up");
		}

		AudioClip tNPCSound = Infomation.shared.GetNPCSound(NPCState.Smile);
		if(tNPCSound != null)
		{
			SoundManager.shared.SFXPlay(tNPCSound);
		}
	}

	/// <summary>
	/// Does nothing if the popup is already hidden; otherwise the stack pop happens here, before
	/// the animations end.
	/// </summary>
	void Close()
	{
		if(gameObject.activeInHierarchy == false)
		{
			return;
		}

		// Runs the close only when neither close animation is playing, so a close already under
		// way does not pop the stack twice.
		if(!Ani_NPC.IsPlaying("Ani_Lulu_Slide_Out") && !Ani_OpenClose.IsPlaying("Ani_UI_Scale_Down"))
		{
			StartCoroutine("_Close");
			MainUIManager.Instance.Pop_UIStack();
		}
	}
	
	/// <summary>
	/// Waits one frame at a time until both exit clips stop, then hides the popup and calls
	/// OrderProcess.
	/// </summary>
	IEnumerator _Close()
	{
		Ani_NPC.Play("Ani_Lulu_Slide_Out");
		Ani_OpenClose.Play("Ani_UI_Scale_Down");
		
		while(Ani_NPC.IsPlaying("Ani_Lulu_Slide_Out") || Ani_OpenClose.IsPlaying("Ani_UI_Scale_Down"))
		{
			yield return null;
		}
		
		gameObject.SetActive(false);
		MainUIManager.Instance.OrderProcess();
	}

	/// <summary>
	/// Returns the tier with the largest ReturnTiming that does not exceed _Days. With timings 3, 7
	/// and 14 and _Days 10, it returns 7; with _Days 2, it returns null. For equal timings, the
	/// strict comparison keeps the one earlier in the list.
	/// </summary>
	CalsaRo.IGReturnReward GetRewardInfo(int _Days)
	{
		CalsaRo.IGReturnReward tResult = null;

		IList<CalsaRo.IGReturnReward> tList = DataManager.Inst.IGReturnReward.GetList();
		for(int i = 0; i < tList.Count; i++)
		{
			if(tList[i].ReturnTiming <= _Days)
			{
				if(tResult == null || tResult.ReturnTiming < tList[i].ReturnTiming)
				{
					tResult = tList[i];
				}
			}
		}

		return tResult;
	}

	void SetRewardValue(CalsaRo.IGReturnReward _ReturnRewardInfo)
	{
		if(_ReturnRewardInfo == null)
		{
			return;
		}

		// Only the number of non-NONE types is counted, so the 1- and 2-reward layouts always fill
		// slots 1 and 2.
		int tRewardArrayCount = 0;
		if(_ReturnRewardInfo.ReturnRewardType1 != CalsaRo.IGTypeREWARDTYPE.NONE.Key)
		{
			tRewardArrayCount++;
		}
		if(_ReturnRewardInfo.ReturnRewardType2 != CalsaRo.IGTypeREWARDTYPE.NONE.Key)
		{
			tRewardArrayCount++;
		}
		if(_ReturnRewardInfo.ReturnRewardType3 != CalsaRo.IGTypeREWARDTYPE.NONE.Key)
		{
			tRewardArrayCount++;
		}
		if(_ReturnRewardInfo.ReturnRewardType4 != CalsaRo.IGTypeREWARDTYPE.NONE.Key)
		{
			tRewardArrayCount++;
		}

		switch(tRewardArrayCount)
		{
		case 1:
			{
				_SetRewardValue(RewardObject_1, RewardIcon_1, RewardValue_1, _ReturnRewardInfo.ReturnRewardType1, _ReturnRewardInfo.ReturnRewardValue1);
				// A single reward is placed exactly on TargetPosition.
				RewardObject_1.transform.localPosition = TargetPosition.transform.localPosition;
				RewardObject_2.SetActive(false);
				RewardObject_3.SetActive(false);
				RewardObject_4.SetActive(false);
			}break;
		case 2:
			{
				_SetRewardValue(RewardObject_1, RewardIcon_1, RewardValue_1, _ReturnRewardInfo.ReturnRewardType1, _ReturnRewardInfo.ReturnRewardValue1);
				// Two rewards keep their own x, move to the target's y and get z set to 0.
				RewardObject_1.transform.localPosition = new Vector3(RewardObject_1.transform.localPosition.x, TargetPosition.transform.localPosition.y, 0);
				
				_SetRewardValue(RewardObject_2, RewardIcon_2, RewardValue_2, _ReturnRewardInfo.ReturnRewardType2, _ReturnRewardInfo.ReturnRewardValue2);
				RewardObject_2.transform.localPosition = new Vector3(RewardObject_2.transform.localPosition.x, TargetPosition.transform.localPosition.y, 0);
				
				RewardObject_3.SetActive(false);
				RewardObject_4.SetActive(false);
			}break;
		// Fills all four slots; a slot whose type matches none of the keys in _SetRewardValue
		// hides itself there.
		case 3:
		case 4:
			{
				_SetRewardValue(RewardObject_1, RewardIcon_1, RewardValue_1, _ReturnRewardInfo.ReturnRewardType1, _ReturnRewardInfo.ReturnRewardValue1);
				_SetRewardValue(RewardObject_2, RewardIcon_2, RewardValue_2, _ReturnRewardInfo.ReturnRewardType2, _ReturnRewardInfo.ReturnRewardValue2);
				_SetRewardValue(RewardObject_3, RewardIcon_3, RewardValue_3, _ReturnRewardInfo.ReturnRewardType3, _ReturnRewardInfo.ReturnRewardValue3);
				_SetRewardValue(RewardObject_4, RewardIcon_4, RewardValue_4, _ReturnRewardInfo.ReturnRewardType4, _ReturnRewardInfo.ReturnRewardValue4);
			}break;
		// Reached when the count is 0, so all slots are hidden.
		default:
			{
				Debug.LogError("Impossible Situation");
				RewardObject_1.SetActive(false);
				RewardObject_2.SetActive(false);
				RewardObject_3.SetActive(false);
				RewardObject_4.SetActive(false);
			}break;
		}
	}

	/// <summary>
	/// Shows the slot and writes the value through Util.GetCommaStr, then picks an icon by reward
	/// type. An unknown type is logged and the slot is hidden again.
	/// </summary>
	void _SetRewardValue(GameObject _RewardObject, UISprite _Icon, UILabel _Value, int _RewardType, int _RewardValue)
	{
		_RewardObject.SetActive(true);
		_Value.text = Util.GetCommaStr(_RewardValue);

		if(_RewardType == CalsaRo.IGTypeREWARDTYPE.DIAMOND.Key)
		{
			_Icon.spriteName = "RewardIcon_Diamond";
		}
		else if(_RewardType == CalsaRo.IGTypeREWARDTYPE.RUBY.Key)
		{
			_Icon.spriteName = "RewardIcon_Ruby";
		}
		else if(_RewardType == CalsaRo.IGTypeREWARDTYPE.GOLD.Key)
		{
			_Icon.spriteName = "RewardIcon_Gold";
		}
		else if(_RewardType == CalsaRo.IGTypeREWARDTYPE.PETTICKET.Key)
		{
			_Icon.spriteName = "RewardIcon_PetTicket";
		}
		else if(_RewardType == CalsaRo.IGTypeREWARDTYPE.STARTITEMSHIELD.Key)
		{
			_Icon.spriteName = "Shield";
		}
		else if(_RewardType == CalsaRo.IGTypeREWARDTYPE.STARTITEMBUFF.Key)
		{
			_Icon.spriteName = "Hat";
		}
		else if(_RewardType == CalsaRo.IGTypeREWARDTYPE.STARTITEMPOTION.Key)
		{
			_Icon.spriteName = "Item_Ruby";
		}
		else if(_RewardType == CalsaRo.IGTypeREWARDTYPE.STARTITEMKEY.Key)
		{
			_Icon.spriteName = "Key";
		}
		else if(_RewardType == CalsaRo.IGTypeREWARDTYPE.STARTITEMANGEL.Key)
		{
			_Icon.spriteName = "Flag";
		}
		else if(_RewardType == CalsaRo.IGTypeREWARDTYPE.STARTITEMREVIVAL.Key)
		{
			_Icon.spriteName = "Life";
		}
		else
		{
			Debug.LogError("UnDefined Type : " + _RewardType);
			_RewardObject.SetActive(false);
		}
	}

	/// <summary>
	/// Shows the indicator and checks the handler once per frame while its state is Wait.
	/// </summary>
	IEnumerator Receive_ReturnReward()
	{
		MainUIManager.Instance.Indicator(true);
		
		while(HDWebClientTest.GameContants.Player_ProtocolHandler.State == NetworkState.Wait)
		{
			yield return null;
		}
		
		if(HDWebClientTest.GameContants.Player_ProtocolHandler.State == NetworkState.Fail)
		{
			// The error popup's button runs Infomation.shared.GoTitle.
			PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), HDWebClientTest.GameContants.Player_ProtocolHandler.errorMsg, true, Infomation.shared.GoTitle);
			MainUIManager.Instance.Indicator(false);
			Close();
		}
		else
		{
			ProtoDataModel.PD_Reward_Result kRewardResult = HDWebClientTest.GameContants.Player_ProtocolHandler.rewardResult;
			Infomation.shared.SetMoney(kRewardResult .MoneyList, true, true);
			Infomation.shared.SetArtifact(kRewardResult.ArtifactList);
			Infomation.shared.SetUseItemList(kRewardResult.UseItemList);
			Infomation.shared.SetTreasureList(kRewardResult.TreasureList);

			// Clearing these fields and zeroing ComebackPeriod leaves no pending comeback reward,
			// so a later Open looks up tiers with 0 days.
			HDWebClientTest.GameContants.Player_ProtocolHandler.reward = null;
			HDWebClientTest.GameContants.Player_ProtocolHandler.rewardResult = null;
			Infomation.shared.ComebackPeriod = default(TimeSpan);
			
			MainUIManager.Instance.Indicator(false);

			MainUIManager.Instance.TopAdjust();

			Close();
		}
	}

	public void OnClick_OK()
	{
		m_BackActionEnable = false;
		// The request is sent before the coroutine starts, so the coroutine polls the state that
		// this request sets.
		HDWebClientTest.GameContants.Player_ProtocolHandler.SEND_RETURN_REWARD();
		StartCoroutine("Receive_ReturnReward");
	}

	void OnDestroy()
	{
		Ani_NPC = null;
		Ani_OpenClose = null;
		NPCImage = null;
		TargetPosition = null;
		RewardObject_1 = null;
		RewardIcon_1 = null;
		RewardValue_1 = null;
		RewardObject_2 = null;
		RewardIcon_2 = null;
		RewardValue_2 = null;
		RewardObject_3 = null;
		RewardIcon_3 = null;
		RewardValue_3 = null;
		RewardObject_4 = null;
		RewardIcon_4 = null;
		RewardValue_4 = null;
	}
}
