/*
 * Builds the ticket tab of the social panel from Infomation.shared.InGameFriends and sends a help
 * request for the checked friends. It follows the same flow as the sword tab. Open resets the
 * saved count, SetScrollList clears the old rows and a frame later starts
 * SetScrollList_Ingame_Friend, and OnClick_RightButton sends the checked friends and starts
 * Receive_FriendRequestHelp. Here every friend gets a row, the request passes type 1, and on
 * success the gateway's Receive_FriendRequestHelp is also called before the count popup appears.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using GameContants = HDWebClientTest.GameContants;
using ProtoDataModel;

public class Social_Ticket : Social_Basic
{
	/// <summary>
	/// Number of friends in the last request, used in the result popup text; it stays -1 until a
	/// request follows Open.
	/// </summary>
	int m_SavedRequestHelpFriendCount = -1;

	protected override void Init()
	{
		base.Init();
		transform.FindChild("Main/Ani/Tab/Select01/Label_Select").GetComponent<UILabel>().text = DataManager.Inst.GetString(105001);
		RightButtonLabel.text = DataManager.Inst.GetString(105012);
	}

	public override void Open()
	{
		base.Open();
		m_SavedRequestHelpFriendCount = -1;
		StartCoroutine("SetScrollList");
	}

	protected override IEnumerator SetScrollList()
	{
		Dictionary<GameObject, FriendData>.Enumerator _Enum = m_FriendData.GetEnumerator();
		while( _Enum.MoveNext() )
		{
			Destroy(_Enum.Current.Value.GameObj);
		}
		m_FriendData.Clear();

		// One frame passes so the destroyed rows are removed before the list is rebuilt.
		yield return null;
		StartCoroutine("SetScrollList_Ingame_Friend");
	}

	IEnumerator SetScrollList_Ingame_Friend()
	{
		if(Infomation.shared.InGameFriends == null)
		{
			yield break;
		}
		MainUIManager.Instance.Indicator_Immediate(true);

		Infomation.shared.InGameFriends.Sort(Sort_PD_Friend_Descending);
		for(int i=0; i<Infomation.shared.InGameFriends.Count; ++i)
		{
			// No friend is skipped, so the loop index i drives the layout: even i goes to x -223,
			// odd i to 223, and y is -87*(i/2), so i=5 lands at (223,-174).
			SetScrollData(Infomation.shared.InGameFriends[i].NickName,
						  Infomation.shared.InGameFriends[i].AuthKey,
						  Infomation.shared.InGameFriends[i].PlatformID,
						  Infomation.shared.InGameFriends[i].MissionStarCount,
						  null,
						  new Vector3((i==0)?-223:(i%2==0)?-223:223, -87*(i/2),0),
						  Infomation.shared.InGameFriends[i].FriendType);
			// Yields a frame after rows 2, 4, 6 and so on, so a large list builds over several
			// frames.
			if(i!=0 && i%2 == 0)
			{
				yield return null;
			}
		}

		yield return null;
		ScrollView.ResetPosition();
		AllCheckOn(true);
		MainUIManager.Instance.Indicator_Immediate(false);
	}

	IEnumerator Receive_FriendRequestHelp()
	{
		MainUIManager.Instance.Indicator(true);
		while(GameContants.Player_ProtocolHandler.State == NetworkState.Wait)
		{
			yield return null;
		}
		if(GameContants.Player_ProtocolHandler.State == NetworkState.Fail)
		{
			PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), GameContants.Player_ProtocolHandler.errorMsg, true, Infomation.shared.GoTitle);
			MainUIManager.Instance.Indicator(false);
			Close();
		}
		else
		{
			// The server's friend list replaces the shared one, and the handler field is cleared
			// after the copy.
			Infomation.shared.InGameFriends = GameContants.Player_ProtocolHandler.friendList;
			MainUIManager.Instance.Indicator(false);

			GameContants.Player_ProtocolHandler.friendList = null;
			Close();

			// Unlike the sword tab, success here also notifies the gateway through its
			// Receive_FriendRequestHelp.
			MainUIManager.Instance.gateWay.Receive_FriendRequestHelp();

			string _Text = string.Format(DataManager.Inst.GetString(105017), m_SavedRequestHelpFriendCount);
			PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(105012), _Text, false);
		}
	}

	public override void OnValueChange_Tab (GameObject _GameObj)
	{
	}

	public override void OnClick_RightButton()
	{
		List<PD_Friend_Base> _FriendList = new List<PD_Friend_Base>();

		Dictionary<GameObject, FriendData>.Enumerator _Enum = m_FriendData.GetEnumerator();
		while( _Enum.MoveNext() )
		{
			if(_Enum.Current.Value.CheckObj.activeInHierarchy)
			{
				// send list
				for(int i=0; i<Infomation.shared.InGameFriends.Count; ++i)
				{
					// Any checked row whose PlatformID is in the list is sent, with no bSendSword
					// check, and its AuthKey and FriendType form the request entry.
					if(_Enum.Current.Value.PlatformID == Infomation.shared.InGameFriends[i].PlatformID)
					{
						PD_Friend_Base _Friend = new PD_Friend_Base();
						_Friend.AuthKey = _Enum.Current.Value.AuthKey;
						_Friend.FriendType = _Enum.Current.Value.FriendType;
						_FriendList.Add(_Friend);
						break;
					}
				}
			}
		}

		if(_FriendList.Count > 0)
		{
			// The count is stored before sending so the result popup can show it.
			m_SavedRequestHelpFriendCount = _FriendList.Count;

			// Passes 1 where the sword tab passes 0.
			GameContants.Player_ProtocolHandler.SEND_FRIEND_REQUEST_HELP(_FriendList, 1);
			StartCoroutine("Receive_FriendRequestHelp");
		}
	}
}
