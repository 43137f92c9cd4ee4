/*
 * Drives the screen shown before a stage starts. Open reads the stage's table row and the player's
 * state from the shared Infomation object, then fills in the mode, the sword cost, the start-item
 * slots, the mission hint bubble and a star ranking. The player picks a start-item slot with
 * ItemSelect and may buy it with diamonds through StartItemBuy and the ItemBuy coroutine. The
 * player then starts normally or in accel mode; both paths flag owned, allowed items, send the
 * stage-enter request and poll Player_ProtocolHandler.State in GameStartNetwork. On success the
 * reward result is applied, and EnterGame saves the stage's previous state, plays the sword-cost
 * animation and loads the Game scene. Fields such as itemBan, selectItem and m_SwordCost carry
 * state from Open to the later button handlers, so Open must run first.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using ProtoDataModel;
using HDWebClientTest.GameContants;

public class StageReady : UI_Basic 
{
    /// <summary>
    /// Count labels indexed by item type minus one; ItemSet writes the owned amount of each start
    /// item into them.
    /// </summary>
    public List<UILabel> itemNum;
    public UISprite selectItemIcon;
    public UILabel selectItemName;
    public UILabel selectItemText;
    public GameObject buyButton;
    public UILabel buyPrice;
    public Loading load;
    public UILabel stageName;
    public UISprite modeIcon;
    public UILabel modeName;
    public UILabel	stageUseSword_Normal;
    public UILabel	stageUseSword_Accel;
    public UILabel	stageStart;
    public UILabel stageMission;
    public GameObject accelButton;
    public GameObject missionAccelButton;
    /// <summary>
    /// Highlight objects indexed by item type minus one; ItemSet switches on the ones whose item is
    /// owned.
    /// </summary>
    public GameObject[] itemBackLight;
    /// <summary>
    /// Slot buttons for the six start items, index = slot id - 1; each has a "Cursor" child that
    /// marks the current selection.
    /// </summary>
    public GameObject[] selectObjArr;    
    public Animation[] BuyAnimation;
    public GameObject BuyEffectObject;
    public GameObject SwordCostNormalEffect;
    public GameObject SwordCostAccelEffect;
    public GameObject missionBubble;

    /// <summary>
    /// Slot ids (1 to 6) the current stage forbids, rebuilt on every Open; both start paths skip
    /// these items and clear the list after sending.
    /// </summary>
    private List<int> itemBan = new List<int>();
    /// <summary>
    /// Row objects found under RankList/List, gathered once by the first RankSet call and reused
    /// afterwards.
    /// </summary>
    private List<GameObject> rankList = new List<GameObject>();

    private AudioClip gamestartSound = null;

    private Infomation infomation = null;
    private MainUIManager mainUI;
   
	/// <summary>
	/// Set to true while a buy or stage-enter request is outstanding, and back to false when its
	/// coroutine finishes.
	/// </summary>
	private bool bNetwork = false;
	private DataManager	data;
    /// <summary>
    /// Start item key currently selected, 0 for none; StartItemBuy does nothing while it is 0, and
    /// BuyEffect uses it minus one as an array index.
    /// </summary>
    private int selectItem = 0;
    /// <summary>
    /// Cursor object of the selected slot, kept so ItemSelect can hide it when another slot is
    /// picked.
    /// </summary>
    private GameObject prevSelectObj = null;
    private string allItemBan;

    /// <summary>
    /// Swords a normal start consumes; Open sets 2 for raid display stages and 1 otherwise, and
    /// _EnterGame shows it in the cost animation.
    /// </summary>
    private int m_SwordCost    = 1;

    /// <summary>
    /// If the Mission child panel is open, only that panel is closed, so one back press removes
    /// just the topmost panel; otherwise this screen closes.
    /// </summary>
    public override void BackButtonAction()
    {
        //이전에 열린 UI가 남아 있으면 먼저 끄도록 한다.
        GameObject missionSelect = transform.FindChild("Mission").gameObject;
        Mission scriptMissionSelect = missionSelect.GetComponent<Mission>();

        if (missionSelect.activeInHierarchy == true)
        {
            scriptMissionSelect.Close();
        }
        else if (this.gameObject.activeInHierarchy == true)
        {
            this.Close();
        }
    }

    /// <summary>
    /// Fills the fixed labels (start, mission, all-banned text, fast button) from the string table
    /// once, when the object first wakes.
    /// </summary>
    void	Awake()
	{
		if( data == null )
		{
			data = DataManager.Inst;
		}

        stageStart.text = data.GetString(104033);
        stageMission.text = data.GetString(100105);

        allItemBan		= data.GetString(500017);
		accelButton.transform.FindChild("Label_Fast").GetComponent<UILabel>().text = data.GetString(104038);
	}

    public void Open()
    {
        // mainUI and infomation are looked up on the first Open and kept for later calls.
        if (mainUI == null)
            mainUI = transform.parent.GetComponent<MainUIManager>();

        if (infomation == null)
            infomation = Infomation.shared;

        gameObject.SetActive(true);

        MainUIManager.Instance.Push_UIStack(this);

        // Purchase and sword-cost effects from an earlier visit are hidden so they do not replay
        // when the screen reopens.
        BuyEffectObject.SetActive(false);
        SwordCostNormalEffect.SetActive(false);
        SwordCostAccelEffect.SetActive(false);

        data = DataManager.Inst;

        // ItemSet runs before the bans are worked out, so the counts and backlights show the whole
        // inventory whatever this stage allows.
        ItemSet();

        // The detail icon is blanked and the buy button hidden until ItemSelect fills them for a
        // slot.
        selectItemIcon.spriteName = string.Empty;

        NGUITools.SetActive(buyButton, false);
        
        // This stage row decides the mode display, the sword cost, whether accel is offered and
        // which slots are banned.
        CalsaRo.IGStage _stageData = data.IGStage.Get(infomation.stageID);

        stageName.text = data.GetString(_stageData.StageName);

        // The start sound is loaded on the first Open only and reused after that.
        if( gamestartSound == null )
            gamestartSound = (AudioClip)Resources.Load( data.IGResourcePath.Get(290035).Path );//stageready_sound1

        // Each known detail mode maps to its own sprite and string id; a mode not listed leaves
        // both the icon and the name empty.
        if (_stageData.DetailModeType == CalsaRo.IGTypeDETAILMODETYPE.NORMAL.Key)
        {
            modeIcon.spriteName = "ModeIcon_Normal";
            modeName.text = data.GetString(104101);
        }
        else if (_stageData.DetailModeType == CalsaRo.IGTypeDETAILMODETYPE.DEMON.Key)
        {
            modeIcon.spriteName = "ModeIcon_Demon";
            modeName.text = data.GetString(104102);
        }
        else if (_stageData.DetailModeType == CalsaRo.IGTypeDETAILMODETYPE.POINT.Key)
        {
            modeIcon.spriteName = "ModeIcon_Point";
            modeName.text = data.GetString(104103);
        }
        else if (_stageData.DetailModeType == CalsaRo.IGTypeDETAILMODETYPE.DEFENSE.Key)
        {
            modeIcon.spriteName = "ModeIcon_Defense";
            modeName.text = data.GetString(104104);
        }
        else if (_stageData.DetailModeType == CalsaRo.IGTypeDETAILMODETYPE.WALL.Key)
        {
            modeIcon.spriteName = "ModeIcon_Wall";
            modeName.text = data.GetString(104105);
        }
        else if (_stageData.DetailModeType == CalsaRo.IGTypeDETAILMODETYPE.TIME.Key)
        {
            modeIcon.spriteName = "ModeIcon_Time";
            modeName.text = data.GetString(104106);
        }
        else if (_stageData.DetailModeType == CalsaRo.IGTypeDETAILMODETYPE.BOSS.Key)
        {
            modeIcon.spriteName = "ModeIcon_Boss";
            modeName.text = data.GetString(104107);
        }
        else if (_stageData.DetailModeType == CalsaRo.IGTypeDETAILMODETYPE.BONUS.Key)
        {
            modeIcon.spriteName = "ModeIcon_Bonus";
            modeName.text = data.GetString(104108);
        }
        else if (_stageData.DetailModeType == CalsaRo.IGTypeDETAILMODETYPE.RAID.Key)
        {
            modeIcon.spriteName = "ModeIcon_Raid";
            modeName.text = data.GetString(104109);
        }
        else
        {
            modeIcon.spriteName = string.Empty;
            modeName.text = string.Empty;
        }

        // Raid display stages cost two swords, every other stage costs one; both cost labels show
        // the same number.
        if (_stageData.DisplayType == CalsaRo.IGTypeSTAGEDISPLAYTYPE.RAID.Key)
        {
            m_SwordCost = 2; 
        }
        else
        {
            m_SwordCost = 1; 
        }
        stageUseSword_Normal.text   = m_SwordCost.ToString(); 
        stageUseSword_Accel.text    = m_SwordCost.ToString();  
       
        List<PD_Stage> _stage = infomation.stageList;
       
        // flag becomes true only when the player's record for this stage exists, the table's
        // SpeedMode is non-zero and StageMission has at least three entries. CheckMission uses the
        // same three-entry limit to switch to missions 4 to 6.
        bool flag = false;
        foreach (PD_Stage stage in _stage)
        {
            if (stage.TID != _stageData.Index)
                continue;

            if (_stageData.SpeedMode != 0 && 3 <= stage.StageMission.Count)
            {
                flag = true;
            }
            break;
        }

        NGUITools.SetActive(accelButton, flag);
        NGUITools.SetActive(missionAccelButton, flag);   

        
        // Every slot is re-enabled and every cursor hidden, including one left on from the last
        // visit, because Close only forgets prevSelectObj.
        foreach( GameObject _g in selectObjArr)
        {
            _g.GetComponent<UIButton>().isEnabled = true;
            _g.transform.FindChild("Cursor").gameObject.SetActive(false);
        }

        // Each StartItem* field of 0 bans one slot. For example, StartItemKey 0 adds 4, and the
        // loop below disables selectObjArr[3].
        itemBan.Clear();
        if (_stageData.StartItemShield == 0)
            itemBan.Add(1);
        if (_stageData.StartItemBuff == 0)
            itemBan.Add(2);
        if (_stageData.StartItemPotion == 0)
            itemBan.Add(3);
        if (_stageData.StartItemKey == 0)
            itemBan.Add(4);
        if (_stageData.StartItemAngel == 0)
            itemBan.Add(5);
        if (_stageData.StartItemRevival == 0)
            itemBan.Add(6);

        for(int i = itemBan.Count, j = 0; j < i; j++)
        {
            selectObjArr[itemBan[j] - 1].GetComponent<UIButton>().isEnabled = false;	            
        }

        // Collects owned start items (Value above zero, type below GOLDBOOSTER) that this stage
        // allows.
        List<PD_UseItem> useItemList = new List<PD_UseItem>();

        foreach (PD_UseItem useItem in infomation.useItemList)
        {
            if(useItem.UseType < CalsaRo.IGTypeUSEITEM.GOLDBOOSTER.Key)
                if (0 < useItem.Value && !itemBan.Contains(useItem.UseType))
                    useItemList.Add(useItem);
        }

        // With exactly one such item, its slot is preselected: UseType 3 selects selectObjArr[2].
        // With none or several, a random allowed slot is chosen instead.
        if (useItemList.Count == 1)
        {
            ItemSelect(selectObjArr[useItemList[0].UseType - 1]);
        }
        else
        {
            if (itemBan.Count < 6)
            {
                // itemBan holds distinct ids from 1 to 6, so with fewer than six banned at least
                // one id is free, and with six slots the retries eventually land on it.
                while (true)
                {
                    int randomNumber = UnityEngine.Random.Range(0, selectObjArr.Length);

                    if (!itemBan.Contains(randomNumber + 1))
                    {
                        ItemSelect(selectObjArr[randomNumber]);
                        break;
                    }
                }
            }
            else
            {
                // When all six are banned nothing is selected; the name is blanked and the
                // all-banned message shown.
                selectItemName.text = string.Empty;
                selectItemText.text = allItemBan;
            }
        }

        CheckMission();
        RankSet();
    }

    /// <summary>
    /// Shows the hint bubble when the stage has a special condition (a start-item use or character
    /// equip) whose number is not yet in the player's StageMission. A record with fewer than three
    /// entries is checked against conditions 1 to 3, one with three or more against 4 to 6. Every
    /// branch shows the same text, so only whether any condition matches changes the result.
    /// </summary>
    private void CheckMission()
    {
        CalsaRo.IGMission _stageMission = infomation.GetStageMission();

        //특수 미션이 포함되어 있다면의 판단을 위한 값. 
        UILabel _bubbleText  = missionBubble.transform.FindChild("Ani/Label").GetComponent<UILabel>();
        UISprite _bubbleBase = missionBubble.transform.FindChild("Ani/Bubble_01").GetComponent<UISprite>();


        int _stageID = infomation.stageID;
        
        List<sbyte> _missionList = new List<sbyte>();

        bool _flag = false;

        foreach (PD_Stage StageData in Infomation.shared.stageList)
        {
            if (StageData.TID == _stageID)
            {
                _missionList = StageData.StageMission;

                if (_missionList.Count < 3)
                {
                     //앞에 1~3번 미션. 
                    if ((CheckSpecialMission(_stageMission.MissionCondition1) && !_missionList.Contains(1)))
                    {
                        _bubbleText.text = data.GetString(104066);
                        // The bubble is sized to its text plus 40; a printed width of 120 gives a
                        // bubble 160 wide.
                        _bubbleBase.width = (int)_bubbleText.printedSize.x + 40;
                        missionBubble.SetActive(true);
                    }
                    else if((CheckSpecialMission(_stageMission.MissionCondition2) && !_missionList.Contains(2)))
                    {
                        _bubbleText.text = data.GetString(104066);
                        _bubbleBase.width = (int)_bubbleText.printedSize.x + 40;
                        missionBubble.SetActive(true);
                    }
                    else if (CheckSpecialMission(_stageMission.MissionCondition3) && !_missionList.Contains(3))
                    {
                        _bubbleText.text = data.GetString(104066);
                        _bubbleBase.width = (int)_bubbleText.printedSize.x + 40;
                        missionBubble.SetActive(true);
                    }
                    else
                    {
                        missionBubble.SetActive(false);
                    }
                }
                else if(3 <= _missionList.Count)
                {
                    //뒤쪽. 4~6번 미션.
                    if ((CheckSpecialMission(_stageMission.MissionCondition4) && !_missionList.Contains(4)))
                    {
                        _bubbleText.text = data.GetString(104066);
                        _bubbleBase.width = (int)_bubbleText.printedSize.x + 40;
                        missionBubble.SetActive(true);
                    }
                    else if ((CheckSpecialMission(_stageMission.MissionCondition5) && !_missionList.Contains(5)))
                    {
                        _bubbleText.text = data.GetString(104066);
                        _bubbleBase.width = (int)_bubbleText.printedSize.x + 40;
                        missionBubble.SetActive(true);
                    }
                    else if ((CheckSpecialMission(_stageMission.MissionCondition6) && !_missionList.Contains(6)))
                    {
                        _bubbleText.text = data.GetString(104066);
                        _bubbleBase.width = (int)_bubbleText.printedSize.x + 40;
                        missionBubble.SetActive(true);
                    }
                    else
                    {
                        missionBubble.SetActive(false);
                    }
                }
                else
                {
                    missionBubble.SetActive(false);
                }
                _flag = true;
                break;
            }
        }

        // With no record for the stage, the bubble shows if any of conditions 1 to 3 is special,
        // with no StageMission filter.
        if (_flag == false)
        {
            //전체 미션에서 하나라도 특수 미션이 포함되어 있다면
            if (CheckSpecialMission(_stageMission.MissionCondition1) || CheckSpecialMission(_stageMission.MissionCondition2) || CheckSpecialMission(_stageMission.MissionCondition3))
            {
                _bubbleText.text = data.GetString(104066);
                _bubbleBase.width = (int)_bubbleText.printedSize.x + 40;
                missionBubble.SetActive(true);

            }
            else
            {
                missionBubble.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Returns true for the six start-item-use conditions and the character-equip condition, and
    /// false for any other key.
    /// </summary>
    private bool CheckSpecialMission(int missionKey)
    {
        if(	missionKey == CalsaRo.IGTypeMISSIONCONDITIONTYPE.STARTITEMSHIELDUSE.Key )
            return true;
        else if(missionKey == CalsaRo.IGTypeMISSIONCONDITIONTYPE.STARTITEMBUFFUSE.Key) 
            return true;
        else if(missionKey == CalsaRo.IGTypeMISSIONCONDITIONTYPE.STARTITEMPOTIONUSE.Key)
            return true;
        else if(missionKey == CalsaRo.IGTypeMISSIONCONDITIONTYPE.STARTITEMKEYUSE.Key) 
            return true;
        else if(missionKey == CalsaRo.IGTypeMISSIONCONDITIONTYPE.STARTITEMANGELUSE.Key)
            return true;
        else if(missionKey == CalsaRo.IGTypeMISSIONCONDITIONTYPE.STARTITEMREVIVALUSE.Key)
            return true;
        else if(missionKey == CalsaRo.IGTypeMISSIONCONDITIONTYPE.CHARACTEREQUIP.Key)
            return true;

        return false;
    }

    /// <summary>
    /// The first call gathers and hides every row. Each call then fills up to ten rows from
    /// infomation.starRank with the nickname, star count and picture. Rows past that count are not
    /// touched and keep their earlier state.
    /// </summary>
    private void RankSet()
    {
        int count = 0;

        if (rankList.Count == 0)
        {
            Transform rankParent = transform.FindChild("Main/Ani/RankList/List");
            count   = rankParent.childCount;

            GameObject rankObj  = null;

            for (int i = 0; i < count; i++)
            {
                rankObj = rankParent.GetChild(i).gameObject;
                rankObj.SetActive(false);
                rankList.Add(rankObj);
            }
        }

        List<PD_Friend> starRank = infomation.starRank;
        count   = Mathf.Min(10, starRank.Count);

        Transform targetObj = null;
        
        for (int i = 0; i < count; i++)
        {
            rankList[i].SetActive(true);

            targetObj = rankList[i].transform;

            targetObj.FindChild("Label_Name").GetComponent<UILabel>().text = starRank[i].NickName;
            targetObj.FindChild("Label").GetComponent<UILabel>().text = starRank[i].MissionStarCount.ToString();

            string pictureurl = starRank[i].PlatformID;
            // The cached small picture is used when the platform id is non-empty and already in
            // the dictionary. Otherwise DownloadPicture_Small runs as a coroutine on this
            // component, and Unity stops it if this object is deactivated.
            if (pictureurl != null && pictureurl.Length > 0 && infomation.FaceBookPictureList_Small.ContainsKey(pictureurl) == true)
            {
                targetObj.FindChild("Picture").GetComponent<UITexture>().mainTexture = infomation.FaceBookPictureList_Small[pictureurl];
            }
            else
            {
                StartCoroutine(infomation.DownloadPicture_Small(targetObj.FindChild("Picture").GetComponent<UITexture>(), pictureurl, null));
            }
        }        
    }

    /// <summary>
    /// Writes owned counts into the item labels and lights the slots of owned start items; it
    /// returns at once when there are no labels.
    /// </summary>
    private void ItemSet()
    {
        List<PD_UseItem> useItemList = infomation.useItemList;
        int count = itemNum.Count;

        if (count == 0)
            return;

        if (useItemList.Count != 0)
        {
            // For i below itemNum.Count, the i-th use item's Value goes to the label at UseType -
            // 1; UseType 2 with Value 5 writes "5" to itemNum[1].
            for (int i = 0; i < count; i++)
            {
                itemNum[useItemList[i].UseType - 1].text = useItemList[i].Value.ToString();
            }
        }

        // Backlights are only switched on, here; no code in this class switches one off again.
        for(int i = infomation.useItemList.Count, j = 0; j < i; j++)
        {
            if (0 < infomation.useItemList[j].Value && infomation.useItemList[j].UseType < CalsaRo.IGTypeUSEITEM.GOLDBOOSTER.Key)
            {
                itemBackLight[infomation.useItemList[j].UseType - 1].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Plays the bought slot's animation and moves the shared effect onto that slot. Turning it off
    /// and then on re-enables it, so it starts over even while still active.
    /// </summary>
    private void BuyEffect()
    {
        BuyAnimation[selectItem - 1].Play();

        BuyEffectObject.transform.localPosition = BuyAnimation[selectItem - 1].transform.localPosition;
        BuyEffectObject.SetActive(false);
        BuyEffectObject.SetActive(true);
    }

    public void GameStart()
    {
        // Without enough swords the lack popup opens and no request is sent.
        if(infomation.sword < m_SwordCost)
        {
            mainUI.swordLackPopup.Open();
            return;            
        }

        bNetwork    = true;   
        mainUI.Indicator(true); 

        int value = 0;
        int type = 0;
		
		// Each owned item that is not banned is flagged through UseItemSet before the request,
		// which then sends infomation.startItemList.
		for(int i = 0, j = infomation.useItemList.Count; i < j; i++)
        {
            if (infomation.useItemList[i] == null)
                continue;

            value = infomation.useItemList[i].Value;
            type = infomation.useItemList[i].UseType;

            if (value > 0 && itemBan.Contains(type) == false)
                infomation.UseItemSet(type, true);
        }

        SoundManager.shared.SFXPlay(gamestartSound);

        Player_ProtocolHandler.SEND_STAGE_ENTER(infomation.stageID, infomation.startItemList);
        // From here the ban list stays empty until the next Open rebuilds it.
        itemBan.Clear();

        // The stage id is saved as a string under the LastStage key; the accel path does not save
        // it.
        PlayerPrefs.SetString(PlayerPrefsName.LastStage.ToString(), infomation.stageID.ToString());

        // Started by name; the accel path starts the same coroutine.
        StartCoroutine("GameStartNetwork");
    }

    IEnumerator GameStartNetwork()
    {
        // Waits until the protocol handler leaves Wait. The request must be sent before this
        // coroutine starts, or it could read an earlier state.
        while (Player_ProtocolHandler.State == NetworkState.Wait)
            yield return null;		

        // On success with a reward result, money, artifacts, use items and treasures are applied
        // and the result is cleared so it is applied only once, then the game is entered. A
        // success with no result only turns the indicator off.
        if (Player_ProtocolHandler.State == NetworkState.Success)
        {
            if (Player_ProtocolHandler.rewardResult != null)
            {
                PD_Reward_Result result = Player_ProtocolHandler.rewardResult;
                infomation.SetMoney(result.MoneyList, true, true);
                infomation.SetArtifact(result.ArtifactList);
                infomation.SetUseItemList(result.UseItemList);
                infomation.SetTreasureList(result.TreasureList);
                Player_ProtocolHandler.rewardResult = null;

                bNetwork = false;  
                mainUI.Indicator(false); 

                EnterGame();
            }
        }
        else if (Player_ProtocolHandler.State == NetworkState.Fail)
        {
            // On failure a one-button popup shows the handler's error message and calls GoTitle
            // when dismissed.
            PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), Player_ProtocolHandler.errorMsg, true, Infomation.shared.GoTitle);
        }

        // Runs for every outcome; after a success it repeats the reset already done before
        // EnterGame.
        bNetwork    = false;   
        mainUI.Indicator(false);
    }

    /// <summary>
    /// Works like GameStart but sets bAccel, which _EnterGame reads to choose the accel cost
    /// effect. The cost is worked out again from the stage row with the same raid rule Open uses.
    /// </summary>
    public void AccelGameStart()
    {
        CalsaRo.IGStage _stageData = DataManager.Inst.IGStage.Get(infomation.stageID);

        int cost = 1;
        if (_stageData.DisplayType == CalsaRo.IGTypeSTAGEDISPLAYTYPE.RAID.Key)
            cost = 2; 
        
        if(infomation.sword < cost)
        {
            mainUI.swordLackPopup.Open();
            return ;            
        }
       
        int value = 0;
        for(int i = 0, j = infomation.useItemList.Count; i < j; i++)
        {
            if (infomation.useItemList[i] == null)
                continue;

            value = infomation.useItemList[i].Value;

            if (value > 0 && itemBan.Contains(infomation.useItemList[i].UseType) == false)
                infomation.UseItemSet(infomation.useItemList[i].UseType, true);
        }

        SoundManager.shared.SFXPlay(gamestartSound);
        itemBan.Clear();
        // bAccel is set before the request, so _EnterGame sees it whenever the request succeeds.
        infomation.bAccel = true;
        bNetwork = true;
        mainUI.Indicator(true);      

        Player_ProtocolHandler.SEND_STAGE_ENTER(infomation.stageID, infomation.startItemList);
        StartCoroutine("GameStartNetwork");

    }

    /// <summary>
    /// Saves the stage's state from before play into SavedBeforeStage: its TID, plus IsClear and
    /// StageMission from the matching stageList entry, or IsClear 0 and an empty mission list when
    /// there is no entry.
    /// </summary>
    private void EnterGame()
    {
        // TouchDef(true) here is paired with TouchDef(false) in _EnterGame after the cost
        // animation ends.
        MainUIManager.Instance.TouchDef(true);
        Infomation.shared.SavedBeforeStage = new PD_Stage();
        Infomation.shared.SavedBeforeStage.TID = Infomation.shared.stageID;
        Infomation.shared.SavedBeforeStage.IsClear = 0;

        Infomation.shared.SavedBeforeStage.StageMission.Clear();

        for (int i = 0; i < Infomation.shared.stageList.Count; i++)
        {
            if (Infomation.shared.stageList[i].TID == Infomation.shared.stageID)
            {
                Infomation.shared.SavedBeforeStage.IsClear = Infomation.shared.stageList[i].IsClear;
                // This assigns the entry's own list object, so the snapshot and the stageList
                // entry share one StageMission list.
                Infomation.shared.SavedBeforeStage.StageMission = Infomation.shared.stageList[i].StageMission;
                break;
            }
        }
        
				
		Infomation.shared.AddReviewCheckCount();
		StartCoroutine ("_EnterGame");
    }

	/// <summary>
	/// Shows the normal or the accel cost effect with the label "- " plus m_SwordCost ("- 2" on a
	/// raid). It waits while the "Ani_SwordUse" clip plays, then loads the Game scene
	/// asynchronously with the STAGESTART loading condition.
	/// </summary>
	IEnumerator _EnterGame()
	{        
		if (!infomation.bAccel)
        {
            SwordCostNormalEffect.transform.FindChild("Ani/Label/").GetComponent<UILabel>().text = "- " + m_SwordCost;
            SwordCostNormalEffect.SetActive(true);
            Animation _Ani = SwordCostNormalEffect.transform.FindChild("Ani").GetComponent<Animation>();
            while (_Ani.IsPlaying("Ani_SwordUse"))
            {
                yield return null;
            }
        }
        else
        {
            SwordCostAccelEffect.transform.FindChild("Ani/Label/").GetComponent<UILabel>().text = "- " + m_SwordCost;
            SwordCostAccelEffect.SetActive(true);
            Animation _Ani = SwordCostAccelEffect.transform.FindChild("Ani").GetComponent<Animation>();
            while (_Ani.IsPlaying("Ani_SwordUse"))
            {
                yield return null;
            }
        }       

		MainUIManager.Instance.TouchDef(false);

        SceneManager.Instance.LoadSceneAsync("Game", true, true, CalsaRo.IGTypeLOADINGCONDITION.STAGESTART.Key);
    }

    /// <summary>
    /// Opens the Mission child panel; BackButtonAction closes that panel before this screen.
    /// </summary>
    public void OpenMission()
    {
        GameObject misslionSelect = transform.FindChild("Mission").gameObject;
        Mission scriptMissionSelect = misslionSelect.GetComponent<Mission>();
        scriptMissionSelect.Open();
    }

    /// <summary>
    /// Buys the selected start item. Without enough diamonds it opens the diamond lack popup, with
    /// Close as its callback; otherwise it sends the buy request and waits for the answer in
    /// ItemBuy.
    /// </summary>
    public void StartItemBuy()
    {
        if (selectItem == 0)
            return;

        CalsaRo.IGStartItem item = data.IGStartItem.Get(selectItem);

        if (infomation.Dia < item.NeedDiamond)
        {
            //실드 구매일 경우 
            //LackPopup.Type.Shield가 아니라.... LackPopup.Type.Diamond 
            //이 타입으로 바로 넘겨준다. 
            mainUI.lackPopup.Open(LackPopup.Type.Diamond, Close);
        }
        else
        {
            mainUI.Indicator(true);
            Player_ProtocolHandler.SEND_BUY_USE_ITEM(selectItem);
            bNetwork = true;
            StartCoroutine("ItemBuy");
        }
    }

    /// <summary>
    /// Waits for the buy answer. On success with an item, it updates money and that item, refreshes
    /// counts and backlights through ItemSet, adjusts the top bar and plays BuyEffect for the
    /// selected slot. The handler's useItem is cleared so it is applied once, and the indicator
    /// turns off for every outcome.
    /// </summary>
    IEnumerator ItemBuy()
    {
        while (Player_ProtocolHandler.State == NetworkState.Wait)
            yield return null;

        if (Player_ProtocolHandler.State == NetworkState.Success)
        {
            if (Player_ProtocolHandler.useItem != null)
            {
                infomation.SetMoney(Player_ProtocolHandler.money, true, true);
                infomation.SetUseItem(Player_ProtocolHandler.useItem);
                Player_ProtocolHandler.useItem = null;
                ItemSet();
                mainUI.TopAdjust();
                BuyEffect();
            }
        }
        else if (Player_ProtocolHandler.State == NetworkState.Fail)
        {
            PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), Player_ProtocolHandler.errorMsg, true, Infomation.shared.GoTitle);
        }

        mainUI.Indicator(false);
        bNetwork = false;
    }

    /// <summary>
    /// Maps a digit in the object's name to a start item key, testing 1 to 6 in order so the first
    /// digit found wins; here "2" means potion and "3" means buff. The details and buy button
    /// refresh on every call, but the cursor moves only when the key changes.
    /// </summary>
    public void ItemSelect(GameObject obj)
    {
        CalsaRo.IGStartItem itemData = null;
        int key = 0;

        if (obj.name.Contains("1"))
        {
            itemData = data.IGStartItem.Get(CalsaRo.IGTypeUSEITEM.STARTITEMSHIELD.Key);
            key = CalsaRo.IGTypeUSEITEM.STARTITEMSHIELD.Key;
        }
        else if (obj.name.Contains("2"))
        {
            itemData = data.IGStartItem.Get(CalsaRo.IGTypeUSEITEM.STARTITEMPOTION.Key);
            key = CalsaRo.IGTypeUSEITEM.STARTITEMPOTION.Key;
        }
        else if (obj.name.Contains("3"))
        {
            itemData = data.IGStartItem.Get(CalsaRo.IGTypeUSEITEM.STARTITEMBUFF.Key);
            key = CalsaRo.IGTypeUSEITEM.STARTITEMBUFF.Key;
        }
        else if (obj.name.Contains("4"))
        {
            itemData = data.IGStartItem.Get(CalsaRo.IGTypeUSEITEM.STARTITEMKEY.Key);
            key = CalsaRo.IGTypeUSEITEM.STARTITEMKEY.Key;
        }
        else if (obj.name.Contains("5"))
        {
            itemData = data.IGStartItem.Get(CalsaRo.IGTypeUSEITEM.STARTITEMANGEL.Key);
            key = CalsaRo.IGTypeUSEITEM.STARTITEMANGEL.Key;
        }
        else if (obj.name.Contains("6"))
        {
            itemData = data.IGStartItem.Get(CalsaRo.IGTypeUSEITEM.STARTITEMREVIVAL.Key);
            key = CalsaRo.IGTypeUSEITEM.STARTITEMREVIVAL.Key;
        }

        if (itemData != null)
        {
            selectItemIcon.spriteName = data.IGResourcePath.Get(itemData.Icon).Path;
            selectItemText.text = data.GetString(itemData.Dec);
            selectItemName.text = data.GetString(itemData.Name);

            buyPrice.text = string.Format("X {0} {1}", itemData.NeedDiamond, data.GetString(104003));

            if (buyButton.activeSelf == false)
                NGUITools.SetActive(buyButton, true);
        }

        //이미 선택되 있다면 중단. 
        if (selectItem == key) 
            return;

        // When no digit matched, key is 0, so selectItem becomes 0 and StartItemBuy does nothing
        // until another slot is picked.
        selectItem = key;
        
        if (prevSelectObj != null)
        {
            prevSelectObj.SetActive(false);
        }
        
        prevSelectObj = obj.transform.FindChild("Cursor").gameObject;
        prevSelectObj.SetActive(true);
    }

    /// <summary>
    /// Returns true when any use item of the given type has a positive Value, and false for an
    /// empty list.
    /// </summary>
    private bool UseItemCheck(int itemType)
    {
        List<PD_UseItem> useItemList = infomation.useItemList;
        int count = useItemList.Count;
        foreach (PD_UseItem useItem in useItemList)
        {
            if (useItem.UseType == itemType && 0 < useItem.Value)
            {
                return true;
            }
        }
        return false;
    }
	
	public void Close()
	{
        if (!gameObject.activeInHierarchy) // activeSelf is used for uiActive flag only, so use activeInHierarchy 
            return;

        MainUIManager.Instance.Pop_UIStack();

        // The selection is reset so the next ItemSelect moves the cursor; the cursor object stays
        // active until Open hides every cursor.
        prevSelectObj = null;
        selectItem = 0;
        this.gameObject.SetActive(false);		

        // OrderProcess runs only after this screen is hidden and popped from the UI stack.
        mainUI.OrderProcess();
	}

	/// <summary>
	/// Empties the three lists, then drops them along with the sound and every scene-object
	/// reference this component holds.
	/// </summary>
	private void OnDestroy()
	{
        gamestartSound = null;
        itemBan.Clear();
        rankList.Clear();
        itemNum.Clear();
        itemBan = null;
        rankList = null;
        itemNum = null;
        selectItemIcon = null;
        selectItemName = null;
        selectItemText = null;
        buyButton = null;
        buyPrice = null;
        load = null;
        stageName = null;
        modeIcon = null;
        modeName = null;
        stageUseSword_Normal = null;
        stageUseSword_Accel = null;
        stageStart = null;
        stageMission = null;
        accelButton = null;
        missionAccelButton = null;
        itemBackLight = null;
        selectObjArr = null;
        BuyAnimation = null;
        BuyEffectObject = null;
        SwordCostNormalEffect = null;
        SwordCostAccelEffect = null;
        missionBubble = null;
	}
}
