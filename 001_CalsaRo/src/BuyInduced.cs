/*
 * Shows a popup that points the player to the shop. Open fills the labels from the string table,
 * pushes the popup on the UI stack and plays the NPC slide and scale-up animations, and the buy
 * button closes it and opens the LuLu shop.
 */
using UnityEngine;
using System.Collections;

public class BuyInduced : UI_Basic
{
	public Animation npc = null;
	public Animation openClose = null;
	
	public UITexture npcTexture = null;
	public UILabel title = null;
	public UILabel smallTitle = null;
	public UILabel gold = null;
	public UILabel ruby = null;
	public UILabel dia = null;
	public UILabel text = null;
	public UILabel button = null;
	
	/// <summary>
	/// Back is accepted only between the end of the open animation and the start of Close, so a
	/// back press cannot interrupt the opening or pop the UI stack twice.
	/// </summary>
	private bool	m_BackActionEnable = false;
	
	public void Open()
	{
		DataManager DM = DataManager.Inst;
		title.text = DM.GetString(100061);
		smallTitle.text = DM.GetString(100062);
		gold.text = DM.GetString(100063);
		ruby.text = DM.GetString(100064);
		dia.text = DM.GetString(100065);
		text.text = DM.GetString(100066);
		button.text = DM.GetString(104010);
		npc.GetComponent<UITexture>().mainTexture = Infomation.shared.GetNPCImage(NPCState.Average);
		
		MainUIManager.Instance.Push_UIStack(this);
		gameObject.SetActive(true);
		StartCoroutine("OpenAni");
	}
	
	/// <summary>
	/// Closes first, so this popup is popped off the UI stack before the shop opens.
	/// </summary>
	public void OnClick_Buy()
	{
		Close();
		MainUIManager.Instance.LuLuShop.Open();
	}
	
	private IEnumerator OpenAni()
	{
		m_BackActionEnable = false;
		
		npc.Play("Ani_Lulu_Slide_In");
		openClose.Play("Ani_UI_Scale_Up");
		
		while(openClose.isPlaying)
		{
			yield return null;
		}
		
		m_BackActionEnable = true;
	}
	
	public void Close()
	{
		m_BackActionEnable = false;
		
		MainUIManager.Instance.Pop_UIStack();
		StartCoroutine("CloseAni");
	}
	
	private IEnumerator CloseAni()
	{
		npc.Play("Ani_Lulu_Slide_Out");
		openClose.Play("Ani_UI_Scale_Down");
		
		while(openClose.isPlaying)
		{
			yield return null;
		}
		
		gameObject.SetActive(false);
	}
	
	public override void BackButtonAction ()
	{
		if(m_BackActionEnable){
			Close();
		}
	}
}
