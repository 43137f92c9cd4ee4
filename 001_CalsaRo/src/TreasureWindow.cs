/*
 * Shows the player's treasure collection, with one list item per treasure table row whose piece
 * count is checked against owned pieces. The first Open runs Init and the SetScrollList coroutine
 * to build items into m_SavedTreasureList, keyed by table Index. Later opens only refresh them
 * through RenewTreasure. PositionSort lays items out in a two-row grid ordered by completion.
 * Selecting an item fills the info panel with a clone of its treasure model. A completed treasure
 * enables the gacha button, which sends a request and runs Receive_Gacha to apply the reward,
 * replay the effect, refresh the list and open the reward popup.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TreasureWindow : UI_Basic
{
    public UIScrollView ScrollView;
    public GameObject ListItem;

    public GameObject Info_Frame;
    public UISprite Info_Icon;
    public UILabel Info_Name;
    public UILabel Info_History;
    public UIButton Info_Button;
    public UILabel Info_ButtonLabel;
    public Transform Info_TargetPosition;

    public GameObject CompleteMark;
    public GameObject Effect_Complete;
    public GameObject Effect_Info_Complete;

    public GameObject Effect_Reward;

    // ****************************************************************** //
    // Variable
    private AudioClip Sound_TreasureOpenSound;
    /// <summary>
    /// Set once Init has run; it also tells Open whether the list still has to be built.
    /// </summary>
    private bool m_Init = false;

    /// <summary>
    /// Built list items keyed by treasure table Index; the same keys are used for selection and
    /// sorting.
    /// </summary>
    private Dictionary<int, TreasureData> m_SavedTreasureList = new Dictionary<int, TreasureData>();
    /// <summary>
    /// -1 means nothing is selected yet; PositionSort then picks the first sorted item.
    /// </summary>
    private int m_SelectedIndex = -1;

    /// <summary>
    /// Clone of the selected treasure model shown in the info panel, destroyed before every new
    /// SetInfo.
    /// </summary>
    private GameObject m_Saved_InfoTreasureObject = null;
    private bool m_IsOpenDescription = false;

    /// <summary>
    /// Column spacing for the list grid; Gap_Height spaces the two rows.
    /// </summary>
    private readonly float Gap_Width = 240f;
    private readonly float Gap_Height = 240f;
    // Variable
    // ****************************************************************** //



    // ****************************************************************** //
    // Interface Method
    public override void BackButtonAction()
    {
        OnClick_Close();
    }
    /// <summary>
    /// Turns the completion mark on as soon as any owned treasure has at least its table's max
    /// piece count. Owned entries whose TID has no table row are skipped, and an empty list hides
    /// the mark.
    /// </summary>
    public void CheckCompleteMark()
    {
        List<ProtoDataModel.PD_Treasure> list = Infomation.shared.TreasureList;
        for(int i = 0 ; i < list.Count ; i++)
        {
            CalsaRo.IGTreasure table = DataManager.Inst.IGTreasure.Get(list[i].TID);
            if(table == null)
            {
                continue;
            }

            if(list[i].Count >= table.MaxpieceCount)
            {
                CompleteMark.SetActive(true);
                return;
            }
        }
        CompleteMark.SetActive(false);
    }
    // Interface Method
    // ****************************************************************** //



    // ****************************************************************** //
    // Main Method
    private void Init()
    {
        // The guard keeps repeated calls from reloading labels and the open sound.
        if(m_Init)
        {
            return;
        }

        transform.FindChild("Main/Ani/BG/Button_Info/Label").GetComponent<UILabel>().text = DataManager.Inst.GetString(104070);
        transform.FindChild("Main/Ani/BG/Button_Exit/Label_Enchant").GetComponent<UILabel>().text = DataManager.Inst.GetString(102032);

        // The open sound path comes from the resource path table entry, not from a literal path.
        Sound_TreasureOpenSound = (AudioClip)Resources.Load(DataManager.Inst.IGResourcePath.Get(290033).Path);
        m_Init = true;
    }
    public void Open()
    {
        // Reopening an open window would push it onto the UI stack twice.
        if(gameObject.activeInHierarchy)
        {
            return;
        }

        MainUIManager.Instance.Push_UIStack(this);
        gameObject.SetActive(true);

        // The reward effect is reset in case a gacha sequence left it on.
        Effect_Reward.SetActive(false);
        if(!m_Init)
        {
            Init();
            StartCoroutine("SetScrollList");
        }
        else
        {
            RenewTreasure();
        }   
    }
    /// <summary>
    /// Descriptions are collapsed and the completion mark is rechecked before hiding, so the next
    /// Open starts collapsed and the mark reflects any gacha done here. OrderProcess runs after the
    /// window is popped and hidden.
    /// </summary>
    private void Close()
    {
        if(!gameObject.activeInHierarchy)
        {
            return;
        }

        EnableDescription(false);
        CheckCompleteMark();
        MainUIManager.Instance.Pop_UIStack();
        gameObject.SetActive(false);

        MainUIManager.Instance.OrderProcess();
    }
    /// <summary>
    /// Orders items by completion ratio, highest first, and places them column by column. For
    /// example, 3 of 6 pieces gives a ratio of 0.5, and a treasure that is not owned gives 0.
    /// </summary>
    private void PositionSort()
    {
        if(m_SavedTreasureList == null)
        {
            return;
        }    

        List<KeyValuePair<int, float>> sortList = new List<KeyValuePair<int, float>>();
        
        Dictionary<int, TreasureData>.Enumerator _Enum = m_SavedTreasureList.GetEnumerator();
        while(_Enum.MoveNext())
        {
            int index = _Enum.Current.Value.TreasureTable.Index;
            int max = _Enum.Current.Value.TreasureTable.MaxpieceCount;
            ProtoDataModel.PD_Treasure _data = Infomation.shared.GetTreasure(index);
            sortList.Add(new KeyValuePair<int, float>(index, _data == null ? 0f : (float)_data.Count / (float)max));
        }
        // Items with equal ratios fall back to ascending table Index, so the order stays stable
        // between refreshes.
        sortList.Sort(_Sort);

        for(int i = 0 ; i < sortList.Count ; i++)
        {
            // Items fill each column top then bottom. Index 0 goes to (0,140), 1 to (0,-100), 2 to
            // (240,140) and 3 to (240,-100).
            int x = i / 2;
            int y = i == 0 ? 0 : i % 2;
            
            float _X = Gap_Width * x;
            float _Y = 140f - Gap_Height * y;

            m_SavedTreasureList[sortList[i].Key].ListItem.transform.localPosition = new Vector3(_X, _Y, 0f);
        }

        if(m_SelectedIndex == -1 && sortList.Count > 0)
        {
            m_SelectedIndex = sortList[0].Key;
        }
    }
    /// <summary>
    /// Comparison for List.Sort that puts the larger ratio first; on a tie, the smaller key comes
    /// first.
    /// </summary>
    private int _Sort(KeyValuePair<int, float> _Left, KeyValuePair<int, float> _Right)
    {
        if(_Left.Value > _Right.Value)
        {
            return -1;
        }
        else if(_Left.Value < _Right.Value)
        {
            return 1;
        }
        else
        {
            if(_Left.Key < _Right.Key)
            {
                return -1;
            }
            else if(_Left.Key > _Right.Key)
            {
                return 1;
            }
            return 0;
        }
    }
    /// <summary>
    /// Rebuilds every list item from the treasure table, destroying any earlier items first. It
    /// shows the loading indicator for the whole build.
    /// </summary>
    private IEnumerator SetScrollList()
    {
        MainUIManager.Instance.Indicator(true);
        if(m_SavedTreasureList != null && m_SavedTreasureList.Count > 0)
        {
            Dictionary<int, TreasureData>.Enumerator _Enum = m_SavedTreasureList.GetEnumerator();
            while(_Enum.MoveNext())
            {
                if(_Enum.Current.Value == null)
                {
                    continue;
                }

                if(_Enum.Current.Value.ListItem != null)
                {
                    DestroyImmediate(_Enum.Current.Value.ListItem);
                }
            }
            m_SavedTreasureList.Clear();
        }

        List<CalsaRo.IGTreasure> _List = DataManager.Inst.IGTreasure.GetList();
        // Without the table there is nothing to show, so the window closes itself.
        if(_List == null)
        {
            MainUIManager.Instance.Indicator(false);
            Close();
            Debug.LogError("Does Not Exist Table - Name : Treasure Table");
            yield break;
        }
        
        for(int i = 0 ; i < _List.Count ; i++)
        {
            GameObject _ListItem = Instantiate(ListItem) as GameObject;
            _ListItem.name = _List[i].Index.ToString();
            _ListItem.transform.parent = ScrollView.transform;
            _ListItem.transform.localScale = Vector3.one;

            // Items whose model or pieces fail validation are destroyed, and their child treasure
            // object goes with them. They are never added to the dictionary.
            bool _Check = Set_ListItem(_ListItem, _List[i]);
            if(_Check)
            {
                m_SavedTreasureList.Add(_List[i].Index, new TreasureData(_List[i], _ListItem, _ListItem.transform.FindChild("Subject/Treasure/Treasure").gameObject));
            }
            else
            {
                Destroy(_ListItem);
                continue;
            }

            // Yields after every second item to spread instantiation over frames. A rejected item
            // skips this yield because of the continue.
            if(i % 2 == 1)
            {
                yield return null;
            }
        }
        // Items are placed before being activated, so none appears at its unsorted spot.
        PositionSort();

        Dictionary<int, TreasureData>.Enumerator _EnumActive = m_SavedTreasureList.GetEnumerator();
        while(_EnumActive.MoveNext())
        {
            _EnumActive.Current.Value.ListItem.SetActive(true);
        }
        // Selects the item chosen by PositionSort. With an empty list this passes -1, which
        // SelectListItem ignores.
        OnClick_ListItem(m_SelectedIndex.ToString());
        MainUIManager.Instance.Indicator(false);
    }
    /// <summary>
    /// Fills one list item's icon, name and detail text, and attaches a clone of the treasure model
    /// renamed "Treasure" with an Effect_Complete clone under it. SetTreasure depends on that name
    /// and that child. Returns false when the model prefab is missing, cannot be instantiated, or
    /// fails SetTreasure.
    /// </summary>
    private bool Set_ListItem(GameObject _ListItem, CalsaRo.IGTreasure _TreasureTable)
    {
        _ListItem.transform.FindChild("Subject/Landmark").GetComponent<UISprite>().spriteName = GetIconSpriteName(_TreasureTable.BackGroundType);
        _ListItem.transform.FindChild("Subject/LandName").GetComponent<UILabel>().text = DataManager.Inst.GetString(_TreasureTable.TreasureName);

        string _Path = DataManager.Inst.IGResourcePath.Get(_TreasureTable.TreasureResource).Path;
        UnityEngine.Object _TreasurePrefab = AssetBundleManager.Instance.GetTreasure(_Path);
        if(_TreasurePrefab == null)
        {
            Debug.LogError("Does Not Exist Object - Path : Treasure/" + _Path);
            return false;
        }

        GameObject _TreasureObject = Instantiate(_TreasurePrefab) as GameObject;
        if(_TreasureObject == null)
        {
            Debug.LogError("GameObject Instantiate FAIL");
            return false;
        }
        _TreasureObject.name = "Treasure";
        _TreasureObject.transform.parent = _ListItem.transform.FindChild("Subject/Treasure");
        _TreasureObject.transform.localPosition = Vector3.zero;
        _TreasureObject.transform.localScale = Vector3.one;

        GameObject _EffectComplete = Instantiate(Effect_Complete) as GameObject;
        _EffectComplete.name = "Effect_Complete";
        _EffectComplete.transform.parent = _TreasureObject.transform;
        _EffectComplete.transform.localPosition = Vector3.zero;
        _EffectComplete.transform.localScale = Vector3.one;

        _ListItem.transform.FindChild("Subject/Info/Label_+01").GetComponent<UILabel>().text = DataManager.Inst.GetString(_TreasureTable.TreasureDetailDes);

        ProtoDataModel.PD_Treasure _Treasure = Infomation.shared.GetTreasure(_TreasureTable.Index);        
        bool _Check = SetTreasure(_TreasureObject, _TreasureTable, _Treasure == null ? 0 : _Treasure.Count);

        return _Check;
    }
    /// <summary>
    /// Maps a background type key to its landmark sprite name; an unmatched key gives an empty
    /// string.
    /// </summary>
    private string GetIconSpriteName(int _Type)
    {
        if(_Type == CalsaRo.IGTypeBACKGROUNDTYPE.NONE.Key)
        {
            return "Land_All";
        }
        else if(_Type == CalsaRo.IGTypeBACKGROUNDTYPE.FOREST.Key)
        {
            return "Land_MoonForest";
        }
        else if(_Type == CalsaRo.IGTypeBACKGROUNDTYPE.DESERT.Key)
        {
            return "Land_Desert";
        }
        else if(_Type == CalsaRo.IGTypeBACKGROUNDTYPE.WATER.Key)
        {
            return "Land_Pirate";
        }
        else if(_Type == CalsaRo.IGTypeBACKGROUNDTYPE.CAKE.Key)
        {
            return "Land_Calorie";
        }
        else if(_Type == CalsaRo.IGTypeBACKGROUNDTYPE.LAVA.Key)
        {
            return "Land_Magma";
        }
        else if(_Type == CalsaRo.IGTypeBACKGROUNDTYPE.CAVE.Key)
        {
            return "Land_Cave";
        }
        else if(_Type == CalsaRo.IGTypeBACKGROUNDTYPE.ICE.Key)
        {
            return "Land_Frost";
        }

        return string.Empty;
    }
    /// <summary>
    /// Shows the first _Count pieces of a treasure model and turns on its completion effect when
    /// the count reaches the max. The model must have exactly MaxpieceCount children under
    /// Position/Piece, named Piece01, Piece02 and so on. With 3 of 5 pieces, Piece01 to Piece03 are
    /// shown and Piece04 and Piece05 are hidden.
    /// </summary>
    private bool SetTreasure(GameObject _TreasureObject, CalsaRo.IGTreasure _TreasureTable, int _Count)
    {        
        int _MaxPeice = _TreasureTable.MaxpieceCount;
        Transform _PieceRoot = _TreasureObject.transform.FindChild("Position/Piece");
        if(_PieceRoot.childCount != _MaxPeice)
        {
            Debug.LogError("Corrupt Data, Does Not Same Treasure Piece - Index : " + _TreasureTable.Index + " Table Peice :" + _MaxPeice + " Object Peice :" + _PieceRoot.childCount + " Path : " + DataManager.Inst.IGResourcePath.Get(_TreasureTable.TreasureResource).Path);
            return false;
        }

        for(int i = 0 ; i < _MaxPeice ; i++)
        {
            Transform _Peice = _PieceRoot.FindChild("Piece" + (i + 1).ToString("D2"));
            if(_Peice == null)
            {
                Debug.LogError("Corrupt Data, Piece Does Not Exist - Name : Piece" + (i + 1).ToString("D2"));
                return false;
            }
            _Peice.gameObject.SetActive(i < _Count);
        }

        // Effect_Complete is the child added by Set_ListItem; a model built another way fails
        // here.
        Transform _CompleteEffect = _TreasureObject.transform.FindChild("Effect_Complete");
        if(_CompleteEffect == null)
        {
            Debug.LogError("Corrupt Data, Effect Complete Object Not Exist");
            return false;
        }
        _CompleteEffect.gameObject.SetActive(_Count >= _MaxPeice);
        return true;
    }
    /// <summary>
    /// Re-applies owned piece counts to existing items, refreshes the info panel for the selected
    /// one and re-sorts. It is used on later opens and midway through the gacha effect.
    /// </summary>
    private void RenewTreasure()
    {
        Dictionary<int, TreasureData>.Enumerator _Enum = m_SavedTreasureList.GetEnumerator();
        while(_Enum.MoveNext())
        {
            ProtoDataModel.PD_Treasure _Treasure = Infomation.shared.GetTreasure(_Enum.Current.Value.TreasureTable.Index);
            SetTreasure(_Enum.Current.Value.TreasureObject, _Enum.Current.Value.TreasureTable, _Treasure == null ? 0 : _Treasure.Count);
            if(_Enum.Current.Value.TreasureTable.Index == m_SelectedIndex)
            {
                SetInfo(_Enum.Current.Value);
            }
        }
        PositionSort();
    }
    // Main Method
    // ****************************************************************** //



    // ****************************************************************** //
    // Sub Method
    private void SelectListItem(int _Index)
    {
        // Disable
        if(m_SavedTreasureList.ContainsKey(m_SelectedIndex))
        {
            // Resets the previous selection's tween, cursor and choice highlight.
            TweenScale tween = m_SavedTreasureList[m_SelectedIndex].ListItem.transform.FindChild("Backboard").GetComponent<TweenScale>();
            if(tween != null)
            {
                tween.enabled = false;
                tween.ResetToBeginning();
            }
            m_SavedTreasureList[m_SelectedIndex].ListItem.transform.FindChild("Backboard/Cursor").gameObject.SetActive(false);
            m_SavedTreasureList[m_SelectedIndex].ListItem.transform.FindChild("Choice").gameObject.SetActive(false);
            m_SavedTreasureList[m_SelectedIndex].ListItem.transform.FindChild("Basic").gameObject.SetActive(true);
        }

        // An unknown index still clears the old highlight but keeps m_SelectedIndex unchanged.
        if(!m_SavedTreasureList.ContainsKey(_Index))
        {
            return;
        }

        // Enable
        TweenScale enableTween = m_SavedTreasureList[_Index].ListItem.transform.FindChild("Backboard").GetComponent<TweenScale>();
        if(enableTween == null)
        {
            return;
        }

        enableTween.enabled = true;
        enableTween.PlayForward();
        m_SavedTreasureList[_Index].ListItem.transform.FindChild("Backboard/Cursor").gameObject.SetActive(true);
        m_SavedTreasureList[_Index].ListItem.transform.FindChild("Choice").gameObject.SetActive(true);
        m_SavedTreasureList[_Index].ListItem.transform.FindChild("Basic").gameObject.SetActive(false);

        SetInfo(m_SavedTreasureList[_Index]);
        m_SelectedIndex = _Index;
    }
    /// <summary>
    /// Fills the info panel from one treasure, or hides all of its children when given null.
    /// </summary>
    private void SetInfo(TreasureData _Data)
    {
        if(m_Saved_InfoTreasureObject != null)
        {
            Destroy(m_Saved_InfoTreasureObject);
        }

        if(_Data == null)
        {
            for(int i = 0 ; i < Info_Frame.transform.childCount ; i++)
            {
                Info_Frame.transform.GetChild(i).gameObject.SetActive(false);
            }
            return;
        }

        for(int i = 0 ; i < Info_Frame.transform.childCount ; i++)
        {
            Info_Frame.transform.GetChild(i).gameObject.SetActive(true);
        }


        Info_Icon.spriteName = GetIconSpriteName(_Data.TreasureTable.BackGroundType);
        Info_Name.text = DataManager.Inst.GetString(_Data.TreasureTable.TreasureName);
        Info_History.text = DataManager.Inst.GetString(_Data.TreasureTable.TreasureDes);

        m_Saved_InfoTreasureObject = Instantiate(_Data.TreasureObject) as GameObject;
        if(m_Saved_InfoTreasureObject == null)
        {
            Debug.LogError("GameObject Instantiate FAIL");
            return;
        }

        m_Saved_InfoTreasureObject.transform.parent = Info_TargetPosition;
        m_Saved_InfoTreasureObject.transform.localPosition = Vector3.zero;
        m_Saved_InfoTreasureObject.transform.localScale = Vector3.one;
        // The clone carries the list's Effect_Complete, which is removed here; the panel uses
        // Effect_Info_Complete instead.
        Destroy(m_Saved_InfoTreasureObject.transform.FindChild("Effect_Complete").gameObject);

        ProtoDataModel.PD_Treasure _Treasure = Infomation.shared.GetTreasure(_Data.TreasureTable.Index);
        int Count = _Treasure == null ? 0 : _Treasure.Count;
        // A completed treasure enables the gacha button. Otherwise the button shows owned/max with
        // the owned count in an NGUI color tag, so 2 of 5 shows as "2/5".
        if(Count >= _Data.TreasureTable.MaxpieceCount)
        {
            Info_Button.isEnabled = true;
            Info_ButtonLabel.text = DataManager.Inst.GetString(151102);
            Effect_Info_Complete.SetActive(true);
        }
        else
        {
            Info_Button.isEnabled = false;
            Info_ButtonLabel.text = "[88EB4B]" + Count + "[-]/" + _Data.TreasureTable.MaxpieceCount;
            Effect_Info_Complete.SetActive(false);
        }
    }
    /// <summary>
    /// Waits for the gacha response and applies the reward result to money, artifacts, items and
    /// treasures. The reward is kept for the popup and its handler field is cleared. On failure it
    /// shows an error popup that returns to the title, then closes.
    /// </summary>
    private IEnumerator Receive_Gacha()
    {
        MainUIManager.Instance.Indicator(true);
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

        ProtoDataModel.PD_Reward_Result _Reward_Result = HDWebClientTest.GameContants.Player_ProtocolHandler.rewardResult;
        Infomation.shared.SetMoney(_Reward_Result.MoneyList, true, true);
        Infomation.shared.SetArtifact(_Reward_Result.ArtifactList);
        Infomation.shared.SetUseItemList(_Reward_Result.UseItemList);
        Infomation.shared.SetTreasureList(_Reward_Result.TreasureList);

        ProtoDataModel.PD_Reward _Reward = HDWebClientTest.GameContants.Player_ProtocolHandler.reward;
        HDWebClientTest.GameContants.Player_ProtocolHandler.reward = null;        
        MainUIManager.Instance.Indicator(false);

        if(Infomation.shared.tutorialStep == TutorialStep.Treasure_Mascot3)
        {
            HDWebClientTest.GameContants.Player_ProtocolHandler.SEND_TUTORIAL_STEP((int)TutorialStep.Relic_Open);
        }

        // TouchDef stays on from here until the effect ends.
        MainUIManager.Instance.TouchDef(true);

        Effect_Info_Complete.SetActive(false);
        // The effect is switched off before being switched on, so it restarts each time.
        Effect_Reward.SetActive(false);
        Effect_Reward.SetActive(true);
        
        SoundManager.shared.SFXPlay(Sound_TreasureOpenSound);
        float _Timer = 0f;
        // The timer is not reset, so the list refreshes 1.5 seconds in, under the effect, and the
        // reward popup opens at 2.8 seconds.
        while(_Timer < 1.5f)
        {
            _Timer += Time.deltaTime;
            yield return null;
        }
        RenewTreasure();

        while(_Timer < 2.8f)
        {
            _Timer += Time.deltaTime;
            yield return null;
        }

        Effect_Reward.SetActive(false);
        MainUIManager.Instance.TouchDef(false);
        MainUIManager.Instance.rewardPopup.Open_Treasure(_Reward);
    }
    /// <summary>
    /// Shows or hides the Subject/Info text on every list item and records the state for the toggle
    /// button.
    /// </summary>
    private void EnableDescription(bool _Enable)
    {
        if(m_SavedTreasureList != null)
        {
            foreach(TreasureData item in m_SavedTreasureList.Values)
            {
                item.ListItem.transform.FindChild("Subject/Info").gameObject.SetActive(_Enable);
            }
        }

        m_IsOpenDescription = _Enable;
    }
    // Sub Method
    // ****************************************************************** //



    // ****************************************************************** //
    // UGUI Callback
    public void OnClick_Close()
    {
        // Closing is ignored while the gacha reward effect is playing.
        if(!Effect_Reward.activeInHierarchy)
        {
            Close();
        }
    }
    /// <summary>
    /// Takes a table Index as a string, matching the list item names set in SetScrollList; text
    /// that is not a number is ignored.
    /// </summary>
    public void OnClick_ListItem(string _StringIndex)
    {
        int _Index;
        if(!int.TryParse(_StringIndex, out _Index))
        {
            return;
        }

        SelectListItem(_Index);
    }
    public void OnClick_Info_GachaButton()
    {
        // Sends nothing unless the selected treasure exists, is owned, and has reached its max
        // piece count.
        if(!m_SavedTreasureList.ContainsKey(m_SelectedIndex))
        {
            return;
        }
        
        ProtoDataModel.PD_Treasure _Treasure = Infomation.shared.GetTreasure(m_SelectedIndex);
        if(_Treasure == null)
        {
            return;
        }
        
        if(_Treasure.Count >= m_SavedTreasureList[m_SelectedIndex].TreasureTable.MaxpieceCount)
        {
            HDWebClientTest.GameContants.Player_ProtocolHandler.SEND_TREASURE_GACHA(m_SelectedIndex);
            StartCoroutine("Receive_Gacha");
        }
    }
    public void OnClick_DescriptionButton()
    {
        EnableDescription(!m_IsOpenDescription);
    }
    // UGUI Callback
    // ****************************************************************** //

    private class TreasureData
    {
        /// <summary>
        /// Table row for this treasure, its list item, and the model under
        /// Subject/Treasure/Treasure that SetTreasure updates and SetInfo clones.
        /// </summary>
        public CalsaRo.IGTreasure TreasureTable;
        public GameObject ListItem;
        public GameObject TreasureObject;

        public TreasureData(CalsaRo.IGTreasure _TreasureTable, GameObject _ListItem, GameObject _TreasureObject)
        {
            TreasureTable = _TreasureTable;
            ListItem = _ListItem;
            TreasureObject = _TreasureObject;
        }
    }
	void OnDestroy ()
	{
		Sound_TreasureOpenSound = null;
		ScrollView = null;
		ListItem = null;
		Info_Frame = null;
		Info_Icon = null;
		Info_Name = null;
		Info_History = null;
		Info_Button = null;
		Info_ButtonLabel = null;
		Info_TargetPosition = null;
		CompleteMark = null;
		Effect_Complete = null;
		Effect_Info_Complete = null;
		Effect_Reward = null;
	}
}
