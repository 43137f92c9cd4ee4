/*
 * Shows a popup with the daily diamond count and the days remaining, and hides it when OK or the
 * back key is pressed. Open fills the text from format strings cached by Init, and Close pops the
 * UI stack before the exit animations play.
 */
using UnityEngine;
using System.Collections;

public class DailyDiamondPopup : UI_Basic
{
	public Animation Ani_NPC = null;
	public Animation Ani_OpenClose = null;

	public UITexture NPCImage = null;

	/// <summary>
	/// Format strings read once in Init and filled on each Open.
	/// </summary>
	string m_SavedText;
	string m_SavedRemainDay;

	bool m_Init = false;

	public override void BackButtonAction()
	{
		OnClick_OK();
	}
	
	void Init()
	{
		if(m_Init)
		{
			return;
		}

		transform.FindChild("Ani/Label_Title").GetComponent<UILabel>().text = DataManager.Inst.GetString(104201);
		m_SavedText = DataManager.Inst.GetString(104006);
		m_SavedRemainDay = DataManager.Inst.GetString(104007);
		transform.FindChild("Ani/Button_OK/Label_OK").GetComponent<UILabel>().text = DataManager.Inst.GetString(104018);

		NPCImage.mainTexture = Infomation.shared.GetNPCImage(NPCState.Average);
	
		m_Init = true;
	}

	/// <summary>
	/// Ignored while the popup is already shown. A _DiamondCount of -1 hides the diamond text and
	/// shows only the remaining-day label.
	/// </summary>
	public void Open(int _DiamondCount, int _RemainDay)
	{
		if(gameObject.activeInHierarchy)
		{
			return;
		}

		gameObject.SetActive(true);
		MainUIManager.Instance.Push_UIStack(this);

		if(!m_Init)
		{
			Init();
		}

		Ani_NPC.Play("Ani_Lulu_Slide_In");
		Ani_OpenClose.Play("Ani_UI_Scale_Up");

		transform.FindChild("Ani/Label_Text").gameObject.SetActive (!(_DiamondCount == -1));
		if(_DiamondCount != -1)
		{
			transform.FindChild("Ani/Label_Text").GetComponent<UILabel>().text = string.Format(m_SavedText, _DiamondCount);
		}
		transform.FindChild("Ani/Label_D_Day").GetComponent<UILabel>().text = string.Format(m_SavedRemainDay, _RemainDay);

		AudioClip tNPCSound = Infomation.shared.GetNPCSound(NPCState.Average);
		if(tNPCSound != null)
		{
			SoundManager.shared.SFXPlay(tNPCSound);
		}
	}

	/// <summary>
	/// Unlike a close that waits for its animation, this one calls Pop_UIStack and OrderProcess
	/// right away, and _Close only hides the object later. Calls made while the exit clips play do
	/// nothing.
	/// </summary>
	void Close()
	{
		if(gameObject.activeInHierarchy == false)
		{
			return;
		}

		if(!Ani_NPC.IsPlaying("Ani_Lulu_Slide_Out") && !Ani_OpenClose.IsPlaying("Ani_UI_Scale_Down"))
		{
			StartCoroutine("_Close");
			MainUIManager.Instance.Pop_UIStack();
			MainUIManager.Instance.OrderProcess();
		}
	}

	IEnumerator _Close()
	{
		Ani_NPC.Play("Ani_Lulu_Slide_Out");
		Ani_OpenClose.Play("Ani_UI_Scale_Down");
		
		while(Ani_NPC.IsPlaying("Ani_Lulu_Slide_Out") || Ani_OpenClose.IsPlaying("Ani_UI_Scale_Down"))
		{
			yield return null;
		}
		
		gameObject.SetActive(false);
	}

	public void OnClick_OK()
	{
		Close();
	}
	
	void OnDestroy()
	{
		Ani_NPC = null;
		Ani_OpenClose = null;
		NPCImage = null;
	}
}
