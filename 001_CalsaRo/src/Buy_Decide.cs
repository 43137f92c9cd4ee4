/*
 * Shows a confirmation popup with an NPC and an icon, either for a LuLu shop item or for the
 * full-charge sword. Init fills the text once, and each Open variant sets the icon and plays the
 * slide-in, the scale-up and the NPC sound. Both buttons and Back lead to Close, which hides the
 * popup and then refreshes the top bar and the right icons. The popup does not use the UI stack.
 */
using UnityEngine;
using System.Collections;


public class Buy_Decide : UI_Basic
{
	public UITexture	NPC_Image;
	
	public Animation	Ani_NPC;
	public Animation	Ani_Popup;
	public UISprite		Sprite_Icon;
	
	
	/// <summary>
	/// Set by Init so that the labels and the NPC image load only on the first open.
	/// </summary>
	private bool		m_Init	= false;
	

	
	/// <summary>
	/// Back is ignored while either animation plays, whether opening or closing.
	/// </summary>
	public override void BackButtonAction ()
	{
		if(Ani_NPC.isPlaying || Ani_Popup.isPlaying)	return;
		
		OnClick_Close();
	}
	
	private void Init()
	{
		if(m_Init)	return;
		
		transform.FindChild("Ani/Label_Title").GetComponent<UILabel>().text	= DataManager.Inst.GetString(104068);
		transform.FindChild("Ani/Label_Text").GetComponent<UILabel>().text	= DataManager.Inst.GetString(104069);
		transform.FindChild("Ani/Button/Label").GetComponent<UILabel>().text= DataManager.Inst.GetString(104018);
		
		NPC_Image.mainTexture			= Infomation.shared.GetNPCImage(NPCState.Smile);
		
		m_Init		= true;
	}
	
	/// <summary>
	/// A null shop entry leaves the popup closed and untouched.
	/// </summary>
	public void Open_LuLuShop(CalsaRo.IGLuLushop _LuLuShopInfo)
	{
		if(_LuLuShopInfo == null)	return;
		
		
		Init();
		
		//	Icon 교체
		Sprite_Icon.spriteName			= DataManager.Inst.IGResourcePath.Get(_LuLuShopInfo.GoodsIcon).Path;
		
		
		gameObject.SetActive(true);
		
		
		Ani_NPC.Play("Ani_Lulu_Slide_In");
		Ani_Popup.Play("Ani_UI_Scale_Up");
		
		AudioClip	_NpcSound	= Infomation.shared.GetNPCSound(NPCState.Smile);
		if(_NpcSound != null)
			SoundManager.shared.SFXPlay(_NpcSound);
	}
	
	public void Open_FullChargeSword()
	{
		Init();
		
		Sprite_Icon.spriteName		= "LuLu_Sword_Full";
		
		gameObject.SetActive(true);
		
		
		Ani_NPC.Play("Ani_Lulu_Slide_In");
		Ani_Popup.Play("Ani_UI_Scale_Up");
		
		AudioClip	_NpcSound	= Infomation.shared.GetNPCSound(NPCState.Smile);
		if(_NpcSound != null)
			SoundManager.shared.SFXPlay(_NpcSound);
	}
	
	/// <summary>
	/// Repeat calls are ignored while the closing animations play, so _Close runs once per close.
	/// </summary>
	private void Close()
	{
		if(Ani_NPC.IsPlaying("Ani_Lulu_Slide_Out") || Ani_Popup.IsPlaying("Ani_UI_Scale_Down"))	return;
		
		
		StartCoroutine("_Close");
	}
	
	private IEnumerator _Close()
	{
		Ani_NPC.Play("Ani_Lulu_Slide_Out");
		Ani_Popup.Play("Ani_UI_Scale_Down");
		
		while(Ani_NPC.IsPlaying("Ani_Lulu_Slide_Out") || Ani_Popup.IsPlaying("Ani_UI_Scale_Down"))
			yield return null;
		
		
		gameObject.SetActive(false);
		
		// The top bar and the right icons are refreshed only after the popup is hidden.
		MainUIManager.Instance.TopAdjust();
		MainUIManager.Instance.RightIcon.Renew();
	}
	
	//	Close 버튼 클릭 함수
	public void OnClick_Close()
	{
		Close();
	}
	
	//	OK 버튼 클릭 함수
	public void OnClick_OK()
	{
		Close();
	}
	
	private void OnDestroy()
	{
		NPC_Image		= null;
		Ani_NPC			= null;
		Ani_Popup		= null;
		Sprite_Icon		= null;
	}
}
