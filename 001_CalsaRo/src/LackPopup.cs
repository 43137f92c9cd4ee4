/*
 * Popup telling the player they lack diamonds, rubies or gold, with a button that leads to a shop.
 * Open fills the title and text for the given type, shows the popup, pushes it onto the
 * MainUIManager UI stack and plays the NPC slide-in and scale-up animations. Close pops the stack
 * and starts a coroutine that plays the exit animations and hides the object once both finish.
 * OnClick_OpenShop closes the popup, fires the stored callback and opens the matching shop.
 */
using UnityEngine;
using System.Collections;

public class LackPopup : UI_Basic
{
    public enum Type : int
    {
        Diamond,
        Ruby,
        Gold,
    }

    public Animation Ani_NPC;
    public Animation Ani_OpenClose;
    public UITexture NPCImage;
    public UILabel Label_Title;
    public UILabel Label_Text;

    bool m_Init = false;
    CloseEvent m_CloseEvent;
    Type m_Type;

    public delegate void CloseEvent();

    /// <summary>
    /// The device back button behaves exactly like the close button.
    /// </summary>
    public override void BackButtonAction()
    {
        OnClick_Close();
    }

    /// <summary>
    /// One-time setup of the OK label text and NPC image, guarded by m_Init so repeated opens skip
    /// it.
    /// </summary>
    void Init()
    {
        if (m_Init == true)
        {
            return;
        }
        transform.FindChild("Main/Ani/Button_OK/Label_OK").GetComponent<UILabel>().text = DataManager.Inst.GetString(104010);
        NPCImage.mainTexture = Infomation.shared.GetNPCImage(NPCState.Average);
        m_Init = true;
    }

    public void Open(Type _Type, CloseEvent _CloseEvent)
    {
        // A second Open while the popup is visible is ignored, so the stored callback is not
        // replaced and the UI stack is not pushed twice.
        if (gameObject.activeInHierarchy == true)
        {
            return;
        }
        m_CloseEvent = _CloseEvent;
        if (m_Init == false)
        {
            Init();
        }
        m_Type = _Type;
        if (_Type == Type.Diamond)
        {
            Label_Title.text = DataManager.Inst.GetString(104008);
            Label_Text.text = DataManager.Inst.GetString(104009);
        }
        else if (_Type == Type.Ruby)
        {
            Label_Title.text = DataManager.Inst.GetString(104063);
            Label_Text.text = DataManager.Inst.GetString(104064);
        }
        else if (_Type == Type.Gold)
        {
            Label_Title.text = DataManager.Inst.GetString(104061);
            Label_Text.text = DataManager.Inst.GetString(104062);
        }
        gameObject.SetActive(true);
        MainUIManager.Instance.Push_UIStack(this);
        Ani_NPC.Play("Ani_Lulu_Slide_In");
        Ani_OpenClose.Play("Ani_UI_Scale_Up");
        AudioClip _SFXSound = Infomation.shared.GetNPCSound(NPCState.Average);
        if (_SFXSound != null)
        {
            SoundManager.shared.SFXPlay(_SFXSound);
        }
    }

    void Close()
    {
        if (gameObject.activeInHierarchy == false)
        {
            return;
        }
        // If either exit animation is already playing, a close is underway, and skipping here
        // keeps the UI stack from being popped twice.
        if (Ani_NPC.IsPlaying("Ani_Lulu_Slide_Out") == false && Ani_OpenClose.IsPlaying("Ani_UI_Scale_Down") == false)
        {
            StartCoroutine("_Close");
            MainUIManager.Instance.Pop_UIStack();
        }
    }

    IEnumerator _Close()
    {
        Ani_NPC.Play("Ani_Lulu_Slide_Out");
        Ani_OpenClose.Play("Ani_UI_Scale_Down");
        // Waits frame by frame until both exit animations end, so the object is hidden only after
        // they have visibly finished.
        while (Ani_NPC.IsPlaying("Ani_Lulu_Slide_Out") == true || Ani_OpenClose.IsPlaying("Ani_UI_Scale_Down") == true)
        {
            yield return 0;
        }
        gameObject.SetActive(false);
    }

    public void OnClick_Close()
    {
        Close();
    }

    public void OnClick_OpenShop()
    {
        Close();

        if (m_CloseEvent != null)
        {
            m_CloseEvent();
        }
        // Clearing the callback makes it fire at most once per Open.
        m_CloseEvent = null;

        if (m_Type == Type.Diamond)
        {
            MainUIManager.Instance.DiamondShop.Open();
        }
        else
        {
            MainUIManager.Instance.LuLuShop.Open();
        }
    }

    void OnDestroy()
    {
        Ani_NPC = null;
        Ani_OpenClose = null;
        NPCImage = null;
        Label_Title = null;
        Label_Text = null;
    }
}
