/*
 * A store list slot that shows one pet's name, grade icon, 3D model, up to three stat rows, skill
 * names, level pips and select buttons. Init caches references, sets the fixed button labels from
 * localized strings, stores the pet definition and calls UpdateSlot. UpdateSlot finds the player's
 * copy of the pet, fetches that level's stats (level 1 when the pet is not owned), then refreshes
 * the image, stats, skills, level and buttons in that order. The model is built only on the first
 * UpdateSlot after Init, so later refreshes change only text, rows and buttons. Clicks forward the
 * pet to the Store_Pet given to Init.
 */
using System.Text;
using UnityEngine;

public class Slot_Pet : MonoBehaviour
{
    #region Member Variables
    private Transform m_transform = null;   // 트랜스폼 캐쉬
    /// <summary>
    /// Pet definition set through SetSlot; its Index keys the owned-pet and level lookups in
    /// UpdateSlot.
    /// </summary>
    private CalsaRo.IGPet m_petData = null;
    /// <summary>
    /// Stats for the pet at its current level, or at level 1 when it is not owned; read by
    /// SetPetStat and SetPetSkill.
    /// </summary>
    private CalsaRo.IGPetLevel m_petStat = null;
    private Infomation m_information = null;
    private Store_Pet m_store;

    private Transform m_petImage = null;
    /// <summary>
    /// The player's copy of this pet, or null when not owned; null drives the lock sprite, level 1
    /// and the hidden buttons.
    /// </summary>
    private ProtoDataModel.PD_Pet m_myPet;
    /// <summary>
    /// True when this pet is the one stored in Infomation.shared.petInfo.
    /// </summary>
    private bool m_isSelected;

    // Insepctor 변수..
    #region Inspector

    public UISprite m_sprClass;
    public UILabel m_txtName;

    public Transform m_option;
    /// <summary>
    /// Centre position of the stat rows; SetPetStat spreads the shown rows above and below it.
    /// </summary>
    public Vector3 targetOptionObj;
    /// <summary>
    /// Parallel to m_sprIcon, m_txtOptionName and m_txtOption; SetPetStat indexes 0 to 2, so each
    /// needs at least three entries.
    /// </summary>
    public GameObject[] optionObj;
    public UISprite[] m_sprIcon;
    public UILabel[] m_txtOptionName;
    public UILabel[] m_txtOption;

    public UILabel m_txtLevel;
    /// <summary>
    /// Level pips; pip i is shown when the level is at least i + 1.
    /// </summary>
    public UISprite[] m_sprLevel = null;
    public GameObject m_objLv;
    public GameObject m_sprLock;

    public UILabel m_txtSkill1;
    public UILabel m_txtSkill2;
    public GameObject m_bgSkill2;

    public GameObject m_btnSelectOn = null;
    public GameObject m_btnSelectOff = null;

    public GameObject openBG;
    #endregion

    /// <summary>
    /// Vertical spacing between stat rows; with two rows objGap / 2 is integer division, giving
    /// offsets of 13.
    /// </summary>
    private int objGap = 26;
    #endregion

    #region Function Member

    /// <summary>
    /// 초기화
    /// </summary>
    /// <param name="petData"></param>
    /// <param name="store"></param>
    public void Init(CalsaRo.IGPet petData, Store_Pet store)
    {
        m_transform = transform;
        // Cleared so the next SetPetImage call builds a model for this slot.
        m_petImage = null;

        m_store = store;
        m_information = Infomation.shared;

        // These child paths must exist under the slot prefab, since each lookup is used without a
        // null check.
        UILabel lbl = transform.FindChild("Button_Lock/Label_No_have").GetComponent<UILabel>();
        lbl.text = DataManager.Inst.GetString(104056);
        UILabel lbl2 = transform.FindChild("Button_Select_ON/Label").GetComponent<UILabel>();
        lbl2.text = DataManager.Inst.GetString(104011);
        UILabel lbl3 = transform.FindChild("Button_Select_OFF/Label").GetComponent<UILabel>();
        lbl3.text = DataManager.Inst.GetString(104012);
        SetSlot(petData);
    }

    /// <summary>
    /// 슬롯 세팅
    /// </summary>
    /// <param name="petData"></param>
    private void SetSlot(CalsaRo.IGPet petData)
    {
        m_petData = petData;
        UpdateSlot();
    }

    /// <summary>
    /// 트랜스폼 반환
    /// </summary>
    /// <returns></returns>
    public Transform GetTransform()
    {
        return m_transform;
    }

    /// <summary>
    /// 펫 데이터 반환
    /// </summary>
    /// <returns></returns>
    public CalsaRo.IGPet GetPetData()
    {
        return m_petData;
    }

    /// <summary>
    /// 슬롯을 업데이트한다.
    /// </summary>
    public void UpdateSlot()
    {
        //	Pet Data
        m_myPet = m_information.FindMyPet(m_petData.Index);
        // Unowned pets use level 1, so the store shows their base stats.
        m_petStat = DataManager.Inst.GetPetLevel(m_petData.Index,
            m_myPet == null ? 1 : m_myPet.Level);

        // Selected only when an equipped pet exists and its Index matches; with no equipped pet
        // every slot shows as unselected.
        m_isSelected = m_information.petInfo != null && m_petData.Index == m_information.petInfo.Index;
        m_txtName.text = DataManager.Inst.GetString(m_petData.PetName);

        m_sprClass.spriteName = Util.GetClassIconName(m_petData.Grade);
        // set.
        SetPetImage();
        SetPetStat();
        SetPetSkill();
        SetPetLevel();
        SetButtons();
    }

    private void SetPetImage()
    {
        // Guard that makes the model a one-time build; the particle size scaling below multiplies
        // the current size, so repeating it would shrink or grow particles again.
        if (null == m_petImage)
        {
            //	Pet 생성
            GameObject petObj = AssetBundleManager.Instance.GetPet(m_petData.PetResources) as GameObject;
            m_petImage = (Instantiate(petObj) as GameObject).transform;
            m_petImage.name = "Pet";

            //  추가
            Transform tfPetPanel = m_transform.FindChild("Pet Panel");
            m_petImage.parent = tfPetPanel;

            // A non-zero AirType keeps the model at the panel centre; zero places it 100 units
            // lower and turns off its sprite's TweenPosition.
            if (0 != m_petData.AirType)
            {
                m_petImage.localPosition = Vector3.zero;
            }
            else
            {
                m_petImage.localPosition = new Vector3(0f, -100f, 0f);

                TweenPosition nTP = m_petImage.FindChild("Sprite").GetComponent<TweenPosition>();
                if (nTP == null)
                {
                    Debug.LogError("TweenPosition is NULL");
                }
                else
                {
                    nTP.enabled = false;
                }
            }
            m_petImage.localScale = Vector3.one;
            UIPanel uiPanel = m_transform.FindChild("Pet Panel").GetComponent<UIPanel>();

            m_petImage.FindChild("Sprite").FindChild("Effect_Front").gameObject.SetActive(false);
            m_petImage.FindChild("Skill").gameObject.SetActive(false);
            // Deactivating then reactivating makes the model's components receive OnDisable and
            // OnEnable after the child objects above were hidden.
            m_petImage.gameObject.SetActive(false);
            m_petImage.gameObject.SetActive(true);

            // set TYP_UI_UNDER renderer.
            EffectRenderQ[] effectQs = m_petImage.GetComponentsInChildren<EffectRenderQ>();
            foreach (EffectRenderQ effectQ in effectQs)
            {
                if (effectQ == null)
                    continue;

                // One above the panel's starting render queue, the same value used for particles
                // and meshes below.
                effectQ.renderQ = uiPanel.startingRenderQueue + 1;
            }

            // Reference aspect ratio of 16:9.
            var base_width = 1.7777778f;   //	기본 (1280 / 720)
            var width = (float)Screen.width / (float)Screen.height;
            // Ratio of the screen aspect to 16:9; 2560x1440 gives 1.0, 2400x1080 gives about 2.222
            // / 1.778 = 1.25.
            float depth = width / base_width;

            // 파티클
            ParticleRenderer[] particleArr = m_petImage.GetComponentsInChildren<ParticleRenderer>();
            foreach (ParticleRenderer particle in particleArr)
            {
                // RendererCulling is added only when absent, so each particle object gets at most
                // one.
                if (particle.gameObject.GetComponent<RendererCulling>() == null)
                {
                    particle.gameObject.AddComponent<RendererCulling>();
                }

                particle.material.renderQueue = uiPanel.startingRenderQueue + 1;
                // Start size is scaled by the panel's x scale and the aspect factor; size 1 with
                // panel scale 0.5 and depth 1.25 becomes 0.625.
                particle.particleSystem.startSize = particle.particleSystem.startSize * tfPetPanel.localScale.x * depth;
            }
            // 신형 파티클.
            ParticleSystemRenderer[] newParticleArr = m_petImage.GetComponentsInChildren<ParticleSystemRenderer>();
            foreach (ParticleSystemRenderer particle in newParticleArr)
            {
                if (particle.gameObject.GetComponent<RendererCulling>() == null)
                {
                    particle.gameObject.AddComponent<RendererCulling>();
                }

                particle.material.renderQueue = uiPanel.startingRenderQueue + 1;
                particle.particleSystem.startSize = particle.particleSystem.startSize * tfPetPanel.localScale.x * depth;
            }

            MeshRenderer[] meshRender = m_petImage.GetComponentsInChildren<MeshRenderer>();
            foreach (MeshRenderer mesh in meshRender)
            {
                if (mesh == null)
                    continue;
                mesh.material.renderQueue = uiPanel.startingRenderQueue + 1;
            }
        }
    }

    private void SetPetStat()
    {
        StringBuilder sb = new StringBuilder();

        // All three rows start hidden; each stat below claims the first still-hidden row.
        for (int i = 0; i < 3; i++)
        {
            optionObj[i].SetActive(false);
            m_txtOption[i].gameObject.SetActive(false);
        }
        int maxLine = 3;
        int nowLine = 0;

        // Stats are tried in the order HP, MP, PAtk, MAtk, PDef, Critical, Dodge, and only
        // positive values get a row. Once three rows are active the loops find no free row, so
        // later positive stats are not shown.
        if (0 < m_petStat.HP)
        {
            for (int i = 0; i < maxLine; i++)
            {
                // activeSelf marks a row as taken, which is why the rows were deactivated at the
                // top.
                if (!optionObj[i].activeSelf)
                {
                    m_sprIcon[i].spriteName = "Stat_HP";
                    m_txtOptionName[i].text = DataManager.Inst.GetString(102001);
                    NGUITools.SetActive(optionObj[i], true);
                    m_txtOption[i].text = string.Format("+{0}", m_petStat.HP.ToString());
                    NGUITools.SetActive(m_txtOption[i].gameObject, true);

                    nowLine++;
                    break;
                }
            }
        }
        if (0 < m_petStat.MP)
        {
            for (int i = 0; i < maxLine; i++)
            {
                if (!optionObj[i].activeSelf)
                {
                    m_sprIcon[i].spriteName = "Stat_MP";
                    m_txtOptionName[i].text = DataManager.Inst.GetString(102002);
                    NGUITools.SetActive(optionObj[i], true);
                    m_txtOption[i].text = string.Format("+{0}", m_petStat.MP.ToString());
                    NGUITools.SetActive(m_txtOption[i].gameObject, true);

                    nowLine++;
                    break;
                }
            }
        }
        if (0 < m_petStat.PAtk)
        {
            for (int i = 0; i < maxLine; i++)
            {
                if (!optionObj[i].activeSelf)
                {
                    m_sprIcon[i].spriteName = "Stat_Attack";
                    m_txtOptionName[i].text = DataManager.Inst.GetString(102003);
                    NGUITools.SetActive(optionObj[i], true);
                    m_txtOption[i].text = string.Format("+{0}", m_petStat.PAtk.ToString());
                    NGUITools.SetActive(m_txtOption[i].gameObject, true);

                    nowLine++;
                    break;
                }
            }
        }
        if (0 < m_petStat.MAtk)
        {
            for (int i = 0; i < maxLine; i++)
            {
                if (!optionObj[i].activeSelf)
                {
                    m_sprIcon[i].spriteName = "Stat_Magic";
                    m_txtOptionName[i].text = DataManager.Inst.GetString(102004);
                    NGUITools.SetActive(optionObj[i], true);
                    m_txtOption[i].text = string.Format("+{0}", m_petStat.MAtk.ToString());
                    NGUITools.SetActive(m_txtOption[i].gameObject, true);

                    nowLine++;
                    break;
                }
            }
        }
        if (0 < m_petStat.PDef)
        {
            for (int i = 0; i < maxLine; i++)
            {
                if (!optionObj[i].activeSelf)
                {
                    m_sprIcon[i].spriteName = "Stat_Defence";
                    m_txtOptionName[i].text = DataManager.Inst.GetString(102005);
                    NGUITools.SetActive(optionObj[i], true);
                    m_txtOption[i].text = string.Format("+{0}", m_petStat.PDef.ToString());
                    NGUITools.SetActive(m_txtOption[i].gameObject, true);

                    nowLine++;
                    break;
                }
            }
        }
        if (0 < m_petStat.Critical)
        {
            for (int i = 0; i < maxLine; i++)
            {
                if (!optionObj[i].activeSelf)
                {
                    m_sprIcon[i].spriteName = "Stat_Critical";
                    m_txtOptionName[i].text = DataManager.Inst.GetString(102006);
                    NGUITools.SetActive(optionObj[i], true);
                    // Critical is stored in tenths; 125 becomes 12.5 before percent formatting.
                    // Dodge below uses the same scale.
                    m_txtOption[i].text = Util.GetPersentStr(m_petStat.Critical / 10f);
                    NGUITools.SetActive(m_txtOption[i].gameObject, true);

                    nowLine++;
                    break;
                }
            }
        }
        if (0 < m_petStat.Dodge)
        {
            for (int i = 0; i < maxLine; i++)
            {
                if (!optionObj[i].activeSelf)
                {
                    m_sprIcon[i].spriteName = "Stat_Dodge";
                    m_txtOptionName[i].text = DataManager.Inst.GetString(102007);
                    NGUITools.SetActive(optionObj[i], true);
                    m_txtOption[i].text = Util.GetPersentStr(m_petStat.Dodge / 10f);
                    NGUITools.SetActive(m_txtOption[i].gameObject, true);

                    nowLine++;
                    break;
                }
            }
        }

        Vector3 motionTarget = Vector3.zero;
        // Rows are centred on targetOptionObj: one row sits on it, two sit at y + 13 and y - 13,
        // three at y + 26, y and y - 26. With no rows no position is changed.
        switch (nowLine)
        {
            case 1:
                optionObj[0].transform.localPosition = targetOptionObj;
                break;
            case 2:
                motionTarget.x = targetOptionObj.x;
                motionTarget.y = targetOptionObj.y + (objGap / 2);
                optionObj[0].transform.localPosition = motionTarget;

                motionTarget.y = targetOptionObj.y - (objGap / 2);
                optionObj[1].transform.localPosition = motionTarget;
                break;
            case 3:
                motionTarget.x = targetOptionObj.x;
                motionTarget.y = targetOptionObj.y + objGap;
                optionObj[0].transform.localPosition = motionTarget;

                optionObj[1].transform.localPosition = targetOptionObj;

                motionTarget.y = targetOptionObj.y - objGap;
                optionObj[2].transform.localPosition = motionTarget;
                break;
        }
    }

    private void SetPetSkill()
    {
        // A name id of 0 means the skill is absent and leaves the label empty; the second skill's
        // background is hidden in that case too.
        m_txtSkill1.text = (m_petStat.Skill1_Name == 0 ? string.Empty : DataManager.Inst.GetString(m_petStat.Skill1_Name));
        m_txtSkill2.text = (m_petStat.Skill2_Name == 0 ? string.Empty : DataManager.Inst.GetString(m_petStat.Skill2_Name));
        m_bgSkill2.SetActive((m_petStat.Skill2_Name == 0 ? false : true));
    }

    private void SetPetLevel()
    {
        // The lock sprite is shown only for pets the player does not own.
        m_sprLock.SetActive( m_myPet == null );
        int nowLevel = m_myPet == null ? 1 : m_myPet.Level;
        m_txtLevel.text = nowLevel.ToString();

        for (int i = 0; i < m_sprLevel.Length; i++)
        {
            // Level 3 shows pips 0 to 2 and hides the rest.
            m_sprLevel[i].gameObject.SetActive((i + 1) <= nowLevel);
        }
        // EFFECT
        if (10 <= nowLevel)
        {
            // The m_objLv effect shows only from level 10 upward.
            NGUITools.SetActive(m_objLv, true);
        }
        else
        {
            NGUITools.SetActive(m_objLv, false);
        }
    }

    private void SetButtons()
    {
        // Unowned pets get neither select button nor openBG; owned pets show exactly one of the on
        // and off buttons, matching m_isSelected.
        if (m_myPet == null)
        {
            NGUITools.SetActive(m_btnSelectOn, false);
            NGUITools.SetActive(m_btnSelectOff, false);
            NGUITools.SetActive(openBG, false);
        }
        else
        {
            NGUITools.SetActive(m_btnSelectOff, !(m_isSelected));
            NGUITools.SetActive(m_btnSelectOn, m_isSelected);
            NGUITools.SetActive(openBG, true);
        }
    }

    public void SetActiveOptionView(bool b)
    {
        // Shows or hides the whole stat option panel.
        NGUITools.SetActive(m_option.gameObject, b);
    }

    void OnDestroy()
    {
        // Drops inspector references when the slot is destroyed.
        m_sprClass = null;
        m_txtName = null;

        m_option = null;
        optionObj = null;
        m_txtOptionName = null;
        m_txtOption = null;

        m_txtLevel = null;
        m_sprLevel = null;
        m_objLv = null;

        m_sprLock = null;

        m_txtSkill1 = null;
        m_txtSkill2 = null;
        m_bgSkill2 = null;

        m_btnSelectOn = null;
        m_btnSelectOff = null;

        openBG = null;
    }

    #endregion

    #region UIEvent
    public void OnClickSlot()
    {
        // Hands this slot's pet definition to the store, which decides how to respond.
        m_store.OnClickSlot(m_petData);
    }

    public void OnClickSelect()
    {
        // Asks the store to send an equip request for this pet's Index.
        m_store.SendPetEquip(m_petData.Index);
    }
    #endregion
}
