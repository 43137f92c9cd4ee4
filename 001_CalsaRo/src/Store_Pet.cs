/*
 * Runs the pet store screen: the pet table is shown in a recycled scroll list with owned pets
 * first, and the screen handles hatching a new pet (with a ticket or with diamonds, less any
 * sale-event discount), leveling a pet up and equipping one. Each request goes through the shared
 * protocol handler and sets m_isNetwork. Update then polls the handler every frame and takes each
 * result it finds (pet, selected pet, money, reward), clearing that field so the result is applied
 * only once. A buy response starts the PetbuyStart animation. PetbuyEnd then hands off to
 * ShowPopup, which applies the new pet. A level-up response goes to PetLevelUpEffect instead.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class Store_Pet : Store
{

    public UILabel seeName;
    public UILabel petbuyName;

    public UIScrollView ScrollView;
    public List<Slot_Pet> m_slotList;
    public UIWrapContent_Custom WrapContent;

    private Popup_Pet m_popup;

    private int m_hatchingPrice;        // 펫 알 부화비용 다이아몬드

    /// <summary>
    /// Pet returned by the server, held across frames so the coroutines can read it after their
    /// delays; ShowPopup and the level-up branch of Update set it back to null when done.
    /// </summary>
    ProtoDataModel.PD_Pet updatePet = null;

    // For Pet Buy
    public UIButton BuyButton;
    public UISprite CostTypeImage;
    public UILabel m_txtHatchingPrice;
    public GameObject buyObj;
    public GameObject buyStart;
    public GameObject buyLoop;
    public GameObject buyEnd;
    public GameObject buyBackground;
    public GameObject petLevelUpEffect;
    public GameObject petLevelMaxEffect;

    /// <summary>
    /// Both a buy and a level-up response arrive in the same handler pet field, so this flag tells
    /// Update which flow to run.
    /// </summary>
    bool bPetBuy = false;

    AudioClip buySound = null;
    AudioClip levelupSound = null;
    AudioClip maxLabelupSound = null;
    AudioClip selectedPetSound = null;

    // NEW PetList
    List<CalsaRo.IGPet> m_SavedSortList = null;
    /// <summary>
    /// Fraction of the hatching price taken off, from the strongest active PETEGGSALE event; 0
    /// means no discount.
    /// </summary>
    float m_EventSalePercent = 0f;

    /// <summary>
    /// Back input is ignored while any part of the buy animation is on screen. Otherwise it closes
    /// only the innermost open layer: the max-level notice, then the level-up popup, then the pet
    /// popup, then the store itself.
    /// </summary>
    public override void BackButtonAction()
    {
        if (buyObj.activeInHierarchy) return;
        
        if (buyStart.activeInHierarchy == true) return;

        if (buyLoop.activeInHierarchy == true) return;

        if (buyEnd.activeInHierarchy == true) return;

        if (m_popup.MaxLevelObject.activeInHierarchy == true)
        {
            m_popup.OnClick_MaxLevelOK();
        }
        else if (m_popup.m_popupLevelup.gameObject.activeInHierarchy == true)
        {
            m_popup.OnClickCloseLevelPopup();
        }
        else if (m_popup.gameObject.activeInHierarchy == true)
        {
            m_popup.OnClickClose();
        }
        else if (this.gameObject.activeInHierarchy == true)
        {
            SetActiveUI(false);
        }
    }


    /// <summary>
    /// Wrap-content callback that binds recycled item _ListItem to sorted entry _Number; it returns
    /// false when the list isn't loaded or the index is out of range.
    /// </summary>
    private bool Wrap(GameObject _ListItem, int _Number)
    {
        if (null == m_SavedSortList) return false;
        if (_Number < 0) return false;
        if (m_SavedSortList.Count <= _Number) return false;

        Transform PanelItem = _ListItem.transform.FindChild("Pet Panel");
        // Each child is detached before Destroy because Unity destroys objects only at the end of
        // the frame; without the detach, childCount would never drop and the loop would not end.
        while (PanelItem.childCount > 0)
        {
            Transform child = PanelItem.GetChild(0);
            child.parent = null;
            UnityEngine.Object.Destroy(child.gameObject);
        }
        LoadItem(_ListItem, m_SavedSortList[_Number]);
        return true;
    }

    public override void Init(MainUIManager mainUI)
    {
        base.Init(mainUI);

        m_popup = m_transform.FindChild("Popup01").GetComponent<Popup_Pet>();
        m_popup.Init(this);

        // The stored weight is divided with integer division, so a value of 300000 gives 300
        // diamonds and 1999 gives 1.
        m_hatchingPrice = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.PetHatchingDiamond).Value / 1000;
        m_txtHatchingPrice.text = Util.GetCommaStr(m_hatchingPrice);

        seeName.text = DataManager.Inst.GetString(104001);
        petbuyName.text = DataManager.Inst.GetString(104002);
        transform.FindChild("Main/Ani/Button_Worldmap/Label_Show").GetComponent<UILabel>().text = DataManager.Inst.GetString(102032);

        // sound
        buySound = Resources.Load(DataManager.Inst.IGResourcePath.Get(290003).Path) as AudioClip;
        levelupSound = Resources.Load(DataManager.Inst.IGResourcePath.Get(290005).Path) as AudioClip;
        maxLabelupSound = Resources.Load(DataManager.Inst.IGResourcePath.Get(290024).Path) as AudioClip;
        selectedPetSound = Resources.Load(DataManager.Inst.IGResourcePath.Get(140014).Path) as AudioClip;

        // Only from here on does scrolling rebind items through Wrap.
        WrapContent.onWarp = new UIWrapContent_Custom.OnWarp(Wrap);
    }

    private void CostUpdate()
    {
        // A ticket takes priority over diamonds; with one or more tickets the label shows the
        // ticket count instead of a price.
        if(Infomation.shared.PetTicket > 0)
        {
            // 내가 가진 펫 뽑기권이 있을때
            CostTypeImage.spriteName = "RewardIcon_PetTicket";
            m_txtHatchingPrice.text = Util.GetCommaStr(Infomation.shared.PetTicket);
        }
        else
        {
            // 펫 뽑기권이 없을때
            CostTypeImage.spriteName = "Character and Pet_Dia";
            // The discount is floored, so rounding keeps the price higher: price 300 at sale 0.15
            // gives floor(45) = 45 off, showing 255.
            int price = m_hatchingPrice - Mathf.FloorToInt(m_hatchingPrice * m_EventSalePercent);
            m_txtHatchingPrice.text = Util.GetCommaStr(price);
        }
    }

    /// <summary>
    /// Leaves the buy button enabled while any pet in the table is not yet owned at level 10. It
    /// disables the button only when every table pet is owned at that level. If the table or the
    /// player's list is missing, it logs an error and returns before disabling.
    /// </summary>
    private void Check_BuyButtonEnable()
    {
        List<CalsaRo.IGPet> pettable = DataManager.Inst.IGPet.GetList();
        if (pettable == null)
        {
            BuyButton.enabled = true;
            Debug.LogError("Pet Table is NULL");
            return;
        }
        
        List<ProtoDataModel.PD_Pet> playerPetList = Infomation.shared.petList;
        if (playerPetList == null)
        {
            BuyButton.enabled = true;
            Debug.LogError("My Pet List is NULL");
            return;
        }
       

        // Each table pet is checked against the whole owned list, so the cost is table size times
        // owned count.
        for (int i = 0, n = pettable.Count; i < n; ++i)
        {
            bool bMePet = false;
            
            for (int j = 0, k = playerPetList.Count; j < k; ++j)
                {
                    if (pettable[i].Index == playerPetList[j].TID && playerPetList[j].Level == 10)
                    {
                        bMePet = true;
                        break;
                    }
                }
             
            if (bMePet == false)
			{
                BuyButton.isEnabled = true;
				return;
			}        
        }

        BuyButton.isEnabled = false;
    }
    
    public override void LoadItemList()
    {
        // NEW Pet List

        {	// calc Event Sale Price
            m_EventSalePercent = 0f;
            var eventList = Infomation.shared.GetCurrentEvent(CalsaRo.IGTypeEVENTTYPE.PETEGGSALE);
            // The largest event value wins and values are not summed: events of 100 and 200 give
            // 0.2.
            for ( int i=0;i< eventList.Count;++i )
            {
                float saleValue = (float)(eventList[i].EventValue) / 1000f;
                if (m_EventSalePercent < saleValue)
                    m_EventSalePercent = saleValue;
            }
        }

        Check_BuyButtonEnable();
        CostUpdate();

        // Must be read before m_SavedSortList is replaced on the next line.
        bool bNewGetList = (null == m_SavedSortList);

        // Re-sorted on every call because a newly owned pet changes the order.
        m_SavedSortList = GetSortedPetList();

        if (bNewGetList)
        {
            if (Infomation.shared.petInfo != null)
            {
                for (int i = 0; i < m_SavedSortList.Count; i++)
                {
                    if (Infomation.shared.petInfo.Index == m_SavedSortList[i].Index)
                    {
                        // Item i sits itemSize * i along x, so this offset targets the equipped
                        // pet; a positive result means no scroll is needed.
                        Vector3 mPosition = ScrollView.transform.localPosition - new Vector3(WrapContent.itemSize * i, 0, 0);
                        if (mPosition.x > 0)
                            break;

                        // Clamps the move so the view stops at the last item: with 20 items of
                        // size 200 the limit is -(4000 - 964) = -3036.
                        float limit = -((float)(m_SavedSortList.Count * WrapContent.itemSize) - 964);
                        if (limit > mPosition.x)
                        {
                            mPosition.x = limit;
                        }
                        
                        ScrollView.MoveRelative(mPosition);
                        break;
                    }
                }
            }

        }
        else
        {
            // On later calls only the visible items are rebound to the re-sorted data.
            WrapContent.Refresh();
        }
    }

    /// <summary>
    /// Empties the "Pet Panel" of every slot the same way Wrap does, then asks Unity to unload
    /// assets that nothing references any more.
    /// </summary>
    public override void DestroyItem()
    {
        for (int i = 0; i < m_slotList.Count; i++)
        {
            Transform PanelModel = m_slotList[i].transform.FindChild("Pet Panel");
            while (PanelModel.childCount > 0)
            {
                Transform child = PanelModel.GetChild(0);
                child.parent = null;
                UnityEngine.Object.Destroy(child.gameObject);
            }
        }
        
        Resources.UnloadUnusedAssets();
    }

    private void LoadItem(GameObject _ListItem, CalsaRo.IGPet _PetInfo)
    {
        Slot_Pet slot = _ListItem.GetComponent<Slot_Pet>();
        slot.Init(_PetInfo, this);
    }
    
    /// <summary>
    /// Sorts the list returned by the table lookup in place and returns that same list.
    /// </summary>
    private List<CalsaRo.IGPet> GetSortedPetList()
    {
        List<CalsaRo.IGPet> list = DataManager.Inst.IGPet.GetList();
        list.Sort(SortPet);
        return list;
    }

    /// <summary>
    /// Owned pets come before unowned ones, and ties are ordered by ascending Index: owned 5 sorts
    /// before unowned 2, and unowned 2 before unowned 7.
    /// </summary>
    private int SortPet(CalsaRo.IGPet _Left, CalsaRo.IGPet _Right)
    {
        // Search Mine
        ProtoDataModel.PD_Pet Left = Infomation.shared.FindMyPet(_Left.Index);
        ProtoDataModel.PD_Pet Right = Infomation.shared.FindMyPet(_Right.Index);
        if (null != Left && null == Right) return -1;
        if (null == Left && null != Right) return 1;

        if (_Left.Index < _Right.Index) return -1;
        if (_Left.Index > _Right.Index) return 1;

        return 0;
    }

    /// <summary>
    /// Only pooled slots are searched, so a pet whose item is not currently bound to a slot is not
    /// refreshed here.
    /// </summary>
    public void UpdateSlot(int petTID)
    {
        for (int i = 0; i < m_slotList.Count; i++)
        {
            if (m_slotList[i].GetPetData().Index == petTID)
            {
                m_slotList[i].UpdateSlot();
            }
        }
    }

    public void UpdatePopup(int charTID)
    {
        // Refreshes the popup only while it is active.
        if (null != m_popup && m_popup.gameObject.activeSelf == true)
        {
            m_popup.UpdatePopup();
        }
    }

    public void OnClickSlot(CalsaRo.IGPet petData)
    {
        m_popup.SetActivePopup(true, petData, false, "Ani_UI_Scale_Up");
    }

    public override void SetActiveOptionView(bool b)
    {
        for (int i = 0; i < m_slotList.Count; i++)
        {
            m_slotList[i].SetActiveOptionView(b);
        }

        m_isShowOption = b;
    }

    /// <summary>
    /// Runs only while a request is outstanding. When the handler reports Success, each result
    /// field it finds is applied and reset.
    /// </summary>
    void Update()
    {
        if (m_isNetwork == false) return;

        bool isSuccess = false;
        if (HDWebClientTest.GameContants.Player_ProtocolHandler.State == NetworkState.Success)
        {
            if (HDWebClientTest.GameContants.Player_ProtocolHandler.pet != null)
            {
                NGUIDebug.Log(string.Format("Success Buy Pet ({0})", HDWebClientTest.GameContants.Player_ProtocolHandler.pet.TID));
                
                updatePet = HDWebClientTest.GameContants.Player_ProtocolHandler.pet;

                // A buy starts the hatch animation; the pet itself is applied later in ShowPopup,
                // after the animation.
                if (bPetBuy)
                {
                    StartCoroutine("PetbuyStart");
                    bPetBuy = false;

                    // Buying during the Pet_Puton tutorial step advances the tutorial to
                    // Sanctuary.
                    if (Infomation.shared.tutorialStep == TutorialStep.Pet_Puton)
                        Infomation.shared.TutorialStepSend(m_mainUI.tutorial, TutorialStep.Sanctuary);
                }
                else
                {
                    // A level-up response is applied at once, and then the effect plays.
                    bool levelup = Infomation.shared.UpdatePet(updatePet);
                    UpdateSlot(updatePet.TID);
                    StartCoroutine("PetLevelUpEffect");
                    updatePet = null;
                }

                HDWebClientTest.GameContants.Player_ProtocolHandler.pet = null;
                isSuccess = true;
            }

            // A value of -1 means no equip result is waiting, so anything 0 or above is a new
            // selection.
            if (HDWebClientTest.GameContants.Player_ProtocolHandler.selectedPetTID >= 0)
            {
                // The previous pet's slot is captured before the update, so both the old and the
                // new slot redraw.
                int befPetTID = (Infomation.shared.petInfo == null) ? -1 : Infomation.shared.petInfo.Index;
                int aftPetTID = HDWebClientTest.GameContants.Player_ProtocolHandler.selectedPetTID;
                Infomation.shared.UpdateSelectedPet(HDWebClientTest.GameContants.Player_ProtocolHandler.selectedPetTID);

                if (befPetTID >= 0)
                    UpdateSlot(befPetTID);

                UpdateSlot(aftPetTID);

                NGUIDebug.Log(string.Format("Success Equip Pet ({0})", aftPetTID));
                HDWebClientTest.GameContants.Player_ProtocolHandler.selectedPetTID = -1;
                isSuccess = true;

                if (m_popup.gameObject.activeSelf)
                    m_popup.OnClickClose();

                SoundManager.shared.SFXPlay(selectedPetSound);
            }

            if (HDWebClientTest.GameContants.Player_ProtocolHandler.money != null)
            {
                Infomation.shared.SetMoney(HDWebClientTest.GameContants.Player_ProtocolHandler.money, true, true);
                HDWebClientTest.GameContants.Player_ProtocolHandler.money = null;
                isSuccess = true;
                CostUpdate();
            }

            if (HDWebClientTest.GameContants.Player_ProtocolHandler.rewardResult != null)
            {
                ProtoDataModel.PD_Reward_Result rewardResult = HDWebClientTest.GameContants.Player_ProtocolHandler.rewardResult;
                Infomation.shared.SetMoney(rewardResult.MoneyList, true, true);
                Infomation.shared.SetArtifact(rewardResult.ArtifactList);
                Infomation.shared.SetUseItemList(rewardResult.UseItemList);     // 아이템 리스트 업데이트
                Infomation.shared.SetTreasureList(rewardResult.TreasureList);
                HDWebClientTest.GameContants.Player_ProtocolHandler.rewardResult = null;
                
                isSuccess = true;
                CostUpdate();
            }

            // The network flag clears only once a payload has been taken; a Success with nothing
            // in it leaves polling on.
            if (isSuccess)
            {
                Check_BuyButtonEnable();

                m_isNetwork = false;
                m_mainUI.TopAdjust();
                m_mainUI.Indicator(false);
            }
        }
        else if (HDWebClientTest.GameContants.Player_ProtocolHandler.State == NetworkState.Fail)
        {
            m_isNetwork = false;
            m_mainUI.TopAdjust();
            m_mainUI.Indicator(false);
            MainUIManager.Instance.TouchDef(false);
            PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), HDWebClientTest.GameContants.Player_ProtocolHandler.errorMsg, true, Infomation.shared.GoTitle);
        }
    }
    
    /// <summary>
    /// Shows the start animation and switches on the loop after 0.35 s. The loop keeps running
    /// until PetbuyEnd is called.
    /// </summary>
    private IEnumerator PetbuyStart()
    {
        NGUITools.SetActive(buyObj, true);
        NGUITools.SetActive(buyStart, true);
        NGUITools.SetActive(buyLoop, false);
        NGUITools.SetActive(buyEnd, false);
        buyBackground.gameObject.SetActive(true);
        yield return new WaitForSeconds(0.35f);
        NGUITools.SetActive(buyLoop, true);
        // Undoes the TouchDef(true) set by SendPetBuy when the request went out.
        MainUIManager.Instance.TouchDef(false);
    }

    /// <summary>
    /// Level 10 is treated as the cap, the same value Check_BuyButtonEnable uses, so it gets its
    /// own sound, effect and a longer 2.8 s wait. Each effect is switched off and then on again so
    /// its animation restarts.
    /// </summary>
    private IEnumerator PetLevelUpEffect()
    {
        if (updatePet.Level == 10)
        {
            SoundManager.shared.SFXPlay(maxLabelupSound);
            petLevelMaxEffect.SetActive(false);
            petLevelMaxEffect.SetActive(true);
            yield return new WaitForSeconds(2.8f);
        }
        else
        {
            SoundManager.shared.SFXPlay(levelupSound);
            petLevelUpEffect.SetActive(false);
            petLevelUpEffect.SetActive(true);
            yield return new WaitForSeconds(1.6f);
        }
        // The popup is refreshed only after the effect time has passed.
        m_popup.UpdatePopup();
        m_popup.LevelupEnd();
    }

    public void PetbuyEnd()
    {
        NGUITools.SetActive(buyLoop, false);
        NGUITools.SetActive(buyEnd, true);
        SoundManager.shared.SFXPlay(buySound);
        StartCoroutine("ShowPopup");
    }

    /// <summary>
    /// Waits 1 s into the end animation, then applies updatePet and opens the popup for it, passing
    /// the negation of UpdatePet's result as the popup's third argument.
    /// </summary>
    private IEnumerator ShowPopup()
    {
        yield return new WaitForSeconds(1.0f);
        buyObj.transform.FindChild("Mesh_Black").gameObject.SetActive(false);
        bool isHaved = Infomation.shared.UpdatePet(updatePet);
        UpdateSlot(updatePet.TID);

        CalsaRo.IGPet petData = DataManager.Inst.IGPet.Get(updatePet.TID);
        GameObject glow = m_popup.glow;
        // Switching the glow off before turning it on restarts it even if it is already showing.
        if (glow.activeSelf)
            glow.SetActive(false);
        glow.SetActive(true);

        m_popup.SetActivePopup(true, petData, !isHaved, "Ani_UI_Pet_Buy");

        // TouchDef(true) is held for the 1.5 s of the popup's entry animation.
        MainUIManager.Instance.TouchDef(true);
        yield return new WaitForSeconds(1.5f);
        MainUIManager.Instance.TouchDef(false);

        /***
         * 튜토리얼!!
         */
        if (Infomation.shared.tutorialStep == TutorialStep.Pet_Puton)
        {
            m_mainUI.tutorial.petTID = updatePet.TID;
            m_mainUI.tutorial.TutorialStart();
        }

        // Cleared only here, after the tutorial above has read the TID.
        updatePet = null;

        Check_BuyButtonEnable();
    }

    /// <summary>
    /// Hides the buy animation objects.
    /// </summary>
    public void UpdatePet() {
        NGUITools.SetActive(buyStart, false);
        NGUITools.SetActive(buyEnd, false);
        NGUITools.SetActive(buyObj, false);
    }

    public void OnClickPetBuy()
    {
        // Set before sending so that Update, on success, routes the returned pet to the hatch
        // animation.
        bPetBuy = true; // 이펙트 실행을 위해 구분
        SendPetBuy();
    }
    
    public void SendPetBuy()
    {
        // Uses the same discounted price as CostUpdate.
        int price = m_hatchingPrice - Mathf.FloorToInt(m_hatchingPrice * m_EventSalePercent);

        // Order of checks: a ticket first, then the diamond check, which is skipped during the
        // Pet_Puton tutorial step.
        if (Infomation.shared.PetTicket > 0)
        {
            MainUIManager.Instance.TouchDef(true);
            HDWebClientTest.GameContants.Player_ProtocolHandler.SEND_PET_BUY();
            m_isNetwork = true;
        }
        else if (Infomation.shared.tutorialStep != TutorialStep.Pet_Puton && Infomation.shared.Dia < price)
        {   // 펫 튜토리얼 중에는 다이아가 부족해도 뽑기를 진행시켜준다.
            // No request is sent here, so the flag is reset to keep a later level-up response from
            // being taken as a buy.
            bPetBuy = false;
            MainUIManager.Instance.lackPopup.Open(LackPopup.Type.Diamond, Lack_OK);
        }
        else
        {
            MainUIManager.Instance.TouchDef(true);
            HDWebClientTest.GameContants.Player_ProtocolHandler.SEND_PET_BUY();
            m_isNetwork = true;
        }
    }

    public void SendPetLevelup(int petTID)
    {
        // One request at a time: a call made while another is in flight is dropped.
        if (m_isNetwork)
            return;

        HDWebClientTest.GameContants.Player_ProtocolHandler.SEND_PET_LEVELUP(petTID);
        m_isNetwork = true;
    }

    public void SendPetEquip(int petTID)
    {
        if (m_isNetwork)
            return;

        HDWebClientTest.GameContants.Player_ProtocolHandler.SEND_PET_EQUIP(petTID);
        m_isNetwork = true;
    }

    /// <summary>
    /// Callback for the not-enough-diamonds popup: it releases and hides the pet popup and closes
    /// the store.
    /// </summary>
    public void Lack_OK()
    {
        m_popup.Release();
        m_popup.gameObject.SetActive(false);
        SetActiveUI(false);
    }

    /// <summary>
    /// Drops references to the sounds, UI parts and pending pet when the object is destroyed.
    /// </summary>
    void OnDestroy()
    {
        buySound = null;
        levelupSound = null;
        maxLabelupSound = null;
        selectedPetSound = null;

        seeName = null;
        petbuyName = null;

        ScrollView = null;

        m_slotList.Clear();
        m_slotList = null;

        WrapContent = null;

        m_popup = null;

        updatePet = null;

        CostTypeImage = null;
        m_txtHatchingPrice = null;
        buyObj = null;
        buyStart = null;
        buyLoop = null;
        buyEnd = null;
        petLevelUpEffect = null;
        petLevelMaxEffect = null;
    }
}
