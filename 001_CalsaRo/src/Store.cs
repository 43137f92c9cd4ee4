using System.Collections.Generic;
using UnityEngine;

public class Store : UI_Basic
{
    #region Member Variables

    protected const float SLOT_GAP_X        = 310f;     //	Slot과의 간격
    

    protected Transform m_transform         = null;     //	트랜스폼 캐쉬
    protected MainUIManager m_mainUI        = null;     //	MainUI 타입 캐쉬
    protected bool m_isInit                 = false;    //	Init 체크
    protected UIScrollView m_uiScroll;
    protected bool m_isShowOption           = false;
    protected bool m_isNetwork              = false;

    #endregion

    #region Function Member
    public override void BackButtonAction()
    {
    }

    /// <summary>
    /// 최초 Init 함수
    /// </summary>
    public virtual void Init(MainUIManager mainUI)
    {
        // Init runs only once. Later calls keep the first mainUI and the cached scroll view.
        if (m_isInit == true)
            return;

        m_transform = transform;
        m_mainUI = mainUI;

        m_uiScroll = m_transform.FindChild("Main/Ani/List").GetComponent<UIScrollView>();
        m_isInit = true;
    }

    /// <summary>
    /// UI On Off 기능
    /// </summary>
    /// <param name="b">True : On, false : Off</param>
    public void SetActiveUI(bool b)
    {
        // Opening pushes this screen onto the UI stack before the list loads. Closing destroys the
        // items, then pops the stack and lets the manager process what comes next, so the open and
        // close calls must stay paired.
        if (b == true)
        {
            gameObject.SetActive(true);
            MainUIManager.Instance.Push_UIStack(this);
            LoadItemList();
        }
        else
        {
            DestroyItem();
            gameObject.SetActive(false);
            MainUIManager.Instance.Pop_UIStack();
            MainUIManager.Instance.OrderProcess();
        }           
    }

    /// <summary>
    /// 슬롯 정렬
    /// </summary>
    public virtual void SortSlotList() { }

    /// <summary>
    /// 닫기 버튼(보조) Event Listener
    /// </summary>
    public void OnClickClose()
    {
        SetActiveUI(false);
    }

    /// <summary>
    /// 아이템 리스트 불러온다.
    /// </summary>
    public virtual void LoadItemList() { }

    /// <summary>
    /// 아이템 카드 삭제
    /// </summary>
    public virtual void DestroyItem() { }

    /// <summary>
    /// Info Popup 창 Active처리 기능.
    /// </summary>
    /// <param name="b"></param>
    public virtual void SetActiveInfoPopup(bool b)
    {

    }

    public void CloseInfoPopup()
    {
        SetActiveInfoPopup(false);
    }

    public void OnClickOptionView()
    {
        // Toggles the shown state. Subclasses are expected to update m_isShowOption in their
        // SetActiveOptionView override.
        SetActiveOptionView(!m_isShowOption);
    }

    /// <summary>
    /// Option View UI.
    /// </summary>
    /// <param name="b"></param>
    public virtual void SetActiveOptionView(bool b)
    {
    }
    #endregion
}
