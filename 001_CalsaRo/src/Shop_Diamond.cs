/*
 * Diamond purchase popup. Open pushes it on the UI stack and runs Init the first time, which sets
 * localized labels, loads the open sound and fills the product list if the grid is empty; then it
 * plays the scale-up animation. The list joins Android market entries with the cash-shop table and
 * with the store's product info, and adds any running diamond-bonus event. OnClick_BuyItem starts
 * a store purchase; the store's answer arrives in AndroidReceive_BuyResult or
 * IosReceive_BuyResult, which send SEND_BUY_DIAMOND and start Receive_BuyDiamond. That coroutine
 * waits for the server, then consumes the purchase, applies rewards and daily-diamond state. Close
 * pops the UI stack, and _Close plays the scale-down animation before opening LuLuShop or calling
 * OrderProcess.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using CalsaRo;
using ProtoDataModel;

public class Shop_Diamond : UI_Basic
{
    public Animation Ani_OpenClose;

    public UIScrollView ScrollView;
    public UIGrid       Grid;
    public GameObject   ListItem;
    public UILabel      GoToLuLuShop;

    /// <summary>
    /// Set at the end of Init so labels, sound and list are loaded once per instance.
    /// </summary>
    private bool m_Init = false;
    /// <summary>
    /// Set only by OnClick_LuLuShop and reset on each Open; _Close reads it to choose what opens
    /// next.
    /// </summary>
    private bool m_OpenLuLuShop = false;

    private AudioClip m_Sound_Open;
    
    /// <summary>
    /// Product of the purchase in progress; consumed on server success, and cleared there and by
    /// Close.
    /// </summary>
    private string m_SavedProductID = string.Empty;
    /// <summary>
    /// Last iOS receipt, kept so Receive_BuyDiamond can resend it when the server asks for a
    /// sandbox retry.
    /// </summary>
    private string iosBase64;

    public override void BackButtonAction()
    {
        Close();
    }

    private void Init()
    {
        if (m_Init == true)
        {
            return;
        }

        GoToLuLuShop.text = DataManager.Inst.GetString(104005);

        transform.FindChild("Main/Ani/Sprite/Label").GetComponent<UILabel>().text = DataManager.Inst.GetString(104407);
		
        m_Sound_Open = (AudioClip)Resources.Load(DataManager.Inst.IGResourcePath.Get(290043).Path);

        // Rows are built only when the grid is empty, so Init never duplicates rows.
        if(Grid.transform.childCount == 0)
        {
            SetScrollList();
        }

        m_Init = true;
    }

    public void Open()
    {
        // Ignored while already shown, so the UI stack is not pushed twice.
        if (gameObject.activeInHierarchy == true)
        {
            return;
        }

        gameObject.SetActive(true);

		MainUIManager.Instance.Push_UIStack(this);
		
        Init();

        m_OpenLuLuShop = false;

        StopCoroutine("_Close");
		
        Ani_OpenClose.Play("Ani_UI_Scale_Up");
        SoundManager.shared.SFXPlay(m_Sound_Open);
    }

    private void Close()
    {
        if (gameObject.activeInHierarchy == false)
        {
            return;
        }

        // A second close during the scale-down animation is ignored, so Pop_UIStack runs once per
        // close.
        if (Ani_OpenClose.IsPlaying("Ani_UI_Scale_Down") == true)
        {
            return;
        }


		MainUIManager.Instance.Pop_UIStack();

        m_SavedProductID = string.Empty;

        Ani_OpenClose.Stop("Ani_UI_Scale_Up");

        StartCoroutine("_Close");
    }

    /// <summary>
    /// Waits frame by frame for the scale-down animation to end before deactivating. Then either
    /// opens LuLuShop, if OnClick_LuLuShop requested it, or lets MainUIManager continue its queue.
    /// </summary>
    private IEnumerator _Close()
    {
        Ani_OpenClose.Play("Ani_UI_Scale_Down");
        while (Ani_OpenClose.IsPlaying("Ani_UI_Scale_Down"))
        {
            yield return null;
        }

        gameObject.SetActive(false);

        if (m_OpenLuLuShop == true)
        {
            MainUIManager.Instance.LuLuShop.Open();
        }
        else
        {
            MainUIManager.Instance.OrderProcess();
        }
    }

    /// <summary>
    /// Builds the rows with the Android builder, then lays them out with Grid.Reposition and
    /// scrolls back to the start.
    /// </summary>
    public void SetScrollList()
    {
        _SetScrollList_Android();

        Grid.Reposition();
        ScrollView.ResetPosition();
    }

    /// <summary>
    /// Builds one row per visible cash-shop entry, using the table's Price as the button text,
    /// without consulting any store.
    /// </summary>
    private void _SetScrollList()
    {
        List<IGEvent> _EventList = Infomation.shared.GetCurrentEvent(IGTypeEVENTTYPE.DIABONUS);
        
        List<IGCashshop> _CashList = DataManager.Inst.IGCashshop.GetList();
		for(int i = 0; i < _CashList.Count; ++i)
		{
            IGTypeGOODSTYPE _CurrentType = IGTypeGOODSTYPE.GetIGTypeType(_CashList[i].GoodsType);
            if(_CashList[i].View == 0)
            {
                continue;
            }
			GameObject _NewList = GameObject.Instantiate(ListItem) as GameObject;
			_NewList.SetActive(true);
			_NewList.transform.parent = Grid.transform;
			_NewList.transform.localScale = Vector3.one;
			_NewList.transform.localPosition = Vector3.zero;
            
            int _EventValue = 0;
            for(int j = 0; j < _EventList.Count; ++j)
            {
                if(_CashList[i].Index == _EventList[j].EventTarget)
                {
                    // The first matching bonus event wins; EventValue is integer-divided by 1000,
                    // so 2500 gives 2 and anything below 1000 gives 0.
                    _EventValue = _EventList[j].EventValue / 1000;
                    break;
                }
            }
            if(_EventValue > 0)
            {
                _NewList.transform.FindChild("Event").gameObject.SetActive(true);
            }

            if(_CashList[i].DetailGoodsCount2 + _EventValue == 0)
            {
                _NewList.transform.FindChild("Label_Bonus").gameObject.SetActive(false);
            }
            _NewList.transform.FindChild("Label_Bonus").GetComponent<UILabel>().text = ("+" + Util.GetCommaStr(_CashList[i].DetailGoodsCount2 + _EventValue) + " " + DataManager.Inst.GetString(150101));
			
            _NewList.transform.FindChild("Label_Tip").GetComponent<UILabel>().text = DataManager.Inst.GetString(_CashList[i].Name);
            _NewList.transform.FindChild("Icon_item").GetComponent<UISprite>().spriteName = DataManager.Inst.IGResourcePath.Get(_CashList[i].GoodsIcon).Path;
            _NewList.transform.FindChild("Icon_item").GetComponent<UISprite>().MakePixelPerfect();
						
			_NewList.transform.FindChild("Button/Label").GetComponent<UILabel>().text = Util.GetCommaStr(_CashList[i].Price);
		}
    }

    private void _SetScrollList_Ios()
    {
        //모든 마켓데이터
        List<IGMarket> _MarketList = DataManager.Inst.IGMarket.GetList();
        
        //모든 다이아 데이터(Dictionary)
        Dictionary<int, IGCashshop> _CashInfo = DataManager.Inst.IGCashshop.GetMap();

        List<IGEvent> _EventList = Infomation.shared.GetCurrentEvent(IGTypeEVENTTYPE.DIABONUS);

        //정렬 : 위젯/구매 관련
        _MarketList.Sort(this.Sort);
		
        for (int i = 0; i < _MarketList.Count; ++i)
        {
            if (_MarketList[i].MarketType != IGTypeMARKETTYPE.IOS.Key)
            {
                continue;
            }
            if (_CashInfo.ContainsKey(_MarketList[i].CashShopTableID) == false)
            {
                continue;
            }
            IGCashshop _CashShop = _CashInfo[_MarketList[i].CashShopTableID];
            if (_CashShop.View == 0)
            {
                continue;
            }
        }
    }

    /// <summary>
    /// Makes one row per AOS market entry, in CashShopTableID order. An entry is kept only if its
    /// cash-shop row exists, is visible, and AndroidManager has product info for it.
    /// </summary>
    private void _SetScrollList_Android()
    {
        //모든 마켓데이터
        List<IGMarket> _MarketList = DataManager.Inst.IGMarket.GetList();

        //모든 다이아 데이터(Dictionary)
        Dictionary<int, IGCashshop> _CashInfo = DataManager.Inst.IGCashshop.GetMap();

        List<IGEvent> _EventList = Infomation.shared.GetCurrentEvent(IGTypeEVENTTYPE.DIABONUS);

        //정렬 : 위젯/구매 관련
        _MarketList.Sort(this.Sort);
		
        for (int i = 0; i < _MarketList.Count; ++i)
        {
            if (_MarketList[i].MarketType != IGTypeMARKETTYPE.AOS.Key)
            {
                continue;
            }

            if (_CashInfo.ContainsKey(_MarketList[i].CashShopTableID) == false)
            {
                continue;
            }

            IGCashshop _CashShop = _CashInfo[_MarketList[i].CashShopTableID];
            if (_CashShop.View == 0)
            {
                continue;
            }

            Dictionary<string, object> _AndroidProductInfo = AndroidManager.Inst.GetItem(_MarketList[i].ProductID);
            if (_AndroidProductInfo == null)
            {
                continue;
            }

			GameObject _NewList = GameObject.Instantiate(ListItem) as GameObject;
			_NewList.SetActive(true);
			// The row is named by market Index, which is what OnClick_BuyItem parses and looks up.
			_NewList.name = _MarketList[i].Index.ToString();
			_NewList.transform.parent = Grid.transform;
			_NewList.transform.localScale = Vector3.one;
			_NewList.transform.localPosition = Vector3.zero;
            
            int _EventValue = 0;
            for(int j = 0; j < _EventList.Count; ++j)
            {
                if(_CashShop.Index == _EventList[j].EventTarget)
                {
                    // Same bonus rule as above: the first matching event, EventValue divided by
                    // 1000 with integer division.
                    _EventValue = _EventList[j].EventValue / 1000;
                    break;
                }
            }
            if(_EventValue > 0)
            {
                _NewList.transform.FindChild("Event").gameObject.SetActive(true);
            }

            // The bonus label is hidden when base bonus plus event bonus is zero; its text is
            // still filled in.
            if(_CashShop.DetailGoodsCount2 + _EventValue == 0)
            {
                _NewList.transform.FindChild("Label_Bonus").gameObject.SetActive(false);
            }
            _NewList.transform.FindChild("Label_Bonus").GetComponent<UILabel>().text = ("+" + Util.GetCommaStr(_CashShop.DetailGoodsCount2 + _EventValue) + " " + DataManager.Inst.GetString(150101));
			
            _NewList.transform.FindChild("Label_Tip").GetComponent<UILabel>().text = DataManager.Inst.GetString(_CashShop.Name);
            _NewList.transform.FindChild("Icon_item").GetComponent<UISprite>().spriteName = DataManager.Inst.IGResourcePath.Get(_CashShop.GoodsIcon).Path;
            _NewList.transform.FindChild("Icon_item").GetComponent<UISprite>().MakePixelPerfect();
			
            // The price text comes from the store's product info exactly as returned, not from the
            // table's Price.
            _NewList.transform.FindChild("Button/Label").GetComponent<UILabel>().text = (string)_AndroidProductInfo["price"];
		}
    }

    /// <summary>
    /// Puts null entries last and orders the rest by ascending CashShopTableID; equal IDs compare
    /// as 0.
    /// </summary>
    private int Sort(IGMarket _Left, IGMarket _Right)
    {
        if ((_Left != null) && (_Right == null))
        {
            return -1;
        }
        else if ((_Left == null) && (_Right == null))
        {
            return 0;
        }
        else if ((_Left == null) && (_Right != null))
        {
            return 1;
        }

        if (_Left.CashShopTableID < _Right.CashShopTableID)
        {
            return -1;
        }
        else if (_Left.CashShopTableID > _Right.CashShopTableID)
        {
            return 1;
        }

        return 0;
    }

    /// <summary>
    /// Polls the protocol handler every frame until the reply is no longer Wait, keeping the
    /// busy indicator shown meanwhile.
    /// </summary>
    private IEnumerator Receive_BuyDiamond()
    {
        // The indicator stays on until a final success or failure; a sandbox retry restarts the
        // coroutine with the indicator still shown.
        MainUIManager.Instance.Indicator(true);
        while (HDWebClientTest.GameContants.Player_ProtocolHandler.State == NetworkState.Wait)
        {
            yield return null;
        }

        if (HDWebClientTest.GameContants.Player_ProtocolHandler.State == NetworkState.Fail)
        {
            if (HDWebClientTest.GameContants.Player_ProtocolHandler.ServerErrorMessage.Contains("CANNOT_VERIFY_IOS_RETRY_SENDBOX"))
            {
                // Resends the saved iOS receipt with the sandbox flag true and polls again in a
                // fresh coroutine.
                HDWebClientTest.GameContants.Player_ProtocolHandler.SEND_BUY_DIAMOND(IGTypeMARKETTYPE.IOS.Key, string.Empty, iosBase64, true);

                StartCoroutine("Receive_BuyDiamond");
                yield break;
            }
            // error
            Debug.Log(HDWebClientTest.GameContants.Player_ProtocolHandler.ServerErrorMessage);
            // Any other failure shows an error popup whose button returns to the title screen,
            // then hides the indicator and closes the shop.
            PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), HDWebClientTest.GameContants.Player_ProtocolHandler.errorMsg, true, new PopupManager.Receive(Infomation.shared.GoTitle));
			
            MainUIManager.Instance.Indicator(false);
            Close();
        }
        else
        {
            Debug.LogError("[Check] Success");

            // The store purchase is consumed, using the saved product ID, before rewards are
            // applied.
            AndroidManager.Inst.ConsumeBuyItem(m_SavedProductID);
			Debug.LogError("[Check] Consume Success");
			
            PD_Reward_Result _Result = HDWebClientTest.GameContants.Player_ProtocolHandler.rewardResult;
            if (_Result != null)
            {
                Infomation.shared.SetMoney(_Result.MoneyList, true, true);
                Infomation.shared.SetArtifact(_Result.ArtifactList);
                Infomation.shared.SetUseItemList(_Result.UseItemList);
				
                // Cleared once applied, so the same reward object is not applied again on a later
                // reply.
                HDWebClientTest.GameContants.Player_ProtocolHandler.rewardResult = null;
            }

			Debug.LogError("[Check] RemainPeriod : " + HDWebClientTest.GameContants.Player_ProtocolHandler.DailyDiamond.RemainPeriod);
			Debug.LogError("[Check] RewardState : " + HDWebClientTest.GameContants.Player_ProtocolHandler.DailyDiamond.IsRewardComplate);
			Debug.LogError("[Check] ShopTID : " + HDWebClientTest.GameContants.Player_ProtocolHandler.DailyDiamond.ShopTID);
			
			// Compares the stored value with the server's RemainPeriod; the daily-diamond popup
			// opens only when they differ. The popup gets DetailGoodsCount1 if the stored
			// IsRewardComplate is 0, otherwise -1.
			if(Infomation.shared.DailyDiamond.RemainPeriod != HDWebClientTest.GameContants.Player_ProtocolHandler.DailyDiamond.RemainPeriod)
			{
				int _Index = HDWebClientTest.GameContants.Player_ProtocolHandler.DailyDiamond.ShopTID;
                IGCashshop _CashInfo = DataManager.Inst.IGCashshop.Get(_Index);
                if (_CashInfo == null)
                {
                    Debug.LogError("Does Not Exist In CashShop Table - Index : " + _Index);	
                }
				else if (Infomation.shared.DailyDiamond.IsRewardComplate == 0)
				{
					MainUIManager.Instance.dailyDiamondPopup.Open(_CashInfo.DetailGoodsCount1, HDWebClientTest.GameContants.Player_ProtocolHandler.DailyDiamond.RemainPeriod);
				}
				else
				{
					MainUIManager.Instance.dailyDiamondPopup.Open(-1, HDWebClientTest.GameContants.Player_ProtocolHandler.DailyDiamond.RemainPeriod);
				}
			}

			// Replaces the stored daily-diamond state only after the comparison above, which needs
			// the old value.
			Infomation.shared.DailyDiamond = HDWebClientTest.GameContants.Player_ProtocolHandler.DailyDiamond;
			HDWebClientTest.GameContants.Player_ProtocolHandler.DailyDiamond = null;
			
            m_SavedProductID = string.Empty;

            MainUIManager.Instance.Indicator(false);
			
            MainUIManager.Instance.TopAdjust();
        }
    }

    public void OnClick_Close()
    {
        Close();
    }

    public void OnClick_LuLuShop()
    {
        // Close itself does not open LuLuShop; _Close reads this flag after the animation ends.
        m_OpenLuLuShop = true;
        Close();
    }

    /// <summary>
    /// _StringIndex is a market table Index, as set for each row's name. Unparsable or unknown
    /// indexes are logged and ignored.
    /// </summary>
    public void OnClick_BuyItem(string _StringIndex)
    {
		int _Index = 0;
		if (int.TryParse(_StringIndex, out _Index) == false)
		{
			Debug.LogError("Not Diamond Shop Index : " + _StringIndex);
			return;
		}

        IGMarket _Market = DataManager.Inst.IGMarket.Get(_Index);
        if (_Market == null)
        {
            Debug.LogError("Does Not Exist In Market Table - Index : " + _Index);
            return;
        }

        m_SavedProductID = _Market.ProductID;

        AndroidManager.Inst.BuyItem(m_SavedProductID);
    }

    /// <summary>
    /// Expects "productId@orderId@base64"; fewer than three '@'-separated parts makes the indexing
    /// below throw. An empty string is ignored.
    /// </summary>
    private void AndroidReceive_BuyResult(string _ReceiveData)
    {
        if (string.IsNullOrEmpty(_ReceiveData) == true)
        {
            return;
        }

        string[] _Splitbase64 = _ReceiveData.Split('@');

        string _ProductID = _Splitbase64[0];
        string _Oid = _Splitbase64[1];
        string _Base64 = _Splitbase64[2];
		
        HDWebClientTest.GameContants.Player_ProtocolHandler.SEND_BUY_DIAMOND(IGTypeMARKETTYPE.AOS.Key, _Oid, _Base64, false);

        StartCoroutine("Receive_BuyDiamond");
    }

    /// <summary>
    /// Stores the receipt for a possible sandbox retry, then sends it with the caller's sandbox
    /// flag.
    /// </summary>
    public void IosReceive_BuyResult(string base64, bool bSendbox)
    {
        iosBase64 = base64;

		HDWebClientTest.GameContants.Player_ProtocolHandler.SEND_BUY_DIAMOND(IGTypeMARKETTYPE.IOS.Key, string.Empty, base64, bSendbox);

        StartCoroutine("Receive_BuyDiamond");
    }

    /// <summary>
    /// Drops the inspector and sound references when the object is destroyed.
    /// </summary>
    private void OnDestroy()
    {
        m_Sound_Open = null;
        Ani_OpenClose = null;

        ScrollView = null;
        Grid       = null;
        ListItem   = null;
        GoToLuLuShop = null;
    }
}
