using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using ProtoDataModel;
using HDWebClientTest.GameContants;

/// <summary>
/// The lobby's mail box: opening it confirms the post box with the server (the mail is then read),
/// lists Infomation.mailBox one slot a mail, "receive all" claims every mail but friends' requests, and "send all"
/// answers those requests.
/// newMark is the mark on the lobby's mail button while unread mail waits.
/// </summary>
public class MailBox : UI_Basic
{
	public GameObject newMark;
	public UIGrid grid;
	public GameObject slotObject;

	private List<GameObject> slotList = new List<GameObject>();

	public override void BackButtonAction()
	{
		Close();
	}

	public void Open()
	{
		gameObject.SetActive(true);
		MainUIManager.Instance.Push_UIStack(this);

		ListSet();

		Player_ProtocolHandler.SEND_POSTBOX_CONFIRM();
		StartCoroutine("Receive_MailList");
	}

	public void Close()
	{
		if (!gameObject.activeSelf)
			return;

		StopCoroutine("Receive_MailList");
		gameObject.SetActive(false);
		MainUIManager.Instance.Pop_UIStack();
		MainUIManager.Instance.OrderProcess();
	}

	public void CheckNewMark()
	{
		bool bNew = false;
		List<PD_Mail> list = Infomation.shared.mailBox;
		if (list != null)
		{
			for (int i = 0; i < list.Count; i++)
			{
				if (list[i].IsNewMail)
				{
					bNew = true;
					break;
				}
			}
		}
		newMark.SetActive(bNew);
	}

	public void OnClick_ReceiveAll()
	{
		// A friend's request brings nothing to receive: it stays in the box.
		List<long> uuids = MailIDs(false);
		if (uuids.Count == 0)
			return;
		Player_ProtocolHandler.SEND_MAIL_RECEIVE(uuids);
		StopCoroutine("Receive_MailList");
		StartCoroutine("Receive_MailList");
	}

	/// <summary>
	/// Answers every friend's request: the server sends each friend the sword or ticket asked for, and answers
	/// with the mail left.
	/// </summary>
	public void OnClick_SendAll()
	{
		List<long> uuids = MailIDs(true);
		if (uuids.Count == 0)
			return;
		Player_ProtocolHandler.SEND_MAIL_SEND(uuids);
		StopCoroutine("Receive_MailList");
		StartCoroutine("Receive_MailList");
	}

	/// <summary>
	/// The ids of the friends' request mails (REQUESTSWORD, REQUESTTICKET) in the box, or of the other mails.
	/// </summary>
	List<long> MailIDs(bool requests)
	{
		List<long> uuids = new List<long>();
		List<PD_Mail> list = Infomation.shared.mailBox;
		if (list == null)
			return uuids;
		for (int i = 0; i < list.Count; i++)
		{
			bool request = list[i].MailType == CalsaRo.IGTypePOSTTYPE.REQUESTSWORD.Key || list[i].MailType == CalsaRo.IGTypePOSTTYPE.REQUESTTICKET.Key;
			if (request == requests)
				uuids.Add(list[i].MailUUID);
		}
		return uuids;
	}

	/// <summary>
	/// Waits for the post box confirm, the mail send or the mail receive: each answers with the mail left, and a
	/// receive also with what the attachments changed and the gateway (an earlier reply's are not taken for them).
	/// </summary>
	IEnumerator Receive_MailList()
	{
		Player_ProtocolHandler.rewardResult = null;
		Player_ProtocolHandler.gateWay = null;
		MainUIManager.Instance.Indicator(true);

		while (Player_ProtocolHandler.State == NetworkState.Wait)
		{
			yield return null;
		}

		MainUIManager.Instance.Indicator(false);

		if (Player_ProtocolHandler.State == NetworkState.Fail)
		{
			PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), Player_ProtocolHandler.errorMsg, true, Infomation.shared.GoTitle);
			Close();
			yield break;
		}

		PD_Reward_Result result = Player_ProtocolHandler.rewardResult;
		if (result != null)
		{
			Infomation.shared.SetMoney(result.MoneyList, true, true);
			Infomation.shared.SetUseItemList(result.UseItemList);
			Infomation.shared.SetArtifact(result.ArtifactList);
			Infomation.shared.SetTreasureList(result.TreasureList);
			Player_ProtocolHandler.rewardResult = null;
			MainUIManager.Instance.TopAdjust();
		}
		if (Player_ProtocolHandler.gateWay != null)
		{
			Infomation.shared.gateWay = Player_ProtocolHandler.gateWay;
		}

		Infomation.shared.mailBox = Player_ProtocolHandler.mailList;
		ListSet();
		CheckNewMark();
	}

	/// <summary>
	/// One slot a mail: the sender and the first currency attached.
	/// </summary>
	void ListSet()
	{
		for (int i = 0; i < slotList.Count; i++)
		{
			Destroy(slotList[i]);
		}
		slotList.Clear();

		List<PD_Mail> list = Infomation.shared.mailBox;
		if (list == null)
			return;

		for (int i = 0; i < list.Count; i++)
		{
			GameObject slot = NGUITools.AddChild(grid.gameObject, slotObject);
			slot.SetActive(true);
			slot.transform.FindChild("Label_Name").GetComponent<UILabel>().text = list[i].SenderNickName;

			string reward = string.Empty;
			if (list[i].Attach != null && list[i].Attach.MoneyList != null && list[i].Attach.MoneyList.Count > 0)
			{
				reward = Util.GetCommaStr(list[i].Attach.MoneyList[0].Count);
			}
			slot.transform.FindChild("Label_Reward").GetComponent<UILabel>().text = reward;
			slotList.Add(slot);
		}
		grid.Reposition();
	}
}
