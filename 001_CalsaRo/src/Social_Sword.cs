/*
 * Builds the sword-sending tab of the social panel from Infomation.shared.InGameFriends and sends
 * a help request for the checked friends. Open resets the saved count and starts SetScrollList,
 * which destroys the previous rows, waits a frame and then starts SetScrollList_Ingame_Friend to
 * lay out rows in two columns. OnClick_RightButton collects the checked rows whose friend still
 * has bSendSword of 0, sends them with type 0, and starts Receive_FriendRequestHelp. That
 * coroutine waits on the shared protocol handler, stores the returned friend list, closes the
 * panel and reports how many friends were asked.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using GameContants = HDWebClientTest.GameContants;
using ProtoDataModel;

public class Social_Sword : Social_Basic
{
	/// <summary>
	/// Number of friends in the last request, shown in the result popup; it stays -1 until a
	/// request is sent after Open.
	/// </summary>
	int m_SavedRequestHelpFriendCount = -1;

	protected override void Init()
	{
		base.Init();
		transform.FindChild("Main/Ani/Tab/Select01/Label_Select").GetComponent<UILabel>().text = DataManager.Inst.GetString(105001);
		RightButtonLabel.text = DataManager.Inst.GetString(105011);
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

		// Waits one frame so the destroyed rows are gone before new ones are created.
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

		// Sorts the shared list in place, so this order also holds for other users of
		// InGameFriends.
		Infomation.shared.InGameFriends.Sort( Sort_PD_Friend_Descending );

		int _Count = 0;
		for(int i=0; i<Infomation.shared.InGameFriends.Count; ++i)
		{
			// Friends with bSendSword of 1 get no row, and _Count advances only for shown rows so
			// the grid has no gaps.
			if(Infomation.shared.InGameFriends[i].bSendSword == 1)
			{
				continue;
			}
			// Even _Count goes to the left column at x -223 and odd to the right at 223, with each
			// pair dropping 87 down: counts 0 to 3 give (-223,0), (223,0), (-223,-87), (223,-87).
			SetScrollData(Infomation.shared.InGameFriends[i].NickName,
						  Infomation.shared.InGameFriends[i].AuthKey,
						  Infomation.shared.InGameFriends[i].PlatformID,
						  Infomation.shared.InGameFriends[i].MissionStarCount,
						  null,
						  new Vector3((_Count==0)?-223:(_Count%2==0)?-223:223, -87*(_Count/2),0),
						  Infomation.shared.InGameFriends[i].FriendType);
			// Yields a frame at counts 2, 4, 6 and so on to spread row creation over several
			// frames.
			if(_Count!=0 && _Count%2 == 0)
			{
				yield return null;
			}
			_Count += 1;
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
			Infomation.shared.InGameFriends = GameContants.Player_ProtocolHandler.friendList;
			MainUIManager.Instance.Indicator(false);

			GameContants.Player_ProtocolHandler.friendList = null;
			Close();

			string _Text = string.Format(DataManager.Inst.GetString(105016), m_SavedRequestHelpFriendCount);
			PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(105011), _Text, false);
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
			// A row counts as selected when its check object is active in the hierarchy.
			if(_Enum.Current.Value.CheckObj.activeInHierarchy)
			{
				// send list
				for(int i=0; i<Infomation.shared.InGameFriends.Count; ++i)
				{
					// Matches by PlatformID and adds only friends who have not yet been sent a
					// sword; the request entry carries AuthKey and FriendType.
					if(_Enum.Current.Value.PlatformID == Infomation.shared.InGameFriends[i].PlatformID && Infomation.shared.InGameFriends[i].bSendSword == 0)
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
			m_SavedRequestHelpFriendCount = _FriendList.Count;

			// Passes 0 where the ticket tab passes 1.
			GameContants.Player_ProtocolHandler.SEND_FRIEND_REQUEST_HELP(_FriendList, 0);
			StartCoroutine("Receive_FriendRequestHelp");
		}
	}
}
