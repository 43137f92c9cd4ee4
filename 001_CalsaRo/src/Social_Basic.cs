/*
 * Base for a social list popup: it opens and closes with scale animations while keeping itself on
 * the main UI stack. It builds list rows from a template and tracks each row's check mark in a
 * dictionary keyed by the row object. Subclasses supply the tab handling, the right button and the
 * coroutine that fills the list, calling SetScrollData once per row. Clicking a row toggles its
 * check and works out whether every row is checked, which drives the left check object and the
 * left button label. The left button checks or unchecks all rows at once, and Init runs only on
 * the first Open.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using LitJson;
using ProtoDataModel;

public abstract class Social_Basic : UI_Basic {

    /// <summary>
    /// Per-row record; CheckObj is the row's "No_Check/Check" child, and that child's active state
    /// is the row's selection.
    /// </summary>
    protected class FriendData
    {
        public string AuthKey;
        public string PlatformID;
        public int FriendType;
        public GameObject GameObj;
        public GameObject CheckObj;

        public FriendData(string _AuthKey, string _PlatformID, int _FriendType, GameObject _GameObj, GameObject _CheckObj)
        {
            this.AuthKey = _AuthKey;
            this.PlatformID = _PlatformID;
            this.FriendType = _FriendType;
            this.GameObj = _GameObj;
            this.CheckObj = _CheckObj;
        }
    }

    /// <summary>
    /// Keyed by the instantiated row, so OnClick_ListItem can look up the clicked row directly. Add
    /// throws on a duplicate key, but each row added here is a new instance.
    /// </summary>
    protected Dictionary<GameObject, FriendData> m_FriendData = new Dictionary<GameObject, FriendData>();

    public Animation Ani_OpenClose;
    public UIScrollView ScrollView;
    public GameObject ListItem;
    public GameObject LeftCheckObj;
    public UILabel LeftButtonLabel;
    public UILabel RightButtonLabel;

    /// <summary>
    /// Set after the first Init so later opens skip it; Init runs after the object is activated and
    /// pushed.
    /// </summary>
    protected bool m_Init = false;

    protected AudioClip m_Sound_Tab_Click = null;

    protected virtual void Init()
    {
        this.LeftButtonLabel.text = DataManager.Inst.GetString(105005);
        this.m_Sound_Tab_Click = (AudioClip)Resources.Load(DataManager.Inst.IGResourcePath.Get(290001).Path);
    }

    public virtual void Open()
    {
        // An already visible popup returns early, so it is never pushed onto the UI stack twice.
        if (this.gameObject.activeInHierarchy == true)
        {
            return;
        }

        this.gameObject.SetActive(true);

        MainUIManager.Instance.Push_UIStack(this);

        if (this.m_Init == false)
        {
            this.Init();

            this.m_Init = true;
        }

        this.Ani_OpenClose.Play("Ani_UI_Scale_Up");
    }

    protected virtual void Close()
    {
        if (this.gameObject.activeInHierarchy == false)
        {
            return;
        }

        // While the scale-down animation is playing, a repeated close does nothing, so the stack
        // is popped only once per close.
        if (this.Ani_OpenClose.IsPlaying("Ani_UI_Scale_Down") == false)
        {
            // The stack is popped at once, while deactivation waits in the coroutine for the
            // animation to finish.
            StartCoroutine("_Close");
            MainUIManager.Instance.Pop_UIStack();
        }
    }

    protected IEnumerator _Close()
    {
        this.Ani_OpenClose.Play("Ani_UI_Scale_Down");

        while (this.Ani_OpenClose.IsPlaying("Ani_UI_Scale_Down"))
        {
            yield return null;
        }

        this.gameObject.SetActive(false);
    }

    /// <summary>
    /// Rows are placed at _Position in the scroll view's local space, so the caller decides the
    /// layout. A _StarCount of -1 hides the star, the "X" and the count. A _FriendType of 1 picks
    /// one background sprite, and any other value picks the other.
    /// </summary>
    protected void SetScrollData(string _NickName, string _AuthKey, string _PlatformID, int _StarCount, string _URL, Vector3 _Position, int _FriendType)
    {
        GameObject GameObj = GameObject.Instantiate(this.ListItem) as GameObject;

        GameObj.SetActive(true);

        GameObj.transform.parent = this.ScrollView.transform;
        GameObj.transform.localPosition = _Position;
        GameObj.transform.localScale = Vector3.one;

        if (string.IsNullOrEmpty(_NickName) == true)
        {
            GameObj.transform.FindChild("Label_User_ID").GetComponent<UILabel>().text = string.Empty;
        }
        else
        {
            GameObj.transform.FindChild("Label_User_ID").GetComponent<UILabel>().text = _NickName;
        }

        // A cached small picture for the platform ID is used when one exists. Otherwise a download
        // coroutine fills the row's texture, and this includes the case of an empty ID.
        if(string.IsNullOrEmpty(_PlatformID) == false && Infomation.shared.FaceBookPictureList_Small.ContainsKey(_PlatformID) == true)
        {
            GameObj.transform.FindChild("Texture").GetComponent<UITexture>().mainTexture = Infomation.shared.FaceBookPictureList_Small[_PlatformID];

        }
        else
        {
            StartCoroutine(Infomation.shared.DownloadPicture_Small(GameObj.transform.FindChild("Texture").GetComponent<UITexture>(), _PlatformID, _URL));
        }

        if (_StarCount == -1)
        {
            GameObj.transform.FindChild("Star").gameObject.SetActive(false);
            GameObj.transform.FindChild("X").gameObject.SetActive(false);
            GameObj.transform.FindChild("Star_Num").gameObject.SetActive(false);
        }
        else
        {
            GameObj.transform.FindChild("Star_Num").GetComponent<UILabel>().text = _StarCount.ToString();
        }
        
        if(_FriendType == 1)
        {
            GameObj.transform.FindChild("BG").GetComponent<UISprite>().spriteName = "Social_BG04";
        }
        else
        {
            GameObj.transform.FindChild("BG").GetComponent<UISprite>().spriteName = "Social_BG05";
        }

        // The check object starts in whatever state the template row has.
        this.m_FriendData.Add(
            GameObj,
            new FriendData(_AuthKey, _PlatformID, _FriendType, GameObj, GameObj.transform.FindChild("No_Check/Check").gameObject));
    }

    protected void AllCheckOn(bool _On)
    {
        var enumer = this.m_FriendData.GetEnumerator();
        while(enumer.MoveNext())
        {
            enumer.Current.Value.CheckObj.SetActive(_On);
        }

        // The left check mirrors _On; the label uses string 105014 when on and 105005 when off.
        this.LeftCheckObj.SetActive(_On);

        if(_On == true)
        {
            this.LeftButtonLabel.text = DataManager.Inst.GetString(105014);
        }
        else
        {
            this.LeftButtonLabel.text = DataManager.Inst.GetString(105005);
        }
    }

    /// <summary>
    /// Comparison for List.Sort: nulls go last, and higher MissionStarCount comes first. Ties fall
    /// back to NickName ascending. Example: left 3 stars and right 5 stars returns 1, so the 5-star
    /// friend sorts ahead.
    /// </summary>
    protected int Sort_PD_Friend_Descending(PD_Friend _Left, PD_Friend _Right)
    {
        if (_Left != null && _Right == null)
        {
            return -1;
        }

        if (_Left == null && _Right == null)
        {
            return 0;
        }

        if (_Left == null && _Right != null)
        {
            return 1;
        }

        if (_Left.MissionStarCount > _Right.MissionStarCount)
        {
            return -1;
        }
        else if (_Left.MissionStarCount < _Right.MissionStarCount)
        {
            return 1;
        }
        else
        {
            return string.Compare(_Left.NickName, _Right.NickName);
        }
    }

    public void OnClick_Close()
    {
        this.Close();
    }

    public virtual void OnClick_ListItem(GameObject _GameObj)
    {
        if(this.m_FriendData.ContainsKey(_GameObj) == false)
        {
            Debug.LogError("Corrupt Data - Do Not Exist in ListData");
            return;
        }

        // activeInHierarchy also depends on parent objects, so a row whose parent is inactive
        // reads as unchecked.
        bool isOn = this.m_FriendData[_GameObj].CheckObj.activeInHierarchy == false;

        this.m_FriendData[_GameObj].CheckObj.SetActive(isOn);

        // Unchecking any row means not all rows are checked, so no scan is needed.
        if(isOn == false)
        {
            this.LeftCheckObj.SetActive(false);
            this.LeftButtonLabel.text = DataManager.Inst.GetString(105005);
        }
        else
        {
            bool isAllTrue = true;

            // The scan stops at the first unchecked row.
            var enumer = this.m_FriendData.GetEnumerator();
            while (enumer.MoveNext())
            {
                if(enumer.Current.Value.CheckObj.activeInHierarchy == false)
                {
                    isAllTrue = false;
                    break;
                }
            }

            this.LeftCheckObj.SetActive(isAllTrue);

            if (isAllTrue == true)
            {
                this.LeftButtonLabel.text = DataManager.Inst.GetString(105014);
            }
            else
            {
                this.LeftButtonLabel.text = DataManager.Inst.GetString(105005);
            }
        }
    }

    public void OnClick_LeftButton()
    {
        // If the left check is hidden, every row is checked; otherwise every row is unchecked.
        AllCheckOn(this.LeftCheckObj.activeInHierarchy == false);
    }

    public abstract void OnValueChange_Tab(GameObject _GameObj);

    public abstract void OnClick_RightButton();

    protected abstract IEnumerator SetScrollList();

    /// <summary>
    /// The back button goes through the same animated close path as the close button.
    /// </summary>
    public override void BackButtonAction()
    {
        this.OnClick_Close();
    }

    /// <summary>
    /// Clears inspector and cached references when the object is destroyed.
    /// </summary>
    protected virtual void OnDestroy()
    {
        this.m_Sound_Tab_Click = null;
        this.Ani_OpenClose = null;
        this.ScrollView = null;
        this.ListItem = null;
        this.LeftCheckObj = null;
        this.LeftButtonLabel = null;
        this.RightButtonLabel = null;
    }
}
