/*
 * Drives the equipment panel where the player picks one of six equipment parts and spends gold to
 * raise its level, reroll its enchant options or reroll its socket options. Each button handler
 * checks gold locally, sends a request through Player_ProtocolHandler and sets bNetwork and
 * sendType; Update then polls the handler's static state each frame until a money or item reply or
 * a failure appears. On an item reply Update stores the item, shows the gold-consumed effect and,
 * for enchant and socket, starts a 1.5-second coroutine that flashes random stat labels before
 * drawing the real options. SetItemStat, SetItemEnchant, SetItemSocket, GoldCheck and SocketCheck
 * redraw the panel from the item list in Infomation.shared whenever the selected part or its item
 * changes.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using ProtoDataModel;
using CalsaRo;
using HDWebClientTest.GameContants;

public class Equipment : UI_Basic
{
    /// <summary>
    /// Called for the back key; the activeInHierarchy check keeps a hidden panel from running Close
    /// and popping the UI stack a second time.
    /// </summary>
    public override void BackButtonAction() 
    {
        if (gameObject.activeInHierarchy == true) 
        {
            Close();
        }
    }

    /// <summary>
    /// Marker under the currently selected slot; set in Awake from firstSelectObj's parent and in
    /// SelectItem, and its parent's localPosition is where the upgrade and enchant effects are
    /// placed.
    /// </summary>
    [HideInInspector]
    public GameObject selectItemSocket;

    public UILabel state1_value1, state1_value2;    
    public UILabel state2_value1, state2_value2;
    public UILabel stateName1, stateName2;

    public UILabel enchantName1, enchantValue1;
    public UILabel enchantName2, enchantValue2;
    public UILabel enchantName3, enchantValue3;

    public UILabel socketName1, socketName2, socketName3;
    public UILabel socketValue1, socketValue2, socketValue3;


    public UIButton btnState, btnEnchant, btnSocket;
    
    public GameObject UpgradeMaxButton;

    GameObject selectObj;
    MainUIManager mainUI;
    DataManager data;
    Infomation info;

    /// <summary>
    /// Localized names of the six parts, filled in Awake; SetItemStat reads them with the part
    /// value minus one, so a part whose value is 1 reads parts[0].
    /// </summary>
    private string[] parts = new string[6];

    PlayerInfo player;

    int maxUpgrade;

    //Gold
    public UILabel statePrice, enchantPrice, socketPrice;

    //Button Name
    public UILabel stateName, enchantName, socketButtonName;

    public UILabel weaponLv;
    public UILabel subLv;
    public UILabel helmetLv;
    public UILabel bodyLv;
    public UILabel beltLv;
    public UILabel shoesLv;

    public GameObject arrow1, arrow2;

    /// <summary>
    /// Part whose item the panel shows; starts as weapon in Awake and changes only in SelectItem.
    /// </summary>
    PartType selectPart;

    /// <summary>
    /// Highlight object of the initially selected slot; its parent must have a child named
    /// "Socket", which Awake takes as selectItemSocket.
    /// </summary>
    public GameObject firstSelectObj;

    /// <summary>
    /// True while a request is pending; Update does nothing until a handler sets it, and clears it
    /// when a money or item reply or a failure is seen.
    /// </summary>
    bool bNetwork;

    /// <summary>
    /// Records which request is pending so Update knows which effect, gold label and follow-up
    /// animation to show when the item reply comes back.
    /// </summary>
    private enum SendType
    {
        None = 0,
        Upgrade = 1,
        Enchant = 2,
        Socket = 3,
    }
    private SendType sendType = SendType.None;

    public GameObject UpgradeEffect;
    public GameObject NormalEffect, HighEffect;
    public GameObject ConsumeEffect;
    public GameObject FreeEffect;
    /// <summary>
    /// Set by Enchant when the item's reset is free, so Update shows "- 0" instead of the enchant
    /// price; Update clears it after use.
    /// </summary>
    bool m_FreeEnchant = false;

    public UILabel partsName;

    public UILabel socketName;
    
    public GameObject upgradeMark;

    AudioClip m_Sound_Upgrade;
    AudioClip normalEnchantSound;
    AudioClip highEnchantSound;
    AudioClip m_Sound_Socket;

	// Use this for initialization
	void Awake ()
    {
        // The panel must sit directly under the object holding MainUIManager, which supplies the
        // indicator and the top-bar refresh.
        mainUI = transform.parent.GetComponent<MainUIManager>();
        data = DataManager.Inst;
        info = Infomation.shared;

        maxUpgrade = data.IGGlobalWeight.Get((int)GlobalWeightKey.MaxLv_Stat).Value / 1000;

        stateName.text = data.GetString(102012);
        enchantName.text = data.GetString(102013);
        socketButtonName.text = data.GetString(102014);

        socketName.text = data.GetString(102011);

        transform.FindChild("Main/Ani/Label_Title_Stats").GetComponent<UILabel>().text = DataManager.Inst.GetString(102009);
        transform.FindChild("Main/Ani/Button_Exit/Label").GetComponent<UILabel>().text = DataManager.Inst.GetString(102032);
        
        // Six consecutive string keys starting here give the part names in part order.
        int partNameKey = 102033;
        for (int i = 0; i < 6; i++) 
        {
            parts[i] = data.GetString(partNameKey + i);
        }

        // Weapon is selected on first load, matching firstSelectObj being shown as the selected
        // slot.
        selectPart = PartType.weapon;
        selectObj = firstSelectObj;
        selectItemSocket = selectObj.transform.parent.transform.FindChild("Socket").gameObject;
        
        NGUITools.SetActive(selectObj, true);

        // Sounds are loaded once here from resource paths looked up by id and reused by Update and
        // the enchant coroutine.
        m_Sound_Upgrade = Resources.Load(DataManager.Inst.IGResourcePath.Get(290025).Path) as AudioClip;
        normalEnchantSound = Resources.Load(DataManager.Inst.IGResourcePath.Get(290030).Path) as AudioClip;
        highEnchantSound = Resources.Load(DataManager.Inst.IGResourcePath.Get(290031).Path) as AudioClip;
        m_Sound_Socket = Resources.Load(DataManager.Inst.IGResourcePath.Get(290027).Path) as AudioClip;
	}

    /// <summary>
    /// Shows the upgrade mark when the player can afford the most expensive next-level upgrade
    /// among all parts, and returns that result; Close calls it so the mark is current after the
    /// panel hides.
    /// </summary>
    public bool CheckUpgradeMark()
    {
        // These lazy fetches cover a call made before Awake has set the cached references.
        if (info == null)
        {
            info = Infomation.shared;
        }

        if (data == null)
        {
            data = DataManager.Inst;
        }

        ProtoDataModel.PD_Item item;
        List<int> priceList = new List<int>();
        // Parts are walked from value 1 up to shoes, so this is one past the last part value.
        int maxType = (int)PartType.shoes + 1;

        //제일 높은 금액으로 비교
        bool result = false;
        for (int i = 1; i < maxType; i++)
        {
            item = GetSelectItem((PartType)i);
            CalsaRo.IGItem irItem = data.GetItem(item.PartsType, item.Level);
            priceList.Add(irItem.NeedGold);
        }
        // Sorting ascending then reversing puts the highest price first; for prices 500, 1200 and
        // 800 with 1000 gold, the top price 1200 exceeds the gold and the mark stays hidden, while
        // with 1500 gold it shows. A top price of 0 never shows the mark.
        if (0 < priceList.Count)
        {
            priceList.Sort();
            priceList.Reverse();
            if (0 < priceList[0] && priceList[0] <= info.Gold)
            {
                result = true;
            }
        }
        upgradeMark.SetActive(result);
        return result;
    }

    /// <summary>
    /// Shows the panel, clears leftover effects from an earlier session, registers it on the UI
    /// stack and redraws everything for the part that was selected when the panel last closed.
    /// </summary>
    public void Open()
    {
        gameObject.SetActive(true);

        UpgradeEffect.SetActive(false);
        NormalEffect.SetActive(false);
        HighEffect.SetActive(false);
        ConsumeEffect.SetActive(false);
        FreeEffect.SetActive(false);

        MainUIManager.Instance.Push_UIStack(this);
        ProtoDataModel.PD_Item item = GetSelectItem(selectPart);
        SetItemStat(item);
        SetItemEnchant(item);
        SetItemSocket(item);
        GoldCheck(item);
        SocketCheck();

        // Refreshes all six level labels, not just the selected part, since SetItemStat only
        // writes the label of the item it is given.
        for (int i = 0; i < Infomation.shared.itemList.Count; i++)
        {
            string currentLevel = Infomation.shared.itemList[i].Level.ToString();
            if (Infomation.shared.itemList[i].PartsType == CalsaRo.IGTypeITEMPARTS.WEAPON.Key)
            {
                weaponLv.text = currentLevel;
            }
            else if (Infomation.shared.itemList[i].PartsType == CalsaRo.IGTypeITEMPARTS.SUB.Key)
            {
                subLv.text = currentLevel;
            }
            else if (Infomation.shared.itemList[i].PartsType == CalsaRo.IGTypeITEMPARTS.HELMET.Key)
            {
                helmetLv.text = currentLevel;
            }
            else if (Infomation.shared.itemList[i].PartsType == CalsaRo.IGTypeITEMPARTS.BODY.Key)
            {
                bodyLv.text = currentLevel;
            }
            else if (Infomation.shared.itemList[i].PartsType == CalsaRo.IGTypeITEMPARTS.BELT.Key)
            {
                beltLv.text = currentLevel;
            }
            else if (Infomation.shared.itemList[i].PartsType == CalsaRo.IGTypeITEMPARTS.SHOES.Key)
            {
                shoesLv.text = currentLevel;
            }
        }
    }

    /// <summary>
    /// Polls the shared protocol handler while a request is pending; a success with neither money
    /// nor item set leaves bNetwork true, so polling continues on later frames.
    /// </summary>
    void Update()
    {
        if (bNetwork == false) 
        {
            return;
        }

        if (Player_ProtocolHandler.State == NetworkState.Success)
        {
            // The money reply updates the player's currency and top bar, then is cleared so it is
            // applied once.
            if (Player_ProtocolHandler.money != null) 
            {
                info.SetMoney(Player_ProtocolHandler.money, true, true);
                Player_ProtocolHandler.money = null;
                bNetwork = false;
                mainUI.TopAdjust();
                mainUI.Indicator(false);
            }

            
            if (Player_ProtocolHandler.item != null) 
            {
                // Stops any running roll animation by name, which works only because the
                // coroutines are started by string name; otherwise an old roll could overwrite the
                // labels when it ends.
                StopCoroutine("_Ani_Enchant_Upgrade");
                StopCoroutine("_Ani_Socket_Upgrade");

                ProtoDataModel.PD_Item item = GetSelectItem(selectPart);
                SetItemEnchant(item);
                SetItemSocket(item);
                SocketCheck();

                // The returned item replaces the stored one; the enchant and socket redraw just
                // above uses the item read before this call.
                info.SetEquipment(Player_ProtocolHandler.item);
                UpgradeEffect.SetActive(false);
                NormalEffect.SetActive(false);
                HighEffect.SetActive(false);
                ConsumeEffect.SetActive(false);

                // Prices are taken from the returned item, so after an upgrade they reflect the
                // new level.
                GoldCheck(Player_ProtocolHandler.item);
            
                if (sendType == SendType.Upgrade)
                {
                    UpgradeEffect.transform.localPosition = selectItemSocket.transform.parent.localPosition;
                    UpgradeEffect.SetActive(true);
                    ConsumeEffect.SetActive(true);
                    ConsumeEffect.transform.localPosition = btnState.transform.localPosition;

                    // The reply carries the already raised level, so the gold spent is the
                    // previous level's price; an item now at level 5 shows the NeedGold of level
                    // 4.
                    CalsaRo.IGItem beforeData = data.GetItem(Player_ProtocolHandler.item.PartsType, Player_ProtocolHandler.item.Level - 1);
                    ConsumeEffect.transform.FindChild("Ani/Label").GetComponent<UILabel>().text = "- " + Util.GetCommaStr(beforeData.NeedGold);

                    SetItemStat(Player_ProtocolHandler.item);
                    SetItemEnchant(Player_ProtocolHandler.item);
                    SetItemSocket(Player_ProtocolHandler.item);
                    SocketCheck();

                    SoundManager.shared.SFXPlay(m_Sound_Upgrade);
                }
                else if (sendType == SendType.Enchant)
                {
                    ConsumeEffect.SetActive(true);
                    ConsumeEffect.transform.localPosition = btnEnchant.transform.localPosition;

                    // An enchant does not change the level, so the paid price is read at the
                    // current level unless the enchant was free.
                    if (m_FreeEnchant)
                    {
                        ConsumeEffect.transform.FindChild("Ani/Label").GetComponent<UILabel>().text = "- " + "0";
                    }
                    else
                    {
                        CalsaRo.IGItem curData = data.GetItem(Player_ProtocolHandler.item.PartsType, Player_ProtocolHandler.item.Level);
                        ConsumeEffect.transform.FindChild("Ani/Label").GetComponent<UILabel>().text = "- " + Util.GetCommaStr(curData.EnchantNeedGold);
                    }

                    m_FreeEnchant = false;

                    Infomation.shared.Challenge_AddValue(IGTypeCHALLENGECONDITION.ENCHANTPLAYCOUNT, 1);
                    Infomation.shared.Daily_AddValue(IGTypeDAILYMISSIONCONDITION.ENCHANTPLAYCOUNT, 1);
                    // The coroutine's first step runs inside this call, after SetEquipment, so it
                    // reads whatever item that call left in the list for the selected part.
                    StartCoroutine("_Ani_Enchant_Upgrade");
                }
                else if (sendType == SendType.Socket)
                {
                    ConsumeEffect.SetActive(true);
                    ConsumeEffect.transform.localPosition = btnSocket.transform.localPosition;
                    CalsaRo.IGItem curData = data.GetItem(Player_ProtocolHandler.item.PartsType, Player_ProtocolHandler.item.Level);
                    ConsumeEffect.transform.FindChild("Ani/Label").GetComponent<UILabel>().text = "- " + Util.GetCommaStr(curData.SocketNeedGold);

                    Infomation.shared.Challenge_AddValue(IGTypeCHALLENGECONDITION.SOCKETPLAYCOUNT, 1);
                    Infomation.shared.Daily_AddValue(IGTypeDAILYMISSIONCONDITION.SOCKETPLAYCOUNT, 1);
                    // The socket sound is played here, while the enchant sound is chosen inside
                    // its coroutine by the option count.
                    StartCoroutine("_Ani_Socket_Upgrade");

                    SoundManager.shared.SFXPlay(m_Sound_Socket);
                }

                // Reset before clearing the item so a later reply without a new request shows no
                // effect.
                sendType = SendType.None;

                if (Infomation.shared.tutorialStep == TutorialStep.Equip_TouchArmour)
                {
                    Player_ProtocolHandler.SEND_TUTORIAL_STEP(56);
                }

                // Clearing the handler's item marks this reply as consumed, so it is not applied
                // again on the next frame.
                Player_ProtocolHandler.item = null;
                bNetwork = false;

            }
            
        }
        else if (Player_ProtocolHandler.State == NetworkState.Fail)
        {
            // On failure the error popup's button leads to the title through GoTitle, and the
            // pending request type is dropped.
            bNetwork = false;
            PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), Player_ProtocolHandler.errorMsg, true, Infomation.shared.GoTitle);
            mainUI.Indicator(false);
            sendType = SendType.None;
        }
    }

    /// <summary>
    /// Seven stat types used only to fill the roll animation with random names; adding 102000 to a
    /// key gives the string id shown.
    /// </summary>
    List<int> _GetAnimationStatList()
    {
        return new List<int>
        {
            IGTypeITEMSTATE.MAXHPCONTROL.Key,
            IGTypeITEMSTATE.MAXMPCONTROL.Key,
            IGTypeITEMSTATE.PATKCONTROL.Key,
            IGTypeITEMSTATE.MATKCONTROL.Key,
            IGTypeITEMSTATE.PDEFCONTROL.Key,
            IGTypeITEMSTATE.CRITICALCONTROL.Key,
            IGTypeITEMSTATE.DODGECONTROL.Key,
        };
    }

    /// <summary>
    /// Plays the enchant roll: picks the normal or high effect and sound by option count, rerolls
    /// three random stat names and values every 0.05 seconds for 1.5 seconds, then draws the item's
    /// real options.
    /// </summary>
    IEnumerator _Ani_Enchant_Upgrade()
    {
        ProtoDataModel.PD_Item item = GetSelectItem(selectPart);
        // Fewer than three special options uses the normal effect and sound, three or more the
        // high ones.
        if (item.SpecialOption.StatUnits.Count < 3)
        {
            NormalEffect.transform.localPosition = selectItemSocket.transform.parent.localPosition;
            NormalEffect.SetActive(true);
            SoundManager.shared.SFXPlay(normalEnchantSound);
        }
        else
        {
            HighEffect.transform.localPosition = selectItemSocket.transform.parent.localPosition;
            HighEffect.SetActive(true);
            SoundManager.shared.SFXPlay(highEnchantSound);
        }


        List<int> statTypeList = _GetAnimationStatList();

        float totalTime = 0;
        float currentTime = 0;
        float checkTime = 0.05f;

        // totalTime ends the roll after 1.5 seconds of frame time; currentTime gates rerolls to
        // one per 0.05 seconds.
        while (totalTime < 1.5f)
        {
            totalTime += Time.deltaTime;
            currentTime += Time.deltaTime;

            if (currentTime < checkTime)
            {
                yield return null;
            }
            else
            {
                // Subtracting rather than zeroing keeps the overshoot: a frame that brings
                // currentTime to 0.07 rerolls and keeps 0.02. At most one reroll happens per frame
                // even when a frame spans several intervals.
                currentTime = currentTime - checkTime;

                // Random.Range with ints excludes the upper bound, so the index stays inside the
                // list; the float overload gives a value from 0 to 100.
                enchantName1.text = data.GetString(statTypeList[Random.Range(0, statTypeList.Count)] + 102000);
                enchantValue1.text = Util.GetPersentStr(Random.Range(0, 100.0f));

                enchantName2.text = data.GetString(statTypeList[Random.Range(0, statTypeList.Count)] + 102000);
                enchantValue2.text = Util.GetPersentStr(Random.Range(0, 100.0f));

                enchantName3.text = data.GetString(statTypeList[Random.Range(0, statTypeList.Count)] + 102000);
                enchantValue3.text = Util.GetPersentStr(Random.Range(0, 100.0f));
                yield return null;
            }            
        }
        // Uses the item captured when the roll began, so the final labels show that item even if
        // the list changed during the roll.
        SetItemEnchant(item);
    }

    /// <summary>
    /// Same roll as the enchant animation but over the socket labels and socket option count, with
    /// no sound here, and it redraws the slot socket markers when done.
    /// </summary>
    IEnumerator _Ani_Socket_Upgrade()
    {
        ProtoDataModel.PD_Item item = GetSelectItem(selectPart);

        if (item.SocketOption.StatUnits.Count < 3)
        {
            NormalEffect.transform.localPosition = selectItemSocket.transform.parent.localPosition;
            NormalEffect.SetActive(true);            
        }
        else
        {
            HighEffect.transform.localPosition = selectItemSocket.transform.parent.localPosition;
            HighEffect.SetActive(true);            
        }

        List<int> statTypeList = _GetAnimationStatList();

        float totalTime = 0;
        float currentTime = 0;
        float checkTime = 0.05f;

        while (totalTime < 1.5f)
        {
            totalTime += Time.deltaTime;
            currentTime += Time.deltaTime;
            if (currentTime < checkTime)
            {
                yield return null;
            }
            else
            {

                currentTime = currentTime - checkTime;

                socketName1.text = data.GetString(statTypeList[Random.Range(0, statTypeList.Count)] + 102000);
                socketValue1.text = Util.GetPersentStr(Random.Range(0, 100.0f));

                socketName2.text = data.GetString(statTypeList[Random.Range(0, statTypeList.Count)] + 102000);
                socketValue2.text = Util.GetPersentStr(Random.Range(0, 100.0f));

                socketName3.text = data.GetString(statTypeList[Random.Range(0, statTypeList.Count)] + 102000);
                socketValue3.text = Util.GetPersentStr(Random.Range(0, 100.0f));

                yield return null;
            }            
        }

        SetItemSocket(item);
        SocketCheck();
    }

    /// <summary>
    /// Requests a socket reroll for the selected part when the player has at least the socket
    /// price; otherwise opens the lack-of-gold popup with Close as its callback.
    /// </summary>
    public void SocketChange()
    {
        ProtoDataModel.PD_Item item = GetSelectItem(selectPart);
        CalsaRo.IGItem irItem = data.GetItem(item.PartsType, item.Level);

        if (Infomation.shared.Gold < irItem.SocketNeedGold)
        {
            MainUIManager.Instance.lackPopup.Open(LackPopup.Type.Gold, Close);
        }
        else
        {
            // The request, the pending flag and the indicator are set together; Update clears the
            // flag when it sees the reply.
            Player_ProtocolHandler.SEND_PLAYER_ITEM_SOCKET((int)selectPart);

            bNetwork = true;
            mainUI.Indicator(true);

            sendType = SendType.Socket;
        }
    }

    /// <summary>
    /// Switches the selected part from a clicked slot object whose name contains the part name; the
    /// slot must have children named "Socket" and "Select".
    /// </summary>
    public void SelectItem(GameObject obj)
    {        
        PartType type = default(PartType);
        int maxPartIndex = (int)PartType.shoes + 1;
        // Parts are tried in value order from weapon, and the first name match wins; with no match
        // the type stays the enum default.
        for (int i = 0; i < maxPartIndex; i++) 
        {
            if (obj.name.Contains((PartType.weapon + i).ToString()))
            {
                type = PartType.weapon + i;
                break;
            }
        }

        // Clicking the already selected part does nothing, so a running roll is not interrupted.
        if (selectPart == type) { return; }        
        NGUITools.SetActive(selectObj, false);

        selectPart = type;
        selectItemSocket = obj.transform.FindChild("Socket").gameObject;
        selectObj = obj.transform.FindChild("Select").gameObject;

        NGUITools.SetActive(selectObj, true);
        // A roll still running for the old part would redraw its labels with the old item when it
        // ends, so both are stopped before redrawing.
        StopCoroutine("_Ani_Enchant_Upgrade");
        StopCoroutine("_Ani_Socket_Upgrade");
        ProtoDataModel.PD_Item item = GetSelectItem(selectPart);
        SetItemStat(item);
        SetItemEnchant(item);
        SetItemSocket(item);
        GoldCheck(item);
        SocketCheck();
    }

    /// <summary>
    /// Requests an enchant reroll; a nonzero IsResetFree skips the gold check, but only a value of
    /// 1 marks the enchant as free for the consumed-gold label.
    /// </summary>
    public void Enchant()
    {
        ProtoDataModel.PD_Item item = GetSelectItem(selectPart);
        CalsaRo.IGItem irItem = data.GetItem(item.PartsType, item.Level);

        if (item.IsResetFree == 0 && Infomation.shared.Gold < irItem.EnchantNeedGold)
        {
            MainUIManager.Instance.lackPopup.Open(LackPopup.Type.Gold, Close);
        }
        else
        {
            if (item.IsResetFree == 1)
            {
                m_FreeEnchant = true;
            }

            Player_ProtocolHandler.SEND_PLAYER_ITEM_OPTION((int)selectPart);

            bNetwork = true;
            mainUI.Indicator(true);

            sendType = SendType.Enchant;
        }
    }

    /// <summary>
    /// Requests a level upgrade when gold covers the current level's NeedGold, the same price
    /// GoldCheck shows on the upgrade button.
    /// </summary>
    public void PartUpgrade()
    {
        ProtoDataModel.PD_Item item = GetSelectItem(selectPart);
        CalsaRo.IGItem irItem = data.GetItem(item.PartsType, item.Level);

        if (Infomation.shared.Gold < irItem.NeedGold)
        {
            MainUIManager.Instance.lackPopup.Open(LackPopup.Type.Gold, Close);
        }
        else
        {
            Player_ProtocolHandler.SEND_PLAYER_ITEMUP((int)selectPart);

            bNetwork = true;
            mainUI.Indicator(true);

            sendType = SendType.Upgrade;
        }
    }

    /// <summary>
    /// Returns the first item in the player's list with the given part value, or logs an error and
    /// returns null when none matches.
    /// </summary>
    ProtoDataModel.PD_Item GetSelectItem(PartType _PartType)
    {
        for (int i = 0; i < info.itemList.Count; i++) 
        {
            if (info.itemList[i].PartsType == (int)_PartType) 
            {
                return info.itemList[i];
            }    
        }
        Debug.LogError("Does Not Exist In Player Item List - PartType : " + _PartType);
        return null;
    }
    
    /// <summary>
    /// Draws the current and next-level stats for an item; the next level's row comes from the item
    /// table at level plus one, and a null entry there is treated as max level.
    /// </summary>
    void SetItemStat(ProtoDataModel.PD_Item _Item)
    {
        if (_Item == null)
        {
            return;
        }

        // Uses selectPart, not the item's own part, for the title, so the item passed in is
        // expected to belong to the selected part.
        partsName.text = parts[(int)selectPart - 1];
        CalsaRo.IGItem beforeData = data.GetItem(_Item.PartsType, _Item.Level);
        CalsaRo.IGItem afterData = data.GetItem(_Item.PartsType, _Item.Level + 1);

        //현재능력치
        state1_value1.text = GetStatValue(beforeData.StateType1, beforeData.StateValue1);
        state2_value1.text = GetStatValue(beforeData.StateType2, beforeData.StateValue2);

        //강화능력치
        if (afterData != null)
        {
            state1_value2.text = GetStatValue(afterData.StateType1, afterData.StateValue1);
            state2_value2.text = GetStatValue(afterData.StateType2, afterData.StateValue2);
            
            NGUITools.SetActive(arrow1, true);
            NGUITools.SetActive(arrow2, true);
            NGUITools.SetActive(btnState.gameObject, true);
            UpgradeMaxButton.SetActive(false);
        }
        else
        {
            state1_value2.text = string.Empty;
            state2_value2.text = string.Empty;

            NGUITools.SetActive(arrow1, false);
            NGUITools.SetActive(arrow2, false);

            NGUITools.SetActive(btnState.gameObject, false);
            UpgradeMaxButton.SetActive(true);
        }

        //Stat Name
        stateName1.text = GetStatText(beforeData.StateType1);
        stateName2.text = GetStatText(beforeData.StateType2);

        // Only the label of this item's part is updated, unlike Open, which updates all six.
        string currentLevel = _Item.Level.ToString();
        if (_Item.PartsType == CalsaRo.IGTypeITEMPARTS.WEAPON.Key)
        {
            weaponLv.text = currentLevel;
        }
        else if (_Item.PartsType == CalsaRo.IGTypeITEMPARTS.SUB.Key)
        {
            subLv.text = currentLevel;
        }
        else if (_Item.PartsType == CalsaRo.IGTypeITEMPARTS.HELMET.Key)
        {
            helmetLv.text = currentLevel;
        }
        else if (_Item.PartsType == CalsaRo.IGTypeITEMPARTS.BODY.Key)
        {
            bodyLv.text = currentLevel;
        }
        else if (_Item.PartsType == CalsaRo.IGTypeITEMPARTS.BELT.Key)
        {
            beltLv.text = currentLevel;
        }
        else if (_Item.PartsType == CalsaRo.IGTypeITEMPARTS.SHOES.Key)
        {
            shoesLv.text = currentLevel;
        }
    }

    /// <summary>
    /// Draws up to three enchant options of an item; all six labels are cleared first, so an item
    /// with one option leaves slots two and three blank.
    /// </summary>
    void SetItemEnchant(ProtoDataModel.PD_Item _Item)
    {
        enchantName1.text = string.Empty;
        enchantName2.text = string.Empty;
        enchantName3.text = string.Empty;

        enchantValue1.text = string.Empty;
        enchantValue2.text = string.Empty;
        enchantValue3.text = string.Empty;

        if (_Item == null)
        {
            return;
        }

        List<ProtoDataModel.PD_ItemStatUnit> optionList = _Item.SpecialOption.StatUnits;
        int count = optionList.Count;
        UILabel nameLabel = null;
        for (int i = 0; i < count; i++)
        {
            switch (i) 
            {
                case 0: 
                    nameLabel = enchantName1;
                    // Option values are stored in tenths of a percent; a stored 125 is shown as
                    // 12.5 percent.
                    enchantValue1.text = Util.GetPersentStr((float)optionList[i].Value / 10);
                    break;
                case 1:
                    nameLabel = enchantName2;
                    enchantValue2.text = Util.GetPersentStr((float)optionList[i].Value / 10);
                    break;
                case 2:
                    nameLabel = enchantName3;
                    enchantValue3.text = Util.GetPersentStr((float)optionList[i].Value / 10);
                    break;
            }
            // The option's name string id is its stat type plus 210000.
            nameLabel.text = data.GetString(optionList[i].StatType + 210000);
        }
    }

    /// <summary>
    /// Draws up to three socket options, shows the slot's socket marker and the second highlight
    /// only when the item has socket options, and switches the socket button's text by whether any
    /// exist.
    /// </summary>
    void SetItemSocket(ProtoDataModel.PD_Item _Item)
    {
        socketName1.text = string.Empty;
        socketName2.text = string.Empty;
        socketName3.text = string.Empty;

        socketValue1.text = string.Empty;
        socketValue2.text = string.Empty;
        socketValue3.text = string.Empty;
        
        // Marker and highlight are hidden first so an item with no sockets leaves them off; the
        // highlight is only touched while the selection object is active.
        NGUITools.SetActive(selectItemSocket, false);
        if (selectObj.activeSelf)
        {
            NGUITools.SetActive(selectObj.transform.FindChild("Select_02").gameObject, false);
        }

        // Text used when the item has no socket options; replaced below when it has any.
        socketButtonName.text = data.GetString(104053);

        if (_Item == null)
        {
            return;
        }

        CalsaRo.IGItem beforeData = data.GetItem(_Item.PartsType, _Item.Level);

        int count = _Item.SocketOption.StatUnits.Count;

        if (count != 0)
        {
            List<ProtoDataModel.PD_ItemStatUnit> optionList = _Item.SocketOption.StatUnits;
            for (int i = 0; i < count; i++)
            {
                UILabel nameLabel = null;
                switch (i) 
                {
                    case 0:
                        nameLabel = socketName1;
                        socketValue1.text = Util.GetPersentStr((float)optionList[i].Value / 10);
                        break;
                    case 1:
                        nameLabel = socketName2;
                        socketValue2.text = Util.GetPersentStr((float)optionList[i].Value / 10);
                        break;
                    case 2:
                        nameLabel = socketName3;
                        socketValue3.text = Util.GetPersentStr((float)optionList[i].Value / 10);
                        break;
                }
                nameLabel.text = data.GetString(optionList[i].StatType + 210000);
            }
        

            NGUITools.SetActive(selectItemSocket, true);
            if (selectObj.activeSelf)
            {
                NGUITools.SetActive(selectObj.transform.FindChild("Select_02").gameObject, true);
            }

            socketButtonName.text = data.GetString(102014);
        }
    }

    /// <summary>
    /// Writes the three button prices for the item's current level; a free reset shows 0 on the
    /// enchant button and turns on the free effect.
    /// </summary>
    void GoldCheck(ProtoDataModel.PD_Item _Item)
    {
        CalsaRo.IGItem curData = data.GetItem(_Item.PartsType, _Item.Level);

        statePrice.text = curData.NeedGold.ToString();

        if (_Item.IsResetFree == 0)
        {
            enchantPrice.text = curData.EnchantNeedGold.ToString();
            FreeEffect.SetActive(false);
        }
        else
        {
            enchantPrice.text = "0";
            FreeEffect.SetActive(true);
        }

        socketPrice.text = curData.SocketNeedGold.ToString();
    }

    /// <summary>
    /// Critical and dodge are stored in tenths and shown as an unsigned percent, so 55 becomes 5.5
    /// percent; every other stat is shown as the raw integer.
    /// </summary>
    string GetStatValue(int statType, int value)
    {
        string str = string.Empty;

        if (statType == IGTypeITEMSTATE.CRITICALCONTROL.Key ||
            statType == IGTypeITEMSTATE.DODGECONTROL.Key)
        {
            str = Util.GetPersentStr_Unsign((float)value / 10);
        }
        else
        {
            str = value.ToString();
        }

        return str;
    }

    /// <summary>
    /// Maps each of the seven stat types to its display name string; any other type returns an
    /// empty string.
    /// </summary>
    string GetStatText(int statType)
    {
        string str = string.Empty;

        if (statType == IGTypeITEMSTATE.MAXHPCONTROL.Key)
        {
            str = data.GetString(102001);
        }
        else if (statType == IGTypeITEMSTATE.MAXMPCONTROL.Key)
        {
            str = data.GetString(102002);
        }
        else if (statType == IGTypeITEMSTATE.PATKCONTROL.Key)
        {
            str = data.GetString(102003);
        }
        else if (statType == IGTypeITEMSTATE.MATKCONTROL.Key)
        {
            str = data.GetString(102004);
        }
        else if (statType == IGTypeITEMSTATE.PDEFCONTROL.Key)
        {
            str = data.GetString(102005);
        }
        else if (statType == IGTypeITEMSTATE.CRITICALCONTROL.Key)
        {
            str = data.GetString(102006);
        }
        else if (statType == IGTypeITEMSTATE.DODGECONTROL.Key)
        {
            str = data.GetString(102007);
        }

        return str;
    }

    /// <summary>
    /// Walks every item the player owns and shows the socket marker on that part's slot only when
    /// the item has socket options, setting its icon by option count.
    /// </summary>
    void SocketCheck()
    {
        GameObject socketObj = null;
        foreach(ProtoDataModel.PD_Item item in info.itemList)
        {
            switch(item.PartsType)
            {
                case (int)PartType.helmet:
                    socketObj = transform.FindChild("Main/Ani/helmet/Socket").gameObject;
                    break;
                case (int)PartType.body:
                    socketObj = transform.FindChild("Main/Ani/body/Socket").gameObject;
                    break;
                case (int)PartType.weapon:
                    socketObj = transform.FindChild("Main/Ani/weapon/Socket").gameObject;
                    break;
                case (int)PartType.sub:
                    socketObj = transform.FindChild("Main/Ani/sub/Socket").gameObject;
                    break;
                case (int)PartType.belt:
                    socketObj = transform.FindChild("Main/Ani/belt/Socket").gameObject;
                    break;
                case (int)PartType.shoes:
                    socketObj = transform.FindChild("Main/Ani/shoes/Socket").gameObject;
                    break;
            }
            
            // The slot object is looked up by the fixed child path of its part, so the slot
            // objects must be named after the parts.
            bool result = item.SocketOption.StatUnits.Count != 0? true : false;
            socketObj.SetActive(result);

            if(item.SocketOption.StatUnits.Count != 0)
            {
                UISprite socketIcon = socketObj.transform.FindChild("Soket_Icon").GetComponent<UISprite>();
                // The icon name ends in the option count as two digits, so two options select
                // "Equip_Socket_02".
                socketIcon.spriteName = "Equip_Socket_" + item.SocketOption.StatUnits.Count.ToString("D2");
            }
        }
    }

    /// <summary>
    /// Refreshes the upgrade mark before hiding so it reflects gold spent in this panel, then pops
    /// the panel from the UI stack and lets the main UI process its queue.
    /// </summary>
    public void Close()
    {
        CheckUpgradeMark();
        NGUITools.SetActive(gameObject, false);
        MainUIManager.Instance.Pop_UIStack();
        MainUIManager.Instance.OrderProcess();
    }

    /// <summary>
    /// Clears the inspector-assigned labels, buttons, effect objects and loaded sound clips when
    /// the panel is destroyed.
    /// </summary>
    void OnDestroy()
    {
        state1_value1 = null;
        state1_value2 = null;
        state2_value1 = null;
        state2_value2 = null;
        stateName1 = null;
        stateName2 = null;

        enchantName1 = null;
        enchantValue1 = null;
        enchantName2 = null;
        enchantValue2 = null;
        enchantName3 = null;
        enchantValue3 = null;

        socketName1 = null;
        socketName2 = null;
        socketName3 = null;
        socketValue1 = null;
        socketValue2 = null;
        socketValue3 = null;

        btnState = null;
        btnEnchant = null;
        btnSocket = null;

        UpgradeMaxButton = null;

        statePrice = null;
        enchantPrice = null;
        socketPrice = null;

        stateName = null;
        enchantName = null;
        socketButtonName = null;

        weaponLv = null;
        subLv = null;
        helmetLv = null;
        bodyLv = null;
        beltLv = null;
        shoesLv = null;

        arrow1 = null;
        arrow2 = null;

        firstSelectObj = null;

        UpgradeEffect = null;
        NormalEffect = null;
        HighEffect = null;
        ConsumeEffect = null;

        FreeEffect = null;

        partsName = null;

        socketName = null;

        m_Sound_Upgrade = null;
        normalEnchantSound = null;
        highEnchantSound = null;
        m_Sound_Socket = null;
    }
}
