/*
 * Drives one reward row in the friend-recommendation list. SetListItem fills the icon, value and
 * requirement text from the IGRecommend and IGResourcePath tables, and decides whether the row
 * shows a claim button or a completed marker. The row keeps the recommendation index in
 * m_SavedIndex, which OnClick_RewardButton later reads to send the claim request and start
 * Receive_RecommendedReward. That coroutine polls the shared protocol handler until it leaves
 * Wait. It then either shows an error popup and closes the friend panel, or copies the reward
 * result into Infomation.shared and opens the reward popup, so SetListItem must run before the
 * button is used.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using ProtoDataModel;
using GameContants = HDWebClientTest.GameContants;

public class Social_Friend_ListItem : MonoBehaviour
{
	public UISprite Sprite_RewardIcon;
	public UILabel Label_RewardValue;
	public UILabel Label_RewardRequire;
	public GameObject Obejct_RewardButton;
	public GameObject Object_RewardComplete;

	/// <summary>
	/// Requirement format text, loaded once in Awake so SetListItem only has to fill in the
	/// required count.
	/// </summary>
	private string m_SavedListItemString;
	/// <summary>
	/// Recommendation index of the last row that was set; the click handler and the reward
	/// coroutine use it to look up the same IGRecommend entry.
	/// </summary>
	private int m_SavedIndex;

	private void Awake()
	{
		transform.FindChild("Button_Get/Label").GetComponent<UILabel>().text = DataManager.Inst.GetString(102021);
		m_SavedListItemString = DataManager.Inst.GetString(106123);
	}

	public bool SetListItem(int _Index, int _RewardIconIndex, int _RewardValue, int _RewardRequire)
	{
		bool _Return = true;
		CalsaRo.IGRecommend _Recommend = DataManager.Inst.IGRecommend.Get(_Index);
		if(_Recommend == null)
		{
			return false;
		}

		UIButton _Button = Obejct_RewardButton.GetComponent<UIButton>();
		// The button is clickable only once the player's total recommendation count reaches the
		// entry's RecommendCount, so 4 of 5 leaves it disabled.
		_Button.isEnabled = Infomation.shared.RCMDTotalCount >= _Recommend.RecommendCount;

		CalsaRo.IGResourcePath _ResourcePath = DataManager.Inst.IGResourcePath.Get(_RewardIconIndex);
		if(_ResourcePath == null)
		{
			// A missing icon resets the saved index to 0, while a missing recommendation above
			// returns earlier and keeps the previous index.
			m_SavedIndex = 0;
			Debug.LogError("Does Not Exist In ResourcePath Table - RewardIconIndex : " + _RewardIconIndex);
			return false;
		}
		Sprite_RewardIcon.spriteName = _ResourcePath.Path;
		Label_RewardValue.text = _RewardValue.ToString();
		Label_RewardRequire.text = string.Format(m_SavedListItemString, _RewardRequire);

		bool _Complete = false;
		// An index listed in ComplateTID marks the reward as already claimed, and a null info or
		// list leaves it unclaimed.
		if(Infomation.shared.RCMDInfo != null && Infomation.shared.RCMDInfo.ComplateTID != null)
		{
			List<int> _CompleteList = Infomation.shared.RCMDInfo.ComplateTID;
			for(int i=0; i<_CompleteList.Count; ++i)
			{
				if(_Index == _CompleteList[i])
				{
					_Complete = true;
					break;
				}
			}
		}
		// _Return is still true here, so the completed marker shows exactly when _Complete is true
		// and the button shows otherwise.
		Object_RewardComplete.SetActive(_Complete == _Return);
		Obejct_RewardButton.SetActive(!_Complete);

		m_SavedIndex = _Index;
		return true;
	}

	public System.Collections.IEnumerator Receive_RecommendedReward()
	{
		MainUIManager.Instance.Indicator(true);
		// Waits frame by frame until the protocol handler leaves the Wait state after the request
		// sent by OnClick_RewardButton.
		while(GameContants.Player_ProtocolHandler.State == NetworkState.Wait)
		{
			yield return null;
		}
		if(GameContants.Player_ProtocolHandler.State == NetworkState.Fail)
		{
			PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), GameContants.Player_ProtocolHandler.errorMsg, true, Infomation.shared.GoTitle);
			MainUIManager.Instance.social_Friend.OnClick_Close();
		}
		else
		{
			PD_Reward_Result _Result = GameContants.Player_ProtocolHandler.rewardResult;
			Infomation.shared.SetMoney(_Result.MoneyList, true, true);
			Infomation.shared.SetArtifact(_Result.ArtifactList);
			Infomation.shared.SetUseItemList(_Result.UseItemList);
			Infomation.shared.SetTreasureList(_Result.TreasureList);
			Infomation.shared.RCMDInfo = GameContants.Player_ProtocolHandler.RCMD_Info;
			// The handler fields stay null after use until the next response fills them.
			GameContants.Player_ProtocolHandler.rewardResult = null;
			GameContants.Player_ProtocolHandler.RCMD_Info = null;
			Object_RewardComplete.SetActive(true);
			Obejct_RewardButton.SetActive(false);

			CalsaRo.IGRecommend _Recommend = DataManager.Inst.IGRecommend.Get(m_SavedIndex);
			if(_Recommend == null)
			{
				MainUIManager.Instance.TopAdjust();
			}
			else
			{
				MainUIManager.Instance.rewardPopup.Open_Recommended(_Recommend.RewardType, _Recommend.RewardTypeValue);
			}
		}
		MainUIManager.Instance.Indicator(false);
	}

	public void OnClick_RewardButton()
	{
		CalsaRo.IGRecommend _Recommend = DataManager.Inst.IGRecommend.Get(m_SavedIndex);
		if(_Recommend == null)
		{
			return;
		}

		// Repeats the count check from SetListItem, because the count may have changed since the
		// row was set.
		if(Infomation.shared.RCMDTotalCount < _Recommend.RecommendCount)
		{
			return;
		}

		GameContants.Player_ProtocolHandler.SEND_RCMD_REWARD(_Recommend.Index);
		StartCoroutine("Receive_RecommendedReward");
	}
}
