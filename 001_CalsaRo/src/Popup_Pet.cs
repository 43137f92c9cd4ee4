/*
 * Shows one pet's details inside the pet store: grade badge, name, level pips, bonus stats, two
 * skills, max-level rewards and a spawned pet image, with Level-up and Equip buttons that send
 * requests through the owning Store_Pet. Init must run once first: it caches the data sources and
 * localized strings, and it saves the reward atlas. SetActivePopup then opens the popup for a pet
 * and calls UpdatePopup, which rebuilds every section from the table row for the owned pet's
 * level, or level 1 if the pet is not owned. A level-up click records the old level, so the next
 * refresh for that pet opens the before/after comparison. Closing that comparison at level 10
 * opens the max-level reward panel.
 */
using UnityEngine;

using ProtoDataModel;

public class Popup_Pet : MonoBehaviour
{
    /// <summary>
    /// Cached transform of this popup; the pet image is parented under its "Ani" child.
    /// </summary>
    Transform m_transform;
    /// <summary>
    /// Owning store screen; it sends the level-up and equip requests, handles the gold shortage
    /// popup, and also owns the feed popups whose labels Init fills in.
    /// </summary>
    Store_Pet m_store;

    /// <summary>
    /// Pet currently displayed; set by SetActivePopup and read by every refresh, so UpdatePopup
    /// must not run before a pet has been opened.
    /// </summary>
    CalsaRo.IGPet m_petData;
    /// <summary>
    /// Level row for the displayed pet at its current level (level 1 when not owned); it supplies
    /// the stats, the skills and the level-up cost.
    /// </summary>
    CalsaRo.IGPetLevel m_petStat;
    /// <summary>
    /// Level recorded just before a level-up request; -1 means no level-up is pending. UpdatePopup
    /// compares it with the refreshed level and resets it to -1 at its end.
    /// </summary>
    int m_lastLevel;

    protected Infomation m_information;
    protected CalsaRo.IGContainer<CalsaRo.IGResourcePath> m_resourcePath;

    protected DataManager data;

    /// <summary>
    /// Player's copy of the displayed pet, or null when the pet is not owned.
    /// </summary>
    PD_Pet m_myPet;
    bool m_isAcquire; //false = level

    /// <summary>
    /// Instantiated pet model; created once per open and destroyed by Release.
    /// </summary>
    Transform m_petImage;

    public UISprite petClass;
    public UILabel m_txtName;
    public Transform m_popupLevelup;

    /// <summary>
    /// Local position of the middle row in the info stat column; rows are spread around it by
    /// infoStatGap.
    /// </summary>
    public Vector3 statObjTargetPos;
    public GameObject[] objStat;
    public GameObject[] txtStatName;
    public GameObject[] txtStatValue;
    public UISprite[] sprStat;

    public UISprite m_sprSkill1;
    public UILabel m_txtSkill1;
    public UILabel m_txtSkill1Des;
    public GameObject m_EmptySkill1; // 스킬이 없을 경우에 대한 처리를 위한 공간

    public UISprite m_sprSkill2;
    public UILabel m_txtSkill2;
    public UILabel m_txtSkill2Des;

    /// <summary>
    /// Vertical spacing of the info stat rows. Integer halving gives 19 for two rows, and a full 39
    /// above and below the middle row for three.
    /// </summary>
    int infoStatGap = 39;

    public GameObject m_EmptySkill2; // 스킬이 없을 경우에 대한 처리를 위한 공간

    public Transform m_btnLevelup;
    public Transform m_btnEquip;
    public UILabel m_txtLevel;
    public UISprite[] m_sprLevel;

    public UISprite m_sprReward1;
    public UISprite m_sprReward2;
    public UISprite m_sprX1;
    public UISprite m_sprX2;
    public UILabel m_txtReward1;
    public UILabel m_txtReward2;

    public UILabel m_newLevel;
    /// <summary>
    /// Local position of the middle row in the level-up comparison; rows are spread around it by
    /// upStatGap.
    /// </summary>
    public Vector3 popupStatTargetPos;
    public GameObject[] popupStatObj;
    public GameObject[] m_statName;
    public GameObject[] m_oldStat;
    public GameObject[] m_newStat;
    public GameObject[] m_statArrow;
    public Transform m_skill1;
    public Transform m_skill2;
    public GameObject objNotSkill;
    /// <summary>
    /// Vertical spacing of the comparison rows; 36 / 2 is 18 for the two-row layout.
    /// </summary>
    int upStatGap = 36;

    public GameObject glow;

    // Added 2014-01-13
    // 스킬 스탯
    public UILabel skill1;
    public UILabel skill2;
    public UILabel petStat;

    public GameObject MaxLevelObject;
    public UISprite MaxLevel_Icon1;
    public UILabel MaxLevel_Value1;
    public UILabel MaxLevel_Name1;

    public UISprite MaxLevel_Icon2;
    public UILabel MaxLevel_Value2;
    public UILabel MaxLevel_Name2;

    /// <summary>
    /// Atlas that MaxLevel_Icon1 had at Init. An artifact reward swaps in another atlas, so the
    /// currency rewards restore this one each time.
    /// </summary>
    UIAtlas m_SavedMaxLevelIconAtlas;

    /// <summary>
    /// New level passed to the last ShowLevelupPopup; OnClickCloseLevelPopup reads it to decide
    /// whether the max-level panel follows.
    /// </summary>
    int m_SavedNewLevel;

    /// <summary>
    /// Localized stat names, loaded once in Init and shared by the info stat column and the
    /// level-up comparison.
    /// </summary>
    string hp;
    string mp;
    string patk;
    string matk;
    string pdef;
    string cri;
    string dodge;

    /// <summary>
    /// One-time setup: caches singletons, fills every static label in this popup and in the store's
    /// two feed popups, and saves the reward atlas. The FindChild paths must match the prefab
    /// hierarchy, or GetComponent is called on a missing node.
    /// </summary>
    public void Init(Store_Pet store)
    {
        data = DataManager.Inst;
        m_transform = transform;
        m_petImage = null;
        m_lastLevel = -1;
        m_store = store;
        m_information = Infomation.shared;

        m_resourcePath = DataManager.Inst.IGResourcePath;

        // Added 2014-01-13
        skill1.text = DataManager.Inst.GetString(104028);
        skill2.text = DataManager.Inst.GetString(104029);
        objNotSkill.GetComponent<UILabel>().text = DataManager.Inst.GetString(105019);
        petStat.text = DataManager.Inst.GetString(110402);

        hp = data.GetString(210032);
        mp = data.GetString(210033);
        patk = data.GetString(210005);
        matk = data.GetString(210006);
        pdef = data.GetString(210013);
        cri = data.GetString(210019);
        dodge = data.GetString(210021);

        // ( 104057 : Level 업을 위해서는 먹이가 필요합니다. )

        m_EmptySkill1.GetComponent<UILabel>().text = DataManager.Inst.GetString(105019);
        m_EmptySkill2.GetComponent<UILabel>().text = DataManager.Inst.GetString(105019);
        m_btnEquip.transform.FindChild("Label_Quest").GetComponent<UILabel>().text = DataManager.Inst.GetString(104012);
        MaxLevelObject.transform.FindChild("Ani/Title").GetComponent<UILabel>().text = DataManager.Inst.GetString(110304);
        MaxLevelObject.transform.FindChild("Ani/Button_OK/Label").GetComponent<UILabel>().text = DataManager.Inst.GetString(104018);

        // Must be captured before any artifact reward overwrites MaxLevel_Icon1.atlas.
        m_SavedMaxLevelIconAtlas = MaxLevel_Icon1.atlas;
        // Added 2014-01-30 : 먹이 창 텍스트 설정

        m_store.transform.FindChild("Popup01/Ani/Label_Quest").GetComponent<UILabel>().text = data.GetString(104016);
        m_store.transform.FindChild("Popup01/Ani/Button_Level_Up/Label_Level_Up").GetComponent<UILabel>().text = data.GetString(104013);
        m_store.transform.FindChild("Popup02/Ani/Label_Level_Text").GetComponent<UILabel>().text = data.GetString(104057);
        m_store.transform.FindChild("Popup02/Ani/Button/Label_OK").GetComponent<UILabel>().text = data.GetString(104018);

        // Hides the popup through the normal close path; if the object is already inactive, that
        // call returns at once.
        SetActivePopup(false, null, false, string.Empty);
    }


    /// <summary>
    /// Opens the popup for charData when b is true and closes it otherwise. isAcquire selects the
    /// acquire view: the Equip button is shown only in it, and the Level-up button is hidden in it.
    /// aniName picks extra behaviour: an exact "Ani_UI_Scale_Up" plays a sound, and any name
    /// containing "Ani_UI_Pet_Buy" may open the max-level panel.
    /// </summary>
    public void SetActivePopup(bool b, CalsaRo.IGPet charData, bool isAcquire, string aniName = "")
    {
        // Stored before the branch so that UpdatePopup reads the mode for this opening.
        m_isAcquire = isAcquire;

        if (b)
        {
            NGUITools.SetActive(m_btnEquip.gameObject, isAcquire);
            m_petData = charData;
            gameObject.SetActive(true);
            if (aniName == "Ani_UI_Scale_Up")
            {
                SoundManager.shared.SFXPlay((AudioClip)Resources.Load(DataManager.Inst.IGResourcePath.Get(290001).Path));
                if (Infomation.shared.tutorialStep == TutorialStep.Pet_Lvup)
                    MainUIManager.Instance.tutorial.TutorialStart();
            }
            // Refresh runs before the purchase check, so the panel opens on top of fully built
            // content.
            UpdatePopup();

            if (aniName.Contains("Ani_UI_Pet_Buy"))
            {
                // After a purchase the owned record is looked up again; a pet already at level 10
                // gets its max-level rewards shown right away.
                PD_Pet postPet = m_information.FindMyPet(charData.Index);
                if (postPet.Level == 10)
                    OpenMaxLevel(charData.MaxLevelReward_Type1, charData.MaxLevelReward_Value1, charData.MaxLevelReward_Type2, charData.MaxLevelReward_Value2);
            }
        }
        else
        {
            // Closing an already hidden popup does nothing, so the tutorial is not advanced a
            // second time.
            if (!gameObject.activeSelf) return; // 2013.08.08 AutoClose problem

            if (glow.activeSelf)
            {
                glow.SetActive(false);
            }
            // In these two tutorial steps, closing the popup starts the next tutorial stage.
            if ((Infomation.shared.tutorialStep == TutorialStep.Pet_Mascot3) || (Infomation.shared.tutorialStep == TutorialStep.Pet_StatClick))
                MainUIManager.Instance.tutorial.TutorialStart();
            gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Refresh used after a server reply; it only acts when the reply concerns the pet now
    /// displayed.
    /// </summary>
    public void UpdatePopup(int petTID)
    {
        if (petTID == m_petData.Index)
            UpdatePopup();
    }

    /// <summary>
    /// Rebuilds every section for m_petData. The level row comes from the owned level, or level 1
    /// for an unowned pet. The level-up comparison opens when a pending level-up raised the level,
    /// and also whenever the acquire view shows a pet above level 1.
    /// </summary>
    public void UpdatePopup() // Update 2014.07.24 Stat Change - AWAKE은 제외
    {
        m_myPet = m_information.FindMyPet(m_petData.Index);
        m_petStat = data.GetPetLevel(m_petData.Index, (m_myPet == null ? 1 : m_myPet.Level));

        // The comparison popup starts hidden; the level checks further down reopen it when needed.
        NGUITools.SetActive(m_popupLevelup.gameObject, false);

        // 2014.07.24 Grade Changed - Change Pet Class
        var petData = data.IGPet.Get(m_petStat.PetID);

        // SSS and SS share one badge sprite. A grade matching none of the cases keeps whatever
        // sprite was set before.
        if (CalsaRo.IGTypePETGRADE.SSS.Key == petData.Grade)
            petClass.spriteName = "Character and Pet_SS";

        else if (CalsaRo.IGTypePETGRADE.SS.Key == petData.Grade)
            petClass.spriteName = "Character and Pet_SS";

        else if (CalsaRo.IGTypePETGRADE.S.Key == petData.Grade)
            petClass.spriteName = "Character and Pet_S";

        else if (CalsaRo.IGTypePETGRADE.A.Key == petData.Grade)
            petClass.spriteName = "Character and Pet_A";

        else if (CalsaRo.IGTypePETGRADE.B.Key == petData.Grade)
            petClass.spriteName = "Character and Pet_B";

        else if (CalsaRo.IGTypePETGRADE.C.Key == petData.Grade)
            petClass.spriteName = "Character and Pet_C";
        // ---------------------------------------------------
        m_txtName.text = DataManager.Inst.GetString(m_petData.PetName);

        // b is not read again in this method.
        bool b = (null != m_myPet);
        if (m_myPet == null)
        {
            NGUITools.SetActive(m_btnLevelup.gameObject, false);
            SetLevelUI(1);
        }
        else
        {
            // Level-up is offered only for an owned pet, outside the acquire view, and below
            // maxCharLevel. For example, at level 4 with a cap of 10 and not acquiring, the button
            // shows with the level-up cost.
            NGUITools.SetActive(m_btnLevelup.gameObject, !m_isAcquire && (m_myPet.Level < m_information.maxCharLevel));
            m_btnLevelup.FindChild("Num").GetComponent<UILabel>().text = Util.GetCommaStr(m_petStat.LevelUp_Amount);
            SetLevelUI(m_myPet.Level);

            // Only a level above the recorded pre-request level counts as a level-up. For example,
            // m_lastLevel 3 and a refreshed level 4 open the comparison for level 4; with -1
            // nothing opens.
            if (m_lastLevel >= 0 && m_lastLevel < m_myPet.Level)
                ShowLevelupPopup(m_myPet.Level);
        }

        // The model is built only when none exists, so a refresh after a level-up keeps the same
        // instance, and the one-time scaling below is not applied twice.
        if (m_petImage == null)
        {
            // 이미지
            var petObject = AssetBundleManager.Instance.GetPet(m_petData.PetResources) as GameObject;
            m_petImage = ((GameObject)Instantiate(petObject)).transform;
            m_petImage.parent = m_transform.FindChild("Ani");
            m_petImage.localScale = Vector3.one;
            m_petImage.FindChild("Sprite").GetComponent<UISprite>().depth = 3;
            m_petImage.FindChild("Sprite").FindChild("Effect_Front").gameObject.SetActive(false); // Active False 전에 꼭 Set Depth 값을 갖고 있어야 됨
            m_petImage.FindChild("Skill").gameObject.SetActive(false);

            // A nonzero AirType places the model higher, at y 70. A grounded model sits at y -30
            // and has its sprite's position tween switched off.
            if (m_petData.AirType != 0)
            {
                // 비행형
                m_petImage.localPosition = new Vector3(-230f, 70f, -3f);
            }
            else
            {
                // 지면형
                m_petImage.localPosition = new Vector3(-230f, -30f, -3f);
                var tweenSprite = m_petImage.FindChild("Sprite").GetComponent<TweenPosition>();
                if (tweenSprite == null)
                    Debug.LogError("TweenPosition is NULL");
                else
                    tweenSprite.enabled = false;
            }

            // Toggling the model off and on makes Unity run OnDisable and OnEnable on its
            // components after the reparenting and repositioning above.
            m_petImage.gameObject.SetActive(false);
            m_petImage.gameObject.SetActive(true);

            // 팝업뒤에 Object들이 튀어나오는 현상 수정

            var uiPanel = GetComponent<UIPanel>();
            // Render queues of effects, particles and meshes are set to the panel's starting queue
            // plus 5. This keeps them drawn relative to this popup's panel.
            var es = m_petImage.GetComponentsInChildren<EffectRenderQ>();

            foreach (EffectRenderQ wit in es)
            {
                if (wit == null) continue;
                wit.renderQ = uiPanel.startingRenderQueue + 5;
            }

            // Particle sizes are scaled by the screen aspect relative to 16:9. For example,
            // 1024x768 gives 1.333 / 1.778 = 0.75, so each startSize shrinks to three quarters; a
            // 16:9 screen leaves sizes unchanged.
            var targetRatio = 1.777778f;
            var ratio = (float)Screen.width / Screen.height;
            var ratioCorrection = ratio / targetRatio;
            var ps = m_petImage.GetComponentsInChildren<ParticleRenderer>();
            foreach (ParticleRenderer wit in ps)
            {
                // The culling component is added once per renderer object; an existing one is
                // reused.
                if (wit.gameObject.GetComponent<RendererCulling>() == null)
                {
                    wit.gameObject.AddComponent<RendererCulling>();
                }
                wit.material.renderQueue = uiPanel.startingRenderQueue + 5;
                // Camera BG Aspect Ratio Correction
                wit.particleSystem.startSize *= ratioCorrection;
            }

            var pps = m_petImage.GetComponentsInChildren<ParticleSystemRenderer>();
            foreach (ParticleSystemRenderer wit in pps)
            {
                if (wit.gameObject.GetComponent<RendererCulling>() == null)
                {
                    wit.gameObject.AddComponent<RendererCulling>();
                }
                wit.material.renderQueue = uiPanel.startingRenderQueue + 5;
                // Camera BG Aspect Ratio Correction
                wit.particleSystem.startSize *= ratioCorrection;
            }

            var ss = m_petImage.GetComponentsInChildren<MeshRenderer>();

            foreach (MeshRenderer wit in ss)
            {
                if (wit == null) continue;
                wit.material.renderQueue = uiPanel.startingRenderQueue + 5;
            }


        }

        // Stat rows are rebuilt every refresh from m_petStat.
        SetStat();

        // A skill id with no IGSkill entry shows the slot's placeholder label instead of the icon,
        // name and description.
        var data1 = data.IGSkill.Get(m_petStat.Skill1);
        var data2 = data.IGSkill.Get(m_petStat.Skill2);


        if (data1 == null)
        {
            m_sprSkill1.gameObject.SetActive(false);
            m_txtSkill1.gameObject.SetActive(false);
            m_txtSkill1Des.gameObject.SetActive(false);
            m_EmptySkill1.SetActive(true);
        }
        else
        {
            m_sprSkill1.gameObject.SetActive(true);
            m_txtSkill1.gameObject.SetActive(true);
            m_txtSkill1Des.gameObject.SetActive(true);
            m_EmptySkill1.SetActive(false);

            // Both skill icons come from the single Skill_Atlas named by the level row, and the
            // icon's resource path is used as the sprite name.
            m_sprSkill1.atlas = AssetBundleManager.Instance.GetAtlas(m_petStat.Skill_Atlas);
            m_sprSkill1.spriteName = data.IGResourcePath.Get(m_petStat.Skill1_Icon).Path;
            m_txtSkill1.text = data.GetString(m_petStat.Skill1_Name);
            m_txtSkill1Des.text = data.GetString(m_petStat.Skill1_Des);
        }

        if (data2 == null)
        {
            m_sprSkill2.gameObject.SetActive(false);
            m_txtSkill2.gameObject.SetActive(false);
            m_txtSkill2Des.gameObject.SetActive(false);
            m_EmptySkill2.SetActive(true);
        }
        else
        {
            m_sprSkill2.gameObject.SetActive(true);
            m_txtSkill2.gameObject.SetActive(true);
            m_txtSkill2Des.gameObject.SetActive(true);
            m_EmptySkill2.SetActive(false);

            m_sprSkill2.atlas = AssetBundleManager.Instance.GetAtlas(m_petStat.Skill_Atlas);
            m_sprSkill2.spriteName = data.IGResourcePath.Get(m_petStat.Skill2_Icon).Path;
            m_txtSkill2.text = data.GetString(m_petStat.Skill2_Name);
            m_txtSkill2Des.text = data.GetString(m_petStat.Skill2_Des);
        }

        // Reward preview under the pet; the same type and value pairs feed the max-level panel.
        SetRewardInfo(m_petData.MaxLevelReward_Type1, m_petData.MaxLevelReward_Value1, m_sprReward1, m_sprX1, m_txtReward1);
        SetRewardInfo(m_petData.MaxLevelReward_Type2, m_petData.MaxLevelReward_Value2, m_sprReward2, m_sprX2, m_txtReward2);

        // Clears the pending level-up so later refreshes of the same level do not reopen the
        // comparison.
        m_lastLevel = -1;

        if (m_isAcquire && m_myPet.Level > 1)
            ShowLevelupPopup(m_myPet.Level);
    }

    /// <summary>
    /// Fills the info stat column with each positive stat, in the order HP, MP, PAtk, MAtk, PDef,
    /// Critical, Dodge. All name objects are hidden first, so the n-th positive stat takes slot n.
    /// A stat with no free slot left is skipped. The rows are then centred around statObjTargetPos
    /// according to the count.
    /// </summary>
    void SetStat()
    {
        var maxSlot = txtStatName.Length;
        var actCount = 0;

        // Only the name objects are hidden here; the free-slot test below looks at name objects
        // alone.
        foreach (var wit in txtStatName)
        {
            if (wit.activeSelf)
                wit.SetActive(false);
        }
        ////////////// HP
        if (0 < m_petStat.HP)
        {
            for (int i = 0; i < maxSlot; i++)
            {
                if (txtStatName[i].activeSelf) continue;

                txtStatName[i].GetComponent<UILabel>().text = hp;
                txtStatValue[i].GetComponent<UILabel>().text = string.Format("+{0}", m_petStat.HP);
                sprStat[i].spriteName = "Stat_HP";

                NGUITools.SetActive(txtStatName[i], true);
                NGUITools.SetActive(txtStatValue[i], true);
                NGUITools.SetActive(sprStat[i].gameObject, true);

                actCount++;
                break;
            }


        }

        //////////// MP

        if (0 < m_petStat.MP)
        {
            for (int i = 0; i < maxSlot; i++)
            {
                if (txtStatName[i].activeSelf) continue;

                txtStatName[i].GetComponent<UILabel>().text = mp;
                txtStatValue[i].GetComponent<UILabel>().text = string.Format("+{0}", m_petStat.MP);
                sprStat[i].spriteName = "Stat_MP";

                NGUITools.SetActive(txtStatName[i], true);
                NGUITools.SetActive(txtStatValue[i], true);
                NGUITools.SetActive(sprStat[i].gameObject, true);

                actCount++;
                break;
            }

        }

        ///////////// PATK
        if (0 < m_petStat.PAtk)
        {
            for (int i = 0; i < maxSlot; i++)
            {
                if (txtStatName[i].activeSelf) continue;

                txtStatName[i].GetComponent<UILabel>().text = patk;
                txtStatValue[i].GetComponent<UILabel>().text = string.Format("+{0}", m_petStat.PAtk);
                sprStat[i].spriteName = "Stat_Attack";

                NGUITools.SetActive(txtStatName[i], true);
                NGUITools.SetActive(txtStatValue[i], true);
                NGUITools.SetActive(sprStat[i].gameObject, true);

                actCount++;
                break;
            }

        }

        ///////////// MATK
        if (0 < m_petStat.MAtk)
        {
            for (int i = 0; i < maxSlot; i++)
            {
                if (txtStatName[i].activeSelf) continue;

                txtStatName[i].GetComponent<UILabel>().text = matk;
                txtStatValue[i].GetComponent<UILabel>().text = string.Format("+{0}", m_petStat.MAtk);
                sprStat[i].spriteName = "Stat_Magic";

                NGUITools.SetActive(txtStatName[i], true);
                NGUITools.SetActive(txtStatValue[i], true);
                NGUITools.SetActive(sprStat[i].gameObject, true);

                actCount++;
                break;
            }

        }

        /////////////// PDEF

        if (0 < m_petStat.PDef)
        {
            for (int i = 0; i < maxSlot; i++)
            {
                if (txtStatName[i].activeSelf) continue;

                txtStatName[i].GetComponent<UILabel>().text = pdef;
                txtStatValue[i].GetComponent<UILabel>().text = string.Format("+{0}", m_petStat.PDef);
                sprStat[i].spriteName = "Stat_Defence";

                NGUITools.SetActive(txtStatName[i], true);
                NGUITools.SetActive(txtStatValue[i], true);
                NGUITools.SetActive(sprStat[i].gameObject, true);

                actCount++;
                break;
            }
        }

        /////////////// Critical

        if (0 < m_petStat.Critical)
        {
            for (int i = 0; i < maxSlot; i++)
            {
                if (txtStatName[i].activeSelf) continue;

                txtStatName[i].GetComponent<UILabel>().text = cri;
                // Critical and Dodge are stored in tenths; 125 becomes 12.5 before it is formatted
                // as a percentage.
                txtStatValue[i].GetComponent<UILabel>().text = Util.GetPersentStr(m_petStat.Critical / 10f);
                sprStat[i].spriteName = "Stat_Critical";

                NGUITools.SetActive(txtStatName[i], true);
                NGUITools.SetActive(txtStatValue[i], true);
                NGUITools.SetActive(sprStat[i].gameObject, true);

                actCount++;
                break;
            }

        }

        /////////////// Miss

        if (0 < m_petStat.Dodge)
        {
            for (int i = 0; i < maxSlot; i++)
            {
                if (txtStatName[i].activeSelf) continue;

                txtStatName[i].GetComponent<UILabel>().text = dodge;
                txtStatValue[i].GetComponent<UILabel>().text = Util.GetPersentStr(m_petStat.Dodge / 10f);
                sprStat[i].spriteName = "Stat_Dodge";

                NGUITools.SetActive(txtStatName[i], true);
                NGUITools.SetActive(txtStatValue[i], true);
                NGUITools.SetActive(sprStat[i].gameObject, true);

                actCount++;
                break;
            }

        }

        // Row containers are switched on for the used slots only; containers beyond actCount are
        // not touched here.
        for (int i = 0; i < actCount; i++)
        {
            objStat[i].SetActive(true);
        }

        // 위치 재조정

        Vector3 v3 = Vector3.zero;
        // Layouts exist for one to three rows; zero or more than three rows keep their previous
        // positions. In the two- and three-row layouts, the rows away from the middle take x and z
        // of 0 from v3, not from statObjTargetPos.
        switch (actCount)
        {
            case 1:

                objStat[0].transform.localPosition = statObjTargetPos;

                break;

            case 2:

                v3.y = statObjTargetPos.y + infoStatGap / 2;
                objStat[0].transform.localPosition = v3;

                v3.y = statObjTargetPos.y - infoStatGap / 2;
                objStat[1].transform.localPosition = v3;

                break;

            case 3:

                v3.y = statObjTargetPos.y + infoStatGap;
                objStat[0].transform.localPosition = v3;

                objStat[1].transform.localPosition = statObjTargetPos;

                v3.y = statObjTargetPos.y - infoStatGap;
                objStat[2].transform.localPosition = v3;

                break;
        }
    }

    /// <summary>
    /// Fills one reward preview. A type of 0 or less blanks the icon and count and hides the
    /// multiplier sign. An artifact shows a relic icon with a count of 1 and returns before
    /// resizing. Any other positive type shows the value with thousands separators.
    /// </summary>
    void SetRewardInfo(int type, int value, UISprite spr, UISprite sprX, UILabel txt)
    {
        // A zero value is only logged; the reward is still shown.
        if (value == 0)
        {
            Debug.LogError("MaxLevel Reward Value is 0");
        }
        if (type > 0)
        {
            CalsaRo.IGTypeREWARDTYPE t = CalsaRo.IGTypeREWARDTYPE.GetIGTypeType(type);
            if (t == CalsaRo.IGTypeREWARDTYPE.GOLD)
                spr.spriteName = "RewardIcon_Gold";
            else if (t == CalsaRo.IGTypeREWARDTYPE.DIAMOND)
                spr.spriteName = "RewardIcon_Diamond";
            else if (t == CalsaRo.IGTypeREWARDTYPE.RUBY)
                spr.spriteName = "RewardIcon_Ruby";
            else if (t == CalsaRo.IGTypeREWARDTYPE.ARTIFACT)
            {
                spr.spriteName = "Reward_Relic";
                NGUITools.SetActive(sprX.gameObject, true);
                txt.text = "1";
                return;
            }

            // Reached for gold, diamond, ruby and any unmatched positive type; an unmatched type
            // keeps the previous sprite name but still gets resized and a count.
            spr.MakePixelPerfect();
            txt.text = Util.GetCommaStr(value);
            NGUITools.SetActive(sprX.gameObject, true);
        }
        else
        {
            spr.spriteName = string.Empty;
            txt.text = string.Empty;
            NGUITools.SetActive(sprX.gameObject, false);
        }
    }

    /// <summary>
    /// Sets the level number and lights the first level pips. For example, level 3 with five pips
    /// activates pips 0 to 2 and hides 3 and 4.
    /// </summary>
    void SetLevelUI(int level)
    {
        m_txtLevel.text = level.ToString();
        for (int i = 0; i < m_sprLevel.Length; i++)
            NGUITools.SetActive(m_sprLevel[i].gameObject, (i + 1 <= level));
    }

    /// <summary>
    /// Opens the before/after comparison for a rise from newLevel - 1 to newLevel. Only stats whose
    /// values differ are listed, up to the number of rows, followed by any skill whose record
    /// changed. newLevel is saved so that closing the popup can open the max-level panel.
    /// </summary>
    public void ShowLevelupPopup(int newLevel)
    {
        m_SavedNewLevel = newLevel;

        NGUITools.SetActive(m_popupLevelup.gameObject, true);

        if (Infomation.shared.tutorialStep == TutorialStep.Pet_Mascot4)
        {
            MainUIManager.Instance.TouchDef(false);
            MainUIManager.Instance.tutorial.NextTutorial();
        }


        m_newLevel.text = newLevel.ToString();
        // Both rows are looked up by level number, so newLevel must be at least 2 for a previous
        // row to exist.
        CalsaRo.IGPetLevel oldData = data.GetPetLevel(m_petData.Index, newLevel - 1);
        CalsaRo.IGPetLevel newData = data.GetPetLevel(m_petData.Index, newLevel);

        // Loops by m_statName.Length but indexes the four other arrays too, so all five must be at
        // least that long.
        for (int i = 0; i < m_statName.Length; i++)
        {
            NGUITools.SetActive(popupStatObj[i], false);
            NGUITools.SetActive(m_statName[i], false);
            NGUITools.SetActive(m_oldStat[i], false);
            NGUITools.SetActive(m_newStat[i], false);
            NGUITools.SetActive(m_statArrow[i], false);
        }

        int index = 0;

        // Stat types are walked by key from 1 to GetCount, and each one is compared between the
        // two levels.
        var maxIndex = CalsaRo.IGTypeSTAT.GetCount();
        for (int i = 0; i < maxIndex; i++)
        {
            int idx = i + 1;
            var stat = CalsaRo.IGTypeSTAT.GetIGTypeType(idx);

            int oldValue = oldData.GetStatByType(stat);
            int newValue = newData.GetStatByType(stat);

            // Each changed stat fills the next free row. For example, HP 100 to 120 and PAtk 10 to
            // 12 fill rows 0 and 1, and index ends at 2.
            if (oldValue != newValue)
            {
                NGUITools.SetActive(popupStatObj[index], true);
                NGUITools.SetActive(m_statName[index], true);
                NGUITools.SetActive(m_oldStat[index], true);
                NGUITools.SetActive(m_newStat[index], true);
                NGUITools.SetActive(m_statArrow[index], true);

                UILabel labelType = m_statName[index].GetComponent<UILabel>();
                UILabel labelOldValue = m_oldStat[index].GetComponent<UILabel>();
                UILabel labelNewValue = m_newStat[index].GetComponent<UILabel>();

                string typeText = string.Empty;
                if (stat == CalsaRo.IGTypeSTAT.HP)
                    typeText = hp;

                else if (stat == CalsaRo.IGTypeSTAT.MP)
                    typeText = mp;

                else if (stat == CalsaRo.IGTypeSTAT.PATK)
                    typeText = patk;

                else if (stat == CalsaRo.IGTypeSTAT.PDEF)
                    typeText = pdef;

                else if (stat == CalsaRo.IGTypeSTAT.MATK)
                    typeText = matk;

                else if (stat == CalsaRo.IGTypeSTAT.CRIT)
                    typeText = cri;

                else if (stat == CalsaRo.IGTypeSTAT.DODGE)
                    typeText = dodge;

                labelType.text = typeText;

                // Critical and Dodge are shown as percentages of tenths, as in SetStat; other
                // stats are shown as plain integers.
                if (stat == CalsaRo.IGTypeSTAT.CRIT || stat == CalsaRo.IGTypeSTAT.DODGE)
                {
                    labelOldValue.text = Util.GetPersentStr(oldValue / 10f);
                    labelNewValue.text = Util.GetPersentStr(newValue / 10f);
                }
                else
                {
                    labelOldValue.text = oldValue.ToString();
                    labelNewValue.text = newValue.ToString();
                }

                index++;

                // Stops once every row is used; later changed stats are not shown.
                if (index >= m_oldStat.Length) break;
            }
            else
            {
                // An unchanged stat hides the labels of the row at the current index. That row is
                // filled again if a later stat changes.
                NGUITools.SetActive(m_statName[index], false);
                NGUITools.SetActive(m_oldStat[index], false);
                NGUITools.SetActive(m_newStat[index], false);
            }
        }

        // 위치 재조정

        Vector3 v3 = Vector3.zero;
        // Same centring as the info column, using upStatGap. Two rows sit at +18 and -18 around
        // popupStatTargetPos.y, and three rows sit at +36, the target position and -36.
        switch (index)
        {
            case 1:

                popupStatObj[0].transform.localPosition = popupStatTargetPos;

                break;

            case 2:

                v3.y = popupStatTargetPos.y + upStatGap / 2;
                popupStatObj[0].transform.localPosition = v3;

                v3.y = popupStatTargetPos.y - upStatGap / 2;
                popupStatObj[1].transform.localPosition = v3;

                break;

            case 3:

                v3.y = popupStatTargetPos.y + upStatGap;
                popupStatObj[0].transform.localPosition = v3;

                popupStatObj[1].transform.localPosition = popupStatTargetPos;

                v3.y = popupStatTargetPos.y - upStatGap;
                popupStatObj[2].transform.localPosition = v3;

                break;
        }

        CalsaRo.IGSkill oldSkill1 = data.IGSkill.Get(oldData.Skill1);
        CalsaRo.IGSkill newSkill1 = data.IGSkill.Get(newData.Skill1);

        CalsaRo.IGSkill oldSkill2 = data.IGSkill.Get(oldData.Skill2);
        CalsaRo.IGSkill newSkill2 = data.IGSkill.Get(newData.Skill2);

        UISprite spr = null;
        UIAtlas atlas = null;
        string spriteName = string.Empty;

        // The two skill records are compared with !=. A differing pair shows the skill name and
        // the old and new skill levels, with both icons drawn from the old level's data. A missing
        // old skill hides the row and its arrow.
        if (oldSkill1 != newSkill1)
        {
            if (oldSkill1 == null)
            {
                NGUITools.SetActive(m_skill1.gameObject, false);
                NGUITools.SetActive(m_skill1.parent.FindChild("Arrow04").gameObject, false);
            }
            else
            {
                NGUITools.SetActive(m_skill1.gameObject, true);
                m_skill1.FindChild("Label_Skill_Name").GetComponent<UILabel>().text = data.GetString(oldData.Skill1_Name);
                m_skill1.FindChild("Label_Info_Num_1").GetComponent<UILabel>().text = oldSkill1.Level.ToString();
                m_skill1.FindChild("Label_Info_Num_2").GetComponent<UILabel>().text = newSkill1.Level.ToString();

                atlas = AssetBundleManager.Instance.GetAtlas(oldData.Skill_Atlas);
                spriteName = data.IGResourcePath.Get(oldData.Skill1_Icon).Path;

                spr = m_skill1.FindChild("Skill01").GetComponent<UISprite>();
                spr.atlas = atlas;
                spr.spriteName = spriteName;

                spr = m_skill1.FindChild("Skill02").GetComponent<UISprite>();
                spr.atlas = atlas;
                spr.spriteName = spriteName;

                NGUITools.SetActive(m_skill1.parent.FindChild("Arrow04").gameObject, true);
            }
        }
        else
        {
            NGUITools.SetActive(m_skill1.gameObject, false);
        }

        // Skill 2 also toggles objNotSkill: it is shown when the old skill 2 is missing and hidden
        // when one exists. The equal branch leaves objNotSkill as it was.
        if (oldSkill2 != newSkill2)
        {
            if (oldSkill2 == null)
            {
                NGUITools.SetActive(objNotSkill, true);
                NGUITools.SetActive(m_skill2.gameObject, false);
                NGUITools.SetActive(m_skill2.parent.FindChild("Arrow05").gameObject, false);
            }
            else
            {
                NGUITools.SetActive(objNotSkill, false);
                NGUITools.SetActive(m_skill2.gameObject, true);
                m_skill2.FindChild("Label_Skill_Name").GetComponent<UILabel>().text = data.GetString(oldData.Skill2_Name);
                m_skill2.FindChild("Label_Info_Num_1").GetComponent<UILabel>().text = oldSkill2.Level.ToString();
                m_skill2.FindChild("Label_Info_Num_2").GetComponent<UILabel>().text = newSkill2.Level.ToString();

                atlas = AssetBundleManager.Instance.GetAtlas(oldData.Skill_Atlas);
                spriteName = data.IGResourcePath.Get(oldData.Skill2_Icon).Path;

                spr = m_skill2.FindChild("Skill01").GetComponent<UISprite>();
                spr.atlas = atlas;
                spr.spriteName = spriteName;

                spr = m_skill2.FindChild("Skill02").GetComponent<UISprite>();
                spr.atlas = atlas;
                spr.spriteName = spriteName;

                NGUITools.SetActive(m_skill2.parent.FindChild("Arrow05").gameObject, true);
            }
        }
        else
        {
            NGUITools.SetActive(m_skill2.parent.FindChild("Arrow05").gameObject, false);
            NGUITools.SetActive(m_skill2.gameObject, false);
        }
    }

    /// <summary>
    /// Shows the max-level panel with both rewards and plays its sound; CloseMaxLevel hides it
    /// again.
    /// </summary>
    void OpenMaxLevel(int _RewardType1, int _Value1, int _RewardType2, int _Value2)
    {
        MaxLevelObject.SetActive(true);
        SetMaxLevelReward(MaxLevel_Icon1, MaxLevel_Value1, MaxLevel_Name1, _RewardType1, _Value1);
        SetMaxLevelReward(MaxLevel_Icon2, MaxLevel_Value2, MaxLevel_Name2, _RewardType2, _Value2);
        SoundManager.shared.SFXPlay((AudioClip)Resources.Load(DataManager.Inst.IGResourcePath.Get(290032).Path));
    }

    /// <summary>
    /// This screen shows Diamond, Ruby, Gold and Artifact rewards; any other type is logged and
    /// its row hidden until the screen opens again.
    /// </summary>
    void SetMaxLevelReward(UISprite _SpriteIcon, UILabel _LabelValue, UILabel _LabelName, int _Type, int _Value)
    {
        // All three parts are re-shown first, since a previous corrupt or missing reward may have
        // hidden them.
        _SpriteIcon.gameObject.SetActive(true);
        _LabelValue.gameObject.SetActive(true);
        _LabelName.gameObject.SetActive(true);

        if (_Type == CalsaRo.IGTypeREWARDTYPE.DIAMOND.Key)
        {
            _SpriteIcon.atlas = m_SavedMaxLevelIconAtlas;
            _SpriteIcon.spriteName = "Reward_Dia";
            _LabelValue.text = Util.GetCommaStr(_Value);
            _LabelName.text = DataManager.Inst.GetString(106001);
        }
        else if (_Type == CalsaRo.IGTypeREWARDTYPE.RUBY.Key)
        {
            _SpriteIcon.atlas = m_SavedMaxLevelIconAtlas;
            _SpriteIcon.spriteName = "Reward_Ruby";
            _LabelValue.text = Util.GetCommaStr(_Value);
            _LabelName.text = DataManager.Inst.GetString(106003);
        }
        else if (_Type == CalsaRo.IGTypeREWARDTYPE.GOLD.Key)
        {
            _SpriteIcon.atlas = m_SavedMaxLevelIconAtlas;
            _SpriteIcon.spriteName = "Reward_Gold";
            _LabelValue.text = Util.GetCommaStr(_Value);
            _LabelName.text = DataManager.Inst.GetString(106002);
        }
        else if (_Type == CalsaRo.IGTypeREWARDTYPE.ARTIFACT.Key)
        {
            // For an artifact, _Value is the artifact's table index, not an amount; the count
            // shown is always 1.
            CalsaRo.IGArtifact _Data = DataManager.Inst.IGArtifact.Get(_Value);
            if (_Data == null)
            {
                Debug.LogError("Does Not Exist in Artifact Table Data - Index : " + _Value);
                _SpriteIcon.gameObject.SetActive(false);
                _LabelValue.gameObject.SetActive(false);
                _LabelName.gameObject.SetActive(false);
            }
            else
            {
                _SpriteIcon.atlas = AssetBundleManager.Instance.GetAtlas(_Data.ArtifactAtlas);
                _SpriteIcon.spriteName = DataManager.Inst.IGResourcePath.Get(_Data.ArtifactIcon).Path;
                _LabelValue.text = "1";
                _LabelName.text = DataManager.Inst.GetString(_Data.ArtifactName);
            }
        }
        else
        {
            Debug.LogError("Corrupt Reward Type : " + _Type);
            _SpriteIcon.gameObject.SetActive(false);
            _LabelValue.gameObject.SetActive(false);
            _LabelName.gameObject.SetActive(false);
        }
    }

    void CloseMaxLevel()
    {
        MaxLevelObject.SetActive(false);
    }

    /// <summary>
    /// Checks gold against the current level's cost. When gold is short, the store's shortage popup
    /// opens and nothing is sent. Otherwise the current level is recorded, so the refresh after the
    /// reply can detect the rise, and the request is sent.
    /// </summary>
    public void OnClickLevelup()
    {
        if (Infomation.shared.Gold < m_petStat.LevelUp_Amount)
        {
            MainUIManager.Instance.lackPopup.Open(LackPopup.Type.Gold, new LackPopup.CloseEvent(m_store.Lack_OK));
        }
        else
        {
            m_lastLevel = m_myPet.Level;
            m_store.SendPetLevelup(m_petData.Index);
            // Paired with LevelupEnd, which calls TouchDef(false) when the level-up flow finishes.
            MainUIManager.Instance.TouchDef(true);
        }
    }

    public void LevelupEnd()
    {
        MainUIManager.Instance.TouchDef(false);
    }

    public void OnClickEquip()
    {
        m_store.SendPetEquip(m_petData.Index);
    }

    /// <summary>
    /// Hides the info stat names, values and icons and the two level-up nodes, and destroys the
    /// spawned model. The model field is left assigned.
    /// </summary>
    public void Release()
    {
        foreach (var wit in txtStatName)
        {
            if (wit.activeSelf)
                wit.SetActive(false);
        }

        foreach (var wit in txtStatValue)
        {
            if (wit.activeSelf)
                wit.SetActive(false);
        }

        foreach (var wit in sprStat)
        {
            if (wit.gameObject.activeSelf)
                wit.gameObject.SetActive(false);
        }

        transform.FindChild("Ani").FindChild("LevelUP").gameObject.SetActive(false);
        transform.FindChild("Ani").FindChild("LevelUP_MAX").gameObject.SetActive(false);
        if (m_petImage != null)
            NGUITools.Destroy(m_petImage.gameObject);
    }

    /// <summary>
    /// The store list is refreshed before this popup tears down and hides.
    /// </summary>
    public void OnClickClose()
    {
        m_store.UpdatePet();
        Release();
        SetActivePopup(false, null, false, string.Empty);
    }

    /// <summary>
    /// Hides the comparison; a level-up that reached level 10 then shows the max-level rewards.
    /// </summary>
    public void OnClickCloseLevelPopup()
    {
        if (Infomation.shared.tutorialStep == TutorialStep.Pet_LvPopupClose)
            MainUIManager.Instance.tutorial.NextTutorial();

        NGUITools.SetActive(m_popupLevelup.gameObject, false);

        if (m_SavedNewLevel == 10)
            OpenMaxLevel(m_petData.MaxLevelReward_Type1, m_petData.MaxLevelReward_Value1, m_petData.MaxLevelReward_Type2, m_petData.MaxLevelReward_Value2);
    }

    public void OnClick_MaxLevelOK()
    {
        CloseMaxLevel();
    }

    /// <summary>
    /// Clears the serialized and cached UI references when this component is destroyed.
    /// </summary>
    void OnDestroy()
    {
        petClass = null;
        m_txtName = null;
        m_popupLevelup = null;

        objStat = null;
        txtStatName = null;
        txtStatValue = null;
        sprStat = null;

        m_sprSkill1 = null;
        m_txtSkill1 = null;
        m_txtSkill1Des = null;
        m_EmptySkill1 = null;

        m_sprSkill2 = null;
        m_txtSkill2 = null;
        m_txtSkill2Des = null;
        m_EmptySkill2 = null;

        m_btnLevelup = null;
        m_btnEquip = null;

        m_txtLevel = null;
        m_sprLevel = null;

        m_sprReward1 = null;
        m_sprReward2 = null;
        m_sprX1 = null;
        m_sprX2 = null;
        m_txtReward1 = null;
        m_txtReward2 = null;

        m_newLevel = null;
        popupStatObj = null;
        m_statName = null;
        m_oldStat = null;
        m_newStat = null;
        m_statArrow = null;
        m_skill1 = null;
        m_skill2 = null;
        objNotSkill = null;

        glow = null;

        skill1 = null;
        skill2 = null;
        petStat = null;

        MaxLevelObject = null;
        MaxLevel_Icon1 = null;
        MaxLevel_Value1 = null;
        MaxLevel_Name1 = null;

        MaxLevel_Icon2 = null;
        MaxLevel_Value2 = null;
        MaxLevel_Name2 = null;

        m_SavedMaxLevelIconAtlas = null;
    }
}
