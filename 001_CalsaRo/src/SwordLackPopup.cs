/*
 * Shows the popup for running out of swords, offering either a request to friends or a
 * diamond-paid recharge. Awake fills the labels and computes the recharge price once.
 * OnClick_BuySword checks the player's diamonds against that price, asks for confirmation when
 * swords remain, then sends the charge request and starts Receive_ChargeSword to poll the protocol
 * handler. Open pushes the popup onto the UI stack and plays the scale-up animation. Close pops it
 * and plays the scale-down animation before deactivating.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SwordLackPopup : UI_Basic
{
    public StageReady StageReady;
	public Animation Ani_OpenClose;
    /// <summary>
    /// Diamond price of one recharge, fixed in Awake and reused by OnClick_BuySword.
    /// </summary>
    private int m_ChargeCost;


    // ****************************************************************** //
    // Base
    public override void BackButtonAction()
    {
        OnClick_Close();
    }
    private void Awake()
    {
        transform.FindChild("Main/Ani/Label_Title").GetComponent<UILabel>().text = DataManager.Inst.GetString(150301);
        transform.FindChild("Main/Ani/Label_Text").GetComponent<UILabel>().text = DataManager.Inst.GetString(150302);
        transform.FindChild("Main/Ani/Button_Friend/Label").GetComponent<UILabel>().text = DataManager.Inst.GetString(150303);
        transform.FindChild("Main/Ani/Button_Dia/Label_Charge").GetComponent<UILabel>().text = DataManager.Inst.GetString(150304);
        
        // The global weight is stored scaled by 1000, and integer division truncates, so 30000
        // gives 30 and 30999 also gives 30.
        m_ChargeCost = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.SwordChargingDiaCount).Value / 1000;
        transform.FindChild("Main/Ani/Button_Dia/Label_Num").GetComponent<UILabel>().text = m_ChargeCost.ToString();
    }   
    // Base
    // ****************************************************************** //
    public void Open()
    {
        gameObject.SetActive(true);
        MainUIManager.Instance.Push_UIStack(this);
        Ani_OpenClose.Play("Ani_UI_Scale_Up");
    }
    private void Close()
    {
        // A popup that is already hidden has nothing to pop from the UI stack.
        if(!gameObject.activeInHierarchy)
        {
            return;
        }

        // While the scale-down animation runs, repeated calls do nothing, so one close pops the UI
        // stack only once. The stack is popped at once, while _Close deactivates the object after
        // the animation ends.
        if(!Ani_OpenClose.IsPlaying("Ani_UI_Scale_Down"))
        {
            StartCoroutine("_Close");
            MainUIManager.Instance.Pop_UIStack();
        }
    }
    private IEnumerator _Close()
    {
        Ani_OpenClose.Play("Ani_UI_Scale_Down");
        while(Ani_OpenClose.IsPlaying("Ani_UI_Scale_Down"))
        {
            yield return null;
        }      
        gameObject.SetActive(false);
    }
    /// <summary>
    /// Callback for the diamond lack popup, which also closes the StageReady screen behind this
    /// popup.
    /// </summary>
    private void CloseReadyAndPopup()
    {
        StageReady.Close();
        Close();
    }
	public IEnumerator Receive_ChargeSword()
    {
        MainUIManager.Instance.Indicator(true);
        // Waits while the request is still pending; any state other than Wait or Fail counts as
        // success.
        while(HDWebClientTest.GameContants.Player_ProtocolHandler.State == NetworkState.Wait)
        {
            yield return null;
        }

        if(HDWebClientTest.GameContants.Player_ProtocolHandler.State == NetworkState.Fail)
        {
            PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), HDWebClientTest.GameContants.Player_ProtocolHandler.errorMsg, true, Infomation.shared.GoTitle);
            MainUIManager.Instance.Indicator(false);
            Close();
            yield break;
        }

        // Both money lists from the response are applied, then the handler fields are cleared so
        // they are not applied again.
        Infomation.shared.SetMoney(HDWebClientTest.GameContants.Player_ProtocolHandler.money, true, true);
        Infomation.shared.SetMoney(HDWebClientTest.GameContants.Player_ProtocolHandler.changeMoney, true, true);
        MainUIManager.Instance.buy_Decide.Open_FullChargeSword();

        HDWebClientTest.GameContants.Player_ProtocolHandler.money = null;
        HDWebClientTest.GameContants.Player_ProtocolHandler.changeMoney = null;
        MainUIManager.Instance.Indicator(false);

        Close();
    }
    
    
    // ****************************************************************** //
    // UGUI Callback
    public void OnClick_Close()
    {
        Close();
    }
    /// <summary>
    /// Swaps this popup for the social sword window.
    /// </summary>
    public void OnClick_RequestSword()
    {
        Close();
        MainUIManager.Instance.social_Sword.Open();
    }
    public void OnClick_BuySword()
    {        
        // Lacking diamonds is checked first and opens the diamond lack popup instead of sending
        // anything.
        if(Infomation.shared.Dia < m_ChargeCost)
        {
            MainUIManager.Instance.lackPopup.Open(LackPopup.Type.Diamond, CloseReadyAndPopup);
            return;
        }

        // With swords still left, the player confirms through a message that includes the max
        // charging count, which uses the same 1000 scaling (5000 gives 5).
        if(Infomation.shared.sword > 0)
        {
            int value = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.MaxSwordChargingCount).Value / 1000;
            string message = string.Format(DataManager.Inst.GetString(160208), value);
            PopupManager.instance.PopupSet(PopupType.Button2, DataManager.Inst.GetString(100104), message, false, Yes_BuySword);          
            return;
        }

        // The request is sent before the coroutine starts, because Receive_ChargeSword reads the
        // handler state on its first step.
        HDWebClientTest.GameContants.Player_ProtocolHandler.SEND_CHARGE_SWORD();
        StartCoroutine("Receive_ChargeSword");
    }
    private void Yes_BuySword(bool _Yes)
    {
        // Declining the confirmation leaves the popup open and sends nothing.
        if(!_Yes)
        {
            return;
        }

        HDWebClientTest.GameContants.Player_ProtocolHandler.SEND_CHARGE_SWORD();
        StartCoroutine("Receive_ChargeSword");
    }
    // UGUI Callback
    // ****************************************************************** //
	void OnDestroy ()
	{
		StageReady = null;
		Ani_OpenClose = null;
	}
}
