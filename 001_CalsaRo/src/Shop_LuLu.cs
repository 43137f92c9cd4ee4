/*
 * Runs a shop screen that lists table-driven shop goods alongside two stage-dependent gold and
 * ruby charging offers, shows a detail panel for any entry, and buys through server requests paid
 * in diamonds. Open builds the list once through Init and SetScrollList, and later opens only
 * refresh the charging entries. A purchase click checks the diamond balance, sends the request
 * through Player_ProtocolHandler and starts a coroutine that polls its State. The coroutine then
 * applies the result to Infomation.shared and refreshes the list. Close plays a scale-down
 * animation in a coroutine and afterwards either opens the diamond shop or hands control back to
 * MainUIManager.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using HDWebClientTest.GameContants;
using CalsaRo;
using ProtoDataModel;

/// <summary>
/// LuLuShop Work
/// </summary>
public class Shop_LuLu : UI_Basic
{
    //Information
    public GameObject Object_Info;
    /// <summary>
    /// Widgets of the shared detail panel, which both Open_Info (table goods) and
    /// Open_Info_Charging (gold and ruby) fill before showing Object_Info.
    /// </summary>
    public UILabel Label_GoodsName;
    public UISprite Sprite_GoodsIcon;
    public UILabel Label_DetailDes;
    public UIButton Button_Buy;
    public UISprite Sprite_SaleMoneyType;
    public UILabel Sprite_SaleCost;
    
    //Info
    private CalsaRo.IGLuLushop m_Saved_LuLuShopInfo = null;
    /// <summary>
    /// Records what the detail panel currently shows, so OnClick_BuyItem_Info can tell whether its
    /// buy button buys m_Saved_LuLuShopInfo or runs a gold or ruby charge.
    /// </summary>
    private InfoType m_InfoType = InfoType.Normal;
    /// <summary>
    /// Normal means a table shop item, and the two Charging values mean the gold or ruby charging
    /// offer.
    /// </summary>
    private enum InfoType
    {
        Normal = 0,
        Charging_Gold,
        Charging_Ruby
    }


    /// <summary>
    /// Plays the "Ani_UI_Scale_Up" clip on Open and "Ani_UI_Scale_Down" in _Close, and Close checks
    /// the down clip to ignore repeated close requests.
    /// </summary>
    public Animation Ani_OpenClose;

    public UIScrollView ScrollView;
    public UIGrid Grid;

    /// <summary>
    /// Templates that get instantiated. ListItem is copied once per visible table entry, while
    /// GoldItem and RubyItem are copied once each by SetScrollList.
    /// </summary>
    public GameObject ListItem;
    public GameObject GoldItem;
    public GameObject RubyItem;

    public UILabel GoToDiamonShop;

    private readonly string MoneyType_Cash_SpriteName = string.Empty;
    private readonly string MoneyType_Diamond_SpriteName = "Button_Dia";

    // ==

    private bool m_Init = false;
    /// <summary>
    /// Set by OnClick_DiamondShop and reset on every Open. _Close reads it after the close
    /// animation to decide whether to open the diamond shop.
    /// </summary>
    private bool m_OpenDiamondShop = false;

    /// <summary>
    /// The live copies of the gold and ruby templates under Grid. Update_MoneyChargingItem
    /// dereferences them, so it must not run before SetScrollList has created them.
    /// </summary>
    private GameObject m_SavedGoldItem = null;
    private GameObject m_SavedRubyItem = null;

    /// <summary>
    /// Table indices of the charging rows that match the current stage, written by
    /// Update_MoneyChargingItem. -1 means no row is known, which blocks OnClick_MoneyCharging_Gold
    /// and OnClick_MoneyCharging_Ruby.
    /// </summary>
    private int m_Saved_Charging_GoldIndex = -1;
    private int m_Saved_Charging_RubyIndex = -1;

    /// <summary>
    /// Indices taken when a request is sent. Receive_MoneyCharging and Receive_BuyItem read them
    /// back after the reply arrives. Close resets both to -1.
    /// </summary>
    private int m_Saved_Buy_ChargingIndex = -1;
    private int m_Saved_Buy_Index = -1;
    // ==

    private AudioClip m_Sound_Open = null;


    // ======================================================================
    // Info 창
    // ======================================================================

    private void Open_Info(IGLuLushop _LuLuShopInfo)
    {
        // For a sword reward the name string is a format pattern that gets DetailGoodsCount1 as
        // {0}. Other goods use the string as it stands.
        if (_LuLuShopInfo == null) return;

        if (_LuLuShopInfo.DetailGoodsType1 == IGTypeREWARDTYPE.SWORD.Key)
        {
            int Count = _LuLuShopInfo.DetailGoodsCount1;

            string Str = string.Format(DataManager.Inst.GetString(_LuLuShopInfo.Name), Count);
            Label_GoodsName.text = Str;
        }
        else
        {
            Label_GoodsName.text = DataManager.Inst.GetString(_LuLuShopInfo.Name);
        }
        
        //Goods Icon
        Sprite_GoodsIcon.spriteName = DataManager.Inst.IGResourcePath.Get(_LuLuShopInfo.GoodsIcon).Path;
        Sprite_GoodsIcon.MakePixelPerfect();
        // ==

        //Desc
        Label_DetailDes.text = DataManager.Inst.GetString(_LuLuShopInfo.DetailDes);
        Button_Buy.isEnabled = true;
        // ==

        //구매 수단
        IGTypeMONEYTYPE MoneyType = IGTypeMONEYTYPE.GetIGTypeType(_LuLuShopInfo.MoneyType);
        if (MoneyType == IGTypeMONEYTYPE.CASH)
        {
            Sprite_SaleMoneyType.spriteName = MoneyType_Cash_SpriteName;
        }
        else
        {
            Sprite_SaleMoneyType.spriteName = MoneyType_Diamond_SpriteName;
        }

        // The first STORESALE event whose EventTarget equals the item Index gives the discount,
        // with EventValue read in thousandths. For example, EventValue 200 gives 0.2, so a price
        // of 1500 loses FloorToInt(300) and shows 1200.
        List<IGEvent> EventList = Infomation.shared.GetCurrentEvent(IGTypeEVENTTYPE.STORESALE);
        float Percent = 0f;
        for (int i = 0; i < EventList.Count; i++)
        {
            if (_LuLuShopInfo.Index == EventList[i].EventTarget)
            {
                Percent = EventList[i].EventValue / 1000f;
                break;
            }
        }
        // With no matching event, or a matching event whose value is 0, the table price is shown
        // unchanged.
        if (Percent != 0f)
        {
            int EventPrice = _LuLuShopInfo.Price - Mathf.FloorToInt(_LuLuShopInfo.Price * Percent);
            Sprite_SaleCost.text = Util.GetCommaStr(EventPrice);
        }
        else
        {
            Sprite_SaleCost.text = Util.GetCommaStr(_LuLuShopInfo.Price);
        }
        // ==
        

        //정보 최종 저장
        m_Saved_LuLuShopInfo = _LuLuShopInfo;
        // Saving the item and resetting m_InfoType to Normal makes the panel's buy button route to
        // OnClick_BuyItem with this item's index.
        m_InfoType = InfoType.Normal;
        // ==


        Object_Info.SetActive(true);
    }

    /// <summary>
    /// Fills the detail panel from the IGMoneyCharging row of the requested money type whose
    /// MinStageNumber..MaxStageNumber range (both ends inclusive) holds the player's reached stage.
    /// It skips a row when the server has no PD_MoneyCharging record for it.
    /// </summary>
    private void Open_Info_Charging(InfoType _InfoType)
    {
        if (_InfoType == InfoType.Normal) return;

        int ReachStageNumber = Infomation.shared.GetReachStageNumber();
        List<IGMoneyCharging> TableDataList = DataManager.Inst.IGMoneyCharging.GetList();
        for (int i = 0; i < TableDataList.Count; i++)
        {
            // Each of these checks drops the rows of the other money type, so only gold rows are
            // looked at for Charging_Gold and only ruby rows for Charging_Ruby.
            if (_InfoType == InfoType.Charging_Gold && TableDataList[i].MoneyType != IGTypeMONEY.GOLD.Key) continue;
            if (_InfoType == InfoType.Charging_Ruby && TableDataList[i].MoneyType != IGTypeMONEY.RUBY.Key) continue;

            int MinStageNumber = TableDataList[i].MinStageNumber;
            int MaxStageNumber = TableDataList[i].MaxStageNumber;
            // A matching row overwrites the panel fields, so if several rows match, the last one
            // in table order is what stays on screen.
            if (MinStageNumber <= ReachStageNumber && MaxStageNumber >= ReachStageNumber)
            {
                PD_MoneyCharging _MoneyCharing = Infomation.shared.GetMoneyCharging(TableDataList[i].MoneyType);
                if (_MoneyCharing == null) continue;



                //인포 띄우기
                if (_InfoType == InfoType.Charging_Gold)
                {
                    Label_GoodsName.text = DataManager.Inst.GetString(104051);
                    Sprite_GoodsIcon.spriteName = "LuLu_Gold";
                    Sprite_GoodsIcon.MakePixelPerfect();
                }
                else if (_InfoType == InfoType.Charging_Ruby)
                {
                    Label_GoodsName.text = DataManager.Inst.GetString(104052);
                    Sprite_GoodsIcon.spriteName = "LuLu_Ruby";
                    Sprite_GoodsIcon.MakePixelPerfect();
                }
                else
                {
                    Label_GoodsName.text = string.Empty;
                    Sprite_GoodsIcon.spriteName = string.Empty;
                    return;
                }



                Label_DetailDes.text = DataManager.Inst.GetString(TableDataList[i].DetailDes);
                // The buy button is enabled only while the server reports RemainCount above 0.
                // Charging is always priced in diamonds, so the diamond sprite is set no matter
                // which money type is shown.
                Button_Buy.isEnabled = _MoneyCharing.RemainCount > 0;
                Sprite_SaleMoneyType.spriteName = MoneyType_Diamond_SpriteName;
                Sprite_SaleCost.text = Util.GetCommaStr(TableDataList[i].ChargingPrice);
            }
        }

        // Storing the type sends a later OnClick_BuyItem_Info to the matching
        // OnClick_MoneyCharging_* handler.
        m_InfoType = _InfoType;
        Object_Info.SetActive(true);
    }


    public void OnClick_Close_Info()
    {
        Object_Info.SetActive(false);
    }

    public void OnClick_BuyItem_Info()
    {
        switch (m_InfoType)
        {
            //일반 상품 구매
            case InfoType.Normal:
                // Buys by passing the saved item's index as text, through the same
                // parse-and-lookup path the list buttons use.
                OnClick_BuyItem(m_Saved_LuLuShopInfo.Index.ToString());
                break;

                //Gold
            case InfoType.Charging_Gold:
                OnClick_MoneyCharging_Gold();
                break;

                //Ruby
            case InfoType.Charging_Ruby:
                OnClick_MoneyCharging_Ruby();
                break;
        }
    }
    // ======================================================================
    // ======================================================================



    // ======================================================================
    // Override Function
    // ======================================================================
    public override void BackButtonAction()
    {
        Close();
    }
    // ======================================================================
    // ======================================================================



    private void Init()
    {
        // Runs once per component. Later opens skip the label setup, the sound load and the full
        // list build.
        if (m_Init == true) return;
        //Start
        GoToDiamonShop.text = DataManager.Inst.GetString(104004);
        GoldItem.transform.FindChild("Label_Name").GetComponent<UILabel>().text = DataManager.Inst.GetString(104051);
        RubyItem.transform.FindChild("Label_Name").GetComponent<UILabel>().text = DataManager.Inst.GetString(104052);
        this.transform.FindChild("Main/Ani/Sprite/Label").GetComponent<UILabel>().text = DataManager.Inst.GetString(104407);

        m_Sound_Open = Resources.Load(DataManager.Inst.IGResourcePath.Get(290043).Path) as AudioClip;

        // SetScrollList must come before m_Init is set, because it creates the gold and ruby
        // copies that the non-first branch of Open refreshes.
        SetScrollList();

        m_Init = true;
    }

    public void Open()
    {
        // Opening an already active shop does nothing, so the UI stack never receives a second
        // push for this screen.
        if (this.gameObject.activeInHierarchy == true) return;

        this.gameObject.SetActive(true);
        MainUIManager.Instance.Push_UIStack(this);

        if (m_Init == false)
        {
            Init();
        }
        else
        {
            // On later opens only the charging entries are refreshed, because their stage range
            // and remaining counts may have changed. The goods list is kept as it was built.
            Update_MoneyChargingItem();

            Grid.Reposition();
            ScrollView.ResetPosition();
        }
        
        
        this.m_OpenDiamondShop = false;

        // Cancels a close that is still running. Without this, _Close could deactivate the object
        // after it has just been reopened. The stop works by name because _Close is started by
        // name.
        StopCoroutine("_Close");
        Ani_OpenClose.Play("Ani_UI_Scale_Up");
        SoundManager.shared.SFXPlay(m_Sound_Open);
    }

    private void Close()
    {
        // No close happens while the object is inactive or while the tutorial is at the
        // LuluStore_Mascot step. No close happens while the down animation is already playing
        // either, so the UI stack is popped at most once per close.
        if (this.gameObject.activeInHierarchy == false || Infomation.shared.tutorialStep == TutorialStep.LuluStore_Mascot)
        {
            return;
        }
        if (Ani_OpenClose.IsPlaying("Ani_UI_Scale_Down") == true) return;

        MainUIManager.Instance.Pop_UIStack();

        // Clearing the saved indices means a charge cannot be sent until Update_MoneyChargingItem
        // finds rows again, and any later result handler sees -1.
        m_Saved_Charging_GoldIndex = -1;
        m_Saved_Charging_RubyIndex = -1;
        m_Saved_Buy_ChargingIndex = -1;
        m_Saved_Buy_Index = -1;

        Ani_OpenClose.Stop("Ani_UI_Scale_Up");
        StartCoroutine("_Close");
    }

    private IEnumerator _Close()
    {
        Ani_OpenClose.Play("Ani_UI_Scale_Down");
        // Waits one frame at a time until the scale-down clip ends, then deactivates the screen,
        // so the animation is visible before the object disappears.
        while (Ani_OpenClose.IsPlaying("Ani_UI_Scale_Down") == true)
        {
            yield return null;
        }
        this.gameObject.SetActive(false);


        // The choice is made only after deactivation. OnClick_DiamondShop leads to the diamond
        // shop, and every other close ends in OrderProcess.
        if (m_OpenDiamondShop == true)
        {
            MainUIManager.Instance.DiamondShop.Open();
        }
        else
        {
            MainUIManager.Instance.OrderProcess();
        }
    }

    /// <summary>
    /// Rebuilds the grid in this child order: limited-sale items not yet bought, then the gold and
    /// ruby charging entries, then the normal-sale items. Each table pass keeps table order.
    /// </summary>
    public void SetScrollList()
    {
        //Destroy
        while (Grid.transform.childCount > 0)
        {
            // The child is detached first because Destroy only takes effect at the end of the
            // frame. Without the detach, childCount would never drop and the loop would not end.
            Transform _item = Grid.transform.GetChild(0);
            _item.parent = null;
            GameObject.Destroy(_item.gameObject);
        }
        // ==

        //Event
        List<IGEvent> EventList = Infomation.shared.GetCurrentEvent(IGTypeEVENTTYPE.STORESALE);
        // ==

        List<IGLuLushop> TableDataList = DataManager.Inst.IGLuLushop.GetList();


        for (int i = 0; i < TableDataList.Count; i++)
        {
            // A limited-sale item is listed unless its Index already appears in BuyLimitItemList.
            // A null list means nothing has been bought, so every limited item is listed.
            if (TableDataList[i].SaleType == IGTypeSALETYPE.LIMITEDSALE.Key)
            {
                if (Infomation.shared.BuyLimitItemList == null) // 없는 상점 항목이 없으면 생성 해준다.
                {
                    MakeListItem(TableDataList[i], EventList);
                }
                else                                            // 없는 상점 항목은 있으면 갯수 비교후 생성
                {
                    List<int> PayedList = Infomation.shared.BuyLimitItemList;
                    bool Passed = false;
                    for (int j = 0; j < PayedList.Count; j++)
                    {
                        if (PayedList[j] == TableDataList[i].Index)
                        {
                            Passed = true;
                            break;
                        }
                    }

                    if (Passed == false)
                    {
                        MakeListItem(TableDataList[i], EventList);
                    }
                }
            }
        }
        //골드, 루비 상점 삽입



        GameObject _createitem = (GameObject)Instantiate(GoldItem);
        _createitem.transform.parent = Grid.transform;
        _createitem.transform.localScale = Vector3.one;
        _createitem.transform.localPosition = Vector3.zero;
        m_SavedGoldItem = _createitem;

        _createitem = (GameObject)Instantiate(RubyItem);
        _createitem.transform.parent = Grid.transform;
        _createitem.transform.localScale = Vector3.one;
        _createitem.transform.localPosition = Vector3.zero;
        m_SavedRubyItem = _createitem;
        // Fills the two new copies and hides whichever has no matching stage row or server record.
        Update_MoneyChargingItem();
        // ==

        for (int i = 0; i < TableDataList.Count; i++)
        {
            if (TableDataList[i].SaleType == IGTypeSALETYPE.NORMAL.Key)
            {
                MakeListItem(TableDataList[i], EventList);
            }
        }

        // Repositioning and resetting the scroll are needed after the child changes, so the new
        // items are laid out and the view starts at its origin.
        Grid.Reposition();
        ScrollView.ResetPosition();
    }



    /// <summary>
    /// Adds one row under Grid for a table item. It returns without adding anything if the item or
    /// event list is null, or if the item's View is 0.
    /// </summary>
    private void MakeListItem(IGLuLushop _LuLuShopInfo, List<IGEvent> _EventList)
    {
        if (_LuLuShopInfo == null) return;
        if (_EventList == null) return;

        if (_LuLuShopInfo.View == 0) return; // 출력안하면 리턴

        GameObject _createitem = (GameObject)Instantiate(ListItem);
        _createitem.SetActive(true);
        // The object name carries the table Index as text, in the same string form that
        // OnClick_ItemInfo and OnClick_BuyItem parse.
        _createitem.name = _LuLuShopInfo.Index.ToString();
        _createitem.transform.parent = Grid.transform;
        _createitem.transform.localScale = Vector3.one;
        _createitem.transform.localPosition = Vector3.zero;



        //Sale Price
        float Percent = 0f;
        for (int i = 0; i < _EventList.Count; i++)
        {
            if (_LuLuShopInfo.Index == _EventList[i].EventTarget)
            {
                Percent = _EventList[i].EventValue / 1000f;
                break;
            }
        }

        // The "Sale" child is shown only when a discount applies. It is never hidden here, which
        // relies on the ListItem template's own default for that child.
        if (Percent != 0f)
        {
            _createitem.transform.FindChild("Sale").gameObject.SetActive(true);

            int EventPrice = _LuLuShopInfo.Price - Mathf.FloorToInt(_LuLuShopInfo.Price * Percent);
            _createitem.transform.FindChild("Button/Label").GetComponent<UILabel>().text = Util.GetCommaStr(EventPrice);
        }
        else
        {
            _createitem.transform.FindChild("Button/Label").GetComponent<UILabel>().text = Util.GetCommaStr(_LuLuShopInfo.Price);
        }
        // ==

        //Goods Name
        if (_LuLuShopInfo.DetailGoodsType1 == IGTypeREWARDTYPE.SWORD.Key)
        {
            int Count = _LuLuShopInfo.DetailGoodsCount1;

            string Str = string.Format(DataManager.Inst.GetString(_LuLuShopInfo.Name), Count);
            _createitem.transform.FindChild("Label_Name").GetComponent<UILabel>().text = Str;


            // For sword rewards the description is formatted with the same count as the name.
            Str = string.Format(DataManager.Inst.GetString(_LuLuShopInfo.Des), Count);
            _createitem.transform.FindChild("Label_Tip").GetComponent<UILabel>().text = Str;
        }
        else
        {
            _createitem.transform.FindChild("Label_Name").GetComponent<UILabel>().text = DataManager.Inst.GetString(_LuLuShopInfo.Name);
            _createitem.transform.FindChild("Label_Tip").GetComponent<UILabel>().text = DataManager.Inst.GetString(_LuLuShopInfo.Des);
        }
        // ==

        //Goods Icon
        UISprite _sprite = _createitem.transform.FindChild("Icon_item").GetComponent<UISprite>();
        _sprite.spriteName = DataManager.Inst.IGResourcePath.Get(_LuLuShopInfo.GoodsIcon).Path;
        // Only limited-sale icons are resized to their native sprite size, and other icons keep
        // the template's size.
        if (_LuLuShopInfo.SaleType == IGTypeSALETYPE.LIMITEDSALE.Key)
        {
            _sprite.MakePixelPerfect();
        }
        // ==

        //구매 수단
        IGTypeMONEYTYPE MoneyType = IGTypeMONEYTYPE.GetIGTypeType(_LuLuShopInfo.MoneyType);
        if (MoneyType == IGTypeMONEYTYPE.CASH)
        {
            _createitem.transform.FindChild("Button/Sprite").GetComponent<UISprite>().spriteName = MoneyType_Cash_SpriteName;
        }
        else
        {
            _createitem.transform.FindChild("Button/Sprite").GetComponent<UISprite>().spriteName = MoneyType_Diamond_SpriteName;
        }
        // ==
    }





    // ======================================================================
    // 골드, 루비 상점
    // ======================================================================
    private void Update_MoneyChargingItem()
    {
        // Both entries start hidden and are shown again only for a row that matches the current
        // stage and has a server record. An entry with no match therefore stays out of the list.
        m_SavedGoldItem.SetActive(false);
        m_SavedRubyItem.SetActive(false);

        int ReachStageNumber = Infomation.shared.GetReachStageNumber();
        IList<IGMoneyCharging> TableDataList = DataManager.Inst.IGMoneyCharging.GetList();
        for (int i = 0; i < TableDataList.Count; i++)
        {
            int MinStageNumber = TableDataList[i].MinStageNumber;
            int MaxStageNumber = TableDataList[i].MaxStageNumber;
            if (MinStageNumber <= ReachStageNumber && 
                MaxStageNumber >= ReachStageNumber)
            {
                GameObject _MoneyChargingObject = null;

                if (TableDataList[i].MoneyType == IGTypeMONEY.GOLD.Key)
                {
                    _MoneyChargingObject = m_SavedGoldItem;
                }
                else if (TableDataList[i].MoneyType == IGTypeMONEY.RUBY.Key)
                {
                    _MoneyChargingObject = m_SavedRubyItem;
                }
                else
                {
                    continue;
                }
                
                if(_MoneyChargingObject == null) continue;
                
                // The server record gives the remaining count, and the table row gives price,
                // amount and index.
                PD_MoneyCharging _MoneyCharing = Infomation.shared.GetMoneyCharging(TableDataList[i].MoneyType);
                if (_MoneyCharing == null) continue;

                _MoneyChargingObject.SetActive(true);

                _MoneyChargingObject.transform.FindChild("Label_Remain").GetComponent<UILabel>().text 
                    = _MoneyCharing.RemainCount + DataManager.Inst.GetString(104032);

                _MoneyChargingObject.transform.FindChild("Button/Label").GetComponent<UILabel>().text 
                    = Util.GetCommaStr(TableDataList[i].ChargingPrice);

                // An entry stays visible with a disabled button once its remaining count reaches
                // 0.
                _MoneyChargingObject.transform.FindChild("Button").GetComponent<UIButton>().isEnabled 
                    = _MoneyCharing.RemainCount > 0;

                if (TableDataList[i].MoneyType == IGTypeMONEY.GOLD.Key)
                {
                    // The index is remembered so the charge handlers can look up the price and
                    // send the request for the row that is on screen now.
                    m_Saved_Charging_GoldIndex = TableDataList[i].Index;
                    _MoneyChargingObject.transform.FindChild("Label_Tip").GetComponent<UILabel>().text 
                        = Util.GetCommaStr(TableDataList[i].MoneyValue) + " " + DataManager.Inst.GetString(106002);
                }
                else if (TableDataList[i].MoneyType == IGTypeMONEY.RUBY.Key)
                {
                    m_Saved_Charging_RubyIndex = TableDataList[i].Index;
                    _MoneyChargingObject.transform.FindChild("Label_Tip").GetComponent<UILabel>().text 
                        = Util.GetCommaStr(TableDataList[i].MoneyValue) + " " + DataManager.Inst.GetString(106003);
                }

                // When the count is used up, a coroutine overwrites the remaining-count label with
                // a countdown to the reset time.
                if (_MoneyCharing.RemainCount <= 0)
                {
                    StartCoroutine(Check_RemainRenewTime(_MoneyChargingObject.transform.FindChild("Label_Remain").GetComponent<UILabel>(), _MoneyCharing));
                }
            }
        }
    }

    /// <summary>
    /// Repeats while the charging record reports no remaining uses, and stops when RemainCount
    /// turns positive.
    /// </summary>
    private IEnumerator Check_RemainRenewTime(UILabel _Label, PD_MoneyCharging _Charging)
    {
        if (_Charging == null) yield break;
        
        while (_Charging.RemainCount <= 0)
        {
            System.TimeSpan _RemainTime = Infomation.shared.ResetTime - System.DateTime.UtcNow;
            // Shows the Hours, Minutes and Seconds parts of the time left, each as two digits. For
            // example, 1 h 2 min 3 s left is shown as "01:02:03".
            _Label.text = string.Format("{0}:{1}:{2}", _RemainTime.Hours.ToString("D2"), _RemainTime.Minutes.ToString("D2"), _RemainTime.Seconds.ToString("D2"));
            // The wait of 1/60 s refreshes the label about once per frame at 60 fps.
            yield return new WaitForSeconds(1/60f);
        }
        
        // Once uses are available again, the charging entries are rebuilt from the current stage
        // and server data, and the grid is laid out again.
        Update_MoneyChargingItem();
        Grid.Reposition();
        ScrollView.ResetPosition();
    }
    // ======================================================================
    // ======================================================================




    // ======================================================================
    // Network
    // ======================================================================
    private IEnumerator Receive_BuyItem()
    {
        // The indicator is shown here and hidden on both the failure path and the success path.
        MainUIManager.Instance.Indicator(true);

        // Waits until the handler leaves Wait. On Fail the player is sent to the title through
        // the popup.
        while (Player_ProtocolHandler.State == NetworkState.Wait)
        {
            yield return null;
        }

        // On failure the error popup takes GoTitle as its callback. The shop is closed, and
        // nothing is changed in the player's data.
        if (Player_ProtocolHandler.State == NetworkState.Fail)
        {
            PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), Player_ProtocolHandler.errorMsg, true, Infomation.shared.GoTitle);
            MainUIManager.Instance.Indicator(false);
            Close();
            yield break;
        }


        var _RewardResult = Player_ProtocolHandler.rewardResult;
        var _Reward = Player_ProtocolHandler.reward;

        // Each part of the reward result is applied to the shared player data before the handler
        // fields are cleared.
        Infomation.shared.SetMoney(_RewardResult.MoneyList, true, true);
        Infomation.shared.SetArtifact(_RewardResult.ArtifactList);
        Infomation.shared.SetUseItemList(_RewardResult.UseItemList);
        Infomation.shared.SetTreasureList(_RewardResult.TreasureList);


        if (_RewardResult.CharacterList != null)
        {
            for (int i = 0; i < _RewardResult.CharacterList.Count; i++)
            {
                Infomation.shared.UpdateCharacter(_RewardResult.CharacterList[i]);
            }
        }



        MainUIManager.Instance.Indicator(false);
        // The handler's reward fields are set to null after they have been read.
        Player_ProtocolHandler.rewardResult = null;
        Player_ProtocolHandler.reward = null;
        

        // m_Saved_Buy_Index was set before the request was sent and is read only now, after the
        // reply, to show the bought item in the buy_Decide popup.
        IGLuLushop _LuLuShopInfo = DataManager.Inst.IGLuLushop.Get(m_Saved_Buy_Index);
        MainUIManager.Instance.buy_Decide.Open_LuLuShop(_LuLuShopInfo);
        

        //1회 구매 제한
        if (_LuLuShopInfo != null && _LuLuShopInfo.SaleType == IGTypeSALETYPE.LIMITEDSALE.Key)
        {
            // Adding the index to BuyLimitItemList and rebuilding the list hides the limited item,
            // because SetScrollList skips any index already in that list. The list is created on
            // first use.
            if (Infomation.shared.BuyLimitItemList == null)
            {
                Infomation.shared.BuyLimitItemList = new List<int>(); // 없는 상점 항목이 없으면 생성 해준다.
            }
            Infomation.shared.BuyLimitItemList.Add(m_Saved_Buy_Index);
            SetScrollList();
        }

        m_Saved_Buy_Index = -1;
    }

    private IEnumerator Receive_MoneyCharging()
    {
        MainUIManager.Instance.Indicator(true);

        while (Player_ProtocolHandler.State == NetworkState.Wait)
        {
            yield return null;
        }

        if (Player_ProtocolHandler.State == NetworkState.Fail)
        {
            PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), Player_ProtocolHandler.errorMsg, true, Infomation.shared.GoTitle);
            MainUIManager.Instance.Indicator(false);
            Close();
            yield break;
        }


        // The diamond entry is applied on its own before TopAdjust, and the full money list is
        // applied afterwards.
        for (int i = 0; i < Player_ProtocolHandler.moneyList.Count; i++)
        {
            if (Player_ProtocolHandler.moneyList[i].Type == IGTypeMONEY.DIAMOND.Key)
            {
                Infomation.shared.SetMoney(Player_ProtocolHandler.moneyList[i], true, true);
                break;
            }
        }
        MainUIManager.Instance.TopAdjust();

        Infomation.shared.SetMoney(Player_ProtocolHandler.moneyList, true, true);
        // Stores the new charging counts, so the Update_MoneyChargingItem call below shows the
        // reduced remaining uses.
        Infomation.shared.SetMoneyCharging(Player_ProtocolHandler.charginginfo);


        MainUIManager.Instance.Indicator(false);
        Player_ProtocolHandler.moneyList = null;
        Player_ProtocolHandler.charginginfo = null;


        Update_MoneyChargingItem();
        Grid.Reposition();
        ScrollView.ResetPosition();


        // The reward popup is filled from the charging row saved when the request was sent, using
        // that row's money type and amount.
        IGMoneyCharging _Charging = DataManager.Inst.IGMoneyCharging.Get(m_Saved_Buy_ChargingIndex);
        MainUIManager.Instance.rewardPopup.Open_MoneyCharge(_Charging.MoneyType, _Charging.MoneyValue);
    }
    // ======================================================================
    // ======================================================================






    //==========================region OnClick_Something
    /// <summary>
    /// Event
    /// </summary>
    public void OnClick_Close()
    {
        Close();
    }
    public void OnClick_DiamondShop()
    {
        // Setting the flag before Close makes _Close open the diamond shop when the animation
        // ends.
        this.m_OpenDiamondShop = true;
        Close();
    }

    /// <summary>
    /// Item Info
    /// </summary>
    public void OnClick_ItemInfo(string _Index)
    {
        // The string argument holds a table Index. Text that does not parse, or an index missing
        // from IGLuLushop, is logged and ignored.
        int Index;
        if (int.TryParse(_Index, out Index) == false)
        {
            Debug.LogError("Int Parse FAIL : " + _Index);
            return;
        }

        IGLuLushop _LuLuShop = DataManager.Inst.IGLuLushop.Get(Index);

        if (_LuLuShop == null)
        {
            Debug.LogError("Does Not Exist in LuLuShop Table Data - Index : " + Index);
            return;
        }

        Open_Info(_LuLuShop);
    }

    public void OnClick_ChargingGoldInfo()
    {
        Open_Info_Charging(InfoType.Charging_Gold);
    }

    public void OnClick_ChargingRubyInfo()
    {
        Open_Info_Charging(InfoType.Charging_Ruby);
    }

    /// <summary>
    /// Buying Product
    /// </summary>
    public void OnClick_BuyItem(string _Index)
    {
        int Index;
        if (int.TryParse(_Index, out Index) == false)
        {
            Debug.LogError("Int Parse FAIL : " + _Index);
            return;
        }

        IGLuLushop _LuLuShop = DataManager.Inst.IGLuLushop.Get(Index);

        if (_LuLuShop == null)
        {
            Debug.LogError("Does Not Exist in LuLuShop Table Data - Index : " + Index);
            return;
        }

        // Computes the same discounted price as Open_Info and MakeListItem, so the balance check
        // uses the price the player sees.
        List<IGEvent> EventList = Infomation.shared.GetCurrentEvent(IGTypeEVENTTYPE.STORESALE);
        //Sale Price
        float Percent = 0f;
        for (int i = 0; i < EventList.Count; i++)
        {
            if (_LuLuShop.Index == EventList[i].EventTarget)
            {
                Percent = EventList[i].EventValue / 1000f;
                break;
            }
        }
        // Without a matching event, Percent stays 0 and EventPrice equals Price.
        int EventPrice = _LuLuShop.Price - Mathf.FloorToInt(_LuLuShop.Price * Percent);
        // ==

        if (Infomation.shared.Dia >= EventPrice)
        {
            // A sword reward bought while the player still has swords first asks for confirmation.
            // The confirmed path continues in Yes_BuySword, which reuses the index saved here.
            if (_LuLuShop.DetailGoodsType1 == IGTypeREWARDTYPE.SWORD.Key && Infomation.shared.sword > 0)
            {
                m_Saved_Buy_Index = Index;

                // The global weight value is divided by 1000 and inserted into the confirmation
                // text. For example, a stored 5000 is shown as 5.
                int ClearStage = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.MaxSwordChargingCount).Value / 1000;
                string _SWORD = string.Format(DataManager.Inst.GetString(160208), ClearStage);
                PopupManager.instance.PopupSet(PopupType.Button2, DataManager.Inst.GetString(100104), _SWORD, false, Yes_BuySword);
            }
            else
            {
                m_Saved_Buy_Index = Index;

                // The request goes out first, and then Receive_BuyItem starts polling the handler
                // State. It is started by name like the other coroutines in this class.
                Player_ProtocolHandler.SEND_BUY_SHOP_GOODS(Index);
                StartCoroutine("Receive_BuyItem");
            }
        }
        else
        {
            MainUIManager.Instance.lackPopup.Open(LackPopup.Type.Diamond, OnClick_DiamondShop);
        }

        // The detail panel closes after any attempt that got past parsing and lookup, whether the
        // item was bought, confirmation was asked for, or the shortage popup was opened.
        if (Object_Info.activeInHierarchy == true)
        {
            OnClick_Close_Info();
        }
    }

    public void OnClick_MoneyCharging_Gold()
    {
        // Returns at once when no gold row matched the current stage or Close has cleared the
        // index.
        if (m_Saved_Charging_GoldIndex == -1) return;

        int NeedDia = DataManager.Inst.IGMoneyCharging.Get(m_Saved_Charging_GoldIndex).ChargingPrice;
        if (NeedDia <= Infomation.shared.Dia)
        {
            Player_ProtocolHandler.SEND_MONEY_CHARGING(IGTypeMONEY.GOLD.Key);
            // The index is copied after the request is sent, so Receive_MoneyCharging can show the
            // reward for this row.
            m_Saved_Buy_ChargingIndex = m_Saved_Charging_GoldIndex;
            StartCoroutine("Receive_MoneyCharging");
        }
        else
        {
            MainUIManager.Instance.lackPopup.Open(LackPopup.Type.Diamond, OnClick_DiamondShop);
        }

        if (Object_Info.activeInHierarchy == true)
        {
            OnClick_Close_Info();
        }
    }
    public void OnClick_MoneyCharging_Ruby()
    {
        // Same flow as OnClick_MoneyCharging_Gold, using the ruby row and the RUBY money key.
        if (m_Saved_Charging_RubyIndex == -1) return;

        int NeedDia = DataManager.Inst.IGMoneyCharging.Get(m_Saved_Charging_RubyIndex).ChargingPrice;
        if (NeedDia <= Infomation.shared.Dia)
        {
            Player_ProtocolHandler.SEND_MONEY_CHARGING(IGTypeMONEY.RUBY.Key);
            m_Saved_Buy_ChargingIndex = m_Saved_Charging_RubyIndex;
            StartCoroutine("Receive_MoneyCharging");
        }
        else
        {
            MainUIManager.Instance.lackPopup.Open(LackPopup.Type.Diamond, OnClick_DiamondShop);
        }

        if (Object_Info.activeInHierarchy == true)
        {
            OnClick_Close_Info();
        }
    }
    //==========================endregion OnClick_Something


    private void Yes_BuySword(bool _Yes)
    {
        // Callback of the confirmation popup. It does nothing on "no". On "yes" it recomputes the
        // discounted price and checks the balance again before sending, because events or the
        // balance may have changed while the popup was open.
        if (_Yes == false) return;

        IGLuLushop _LuLuShop = DataManager.Inst.IGLuLushop.Get(m_Saved_Buy_Index);

        if (_LuLuShop == null)
        {
            Debug.LogError("Does Not Exist in LuLuShop Table Data - Index : " + m_Saved_Buy_Index);
            return;
        }

        List<IGEvent> EventList = Infomation.shared.GetCurrentEvent(IGTypeEVENTTYPE.STORESALE);
        //Sale Price
        float Percent = 0f;
        for (int i = 0; i < EventList.Count; i++)
        {
            if (_LuLuShop.Index == EventList[i].EventTarget)
            {
                Percent = EventList[i].EventValue / 1000f;
                break;
            }
        }
        int EventPrice = _LuLuShop.Price - Mathf.FloorToInt(_LuLuShop.Price * Percent);
        // ==

        if (Infomation.shared.Dia >= EventPrice)
        {
            Player_ProtocolHandler.SEND_BUY_SHOP_GOODS(m_Saved_Buy_Index);
            StartCoroutine("Receive_BuyItem");
        }
        else
        {
            MainUIManager.Instance.lackPopup.Open(LackPopup.Type.Diamond, OnClick_DiamondShop);
        }
    }

    /// <summary>
    /// Clears the inspector references and cached objects when the component is destroyed.
    /// </summary>
    private void OnDestroy()
    {
        m_Sound_Open = null;
        Ani_OpenClose = null;
        ScrollView = null;
        Grid = null;
        ListItem = null;
        GoldItem = null;
        RubyItem = null;
        GoToDiamonShop = null;
        Object_Info = null;
        Label_GoodsName = null;
        Sprite_GoodsIcon = null;
        Label_DetailDes = null;
        Button_Buy = null;
        Sprite_SaleMoneyType = null;
        Sprite_SaleCost = null;
        m_Saved_LuLuShopInfo = null;
    }
}
