using UnityEngine;
using System.Collections;
using HDWebClientTest.GameContants;

/// <summary>
/// The first-login choice of the NPC helper (1 to 3) who speaks in the lobby from then on; the choice
/// is sent to the server and kept in Infomation.SelectedNPC.
/// </summary>
public class NPCChoice : UI_Basic
{
	public UITexture[] npcImages;

	/// <summary>
	/// There is no way back: a helper has to be chosen.
	/// </summary>
	public override void BackButtonAction()
	{
	}

	public void Open()
	{
		gameObject.SetActive(true);
		MainUIManager.Instance.Push_UIStack(this);

		for (int i = 0; i < npcImages.Length; i++)
		{
			npcImages[i].mainTexture = Resources.Load("NPC/LuLu_average_" + (i + 1).ToString("D2"), typeof(Texture)) as Texture;
		}
	}

	public void OnClick_NPC1() { Select(1); }
	public void OnClick_NPC2() { Select(2); }
	public void OnClick_NPC3() { Select(3); }

	void Select(sbyte npc)
	{
		Player_ProtocolHandler.SEND_NPC_CHOICE(npc);
		StartCoroutine("Receive_NPCChoice");
	}

	IEnumerator Receive_NPCChoice()
	{
		MainUIManager.Instance.Indicator(true);

		while (Player_ProtocolHandler.State == NetworkState.Wait)
		{
			yield return null;
		}

		MainUIManager.Instance.Indicator(false);

		if (Player_ProtocolHandler.State == NetworkState.Fail)
		{
			PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), Player_ProtocolHandler.errorMsg, true, Infomation.shared.GoTitle);
			yield break;
		}

		Infomation.shared.SelectedNPC = Player_ProtocolHandler.Helper;

		gameObject.SetActive(false);
		MainUIManager.Instance.Pop_UIStack();
		MainUIManager.Instance.OrderProcess();
	}
}
