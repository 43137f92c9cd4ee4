/*
 * Shows a popup with a friend's details: their picture, name, selected character, selected pet and
 * equipped artifacts. Open uses the detail cached in Infomation.shared.FriendDetailList, or sends
 * a request and waits for the reply in Receive_FriendDetail. Either path ends in _Open, which
 * fills the view through SetFriendDetail and its three _SetFriend helpers, then plays the scale-up
 * animation and pushes the panel onto MainUIManager's UI stack. Close pops the stack, plays the
 * scale-down animation and then destroys the character and pet models built for this view. The
 * five artifact slots keep one tooltip string each, which is shown when its icon is clicked.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using ProtoDataModel;
using GameContants = HDWebClientTest.GameContants;

public class UserInfo : UI_Basic
{
    /// <summary>
    /// Content root, kept hidden while the detail is still being fetched so that no stale data
    /// shows.
    /// </summary>
    public GameObject MainObject = null;
    
    public Animation Ani_OpenClose = null;
    public UITexture Picture = null;
    public UILabel FriendName = null;
    public UIPanel CharacterPosition = null;
    public UILabel CharacterName = null;
    public UIPanel PetPosition_Air = null;
    public UIPanel PetPosition_Ground = null;
    /// <summary>
    /// Artifact slot objects, indexed in step with the friend's EquipSlots and with
    /// m_SavedToolTipList.
    /// </summary>
    public GameObject[] EquipArtifacts = null;
    public GameObject ArtifactToolTip = null;
    
    /// <summary>
    /// Character and pet models created for the current friend and destroyed at the end of _Close.
    /// </summary>
    Transform m_SavedCharacter = null;
    Transform m_SavedPet = null;
    /// <summary>
    /// Tooltip text per artifact slot; an empty entry means that slot has no tooltip.
    /// </summary>
    string[] m_SavedToolTipList = null;

    #region Base Interface

    /// <summary>
    /// Lets the back button close the panel in the same way as the close button.
    /// </summary>
    public override void BackButtonAction()
    {
        OnClick_Close();
    }

    #endregion

    #region View Method

    public void Open(string _AuthKey, int _FriendType)
    {
        // The object is activated first so that coroutines can run on it, while MainObject stays
        // hidden until the data is ready.
        gameObject.SetActive(true);
        MainObject.SetActive(false);

        ArtifactToolTip.SetActive(false);

        // A cached detail opens at once; otherwise a request is sent and the coroutine polls for
        // its reply.
        if (Infomation.shared.FriendDetailList.ContainsKey(_AuthKey) == true) _Open(Infomation.shared.FriendDetailList[_AuthKey]);
        else
        {
            GameContants.Player_ProtocolHandler.SEND_FRIEND_DETAIL(_AuthKey, _FriendType);
            StartCoroutine("Receive_FriendDetail");
        }
    }

    void _Open(PD_Friend_Detail _Friend_Detail)
    {
        MainObject.SetActive(true);
        // If any part of the detail can't be shown, the whole panel is deactivated and nothing is
        // pushed onto the UI stack.
        if (SetFriendDetail(_Friend_Detail) == true)
        {
            Ani_OpenClose.Play("Ani_UI_Scale_Up");
            MainUIManager.Instance.Push_UIStack(this);
        }
        else gameObject.SetActive(false);
    }

    void Close()
    {
        ArtifactToolTip.SetActive(false);

        // While the scale-down animation plays, further close calls are ignored, so the stack is
        // popped only once per close.
        if (Ani_OpenClose.IsPlaying("Ani_UI_Scale_Down") == false)
        {
            StartCoroutine("_Close");
            MainUIManager.Instance.Pop_UIStack();
        }
    }


    IEnumerator _Close()
    {
        Ani_OpenClose.Play("Ani_UI_Scale_Down");

        // Waits frame by frame until the animation ends, so the panel stays visible while it
        // shrinks.
        while (Ani_OpenClose.IsPlaying("Ani_UI_Scale_Down"))
            yield return null;

        gameObject.SetActive(false);

        // The models are destroyed only after hiding, so that a later open builds fresh ones for
        // whichever friend is shown.
        if (m_SavedCharacter != null)
        {
            Destroy(m_SavedCharacter.gameObject);
            m_SavedCharacter = null;
        }
        if (m_SavedPet != null)
        {
            Destroy(m_SavedPet.gameObject);
            m_SavedPet = null;
        }
    }

    /// <summary>
    /// Fills the picture and name, then character, pet and artifacts in that order; the first
    /// helper that fails stops the rest and makes the method return false.
    /// </summary>
    bool SetFriendDetail(PD_Friend_Detail _Friend_Detail)
    {
        if (_Friend_Detail == null) return false;

        string FacebookID = null;
        // Finds the platform ID by matching AuthKey against the in-game friend list; if nothing
        // matches, FacebookID stays null.
        for (int i = 0; i < Infomation.shared.InGameFriends.Count; i++)
        {
            if (_Friend_Detail.AuthKey == Infomation.shared.InGameFriends[i].AuthKey)
            {
                FacebookID = Infomation.shared.InGameFriends[i].PlatformID;
                break;
            }
        }

        // Uses the cached small picture when there is one, otherwise starts a download coroutine
        // with whatever ID was found.
        if (string.IsNullOrEmpty(FacebookID) == false && Infomation.shared.FaceBookPictureList_Small.ContainsKey(FacebookID))
            Picture.mainTexture = Infomation.shared.FaceBookPictureList_Small[FacebookID];
        else StartCoroutine(Infomation.shared.DownloadPicture_Small(Picture, FacebookID));

        FriendName.text = _Friend_Detail.NickName;

        if (_SetFriendCharacter(_Friend_Detail) == false) return false;
        if (_SetFriendPet(_Friend_Detail) == false) return false;
        if (_SetFriendArtifact(_Friend_Detail) == false) return false;

        return true;
    }

    /// <summary>
    /// Builds a display copy of the friend's selected character: it finds the entry whose TID
    /// equals SelectCharacterTID, resolves the table row and prefab, instantiates the prefab, and
    /// strips the parts used in play.
    /// </summary>
    bool _SetFriendCharacter(PD_Friend_Detail _Friend_Detail)
    {
        if (_Friend_Detail.CharacterList == null) return false;

        PD_Character Character = null;
        for (int i = 0; i < _Friend_Detail.CharacterList.Count; i++)
        {
            if (_Friend_Detail.CharacterList[i].TID == _Friend_Detail.SelectCharacterTID)
            {
                Character = _Friend_Detail.CharacterList[i];
                break;
            }
        }
        // If the friend has no character with the selected TID, nothing is built.
        if (Character == null) return false;

        CalsaRo.IGCharacter IGCharacter = DataManager.Inst.IGCharacter.Get(Character.TID);
        if (IGCharacter == null)
        {
            Debug.LogError("Does Not Exist In Character Table Data - Index : " + Character.TID);
            return false;
        }

        GameObject Prefab = AssetBundleManager.Instance.GetCharacter(IGCharacter.CharacterPrefab) as GameObject;
        if (Prefab == null)
        {
            Debug.LogError("Does Not Exist Prefab - Name : " + IGCharacter.CharacterPrefab);
            return false;
        }

        // The name text uses an NGUI colour tag, ending with [-], around the localized name.
        CharacterName.text = "Lv " + Character.Level + ".[88EB4B]" + DataManager.Inst.GetString(IGCharacter.Name) + "[-]";
        m_SavedCharacter = ((GameObject)Instantiate(Prefab)).transform;
        // Gameplay parts are turned off or removed: the move animation, swing objects, collider,
        // run smoke, skill action and shield, so the model stands still on the panel.
        m_SavedCharacter.transform.FindChild("Move").animation.enabled = false;
        m_SavedCharacter.transform.FindChild("Swing_01").gameObject.SetActive(false);
        m_SavedCharacter.transform.FindChild("Swing_02").gameObject.SetActive(false);
        m_SavedCharacter.transform.FindChild("Swing_03").gameObject.SetActive(false);
        Destroy(m_SavedCharacter.GetComponent<BoxCollider>());
        Destroy(m_SavedCharacter.FindChild("Move/Eff_RunSmog").gameObject);
        Destroy(m_SavedCharacter.FindChild("Move/Skill_Action").gameObject);
        m_SavedCharacter.FindChild("Move/Shield").gameObject.SetActive(false);

        // EffectRenderQ components are removed so they can't override the render queues that are
        // set below.
        EffectRenderQ[] _EffectRenderQ = m_SavedCharacter.GetComponentsInChildren<EffectRenderQ>(true);
        for (int i = 0; i < _EffectRenderQ.Length; i++) Destroy(_EffectRenderQ[i]);

        // The model's own UIPanel starts rendering at CharacterPosition's queue and depth, so it
        // draws in order with the popup.
        UIPanel Panel = m_SavedCharacter.GetComponent<UIPanel>();
        Panel.renderQueue = UIPanel.RenderQueue.StartAt;
        Panel.depth = CharacterPosition.depth;
        Panel.startingRenderQueue = CharacterPosition.startingRenderQueue;
        m_SavedCharacter.parent = CharacterPosition.transform;
        m_SavedCharacter.localPosition = Vector3.zero;
        m_SavedCharacter.localScale = Vector3.one; //보는 각도때문에 Scale Positive.

        // Derives an idle clip name from the default clip, for example "Knight_Run" becomes
        // "Knight_Idle"; it plays only if such a clip exists, otherwise the default stays.
        Animation Ani = m_SavedCharacter.FindChild("Move/AniClip").GetComponent<Animation>();
        string AniName = Ani.clip.name.Replace("Run", "Idle");
        AnimationClip Clip = Ani.GetClip(AniName);
        if (Clip != null) Ani.Play(AniName);

        float _AspectRatio = 16.0F / 9.0F;
        // Scale factor for particle sizes relative to 16:9. At 1920x1080 it is 1.0, so sizes are
        // unchanged; at 1024x768 it is 1.333/1.778 = 0.75, so every startSize shrinks to three
        // quarters.
        float _EffectResizeValue = ((float)Screen.width / (float)Screen.height) / _AspectRatio; //기본툴상 16:9가 적당함.

        ParticleRenderer[] _ParticleRenderer = m_SavedCharacter.GetComponentsInChildren<ParticleRenderer>(true);
        foreach (ParticleRenderer _Q in _ParticleRenderer)
        {
            // Particles render 6 queue slots above the anchor's starting queue, so the effects
            // stay in order with the panel.
            _Q.material.renderQueue = CharacterPosition.startingRenderQueue + (6);
            _Q.particleSystem.startSize *= _EffectResizeValue;
        }

        ParticleSystemRenderer[] _ParticleSystemRenderer = m_SavedCharacter.GetComponentsInChildren<ParticleSystemRenderer>(true);
        foreach (ParticleSystemRenderer _Q in _ParticleSystemRenderer)
        {
            _Q.material.renderQueue = CharacterPosition.startingRenderQueue + (6);
            _Q.particleSystem.startSize *= _EffectResizeValue;
        }

        return true;
    }

    /// <summary>
    /// A SelectPetTID of 0 means the friend has no pet: both anchors are hidden and the call still
    /// succeeds.
    /// </summary>
    bool _SetFriendPet(PD_Friend_Detail _Friend_Detail)
    {
        if (_Friend_Detail.PetList == null) return false;

        if (_Friend_Detail.SelectPetTID != 0)
        {
            PD_Pet Pet = null;
            for (int i = 0; i < _Friend_Detail.PetList.Count; i++)
            {
                if (_Friend_Detail.PetList[i].TID == _Friend_Detail.SelectPetTID)
                {
                    Pet = _Friend_Detail.PetList[i];
                    break;
                }
            }
            // A selected TID with no matching pet in PetList counts as failure.
            if (Pet == null) return false;

            CalsaRo.IGPet IGPet = DataManager.Inst.IGPet.Get(Pet.TID);
            if (IGPet == null)
            {
                Debug.LogError("Does Not Exist In Pet Table Data - Index : " + Pet.TID);
                return false;
            }

            GameObject Prefab = AssetBundleManager.Instance.GetPet(IGPet.PetResources) as GameObject;
            if (Prefab == null)
            {
                Debug.LogError("Does Not Exist Prefab - Name : " + IGPet.PetResources);
                return false;
            }

            // Non-ground pets go on the air anchor and ground pets on the ground anchor; only the
            // chosen anchor stays active.
            PetPosition_Air.gameObject.SetActive(IGPet.AirType != (int)PetType.Ground);
            PetPosition_Ground.gameObject.SetActive(IGPet.AirType == (int)PetType.Ground);
            UIPanel PetPosition = (IGPet.AirType != (int)PetType.Ground) ? PetPosition_Air : PetPosition_Ground;

            // The level and name label is a child of the chosen anchor, so each anchor carries its
            // own label.
            UILabel PetNameUI = PetPosition.transform.FindChild("Pet_Name").GetComponent<UILabel>();
            PetNameUI.text = "Lv " + Pet.Level + ".[88EB4B]" + DataManager.Inst.GetString(IGPet.PetName) + "[-]";

            m_SavedPet = ((GameObject)Instantiate(Prefab)).transform;
            m_SavedPet.parent = PetPosition.transform;
            m_SavedPet.localPosition = Vector3.zero;
            m_SavedPet.localScale = Vector3.one; //보는 각도때문에 Scale Positive.

            // Ground pets have the TweenPosition on their Sprite turned off, so the sprite stays
            // still; a missing tween is only logged.
            if (IGPet.AirType == (int)PetType.Ground)
            {
                TweenPosition effect = m_SavedPet.FindChild("Sprite").GetComponent<TweenPosition>();
                if (effect == null) {
                    Debug.LogError("TweenPosition is NULL");
                } else {
                    effect.enabled = false;
                }
            }
            // Front effect and skill objects are hidden for this static display.
            m_SavedPet.FindChild("Sprite/Effect_Front").gameObject.SetActive(false);
            m_SavedPet.FindChild("Skill").gameObject.SetActive(false);

            // Unlike the character, pet particle sizes are not scaled to the screen; only their
            // render queues are set.
            ParticleRenderer[] _ParticleRenderer = m_SavedPet.GetComponentsInChildren<ParticleRenderer>(true);
            foreach (ParticleRenderer _Q in _ParticleRenderer)
                _Q.material.renderQueue = PetPosition.startingRenderQueue + (6);

            ParticleSystemRenderer[] _ParticleSystemRenderer = m_SavedPet.GetComponentsInChildren<ParticleSystemRenderer>(true);
            foreach (ParticleSystemRenderer _Q in _ParticleSystemRenderer)
                _Q.material.renderQueue = PetPosition.startingRenderQueue + (6);

            return true;
        }
        else
        {
            PetPosition_Air.gameObject.SetActive(false);
            PetPosition_Ground.gameObject.SetActive(false);
            return true;
        }
    }

    /// <summary>
    /// Fills each artifact slot from EquipSlots and records the tooltip text for it. A slot value
    /// of 0 shows the "OFF" marker only; any other value must match the TID of an artifact in
    /// ArtifactList, or the method fails.
    /// </summary>
    bool _SetFriendArtifact(PD_Friend_Detail _Friend_Detail)
    {
        if (_Friend_Detail.ArtifactList == null) return false;
        if (_Friend_Detail.ArtifactList.EquipSlots == null) return false;
        if (_Friend_Detail.ArtifactList.ArtifactList == null) return false;

        // All five tooltip entries are reset to empty, so empty slots and failed slots never show
        // text left over from a previous friend.
        m_SavedToolTipList = new string[5] { string.Empty, string.Empty, string.Empty, string.Empty, string.Empty };

        List<int> EquipSlots = _Friend_Detail.ArtifactList.EquipSlots;
        List<PD_Artifact> Artifacts = _Friend_Detail.ArtifactList.ArtifactList;
        for (int i = 0; i < EquipSlots.Count; i++)
        {
            if (EquipSlots[i] == 0)
            {
                EquipArtifacts[i].transform.FindChild("Lv").gameObject.SetActive(false);
                EquipArtifacts[i].transform.FindChild("Num").gameObject.SetActive(false);
                EquipArtifacts[i].transform.FindChild("OFF").gameObject.SetActive(true);
                EquipArtifacts[i].transform.FindChild("Relic").gameObject.SetActive(false);
            }
            else
            {
                bool Success = false;
                // Linear search for the owned artifact whose TID equals the slot value; the first
                // match wins.
                for (int j = 0; j < Artifacts.Count; j++)
                {
                    if (EquipSlots[i] == Artifacts[j].TID)
                    {
                        Success = true;

                        EquipArtifacts[i].transform.FindChild("Lv").gameObject.SetActive(true);
                        EquipArtifacts[i].transform.FindChild("Num").gameObject.SetActive(true);
                        EquipArtifacts[i].transform.FindChild("OFF").gameObject.SetActive(false);
                        EquipArtifacts[i].transform.FindChild("Relic").gameObject.SetActive(true);

                        EquipArtifacts[i].transform.FindChild("Num").GetComponent<UILabel>().text = Artifacts[j].Level.ToString();

                        CalsaRo.IGArtifact IGArtifact = DataManager.Inst.IGArtifact.Get(Artifacts[j].TID);
                        if (IGArtifact == null)
                        {
                            Debug.LogError("Does Not Exist In Artifact Table Data - Index : " + Artifacts[j].TID);
                            return false;
                        }
                        EquipArtifacts[i].transform.FindChild("Relic").GetComponent<UISprite>().atlas = AssetBundleManager.Instance.GetAtlas(IGArtifact.ArtifactAtlas);
                        // The sprite name comes from the resource path table row referenced by the
                        // artifact's icon id.
                        EquipArtifacts[i].transform.FindChild("Relic").GetComponent<UISprite>().spriteName = DataManager.Inst.IGResourcePath.Get(IGArtifact.ArtifactIcon).Path;

                        CalsaRo.IGArtifact _IGArtifact = DataManager.Inst.IGArtifact.Get(Artifacts[j].TID);
                        if (_IGArtifact == null)
                        {
                            Debug.LogError("Does Not Exist In Artifact Table Data - Index : " + Artifacts[j].TID);
                            return false;
                        }
                        // The skill description depends on the artifact's level, so it is looked
                        // up by TID and level together.
                        CalsaRo.IGArtifactLevel IGArtifactLevel = DataManager.Inst.GetArtifactLevel(Artifacts[j].TID, Artifacts[j].Level);
                        if (IGArtifactLevel == null)
                        {
                            Debug.LogError("Does Not Exist In ArtifactLevel Table Data - Index : " + Artifacts[j].TID + " Level : " + Artifacts[j].Level);
                            return false;
                        }

                        string _Name = DataManager.Inst.GetString(_IGArtifact.ArtifactName);
                        string _Des = DataManager.Inst.GetString(IGArtifactLevel.Skill_Des);
                        // Tooltip format: the name, a newline, then the description inside a
                        // colour tag.
                        m_SavedToolTipList[i] = _Name + '\n' + "[88EB4B]" + _Des + "[-]"; 

                        break;
                    }
                }
                if (Success == false)
                {
                    Debug.LogError("Corrupt Server Data - Does Not Exist In ArtifactList - EquipIndex : " + EquipSlots[i]);
                    return false;
                }
            }
        }
        return true;
    }

    /// <summary>
    /// Shows the stored tooltip for a slot above its icon and restarts the hide timer; slots with
    /// empty text do nothing.
    /// </summary>
    void OpenToolTip(int _Slot)
    {
        if (string.IsNullOrEmpty(m_SavedToolTipList[_Slot])) return;

        ArtifactToolTip.SetActive(true);
        // Placed 20 units above the slot icon, in the slot's local space.
        ArtifactToolTip.transform.localPosition = EquipArtifacts[_Slot].transform.localPosition + (Vector3.up * 20);

        UILabel ToolTipLabel = ArtifactToolTip.transform.FindChild("Label").GetComponent<UILabel>();
        // Width is first set to the 400 maximum, so the text wraps at that limit; it is then
        // shrunk to the printed width, for example a 250-wide text gives a 250-wide label, and
        // longer text stays at 400.
        ToolTipLabel.width = 400;
        ToolTipLabel.text = m_SavedToolTipList[_Slot];
        ToolTipLabel.width = Mathf.Min((int)ToolTipLabel.printedSize.x, 400);

        // Stopping before starting restarts the 4-second countdown when another slot is clicked,
        // instead of running two timers.
        StopCoroutine("ToolTipTimer");
        StartCoroutine("ToolTipTimer");
    }
    /// <summary>
    /// Hides the tooltip after 4 seconds of accumulated frame time.
    /// </summary>
    IEnumerator ToolTipTimer()
    {
        float _Timer = 0;
        while (_Timer < 4)
        {
            _Timer += Time.deltaTime;
            yield return null;
        }
        ArtifactToolTip.SetActive(false);
    }

    #endregion

    #region Network Method

    /// <summary>
    /// Shows the busy indicator and polls the protocol handler every frame until its state leaves
    /// Wait.
    /// </summary>
    IEnumerator Receive_FriendDetail()
    {
        MainUIManager.Instance.Indicator(true);
        while (GameContants.Player_ProtocolHandler.State == NetworkState.Wait) yield return null;
        
        // On failure a one-button popup shows the handler's error message, and its callback goes
        // to the title through Infomation.shared.GoTitle; the panel is hidden.
        if (GameContants.Player_ProtocolHandler.State == NetworkState.Fail)
        {
            PopupManager.instance.PopupSet(PopupType.Button1,
                    DataManager.Inst.GetString(100104),
                    GameContants.Player_ProtocolHandler.errorMsg,
                    true,
                    new PopupManager.Receive(Infomation.shared.GoTitle));
            MainUIManager.Instance.Indicator(false);
            gameObject.SetActive(false);
        }
        else
        {
            // The reply is cached by AuthKey, so a later Open for the same friend skips the
            // request.
            Infomation.shared.FriendDetailList.Add(GameContants.Player_ProtocolHandler.FriendDetail.AuthKey, 
                                                   GameContants.Player_ProtocolHandler.FriendDetail);
            MainUIManager.Instance.Indicator(false);
            _Open(GameContants.Player_ProtocolHandler.FriendDetail);
            // Cleared after use so the handler no longer holds this reply.
            GameContants.Player_ProtocolHandler.FriendDetail = null;
        } 
    }

    #endregion

    #region User Action Method

    public void OnClick_Close() { Close(); }

    /// <summary>
    /// Maps the clicked icon names Relic_01 to Relic_05 onto tooltip slots 0 to 4; any other name
    /// is logged.
    /// </summary>
    public void OnClick_ArtifactIcon(string _Name)
    {
        if (_Name == "Relic_01")       OpenToolTip(0);
        else if (_Name == "Relic_02")  OpenToolTip(1);
        else if (_Name == "Relic_03")  OpenToolTip(2);
        else if (_Name == "Relic_04")  OpenToolTip(3);
        else if (_Name == "Relic_05")  OpenToolTip(4);
        else Debug.LogError("Corrupt Object Name : " + _Name);
    }

    #endregion


    /// <summary>
    /// Drops every reference when the component is destroyed.
    /// </summary>
    void OnDestroy()
    {
        MainObject = null;

        Ani_OpenClose = null;
        Picture = null;
        FriendName = null;
        CharacterPosition = null;
        CharacterName = null;
        PetPosition_Air = null;
        PetPosition_Ground = null;
        EquipArtifacts = null;
        ArtifactToolTip = null;

        m_SavedCharacter = null;
        m_SavedPet = null;
        m_SavedToolTipList = null;
    }
}
