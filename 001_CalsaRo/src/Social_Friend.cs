/*
 * Drives a four-tab friend screen: the player's in-game friends, Facebook friends to add,
 * server-suggested random friends, and a friend-code page with a recommendation form. Turning on a
 * tab toggle sets m_State in OnValueChange_Tab, which restarts SetScrollList; that clears the old
 * list items and starts the builder coroutine for the tab, which filters the shared lists in
 * Infomation.shared and lays items out two per row. Button handlers send a request through
 * Player_ProtocolHandler and then start the matching Receive_ coroutine. That coroutine polls the
 * handler's shared State until it leaves Wait, copies the handler's result fields into
 * Infomation.shared, nulls them and rebuilds the list. Facebook linkage initializes the SDK, logs
 * in, reads the user's name and asks the server to move the account to a Facebook platform ID.
 */
using UnityEngine;
using System.Collections;
using System;
using Facebook;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using ProtoDataModel;
using HDWebClientTest;
using Player_ProtocolHandler = HDWebClientTest.GameContants.Player_ProtocolHandler;

/// <summary>
/// m_FriendData, SetScrollData, ScrollView, AllCheckOn, RightButtonLabel, Ani_OpenClose and
/// m_Sound_Tab_Click are not declared here, so they come from Social_Basic. The overridden handlers
/// below add tab-specific rules around the base behaviour.
/// </summary>
public class Social_Friend : Social_Basic {

   /// <summary>
   /// One value per tab. None is the state before any tab has been chosen, and OnValueChange_Tab
   /// uses it to skip the click sound on the first selection.
   /// </summary>
   private enum Tab_State {
      Ingame_Friend,
      Add_Friend,
      Random_Friend,
      Friend_Code,
      None,
   }

   public GameObject FaceBookLabelObject;
   public GameObject FaceBookButtonObject;
   public GameObject LeftButton;
   public GameObject RightButton;
   public UIToggle Tab_InGame_Friend;
   public UIToggle Tab_Add_Friend;
   public UIToggle Tab_Recommend_Friend;
   public GameObject SearchButtonObject;
   public GameObject InputSearchObject;
   public UIInput Input_SearchFriendCode;
   public GameObject FriendCodeObject;
   public UILabel Label_MyFriendCode;
   public UIWrapContent_Custom WrapContent;
   public GameObject InputFriendRecommendObject;
   public UIButton Button_Recommend;
   public UIInput Input_FriendRecommendCode;
   public GameObject RecommendCompleteObject;

	/// <summary>
	/// Holds the last batch sent from the Add_Friend tab. Each AuthKey holds a Facebook friend's
	/// PlatformID, so Check_NoDataFriend can match the batch against the PlatformIDs the server
	/// returns.
	/// </summary>
	private List<PD_Friend_Base> m_SavedAddFriendList = new List<PD_Friend_Base>();

	/// <summary>
	/// Starts as None so the first tab change plays no sound. SetScrollList and the click handlers
	/// branch on this value.
	/// </summary>
	private Tab_State m_State = Tab_State.None;
	
	/// <summary>
	/// Fills a recycled list item for WrapContent. Rows are zero-based but the IGRecommend table is
	/// read with _Number + 1, so row 0 shows entry 1. Returns false when the table, the entry or
	/// the Social_Friend_ListItem component is missing, and otherwise returns the item's own
	/// result.
	/// </summary>
	private bool Wrap(GameObject _ListItem, int _Number)
	{
       if(DataManager.Inst.IGRecommend == null) {
          return false;
       }
       CalsaRo.IGRecommend igRecommend = DataManager.Inst.IGRecommend.Get(_Number + 1);
       if(igRecommend == null) {
          return false;
       }
       Social_Friend_ListItem acTemp = _ListItem.GetComponent<Social_Friend_ListItem>();
       if(acTemp == null) {
          return false;
       }
       return acTemp.SetListItem(igRecommend.Index, igRecommend.RewardIcon, igRecommend.RewardTypeValue, igRecommend.RecommendCount);
	}

    /// <summary>
    /// Puts localized text into every tab label, button and panel before the screen is used. Format
    /// strings are filled once here, so the recommend count shows RCMDTotalCount as it was when
    /// Init ran.
    /// </summary>
    protected override void Init() {
       base.Init();
       transform.FindChild("Main/Ani/Tab/Select01/Label_Select").GetComponent<UILabel>().text = DataManager.Inst.GetString(105001);
       transform.FindChild("Main/Ani/Tab/Select02/Label_Select").GetComponent<UILabel>().text = DataManager.Inst.GetString(105003);
       transform.FindChild("Main/Ani/Tab/Select03/Label_Select").GetComponent<UILabel>().text = DataManager.Inst.GetString(106100);
       transform.FindChild("Main/Ani/Tab/Select04/Label_Select").GetComponent<UILabel>().text = DataManager.Inst.GetString(106117);
       transform.FindChild("Main/Ani/Button_03/Label").GetComponent<UILabel>().text = DataManager.Inst.GetString(106101);
       FaceBookLabelObject.GetComponent<UILabel>().text = DataManager.Inst.GetString(100051);
       FaceBookButtonObject.transform.FindChild("Label").GetComponent<UILabel>().text = DataManager.Inst.GetString(100052);
       InputSearchObject.transform.FindChild("Label").GetComponent<UILabel>().text = DataManager.Inst.GetString(106098);
       InputSearchObject.transform.FindChild("Button_ADD/Label").GetComponent<UILabel>().text = DataManager.Inst.GetString(105003);
       Input_SearchFriendCode.defaultText = DataManager.Inst.GetString(106102);
       FriendCodeObject.transform.FindChild("Freind_Code_Text").GetComponent<UILabel>().text = DataManager.Inst.GetString(106107);
       FriendCodeObject.transform.FindChild("Button_Copy/Label").GetComponent<UILabel>().text = DataManager.Inst.GetString(106108);
       FriendCodeObject.transform.FindChild("Button_Share/Label").GetComponent<UILabel>().text = DataManager.Inst.GetString(106109);
       FriendCodeObject.transform.FindChild("Button_Recommend/Label").GetComponent<UILabel>().text = DataManager.Inst.GetString(106112);
       FriendCodeObject.transform.FindChild("Recommender_Text").GetComponent<UILabel>().text = DataManager.Inst.GetString(106110);
       FriendCodeObject.transform.FindChild("Recommender_SubText").GetComponent<UILabel>().text = DataManager.Inst.GetString(106111);
       string strTemp = string.Format(DataManager.Inst.GetString(106104), Infomation.shared.RCMDTotalCount);
       FriendCodeObject.transform.FindChild("Recommend_Count_Text").GetComponent<UILabel>().text = strTemp;
       // Global weight values are divided by 1000 with integer division before display, so a
       // stored 5500 shows as 5.
       int iTemp = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.RecommendGetRewardDia).Value / 1000;
       strTemp = string.Format(DataManager.Inst.GetString(106105), iTemp);
       FriendCodeObject.transform.FindChild("Info_Text").GetComponent<UILabel>().text = strTemp;
       InputFriendRecommendObject.transform.FindChild("Label_Title").GetComponent<UILabel>().text = DataManager.Inst.GetString(106099);
       InputFriendRecommendObject.transform.FindChild("Label_Attention").GetComponent<UILabel>().text = DataManager.Inst.GetString(106114);
       InputFriendRecommendObject.transform.FindChild("Button_Recommend/Label").GetComponent<UILabel>().text = DataManager.Inst.GetString(106112);
       iTemp = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.RecommendGiveRewardDia).Value / 1000;
       InputFriendRecommendObject.transform.FindChild("Label_Num").GetComponent<UILabel>().text = iTemp.ToString();
       Input_FriendRecommendCode.defaultText = DataManager.Inst.GetString(106102);
       // The wrap callback is attached last, after all labels are set, so Wrap is only called once
       // the screen is initialized.
       WrapContent.onWarp = Wrap;
    }

    /// <summary>
    /// Clears startsActive on the in-game tab before base.Open so that tab does not take the first
    /// selection. It then turns on Tab_Recommend_Friend when the player has no Facebook play
    /// friends (null or empty) and Tab_Add_Friend otherwise. Either toggle change runs
    /// OnValueChange_Tab and builds that tab.
    /// </summary>
    public void Open_FirstLogin() {
       Tab_InGame_Friend.startsActive = false;
       base.Open();
       if(Infomation.shared.PlayFriends == null || Infomation.shared.PlayFriends.Count == 0) {
          Tab_Recommend_Friend.value = true;
       }
       else {
          Tab_Add_Friend.value = true;
       }
    }

    /// <summary>
    /// Returns at once while the scale-down animation is playing, so a repeated close during
    /// closing does nothing. After base.Close, MainUIManager.OrderProcess runs.
    /// </summary>
    protected override void Close()
    {
       if(Ani_OpenClose.IsPlaying("Ani_UI_Scale_Down")) {
          return;
       }
       base.Close();
       MainUIManager.Instance.OrderProcess();
    }
    
	/// <summary>
	/// Rebuilds the list for m_State. It destroys every item GameObject in m_FriendData, empties
	/// the dictionary, waits one frame, then sets button visibility and labels and starts the
	/// builder for the tab. bFlag is always true, so the checks below compare IsLoggedIn with true.
	/// </summary>
	protected override IEnumerator SetScrollList()
	{
       bool bFlag = true;

       Dictionary<GameObject, FriendData>.Enumerator g = m_FriendData.GetEnumerator();
       while(g.MoveNext()) {
          Destroy(g.Current.Value.GameObj);
       }
       m_FriendData.Clear();
       // Unity destroys objects at the end of the frame, so waiting here makes sure the old items
       // are gone before new ones are created.
       yield return null;

       switch(m_State) {
       case Tab_State.Ingame_Friend:
          LeftButton.SetActive(false);
          RightButton.SetActive(true);
          SearchButtonObject.SetActive(true);
          FaceBookLabelObject.SetActive(false);
          FaceBookButtonObject.SetActive(false);
          FriendCodeObject.SetActive(false);
          RightButtonLabel.text = DataManager.Inst.GetString(105006);
          StartCoroutine("SetScrollList_InGame_Friend");
          break;
       case Tab_State.Add_Friend:
          // The Facebook friend list is built only when the SDK is initialized and logged in.
          // Otherwise the left and right buttons stay hidden and the list stays empty.
          if(FB.IsInitialized && FB.IsLoggedIn) {
             LeftButton.SetActive(true);
             RightButton.SetActive(true);
             StartCoroutine("SetScrollList_Play_Friend");
          }
          else {
             LeftButton.SetActive(false);
             RightButton.SetActive(false);
          }
          SearchButtonObject.SetActive(true);
          // The Facebook prompt label and button show exactly when the SDK is not initialized or
          // not logged in, the reverse of the list condition above.
          FaceBookLabelObject.SetActive((FB.IsInitialized && (FB.IsLoggedIn == bFlag)) == false);
          FaceBookButtonObject.SetActive((FB.IsInitialized && (FB.IsLoggedIn == bFlag)) == false);
          FriendCodeObject.SetActive(false);
          RightButtonLabel.text = DataManager.Inst.GetString(105007);
          break;
       case Tab_State.Random_Friend:
          LeftButton.SetActive(true);
          RightButton.SetActive(true);
          SearchButtonObject.SetActive(false);
          FaceBookLabelObject.SetActive(false);
          FaceBookButtonObject.SetActive(false);
          FriendCodeObject.SetActive(false);
          RightButtonLabel.text = DataManager.Inst.GetString(105007);

          // Cached random friends are reused for under five minutes. For example, a fetch 3
          // minutes ago rebuilds from the cache, while one 6 minutes ago, or a null or empty
          // cache, sends a new request. Receive_RandomFriend then stores the reply and builds the
          // list.
          TimeSpan span = DateTime.UtcNow - Infomation.shared.RandomFriendRenewTime;
          if(Infomation.shared.RandomFriends == null || Infomation.shared.RandomFriends.Count == 0 || span.TotalMinutes >= 5) {
             Player_ProtocolHandler.SEND_RANDOM_FRIEND();
             StartCoroutine("Receive_RandomFriend");
          }
          else {
             StartCoroutine("SetScrollList_Random_Friend");
          }
          break;
       // The friend-code page has no list. It hides both buttons and the search button and shows
       // the player's own game ID.
       case Tab_State.Friend_Code:
          LeftButton.SetActive(false);
          RightButton.SetActive(false);
          SearchButtonObject.SetActive(false);
          FaceBookLabelObject.SetActive(false);
          FaceBookButtonObject.SetActive(false);
          FriendCodeObject.SetActive(true);
          Label_MyFriendCode.text = Infomation.shared.myGameID.ToString();
          break;
       default:
          break;
       }
	}
	
	/// <summary>
	/// Sorts the shared InGameFriends list in place, then creates one item per friend. Even indexes
	/// go at x -223 and odd ones at x 223; the row is y = -87 * (i / 2). For example, i = 3 lands
	/// at (223, -87). A null list exits before the indicator is shown, so the indicator is never
	/// left on in that case.
	/// </summary>
	private IEnumerator SetScrollList_InGame_Friend() {
       if(Infomation.shared.InGameFriends == null) {
          yield break;
       }
       MainUIManager.Instance.Indicator_Immediate(true);
       Infomation.shared.InGameFriends.Sort(Sort_PD_Friend_Descending);
       for(int i = 0; i < Infomation.shared.InGameFriends.Count; i++) {
          SetScrollData(Infomation.shared.InGameFriends[i].NickName,
                        Infomation.shared.InGameFriends[i].AuthKey,
                        Infomation.shared.InGameFriends[i].PlatformID,
                        Infomation.shared.InGameFriends[i].MissionStarCount,
                        null,
                        new Vector3((i == 0) ? -223.0f : (i % 2 == 0) ? -223.0f : 223.0f, -87.0f * (i / 2), 0.0f), Infomation.shared.InGameFriends[i].FriendType);
          // Yields after each even index past 0, spreading item creation over several frames
          // instead of building the whole list in one.
          if(i != 0 && i % 2 == 0) {
             yield return null;
          }
       }
       yield return null;
       // The view is reset only after a final frame, once all items exist. AllCheckOn gets false
       // on this tab and true on the two add tabs.
       ScrollView.ResetPosition();
       AllCheckOn(false);
       MainUIManager.Instance.Indicator_Immediate(false);
    }

    /// <summary>
    /// Chooses which Facebook friends to offer. iMaxCount starts at the MaxFriend weight / 1000.
    /// Each play friend who is already an in-game friend is removed and uses up one slot. If all
    /// the rest fit they are all shown; otherwise iMaxCount are drawn at random without repeats.
    /// For example, with max 50 and 3 already friends there are 47 slots, so 47 are drawn from 60
    /// candidates. If the slots fall to 0 or below, nothing is shown.
    /// </summary>
    private IEnumerator SetScrollList_Play_Friend() {
       if(Infomation.shared.PlayFriends == null) {
          yield break;
       }
       MainUIManager.Instance.Indicator_Immediate(true);
       int iMaxCount = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.MaxFriend).Value / 1000;
       List<FacebookFriendData> PlayFriendList = new List<FacebookFriendData>();
       PlayFriendList.AddRange(Infomation.shared.PlayFriends);
       if(Infomation.shared.InGameFriends != null) {
          for(int i = 0; i < Infomation.shared.InGameFriends.Count; i++) {
             for(int j = 0; j < PlayFriendList.Count; j++) {
                if(Infomation.shared.InGameFriends[i].PlatformID == PlayFriendList[j].PlatformID) {
                   // Only the first match is removed before breaking, so each in-game friend takes
                   // out one entry and one slot.
                   PlayFriendList.RemoveAt(j);
                   iMaxCount--;
                   break;
                }
             }
          }
       }

       List<FacebookFriendData> TempRandomList = new List<FacebookFriendData>();
       if(iMaxCount >= PlayFriendList.Count) {
          TempRandomList.AddRange(PlayFriendList);
       }
       else {
          while(iMaxCount > 0 && PlayFriendList.Count > 0) {
             int iRandomIndex = UnityEngine.Random.Range(0, PlayFriendList.Count);
             TempRandomList.Add(PlayFriendList[iRandomIndex]);
             PlayFriendList.RemoveAt(iRandomIndex);
             iMaxCount--;
          }
       }

       // Facebook entries have no AuthKey, use -1 as the star count, pass the picture URL and use
       // friend type 1. Right-button adds read that type back as 1.
       TempRandomList.Sort(Sort_FacebookFriendData_Descending);
       for(int i = 0; i < TempRandomList.Count; i++) {
          SetScrollData(TempRandomList[i].Name,
                        null,
                        TempRandomList[i].PlatformID,
                        -1,
                        TempRandomList[i].PictureURL,
                        new Vector3((i == 0) ? -223.0f : (i % 2 == 0) ? -223.0f : 223.0f, -87.0f * (i / 2), 0.0f), 1);
          // Yields after every odd index, that is after each completed row of two.
          if(i % 2 == 1) {
             yield return null;
          }
       }
       yield return null;
       ScrollView.ResetPosition();
       AllCheckOn(true);
       MainUIManager.Instance.Indicator_Immediate(false);
    }
    
    /// <summary>
    /// Chooses which server-suggested players to offer. It drops the player's own entry and entries
    /// with an empty nickname, then existing in-game friends, then Facebook play friends. Only
    /// in-game friends with FriendType 0 use up one of the MaxRecommendFriend / 1000 slots. The
    /// same random draw as the Facebook tab then caps the list, and items are created with friend
    /// type 0.
    /// </summary>
    private IEnumerator SetScrollList_Random_Friend() {
       if(Infomation.shared.RandomFriends == null) {
          yield break;
       }
       MainUIManager.Instance.Indicator_Immediate(true);
       int iMaxCount = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.MaxRecommendFriend).Value / 1000;
       List<PD_Friend> RandomList = new List<PD_Friend>();
       RandomList.AddRange(Infomation.shared.RandomFriends);
       // Entries to drop are collected first and removed afterwards, so the indexed loop never
       // runs over a list that is shrinking.
       List<PD_Friend> RemoveList = new List<PD_Friend>();
       for(int i = 0; i < RandomList.Count; i++) {
          if(Infomation.shared.myPlatformID == RandomList[i].PlatformID) {
             RemoveList.Add(RandomList[i]);
          }
          else if(string.IsNullOrEmpty(RandomList[i].NickName) == true) {
             RemoveList.Add(RandomList[i]);
          }
       }
       for(int i = 0; i < RemoveList.Count; i++) {
          RandomList.Remove(RemoveList[i]);
       }
       if(Infomation.shared.InGameFriends != null) {
          for(int i = 0; i < Infomation.shared.InGameFriends.Count; i++) {
             for(int j = 0; j < RandomList.Count; j++) {
                if(Infomation.shared.InGameFriends[i].PlatformID == RandomList[j].PlatformID) {
                   RandomList.RemoveAt(j);
                   if(Infomation.shared.InGameFriends[i].FriendType == 0) {
                      iMaxCount--;
                   }
                   break;
                }
             }
          }
       }
       // Facebook play friends are removed here without using up slots, so they count against the
       // limit only on the Facebook tab.
       if(Infomation.shared.PlayFriends != null) {
          for(int i = 0; i < Infomation.shared.PlayFriends.Count; i++) {
             for(int j = 0; j < RandomList.Count; j++) {
                if(Infomation.shared.PlayFriends[i].PlatformID == RandomList[j].PlatformID) {
                   RandomList.RemoveAt(j);
                   break;
                }
             }
          }
       }
       
       List<PD_Friend> TempRandomList = new List<PD_Friend>();
       if(iMaxCount >= RandomList.Count) {
          TempRandomList.AddRange(RandomList);
       }
       else {
          while(iMaxCount > 0 && RandomList.Count > 0) {
             int iRandomIndex = UnityEngine.Random.Range(0, RandomList.Count);
             TempRandomList.Add(RandomList[iRandomIndex]);
             RandomList.RemoveAt(iRandomIndex);
             iMaxCount--;
          }
       }
       TempRandomList.Sort(Sort_PD_Friend_Descending);
       for(int i = 0; i < TempRandomList.Count; i++) {
          SetScrollData (TempRandomList[i].NickName, 
                         TempRandomList[i].AuthKey,
                         TempRandomList[i].PlatformID,
                         TempRandomList[i].MissionStarCount,
                         null,
                         new Vector3((i == 0) ? -223.0f : (i % 2 == 0) ? -223.0f : 223.0f, -87.0f * (i / 2), 0.0f), 0);
          if(i % 2 == 1) {
             yield return null;
          }
       }
       yield return null;
       ScrollView.ResetPosition();
       AllCheckOn(true);
       MainUIManager.Instance.Indicator_Immediate(false);
    }

    /// <summary>
    /// Null entries sort after non-null ones. Non-null entries are ordered by Name with
    /// culture-sensitive string.Compare, so "Amy" comes before "Ben".
    /// </summary>
    private int Sort_FacebookFriendData_Descending(FacebookFriendData _Left, FacebookFriendData _Right) {
       if(_Left != null && _Right == null) {
          return -1;
       }
       else if(_Left == null && _Right == null) {
          return 0;
       }
       else if(_Left == null && _Right != null) {
          return 1;
       }
       return string.Compare(_Left.Name, _Right.Name);
    }

    /// <summary>
    /// Runs after an add reply. It collects each saved entry whose AuthKey matches no InGameFriends
    /// PlatformID, names it from PlayFriends, and shows the names joined by ", " in one popup. For
    /// example, a batch of A, B and C with only A present on the server yields "B, C". No popup is
    /// shown when nothing is missing.
    /// </summary>
    private void Check_NoDataFriend() {
       if(Infomation.shared.InGameFriends == null) {
          return;
       }
       if(m_SavedAddFriendList == null) {
          return;
       }
       string strNoDataFriendList = string.Empty;
       for(int i = 0; i < m_SavedAddFriendList.Count; i++) {
          bool bFlag = false;
          for(int j = 0; j < Infomation.shared.InGameFriends.Count; j++) {
             if(m_SavedAddFriendList[i].AuthKey == Infomation.shared.InGameFriends[j].PlatformID) {
                bFlag = true;
                break;
             }
          }
          if(bFlag == true) {
             continue;
          }
          if(string.IsNullOrEmpty(strNoDataFriendList) == false) {
             strNoDataFriendList += ", ";
          }
          for(int j = 0; j < Infomation.shared.PlayFriends.Count; j++) {
             if(m_SavedAddFriendList[i].AuthKey == Infomation.shared.PlayFriends[j].PlatformID) {
                strNoDataFriendList += Infomation.shared.PlayFriends[j].Name;
                break;
             }
          }
       }
       if(string.IsNullOrEmpty(strNoDataFriendList) == true) {
          return;
       }
       string strContant = string.Format(DataManager.Inst.GetString(106116), strNoDataFriendList);
       PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), strContant);
    }

    /// <summary>
    /// On success it replaces InGameFriends with the handler's friendList and nulls the handler
    /// field, so a later reader cannot pick up the same list again.
    /// </summary>
    public IEnumerator Receive_FriendInfo() {
       MainUIManager.Instance.Indicator(true);
       // Waits while the request is still in the Wait state. Fail shows the error, returns to
       // title on confirm and closes this screen.
       while(Player_ProtocolHandler.State == NetworkState.Wait) {
          yield return null;
       }
       if(Player_ProtocolHandler.State == NetworkState.Fail) {
          PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), Player_ProtocolHandler.errorMsg, true, Infomation.shared.GoTitle);
          MainUIManager.Instance.Indicator(false);
          Close();
       }
       else {
          Infomation.shared.InGameFriends = Player_ProtocolHandler.friendList;
          MainUIManager.Instance.Indicator(false);
          Player_ProtocolHandler.friendList = null;
       }
    }

    /// <summary>
    /// On success it replaces InGameFriends, sends the new count to the FRIENDCOUNT challenge, and
    /// hides the indicator. It then restarts the list build, repositions friends in World, renews
    /// the star total, and finally reports any requested friends the server did not add. On failure
    /// it shows the error, goes to the title screen on confirm and closes this screen.
    /// </summary>
    public IEnumerator Receive_AddFriend() {
       MainUIManager.Instance.Indicator(true);
       while(Player_ProtocolHandler.State == NetworkState.Wait) {
          yield return null;
       }
       if(Player_ProtocolHandler.State == NetworkState.Fail) {
          PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), Player_ProtocolHandler.errorMsg, true, Infomation.shared.GoTitle);
          MainUIManager.Instance.Indicator(false);
          Close();
       }
       else {
          Infomation.shared.InGameFriends = Player_ProtocolHandler.friendList;
          if(Infomation.shared.InGameFriends != null) {
             Infomation.shared.Challenge_SetValue(CalsaRo.IGTypeCHALLENGECONDITION.FRIENDCOUNT, Infomation.shared.InGameFriends.Count);
          }
          MainUIManager.Instance.Indicator(false);
          Player_ProtocolHandler.friendList = null;
          
          // StopCoroutine with a string stops only coroutines started with the same string on this
          // behaviour, which is why every builder here is started by name. Stopping all of them
          // first keeps an old builder from adding items to the list being rebuilt.
          StopCoroutine("SetScrollList_InGame_Friend");
          StopCoroutine("SetScrollList_Play_Friend");
          StopCoroutine("SetScrollList_Random_Friend");
          StopCoroutine("SetScrollList");
          StartCoroutine("SetScrollList");
          FindObjectOfType<World>().SetFriendPosition();
          Infomation.shared.RenewMyStar();

          Check_NoDataFriend();
       }
    }

    /// <summary>
    /// Besides the new friend list, it stores the remaining delete count that OnClick_ListItem
    /// checks against. The handler's count is reset to -1 after copying.
    /// </summary>
    public IEnumerator Receive_DeleteFriend() {
       MainUIManager.Instance.Indicator(true);
       while(Player_ProtocolHandler.State == NetworkState.Wait) {
          yield return null;
       }
       if(Player_ProtocolHandler.State == NetworkState.Fail) {
          PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), Player_ProtocolHandler.errorMsg, true, Infomation.shared.GoTitle);
          MainUIManager.Instance.Indicator(false);
          Close();
       }
       else {
          Infomation.shared.InGameFriends = Player_ProtocolHandler.friendList;
          Infomation.shared.FriendRemainDeleteCount = Player_ProtocolHandler.friendRemainDeleteCount;
          MainUIManager.Instance.Indicator(false);
          Player_ProtocolHandler.friendList = null;
          Player_ProtocolHandler.friendRemainDeleteCount = -1;
          
          StopCoroutine("SetScrollList_InGame_Friend");
          StopCoroutine("SetScrollList_Play_Friend");
          StopCoroutine("SetScrollList_Random_Friend");
          StopCoroutine("SetScrollList");
          StartCoroutine("SetScrollList");
          FindObjectOfType<World>().SetFriendPosition();
          Infomation.shared.RenewMyStar();
       }
    }

    /// <summary>
    /// Stores the reply together with the current UTC time, which SetScrollList compares with for
    /// its five-minute cache. Only the random builder is started, because SetScrollList has already
    /// cleared the list and set the buttons.
    /// </summary>
    public IEnumerator Receive_RandomFriend() {
       MainUIManager.Instance.Indicator(true);
       while(Player_ProtocolHandler.State == NetworkState.Wait) {
          yield return null;
       }
       if(Player_ProtocolHandler.State == NetworkState.Fail) {
          PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), Player_ProtocolHandler.errorMsg, true, Infomation.shared.GoTitle);
          MainUIManager.Instance.Indicator(false);
          Close();
       }
       else {
          Infomation.shared.RandomFriends = Player_ProtocolHandler.friendList;
          Infomation.shared.RandomFriendRenewTime = System.DateTime.UtcNow;
          MainUIManager.Instance.Indicator(false);
          Player_ProtocolHandler.friendList = null;
          StartCoroutine("SetScrollList_Random_Friend");
       }
    }

    /// <summary>
    /// An ALREADY_NEW_PLATFORM_ID failure shows a message with no follow-up action. Any other
    /// failure returns to the title screen on confirm. Both failures log out of Facebook, so the
    /// next linkage attempt starts a fresh login. On success it shows a popup that goes to the
    /// title screen and stores "False" under IsSimpleLogin in PlayerPrefs. The indicator is hidden
    /// in every case, and this screen is not closed here.
    /// </summary>
    public IEnumerator Receive_Change_Platform() {
       MainUIManager.Instance.Indicator(true);
       while(Player_ProtocolHandler.State == NetworkState.Wait) {
          yield return null;
       }
       if(Player_ProtocolHandler.State == NetworkState.Fail) {
          if(Player_ProtocolHandler.networkResult == ePROTO_RESULT.ALREADY_NEW_PLATFORM_ID) {
             PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), DataManager.Inst.GetString(100054), true, null);
          }
          else {
             PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), Player_ProtocolHandler.errorMsg, true, Infomation.shared.GoTitle);
          }
          if(FB.IsInitialized && FB.IsLoggedIn) {
             FB.Logout();
          }
       }
       else {
          PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), DataManager.Inst.GetString(100053), true, Infomation.shared.GoTitle);
          PlayerPrefs.SetString("IsSimpleLogin", "False");
       }
       MainUIManager.Instance.Indicator(false);
    }

    /// <summary>
    /// Handles a reply to an add by game ID. An INVALID_GAME_ID or ALREADY_ADDED_FRIEND failure
    /// shows a message and keeps the screen open; any other failure goes to the title screen and
    /// closes it. On success the single returned friend is appended, with the list created if it is
    /// null, and the list, world positions and star total are refreshed.
    /// </summary>
    public IEnumerator Receive_AddFriendToGameID() {
       MainUIManager.Instance.Indicator(true);
       while(Player_ProtocolHandler.State == NetworkState.Wait) {
          yield return null;
       }
       if(Player_ProtocolHandler.State == NetworkState.Fail) {
          if(Player_ProtocolHandler.networkResult == ePROTO_RESULT.INVALID_GAME_ID) {
             PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), DataManager.Inst.GetString(106119));
          }
          else if(Player_ProtocolHandler.networkResult == ePROTO_RESULT.ALREADY_ADDED_FRIEND) {
             PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), DataManager.Inst.GetString(106118));
          }
          else {
             PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), Player_ProtocolHandler.errorMsg, true, Infomation.shared.GoTitle);
             MainUIManager.Instance.Indicator(false);
             Close();
          }
       }
       else {
          PD_Friend pdTemp = Player_ProtocolHandler.friend;
          if(Infomation.shared.InGameFriends == null) {
             Infomation.shared.InGameFriends = new List<PD_Friend>();
          }
          Infomation.shared.InGameFriends.Add(pdTemp);
          Player_ProtocolHandler.friend = null;

          StopCoroutine("SetScrollList_InGame_Friend");
          StopCoroutine("SetScrollList_Play_Friend");
          StopCoroutine("SetScrollList_Random_Friend");
          StopCoroutine("SetScrollList");
          StartCoroutine("SetScrollList");
          FindObjectOfType<World>().SetFriendPosition();
          Infomation.shared.RenewMyStar();
          PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), DataManager.Inst.GetString(106115));
       }
       MainUIManager.Instance.Indicator(false);
    }

    /// <summary>
    /// ALREADY_SEND_FRIEND_RCMD shows a message and keeps the screen open; other failures go to the
    /// title screen. On success it marks the recommendation as done, applies the returned money,
    /// stores the new RCMDInfo, and clears both handler fields before opening the reward popup.
    /// </summary>
    public IEnumerator Receive_Recommend() {
       MainUIManager.Instance.Indicator(true);
       while(Player_ProtocolHandler.State == NetworkState.Wait) {
          yield return null;
       }
       if(Player_ProtocolHandler.State == NetworkState.Fail) {
          if(Player_ProtocolHandler.networkResult == ePROTO_RESULT.ALREADY_SEND_FRIEND_RCMD) {
             PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), DataManager.Inst.GetString(106118));
          }
          else {
             PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), Player_ProtocolHandler.errorMsg, true, Infomation.shared.GoTitle);
             MainUIManager.Instance.Indicator(false);
             Close();
          }
       }
       else {
          RecommendCompleteObject.SetActive(true);
          Infomation.shared.SetMoney(Player_ProtocolHandler.money, true, true);
          Infomation.shared.RCMDInfo = Player_ProtocolHandler.RCMD_Info;
          Player_ProtocolHandler.money = null;
          Player_ProtocolHandler.RCMD_Info = null;
          MainUIManager.Instance.rewardPopup.Open_Recommender();
       }
       MainUIManager.Instance.Indicator(false);
    }

    /// <summary>
    /// Called both when a tab toggle turns on and when it turns off. Each call recolors that tab's
    /// label: orange (255, 168, 34) when its NoSelect toggle is on, white otherwise. Only the
    /// toggle that turned on goes on to set m_State from the object name and restart the build. An
    /// unknown name logs an error and leaves the list as it was.
    /// </summary>
    public override void OnValueChange_Tab(GameObject _GameObj)
	{
       bool bTemp = _GameObj.transform.FindChild("NoSelect").GetComponent<UIToggle>().value;
       if(bTemp == true) {
          _GameObj.transform.FindChild("Label_Select").GetComponent<UILabel>().color = new Color(255.0f / 255.0f, 168.0f / 255.0f, 34.0f / 255.0f);
       }
       else {
          _GameObj.transform.FindChild("Label_Select").GetComponent<UILabel>().color = Color.white;
       }
       if(bTemp == false) {
          return;
       }
       if(m_State != Tab_State.None) {
          SoundManager.shared.SFXPlay(m_Sound_Tab_Click);
       }
       switch(_GameObj.name) 
		{
		case "Select01":
          m_State = Tab_State.Ingame_Friend;
		   break;
		case "Select02":
          m_State = Tab_State.Add_Friend;
		   break;
		case "Select03":
          m_State = Tab_State.Random_Friend;
          break;
       case "Select04":
          m_State = Tab_State.Friend_Code;
          break;
       default:
          Debug.LogError("Corrupt Object Name : " + _GameObj.name);
          return;
		}
       // Every running builder is stopped before SetScrollList restarts, so a fast tab switch
       // cannot leave two builders filling the same list.
       StopCoroutine("SetScrollList_InGame_Friend");
       StopCoroutine("SetScrollList_Play_Friend");
       StopCoroutine("SetScrollList_Random_Friend");
       StopCoroutine("SetScrollList");
       StartCoroutine("SetScrollList");
	}

    /// <summary>
    /// Turning on the fourth tab's toggle goes through OnValueChange_Tab, which sets Friend_Code
    /// and rebuilds just as a player tap would.
    /// </summary>
    public void Tutorial_FriendCodeClick() {
       transform.FindChild("Main/Ani/Tab/Select04/NoSelect").GetComponent<UIToggle>().Set(true);
    }

    /// <summary>
    /// On the in-game tab, unchecking an item always passes through to the base handler. Checking
    /// one needs room in FriendRemainDeleteCount: iTemp counts this item plus every item already
    /// checked. For example, with 2 deletes left and 2 items checked, iTemp is 3 and 2 - 3 &lt; 0,
    /// so a popup refuses the check. Other tabs have no limit here.
    /// </summary>
    public override void OnClick_ListItem(GameObject _GameObj) {
       if(m_State == Tab_State.Ingame_Friend) {
          if(_GameObj.transform.FindChild("No_Check/Check").gameObject.activeInHierarchy) {
             base.OnClick_ListItem(_GameObj);
          }
          else {
             int iTemp = 1;
             Dictionary<GameObject, FriendData>.Enumerator i = m_FriendData.GetEnumerator();
             while(i.MoveNext()) {
                if(i.Current.Value.CheckObj.activeInHierarchy) {
                   iTemp++;
                }
             }
             if(Infomation.shared.FriendRemainDeleteCount - iTemp < 0) {
                PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), DataManager.Inst.GetString(104071));
             }
             else {
                base.OnClick_ListItem(_GameObj);
             }
          }
       }
       else {
          base.OnClick_ListItem(_GameObj);
       }
    }

	/// <summary>
	/// Sends the checked items for the current tab, and nothing when no item is checked. Deletes
	/// keep only checked items whose PlatformID is still in InGameFriends and take AuthKey and
	/// FriendType from the item. Facebook adds use the PlatformID as AuthKey with type 1 and are
	/// saved for Check_NoDataFriend. Random adds use the item's AuthKey with type 0.
	/// </summary>
	public override void OnClick_RightButton()
	{
       switch(m_State) 
		{
		case Tab_State.Ingame_Friend:
          List<PD_Friend_Base> DeleteList = new List<PD_Friend_Base>();
          Dictionary<GameObject, FriendData>.Enumerator b = m_FriendData.GetEnumerator();
          while(b.MoveNext()) {
             if(b.Current.Value.CheckObj.activeInHierarchy) {
                PD_Friend_Base pdTemp = new PD_Friend_Base();
                pdTemp.AuthKey = b.Current.Value.AuthKey;
                for(int i = 0; i < Infomation.shared.InGameFriends.Count; i++) {
                   if(b.Current.Value.PlatformID == Infomation.shared.InGameFriends[i].PlatformID) {
                      pdTemp.FriendType = b.Current.Value.FriendType;
                      DeleteList.Add(pdTemp);
                      break;
                   }
                }
             }
          }
          if(DeleteList.Count > 0) {
             Player_ProtocolHandler.SEND_DELETE_FRIEND(DeleteList);
             StartCoroutine("Receive_DeleteFriend");
          }
		   break;
		case Tab_State.Add_Friend:
          if(FB.IsInitialized == false || FB.IsLoggedIn == false) {
             return;
          }
          // The saved batch is cleared before collecting. If nothing is checked it stays empty and
          // no request is sent.
          m_SavedAddFriendList.Clear();
          List<PD_Friend_Base> AddList = new List<PD_Friend_Base>();
          Dictionary<GameObject, FriendData>.Enumerator c = m_FriendData.GetEnumerator();
          while(c.MoveNext()) {
             if(c.Current.Value.CheckObj.activeInHierarchy) {
                PD_Friend_Base pdTemp = new PD_Friend_Base();
                pdTemp.AuthKey = c.Current.Value.PlatformID;
                pdTemp.FriendType = 1;
                AddList.Add(pdTemp);
             }
          }
          if(AddList.Count > 0) {
             m_SavedAddFriendList = AddList;
             Player_ProtocolHandler.SEND_ADD_FRIEND(AddList);
             StartCoroutine("Receive_AddFriend");
          }
		   break;
        case Tab_State.Random_Friend:
           List<PD_Friend_Base> AddList1 = new List<PD_Friend_Base>();
           Dictionary<GameObject, FriendData>.Enumerator d = m_FriendData.GetEnumerator();
           while(d.MoveNext()) {
              if(d.Current.Value.CheckObj.activeInHierarchy) {
                 PD_Friend_Base pdTemp = new PD_Friend_Base();
                 pdTemp.AuthKey = d.Current.Value.AuthKey;
                 pdTemp.FriendType = 0;
                 AddList1.Add(pdTemp);
              }
           }
           if(AddList1.Count > 0) {
              Player_ProtocolHandler.SEND_ADD_FRIEND(AddList1);
              StartCoroutine("Receive_AddFriend");
           }
           break;
        default:
           break;
        }
	}

    /// <summary>
    /// Starts Facebook linkage. An already initialized SDK goes straight to FaceBook_Init;
    /// otherwise FB.Init runs first with FaceBook_Init as its completion callback.
    /// </summary>
    public void OnClick_FaceBookLinkage() {
       if(FB.IsInitialized) {
          FaceBook_Init();
       }
       else {
          FB.Init(FaceBook_Init, null, null);
       }
    }

    /// <summary>
    /// The field is cleared both on open and on close, so earlier input never shows when the panel
    /// reopens.
    /// </summary>
    public void OnClick_Open_InputSearchFriend() {
       Input_SearchFriendCode.value = string.Empty;
       InputSearchObject.SetActive(true);
    }
    public void OnClick_Close_InputSearchFriend() {
       Input_SearchFriendCode.value = string.Empty;
       InputSearchObject.SetActive(false);
    }
    /// <summary>
    /// Strips every character that is not a digit on each change, so "12a-3" becomes "123".
    /// </summary>
    public void OnValueChange_SearchGameID() {
       Input_SearchFriendCode.value = Regex.Replace(Input_SearchFriendCode.value, @"[^1234567890]", string.Empty, RegexOptions.Singleline);
    }
    /// <summary>
    /// Handles adding a friend by game ID. Empty input does nothing, and so does a number
    /// long.TryParse rejects, such as one beyond the long range. After parsing, the field is
    /// cleared and the panel closed before the checks. The player's own ID, or an ID already among
    /// InGameFriends, gets a popup and no request is sent.
    /// </summary>
    public void OnClick_AddFriendToGameID() {
       if(string.IsNullOrEmpty(Input_SearchFriendCode.value) == true) {
          return;
       }
       long searchGameID = -1;
       if(long.TryParse(Input_SearchFriendCode.value, out searchGameID) == false) {
          return;
       }
       Input_SearchFriendCode.value = string.Empty;
       InputSearchObject.SetActive(false);
       if(searchGameID == Infomation.shared.myGameID) {
          PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), DataManager.Inst.GetString(106128));
          return;
       }
       List<PD_Friend> friends = Infomation.shared.InGameFriends;
       if(friends != null) {
          for(int i = 0; i < friends.Count; i++) {
             if(searchGameID == friends[i].GameID) {
                // This shows the same message as the server's INVALID_GAME_ID reply in
                // Receive_AddFriendToGameID.
                PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), DataManager.Inst.GetString(106119));
                return;
             }
          }
       }
       Player_ProtocolHandler.SEND_ADDFRIEND_TO_GAMEID(searchGameID);
       StartCoroutine("Receive_AddFriendToGameID");
    }
    /// <summary>
    /// Opens the recommendation panel with an empty field. The completed marker shows once
    /// RCMDInfo.SendCount is 1 or more, and the send button is enabled only when
    /// GetStageClear(10010) is true.
    /// </summary>
    public void OnClick_Open_Recommend() {
       bool bStageCheckFlag = true;
       Input_FriendRecommendCode.value = string.Empty;
       InputFriendRecommendObject.SetActive(true);
       RecommendCompleteObject.SetActive((Infomation.shared.RCMDInfo.SendCount >= 1));
       Button_Recommend.isEnabled = Infomation.shared.GetStageClear(10010) == bStageCheckFlag;
    }
    public void OnClick_Close_Recommend() {
       Input_FriendRecommendCode.value = string.Empty;
       InputFriendRecommendObject.SetActive(false);
    }
    public void OnValueChange_RecommendGameID() {
       Input_FriendRecommendCode.value = Regex.Replace(Input_FriendRecommendCode.value, @"[^1234567890]", string.Empty, RegexOptions.Singleline);
    }
    /// <summary>
    /// Checks run in order: stage clear, RCMDInfo present, no earlier send, non-empty input that
    /// parses as a long, and not the player's own ID. Only after all of them pass is the panel
    /// closed and the request sent, unlike the search panel, which closes before its checks.
    /// </summary>
    public void OnClick_Recommend() {
       if(Infomation.shared.GetStageClear(10010) == false) {
          return;
       }
       if(Infomation.shared.RCMDInfo == null) {
          return;
       }
       if(Infomation.shared.RCMDInfo.SendCount >= 1) {
          PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), DataManager.Inst.GetString(106122));
          return;
       }
       if(string.IsNullOrEmpty(Input_FriendRecommendCode.value) == true) {
          return;
       }
       long RecommandedGameID = -1;
       if(long.TryParse(Input_FriendRecommendCode.value, out RecommandedGameID) == false) {
          return;
       }
       if(Infomation.shared.myGameID == RecommandedGameID) {
          PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), DataManager.Inst.GetString(106128));
          return;
       }
       Input_FriendRecommendCode.value = string.Empty;
       InputFriendRecommendObject.SetActive(false);
       Player_ProtocolHandler.SEND_RCMD(RecommandedGameID);
       StartCoroutine("Receive_Recommend");
    }
    /// <summary>
    /// Copies the player's game ID through AndroidManager and confirms it with a popup.
    /// </summary>
    public void OnClick_MyCodeCopy(){
       AndroidManager.Inst.MessageCopy(Infomation.shared.myGameID.ToString());
       PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), DataManager.Inst.GetString(106120));
    }
    /// <summary>
    /// Reads the share text for the device's system language and fills in the game ID. It also
    /// copies the ID before opening the share.
    /// </summary>
    public void OnClick_Share() {
       string strTemp = DataManager.Inst.GetString(106127, Application.systemLanguage.ToString());
       strTemp = string.Format(strTemp, Infomation.shared.myGameID);
       AndroidManager.Inst.MessageCopy(Infomation.shared.myGameID.ToString());
       AndroidManager.Inst.Share(strTemp);
    }

   /// <summary>
   /// Drops every inspector reference and the saved add batch after the base cleanup.
   /// </summary>
   protected override void OnDestroy()
   {
      base.OnDestroy();
      FaceBookLabelObject = null;
      FaceBookButtonObject = null;
      LeftButton = null;
      RightButton = null;
      Tab_InGame_Friend = null;
      Tab_Add_Friend = null;
      Tab_Recommend_Friend = null;
      SearchButtonObject = null;
      InputSearchObject = null;
      Input_SearchFriendCode = null;
      FriendCodeObject = null;
      Label_MyFriendCode = null;
      WrapContent = null;
      InputFriendRecommendObject = null;
      Button_Recommend = null;
      Input_FriendRecommendCode = null;
      RecommendCompleteObject = null;
      if(m_SavedAddFriendList != null) {
         m_SavedAddFriendList.Clear();
         m_SavedAddFriendList = null;
      }
   }

   
	#region FaceBook
	/// <summary>
	/// A logged-in session goes straight to reading the user's id and name. Otherwise it asks for
	/// login with the publish_actions and user_friends permissions, and LoginCallback continues
	/// from there.
	/// </summary>
	private void FaceBook_Init()
	{
       if(FB.IsLoggedIn) {
			FB.API("/me?fields=id,name", HttpMethod.GET, NickNameCallback);
       }
       else {
          FB.Login("publish_actions, user_friends", LoginCallback);
       }
	}
	
	/// <summary>
	/// An error or a cancelled login is only logged, so the player stays on this screen with no
	/// popup. A successful login makes the same profile request as FaceBook_Init.
	/// </summary>
	private void LoginCallback(FBResult result)
	{
       if (result.Error != null) {
          Debug.LogError("Login Call Error = " + result.Error);
       }
		else if (!FB.IsLoggedIn) {
         Debug.LogError("Login cancelled by player");
		}
		else {
         FB.API("/me?fields=id,name", HttpMethod.GET, NickNameCallback);
       }
    }
	
	/// <summary>
	/// Parses the profile reply with MiniJSON and needs a "name" key. The old platform ID comes
	/// from Infomation.shared, and the new one is built from the FaceBook platform type and
	/// FB.UserId. Both IDs and the name go to SEND_CHANGE_PLATFORM, and Receive_Change_Platform
	/// handles the result.
	/// </summary>
	private void NickNameCallback(FBResult result)
	{
		if (result.Error != null)
		{
          Debug.LogError("My Info Error = " + result.Error);
		}
		else 
		{
          Dictionary<string, object> dic = (Dictionary<string, object>)Facebook.MiniJSON.Json.Deserialize(result.Text);
 		 	if(dic.ContainsKey("name") == true) {
				string NickName = (string)dic["name"];
             string Move_OldPlatformID = Infomation.shared.myPlatformID;
             string Move_NewPlatformID = Infomation.MakePlatformID(Infomation.PlatformType.FaceBook, FB.UserId);
             Debug.LogError("Old : " + Move_OldPlatformID + "\nNew : " + Move_NewPlatformID + "\nNickName : " + NickName);
             Player_ProtocolHandler.SEND_CHANGE_PLATFORM(Move_OldPlatformID, Move_NewPlatformID, NickName);
             StartCoroutine("Receive_Change_Platform");
 		 	}
			else {
             Debug.LogError("Does Not Exist [name]");
			}
		}
	}
	#endregion
	
}
