/*
 * Runs a timed gateway popup: a countdown to automatic passing, three slots showing friends who
 * sent tickets, and a paid pass for the missing tickets. Open fills the UI from the shared gateway
 * data, then starts the countdown and the open animation by name. The countdown running out and a
 * paid toll both send the same clear request and wait in Receive_GateWayClear. That coroutine
 * stores the reply (money, new gateway data, next end time) and closes the popup. Close pops the
 * UI stack at once, while _Close finishes the scale-down animation, stops the countdown and
 * deactivates.
 */
using HDWebClientTest.GameContants;
using ProtoDataModel;
using System;
using System.Collections;
using UnityEngine;

public class GateWay : UI_Basic
{
	public Animation	Ani_OpenClose		= null;

	public GameObject[]	User				= null;
	public GameObject	Object_HelpButton	= null;

	public UILabel		RemainTime			= null;
	public UILabel		TollPrice			= null;

	public GameObject	PassButton			= null;
	public GameObject	PassButton_OK		= null;

	/// <summary>
	/// Static labels are filled once, on the first Open that gets past the null check.
	/// </summary>
	private bool	m_Init		= false;

	/// <summary>
	/// Toll in diamonds, computed by Set_PassButton and checked by OnClick_Toll.
	/// </summary>
	private int		m_TollPrice	= -1;


	// BackButton Action is "Close()".
	public override void BackButtonAction()
	{
		OnClick_Close();
	}

	private void Init()
	{
		// Static Text Set
		transform.FindChild("Main/Ani/Label_Help").GetComponent<UILabel>().text		= DataManager.Inst.GetString(110061);
		transform.FindChild("Main/Ani/Label_AutoPass").GetComponent<UILabel>().text	= DataManager.Inst.GetString(110062);
		transform.FindChild("Main/Ani/Button/Label").GetComponent<UILabel>().text		= DataManager.Inst.GetString(110063);
		transform.FindChild("Main/Ani/Pass Button/Label_Toll").GetComponent<UILabel>().text = DataManager.Inst.GetString(110064);
		PassButton_OK.transform.FindChild("Label_Toll").GetComponent<UILabel>().text	= DataManager.Inst.GetString(103011);
	}

	public void Open()
	{
		// If it already was opened.
		if (gameObject.activeInHierarchy == true)
		{
			return;
		}

		if (Infomation.shared.gateWay == null)
		{
			Debug.LogError("PD_Gateway is null");
			return;
		}

		if (m_Init == false)
		{
			Init();
			m_Init = true;
		}

		// A stage that is already cleared is treated as an error case, and the popup stays closed.
		bool _IsClear = IsClear(Infomation.shared.gateWay);
		if (_IsClear == true)
		{
			return;
		}

		gameObject.SetActive(true);
		MainUIManager.Instance.Push_UIStack(this);

		// Ticket
		Set_Ticket(Infomation.shared.gateWay);

		// Pass Button
		Set_PassButton(Infomation.shared.gateWay);

		// Started by name because StopCoroutine with a string only stops coroutines started with
		// the same string, as _Close does for the countdown.
		StartCoroutine("Check_RemainTime");
		StartCoroutine("_Open");
	}

	private IEnumerator _Open()
	{
		Ani_OpenClose.Play("Ani_UI_Scale_Up");
		while (Ani_OpenClose.isPlaying == true)
		{
			yield return null;
		}

		if (Infomation.shared.tutorialStep == TutorialStep.Gateway_Touch)
		{
			Tutorial.shared.GatwayTutorial();
		}
	}

	private void Close()
	{
		// If it already was closed.
		if (gameObject.activeInHierarchy == false)
		{
			return;
		}

		// Skipping while the close animation plays keeps a second call from popping the UI stack
		// twice.
		if (Ani_OpenClose.IsPlaying("Ani_UI_Scale_Down") == false)
		{
			StartCoroutine("_Close");

			MainUIManager.Instance.Pop_UIStack();
		}
	}

	private IEnumerator _Close()
	{
		Ani_OpenClose.Play("Ani_UI_Scale_Down");
		while (Ani_OpenClose.IsPlaying("Ani_UI_Scale_Down") == true)
		{
			yield return null;
		}

		StopCoroutine("Check_RemainTime");
		gameObject.SetActive(false);
	}

	private bool IsClear(PD_Gateway _GateWayInfo)
	{
		// Only the first stage with a matching TID decides the result; no match counts as not
		// cleared.
		for (int i = 0; i < Infomation.shared.stageList.Count; ++i)
		{
			if (Infomation.shared.stageList[i].TID == _GateWayInfo.StageTID)
			{
				if (Infomation.shared.stageList[i].IsClear == 1)
				{
					Debug.LogError("LOGIC ERROR - Already clear stage. Index : " + _GateWayInfo.StageTID);
					for (int j = 0; j < Infomation.shared.stageList.Count; ++j)
					{
						// For the error log, lists every stage whose TID as text contains "900",
						// together with its clear flag.
						if (Infomation.shared.stageList[j].TID.ToString().Contains("900") == true)
						{
							Debug.LogError("GateWay Clear Index : " + Infomation.shared.stageList[j].TID +
											"\nIs Clear : " + Infomation.shared.stageList[j].IsClear);
						}
					}
					return true;
				}

				return false;
			}
		}

		return false;
	}

	private void Set_Ticket(PD_Gateway _GateWayInfo)
	{
		if (_GateWayInfo.IsRequested == 0)
		{
			Object_HelpButton.SetActive(true);

			// Indexes User 0 to 2, so the inspector array needs at least three entries.
			for (int i = 0; i < 3; ++i)
			{
				User[i].SetActive(false);
			}
		}
		else
		{
			Object_HelpButton.SetActive(false);

			// Every slot is reset to an empty name and the placeholder picture first, so slots
			// past the sender count keep the placeholder.
			for (int i = 0; i < 3; ++i)
			{
				User[i].SetActive(true);

				User[i].transform.FindChild("Label_Name").GetComponent<UILabel>().text = string.Empty;
				User[i].transform.FindChild("Picture").GetComponent<UITexture>().mainTexture = Resources.Load("Basic/Static Sprite/Default_Profile_Normal_Question") as Texture;
			}

			if (_GateWayInfo.TicketSenderList != null)
			{
				int _Count = Mathf.Min(3, _GateWayInfo.TicketSenderList.Count);
				for (int i = 0; i < _Count; ++i)
				{
					// Other user's nickname
					User[i].transform.FindChild("Label_Name").GetComponent<UILabel>().text = _GateWayInfo.TicketSenderList[i].NickName;

					// Other user's profile image
					string _PlatformID = _GateWayInfo.TicketSenderList[i].PlatformID;
					// Uses the cached picture for this platform ID when present; otherwise starts
					// a download coroutine on this object that fills the slot's texture.
					if (string.IsNullOrEmpty(_PlatformID) == false && Infomation.shared.FaceBookPictureList_Normal.ContainsKey(_PlatformID) == true)
					{
						User[i].transform.FindChild("Picture").GetComponent<UITexture>().mainTexture = Infomation.shared.FaceBookPictureList_Normal[_PlatformID];
					}
					else
					{
						StartCoroutine(Infomation.shared.DownloadPicture_Normal(User[i].transform.FindChild("Picture").GetComponent<UITexture>(), _PlatformID));
					}
				}
			}
		}
	}

	private void Set_PassButton(PD_Gateway _GateWayInfo)
	{
		// Integer division: a weight of 5000 gives 5 per ticket, and with one ticket held two are
		// missing, so the toll is 10. At three or more tickets the toll is 0 and the OK button
		// replaces the pass button.
		int _TollPerTicket = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.TicketPrice).Value / 1000;
		int _CurrentTicketCount = 3 - Mathf.Min(3, Infomation.shared.gateWay.TicketCount);

		m_TollPrice = _CurrentTicketCount * _TollPerTicket;
		TollPrice.text = Util.GetCommaStr(m_TollPrice);

		bool _IsAllClear	= (_CurrentTicketCount <= 0);
		PassButton.SetActive(!_IsAllClear);
		PassButton_OK.SetActive(_IsAllClear);
	}

	// this function was called from 'Social_Ticket' class
	public void Receive_FriendRequestHelp()
	{
		if (Infomation.shared.gateWay == null)
		{
			return;
		}

		// SetDataSave
		Infomation.shared.gateWay.IsRequested = 1;

		// Renew UI
		Set_Ticket(Infomation.shared.gateWay);
	}

	// Check my ticket state.
	private IEnumerator Check_RemainTime()
	{
		if (Infomation.shared.gateWay == null)
		{
			Debug.LogError("Corrupt Data - Null reference exception");
			yield break;
		}

		// utc now vs utc left time
		DateTime _EndTime = DateTime.UtcNow + Infomation.shared.gateWay.RemainTime;
		while (_EndTime > DateTime.UtcNow)
		{
			TimeSpan _RemainTime = _EndTime - DateTime.UtcNow;

			RemainTime.text = string.Format("{0}:{1}:{2}",
											_RemainTime.Hours.ToString("D2"),
											_RemainTime.Minutes.ToString("D2"),
											_RemainTime.Seconds.ToString("D2"));

			// Refreshes the label about 60 times a second.
			yield return new WaitForSeconds(0.016666668f);
		}

		// Send protocol
		Player_ProtocolHandler.SEND_GATEWAY_CLEAR(Infomation.shared.gateWay.StageTID);

		// Wait receive
		StartCoroutine("Receive_GateWayClear");
	}

	// Receive!
	private IEnumerator Receive_GateWayClear()
	{
		MainUIManager.Instance.Indicator(true);

		// While no response, loop
		while (Player_ProtocolHandler.State == NetworkState.Wait)
		{
			yield return null;
		}

		// On failure, the popup's button runs GoTitle, and the indicator is turned off and this
		// popup closed either way.
		if (Player_ProtocolHandler.State == NetworkState.Fail)
		{
			// Error popup
			PopupManager.instance.PopupSet(	PopupType.Button1, 
											DataManager.Inst.GetString(100104), 
											Player_ProtocolHandler.errorMsg, 
											true, 
											Infomation.shared.GoTitle);
			// Indicator off
			MainUIManager.Instance.Indicator(false);

			// Close
			Close();
		}
		else
		{
			// Money set!
			Infomation.shared.SetMoney(Player_ProtocolHandler.money, true, true);
			Player_ProtocolHandler.money = null;

			// PD_Gateway
			if (Player_ProtocolHandler.gateWay != null)
			{
				Infomation.shared.gateWay = Player_ProtocolHandler.gateWay;

				// If remain gateway cleared
				if (Infomation.shared.gateWay.StageTID != 0)
				{
					// Only a reply with a non-zero StageTID sets a new end time, taken from its
					// remaining span.
					Infomation.shared.EndGateWayTime = DateTime.UtcNow + Infomation.shared.gateWay.RemainTime;
				}
				
				Player_ProtocolHandler.gateWay = null;
			}
			else
			{
				Debug.LogError("GateWayClear Receive - PD_Gateway is NULL");
			}

			// World Membership Renew
			MainUIManager.Instance.world.RenewGateway();

			// Indicator off
			MainUIManager.Instance.Indicator(false);
			MainUIManager.Instance.TopAdjust();

			// Close
			Close();
		}
	}

	// do OnClick() function!!
	public void OnClick_Close()
	{
		// 뒤로 가기일 경우, 닫는다.
		Close();
	}

	// do  OnClick();
	public void OnClick_Portrait()
	{
		// Once help has been requested, the portraits no longer open the ticket request screen.
		if (Infomation.shared.gateWay.IsRequested == 1)
		{
			return;
		}

		MainUIManager.Instance.social_Ticket.Open();
	}

	// do  OnClick();
	public void OnClick_Toll()
	{
		// Compares against the toll computed when the popup opened; when diamonds are short, the
		// lack popup gets Close as its callback.
		if (Infomation.shared.Dia >= m_TollPrice)
		{
			Player_ProtocolHandler.SEND_GATEWAY_CLEAR(Infomation.shared.gateWay.StageTID);

			// Wait receive
			StartCoroutine("Receive_GateWayClear");
		}
		else
		{
			// Open prediction. when lacked Dia.
			MainUIManager.Instance.lackPopup.Open(LackPopup.Type.Diamond, Close);
		}
	}

	void OnDestroy()
	{
		Ani_OpenClose		= null;
		User				= null;
		Object_HelpButton	= null;
		RemainTime			= null;
		TollPrice			= null;
		PassButton			= null;
		PassButton_OK		= null;
	}
}
