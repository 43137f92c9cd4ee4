/*
 * Runs the character roster screen: a wrapping scroll list of character cards drawn from the
 * character table and the player's owned characters, plus popups for details, level-up results,
 * max-level rewards and purchase-challenge progress. Open takes the largest active sale rate and
 * sorts the table list, then either runs the one-time Init or refreshes the wrap content. The wrap
 * content's onWarp callback, Wrap, fills each reused card and records in m_SavedItemList which
 * character index it now shows. Buying, levelling and selecting send a request through
 * Player_ProtocolHandler, then a coroutine polls its State and redraws the affected card and
 * popup. Close destroys the card models and pops the screen from the UI stack.
 */
using CalsaRo;
using HDWebClientTest.GameContants;
using ProtoDataModel;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CharacterList : UI_Basic
{
    public UIScrollView ScrollView;
    public UIWrapContent_Custom WrapContent;

    public GameObject InfoObject;
    public UILabel Info_Name;
    public UISprite Info_Class;
    public GameObject Info_TargetPosition;
    public GameObject Info_Level;
    public GameObject Info_Stat_TargetPosition;
    public GameObject Info_Stat;
    public UILabel Info_Stat_Bonus;
    public UISprite Info_SkillIcon1;
    public UILabel Info_SkillName1;
    public UILabel Info_SkillInfo1;
    public GameObject Info_SkillEmpty1;
    public UISprite Info_SkillIcon2;
    public UILabel Info_SkillName2;
    public UILabel Info_SkillInfo2;
    public GameObject Info_SkillEmpty2;
    public UISprite Info_Reward1Type;
    public GameObject Info_Reward1ValueMark;
    public UILabel Info_Reward1Value;
    public UISprite Info_Reward2Type;
    public GameObject Info_Reward2ValueMark;
    public UILabel Info_Reward2Value;
    public GameObject Info_Dia_Lock_Button;
    public GameObject Info_Gold_Lock_Button;
    public GameObject Info_Dia_Button;
    public GameObject Info_Gold_Button;
    public GameObject Info_LevelUp_Button;
    public GameObject Info_Package_Button;
    public GameObject Info_LevelUpEffect;
    public GameObject Info_MaxLevelUpEffect;

    /// <summary>
    /// Table index of the character shown in the Info popup, or -1 while it is closed. The popup's
    /// buy, level-up and challenge buttons read it instead of taking an argument, so it must be set
    /// before any of them can be clicked.
    /// </summary>
    private int m_Info_SavedIndex = -1;
    /// <summary>
    /// Model instantiated under Info_TargetPosition by Set_InfoBase. CloseInfo and Lack_OK destroy
    /// it. _LevelUpEffect reads its PositionCenter child, so it has to exist while a level-up
    /// result plays.
    /// </summary>
    private Transform m_Info_SavedCharacterImage = null;

    public GameObject LevelUpObject;
    public UILabel LevelUp_Level;
    public GameObject LevelUp_Stat;
    public GameObject LevelUp_SkillBackground1;
    public GameObject LevelUp_SkillBackground2;
    public GameObject LevelUp_NoSkillTextObject;
    public GameObject LevelUp_SkillObject1;
    public UILabel LevelUp_SkillName1;
    public UISprite LevelUp_SkillIcon1_Old;
    public UILabel LevelUp_SkillLevel1_Old;
    public UISprite LevelUp_SkillIcon1_New;
    public UILabel LevelUp_SkillLevel1_New;
    public GameObject LevelUp_SkillObject2;
    public UILabel LevelUp_SkillName2;
    public UISprite LevelUp_SkillIcon2_Old;
    public UILabel LevelUp_SkillLevel2_Old;
    public UISprite LevelUp_SkillIcon2_New;
    public UILabel LevelUp_SkillLevel2_New;
    public GameObject MaxLevelObject;
    public UISprite MaxLevel_Icon1;
    public UILabel MaxLevel_Value1;
    public UILabel MaxLevel_Name1;
    public UISprite MaxLevel_Icon2;
    public UILabel MaxLevel_Value2;
    public UILabel MaxLevel_Name2;

    /// <summary>
    /// Atlas that MaxLevel_Icon1 had in the prefab, captured in Init. The currency branches of
    /// SetMaxLevelReward put it back after an artifact reward has swapped in an artifact atlas.
    /// </summary>
    private UIAtlas m_SavedMaxLevelIconAtlas = null;

    public GameObject ChallengeObject;
    public UILabel Challenge_Title;
    public UILabel Challenge_Text;

    /// <summary>
    /// Set at the end of Init, so labels, sounds, the initial scroll position and the onWarp hook
    /// are set up only once per instance.
    /// </summary>
    private bool m_Init = false;

    /// <summary>
    /// Whether the stat panels on the cards are visible. OnClick_Stat toggles it,
    /// SetCharacterObject_Stat applies it when a card is redrawn, and Close resets it to false.
    /// </summary>
    private bool m_IsOpenStat = false;

    private AudioClip m_Sound_CharacterBuy = null;
    private AudioClip m_Sound_CharacterLevelUp = null;
    private AudioClip m_Sound_CharacterLevelUpMax = null;
    private AudioClip m_Sound_MaxLevelPopup = null;
    private AudioClip m_Sound_SelectedCharacter = null;

    /// <summary>
    /// Sorted snapshot of the character table, rebuilt by each Open. Wrap maps scroll slot n to
    /// element n. A purchase does not re-sort it, so a newly bought card keeps its slot until the
    /// next Open.
    /// </summary>
    private List<CalsaRo.IGCharacter> m_SavedSortedList = null;
    /// <summary>
    /// Maps each reused card GameObject to the character index it currently shows; GetListItem
    /// searches it in reverse. An entry is added the first time Wrap sees a card and overwritten on
    /// later reuse. Close and OnClick_Stat walk its keys to reach every card.
    /// </summary>
    private Dictionary<GameObject, int> m_SavedItemList = new Dictionary<GameObject, int>();

    /// <summary>
    /// Fraction taken off diamond prices, for example 0.3 for 30%. Open sets it from the largest
    /// current CHARSALE event. Only diamond prices use it; gold prices are shown and checked
    /// undiscounted.
    /// </summary>
    private float m_EventSalePercent = 0f;

    /// <summary>
    /// Character whose LevelUp popup is open. CloseLevelUp reads it to decide whether the max-level
    /// popup follows, then resets it to -1.
    /// </summary>
    private int m_SavedIndex = -1;

    /// <summary>
    /// Stat type keys 1 through 8 are probed, and only stats with a positive or changed value get a
    /// row. The reset loops hide only rows 01 to 03, so each stat layout expects at most three rows
    /// in use.
    /// </summary>
    private readonly int StatTypeCount = 8;


    #region Info

    /// <summary>
    /// Opens the detail popup for a table character index. It returns early if the index is not in
    /// the table or the popup is already showing, so a second click cannot instantiate a second
    /// model. For an unowned character the level-1 row is used, so stats and skills preview level
    /// 1. Each Set_Info call fills one section of the popup, and Set_InfoBase creates the model.
    /// The tutorial advances when it sits at CharacterBuy_Lvup.
    /// </summary>
    void OpenInfo(int _Index)
    {
        CalsaRo.IGCharacter TableCharacter = DataManager.Inst.IGCharacter.Get(_Index);
        if (TableCharacter == null)
        {
            Debug.LogError("Does not exist CharacterIndex : " + _Index);
            return;
        }

        // This check runs after the table lookup. An already open popup keeps its current
        // character and model, and m_Info_SavedIndex is not overwritten.
        if (InfoObject.activeInHierarchy)
        {
            return;
        }

        InfoObject.SetActive(true);

        // Stored before the sections are filled, because the buttons set up by Set_InfoButton act
        // on this index when clicked.
        m_Info_SavedIndex = _Index;

        PD_Character MyCharacter = Infomation.shared.FindMyCharacter(TableCharacter.Index);
        IGCharacterLevel TableCharacterLevel = DataManager.Inst.GetCharacterLevel(TableCharacter.Index, MyCharacter == null ? 1 : MyCharacter.Level);

        Set_InfoBase(TableCharacter);
        Set_InfoStat(TableCharacterLevel);
        Set_InfoLevel(MyCharacter);
        Set_InfoSkill(TableCharacterLevel);
        Set_InfoMaxLevelReward(TableCharacter);
        Set_InfoButton(TableCharacter, MyCharacter, TableCharacterLevel);

        // The clip for this sound is loaded through the resource-path table on every open instead
        // of being cached in Init like the other clips.
        SoundManager.shared.SFXPlay((AudioClip)Resources.Load(DataManager.Inst.IGResourcePath.Get(290001).Path));

        if( Infomation.shared.tutorialStep == TutorialStep.CharacterBuy_Lvup )
        {
            MainUIManager.Instance.tutorial.NextTutorial();
        }
    }

    /// <summary>
    /// Clears the saved index, destroys the model and hides the popup; it does nothing if the popup
    /// is already hidden. The tutorial advances when it sits at CharacterBuy_StatClick.
    /// </summary>
    void CloseInfo()
    {
        if( InfoObject.activeInHierarchy == false )
        {
            return;
        }

        m_Info_SavedIndex = -1;

        if( m_Info_SavedCharacterImage != null )
        {
            // Each OpenInfo instantiates a fresh model, so skipping this destroy would stack
            // another model under the target position on every reopen.
            GameObject.DestroyObject(m_Info_SavedCharacterImage.gameObject);
            m_Info_SavedCharacterImage = null;
        }

        InfoObject.SetActive(false);

        if( Infomation.shared.tutorialStep == TutorialStep.CharacterBuy_StatClick )
        {
            MainUIManager.Instance.tutorial.NextTutorial();
        }
    }

    /// <summary>
    /// Sets the class icon and name, then instantiates the character prefab as a static display. It
    /// turns off the Move animation and the three Swing objects, destroys the collider, run smog
    /// and skill action, and only deactivates the Shield. If the prefab is missing it returns after
    /// the labels, leaving m_Info_SavedCharacterImage null.
    /// </summary>
    void Set_InfoBase(IGCharacter _Character)
    {
        Info_Class.spriteName = Util.GetClassIconName(_Character.Grade);
        Info_Name.text = DataManager.Inst.GetString(_Character.Name);

        GameObject LoadedPrefab = AssetBundleManager.Instance.GetCharacter(_Character.CharacterPrefab) as GameObject;
        if (LoadedPrefab == null)
        {
            Debug.LogError("Does Not Exist Prefab - Name : " + _Character.CharacterPrefab);
            return;
        }

        m_Info_SavedCharacterImage = (GameObject.Instantiate(LoadedPrefab) as GameObject).transform;
        m_Info_SavedCharacterImage.transform.FindChild("Move").animation.enabled = false;
        m_Info_SavedCharacterImage.transform.FindChild("Swing_01").gameObject.SetActive(false);
        m_Info_SavedCharacterImage.transform.FindChild("Swing_02").gameObject.SetActive(false);
        m_Info_SavedCharacterImage.transform.FindChild("Swing_03").gameObject.SetActive(false);
        GameObject.Destroy(m_Info_SavedCharacterImage.GetComponent<BoxCollider>());
        GameObject.Destroy(m_Info_SavedCharacterImage.FindChild("Move/Eff_RunSmog").gameObject);
        GameObject.Destroy(m_Info_SavedCharacterImage.FindChild("Move/Skill_Action").gameObject);
        m_Info_SavedCharacterImage.FindChild("Move/Shield").gameObject.SetActive(false);

        UIPanel Panel = m_Info_SavedCharacterImage.GetComponent<UIPanel>();
        // Offset that moves the model's panel to start 10 render-queue slots above the popup
        // panel. Example: popup starting at 3000 and model panel at 3000 gives a distance of 10,
        // so the model starts at 3010. The same 10 is added to every effect's renderQ below,
        // keeping particles in their original order relative to the model.
        int RenderQueue_Distance = InfoObject.GetComponent<UIPanel>().startingRenderQueue + 10 - Panel.startingRenderQueue;
        // StartAt makes the panel use startingRenderQueue as given, and depth one above the popup
        // keeps the model drawn over the popup's own widgets.
        Panel.renderQueue = UIPanel.RenderQueue.StartAt;
        Panel.depth = InfoObject.GetComponent<UIPanel>().depth + 1;
        Panel.startingRenderQueue += RenderQueue_Distance;

        Animation Ani = m_Info_SavedCharacterImage.FindChild("Move/AniClip").GetComponent<Animation>();
        // The idle clip name is derived by replacing "Run" in the default clip's name, so a
        // default clip named "Hero_Run" looks up "Hero_Idle". If no such clip exists, nothing is
        // played and the default clip state is left as it is.
        string AniIdle = Ani.clip.name.Replace("Run", "Idle");
        AnimationClip Clip = Ani.GetClip(AniIdle);
        if (Clip != null)
        {
            Ani.Play(AniIdle);
        }

        // UIScale is stored in thousandths, so 1500 becomes 1.5 and 800 becomes 0.8. Only x and y
        // are scaled; z keeps the prefab's value.
        float Scale = _Character.UIScale / 1000f;
        // The scale is read before reparenting, because assigning Transform.parent keeps the world
        // transform and would change localScale. The new localScale is then computed from the
        // prefab's own value.
        Vector3 ModelScale = m_Info_SavedCharacterImage.localScale;
        m_Info_SavedCharacterImage.parent = Info_TargetPosition.transform;
        m_Info_SavedCharacterImage.localPosition = Vector3.zero;
        m_Info_SavedCharacterImage.localScale = new Vector3(ModelScale.x * Scale, ModelScale.y * Scale, ModelScale.z);

        // Ratio compares the screen aspect with 16:9. At 1920x1080 it is 1.0; at 2400x1080 it is
        // 2.222/1.778, about 1.25. Particle start sizes are multiplied by both the model Scale and
        // this Ratio.
        float MainCameraRatio = 16f / 9f;
        float ScreenRatio = (float)Screen.width / (float)Screen.height;  // 589/320 이런 값나옴.
        float Ratio = ScreenRatio / MainCameraRatio;
        // Passing true includes inactive children, so effects that are switched off now also get
        // the shifted queue and the rescaled size.
        EffectRenderQ[] Effects = m_Info_SavedCharacterImage.GetComponentsInChildren<EffectRenderQ>(true);
        for( int i = 0; i < Effects.Length; i++ )
        {
            Effects[i].renderQ += RenderQueue_Distance;

            // SearchChild chooses between updating every particle renderer under the effect and
            // updating only the renderer on the effect's own object. Both paths give the renderer
            // material the effect's shifted renderQ. Reading Renderer.material gives each renderer
            // its own material instance, so the change does not touch the shared asset.
            if (Effects[i].SearchChild)
            {
                ParticleSystemRenderer[] Renderers = Effects[i].GetComponentsInChildren<ParticleSystemRenderer>(true);
                for (int j = 0; j < Renderers.Length; j++)
                {
                    if (Renderers[j] == null)
                    {
                        continue;
                    }
                    Renderers[j].material.renderQueue = Effects[i].renderQ;
                    
                    Renderers[j].particleSystem.startSize = Renderers[j].particleSystem.startSize * Scale * Ratio;
                }
            }
            else
            {
                ParticleSystemRenderer Renderer = Effects[i].GetComponent<ParticleSystemRenderer>();
                if (Renderer == null)
                {
                    continue;
                }
                Renderer.material.renderQueue = Effects[i].renderQ;

                Renderer.particleSystem.startSize = Renderer.particleSystem.startSize * Scale * Ratio;
            }
        }
    }

    /// <summary>
    /// Fills the popup's stat rows from a level row. It hides rows 01 to 03, then walks stat types
    /// 1 to 8 and fills the next free row for each type with a positive value, so rows pack in type
    /// order with no gaps for zero stats. It then centres the filled rows vertically and writes the
    /// bonus line.
    /// </summary>
    void Set_InfoStat(IGCharacterLevel _CharacterStat)
    {
        for (int i = 1; i <= 3; i++)
        {
            Info_Stat.transform.FindChild(i.ToString("D2")).gameObject.SetActive(false);
        }

        int StatCount = 0;
        for (int i = 0; i < StatTypeCount; i++)
        {
            int TypeStat = i + 1;
            IGTypeSTAT StatType = IGTypeSTAT.GetIGTypeType(TypeStat);
            int Value = _CharacterStat.GetStatByType(StatType);
            if (Value > 0)
            {
                ++StatCount;
                string StatCountStr = StatCount.ToString("D2");
                Info_Stat.transform.FindChild(StatCountStr).gameObject.SetActive(true);
                
                _Set_Stat_Icon(Info_Stat.transform.FindChild(StatCountStr + "/Icon" + StatCountStr).GetComponent<UISprite>(), StatType);
                Info_Stat.transform.FindChild(StatCountStr + "/Label_text" + StatCountStr).GetComponent<UILabel>().text = _StatString(StatType);
                // CRIT and DODGE are stored in tenths of a percent, so 125 is passed as 12.5 to
                // the percent formatter. Other stats show as "+" with thousands separators, for
                // example "+1,234".
                if (StatType == IGTypeSTAT.CRIT || StatType == IGTypeSTAT.DODGE)
                {
                    Info_Stat.transform.FindChild(StatCountStr + "/Label_+" + StatCountStr).GetComponent<UILabel>().text = Util.GetPersentStr(Value / 10f);
                }
                else
                {
                    Info_Stat.transform.FindChild(StatCountStr + "/Label_+" + StatCountStr).GetComponent<UILabel>().text = "+" + Util.GetCommaStr(Value);
                }
            }
        }

        // Position
        if (StatCount > 0)
        {
            // Centring: the first row's y rises by the gap times half the count, minus half a gap
            // when the count is even. With 3 rows: +33, 0, -33. With 2 rows: 33 - 16.5 = +16.5,
            // then -16.5. With 1 row the single row sits on the target position.
            float GabY = 33f;
            Vector3 StartPosition = Info_Stat_TargetPosition.transform.localPosition;
            StartPosition.y += GabY * (StatCount / 2) - (StatCount % 2 == 0 ? GabY / 2f : 0f);
            for (int i = 1; i <= StatCount; i++)
            {
                Info_Stat.transform.FindChild(i.ToString("D2")).localPosition = StartPosition + (Vector3.down * (GabY * (i - 1)));
            }
        }

        // A NONE bonus type shows a fixed string. Every other path formats a template with a
        // source name, a stat name and a value, and each failure path also writes the fixed
        // string. So the label is rewritten on every call and never keeps the previous character's
        // text.
        if(_CharacterStat.BonusType == IGTypeBONUSTYPE.NONE.Key)
        {
            Info_Stat_Bonus.text = DataManager.Inst.GetString(104065);
        }
        else
        {
            // A non-NONE bonus whose stat type is 0 is treated as a broken table row and falls
            // back to the fixed string.
            if (_CharacterStat.BonusStatType == 0)
            {
                Debug.LogError("Corrupt CharacterLevel Table - BonusStatType : " + _CharacterStat.BonusStatType);
                Info_Stat_Bonus.text = DataManager.Inst.GetString(104065);
                return;
            }

            // Text - {0}강화시 - 상수
            string TextBonusStatName = DataManager.Inst.GetString(102000 + _CharacterStat.BonusStatType);
            string TextBonusStatValue;
            // The bonus stat type is compared with IGTypeBONUSSTATTYPE keys, not IGTypeSTAT. Crit
            // and dodge use tenths of a percent, formatted without a sign (25 gives 2.5), and
            // other values print as plain integers.
            if (_CharacterStat.BonusStatType == IGTypeBONUSSTATTYPE.CRIT.Key || _CharacterStat.BonusStatType == IGTypeBONUSSTATTYPE.DODGE.Key)
            {
                TextBonusStatValue = Util.GetPersentStr_Unsign(_CharacterStat.BonusStatValue / 10f);
            }
            else
            {
                TextBonusStatValue = _CharacterStat.BonusStatValue.ToString();
            }

            // {0} 강화시
            if (_CharacterStat.BonusType == IGTypeBONUSTYPE.STAGE.Key)
            {
                // For STAGE the name string id is 750000 plus BonusValue. For PET and ARTIFACT,
                // BonusValue is instead a table index whose row supplies the name string id.
                string TextStageName = DataManager.Inst.GetString(750000+_CharacterStat.BonusValue);
                Info_Stat_Bonus.text = string.Format(DataManager.Inst.GetString(140001), TextStageName, TextBonusStatName, TextBonusStatValue);
            }
            else if (_CharacterStat.BonusType == IGTypeBONUSTYPE.PET.Key)
            {
                int PetTableIndex = _CharacterStat.BonusValue;
                IGPet TablePet = DataManager.Inst.IGPet.Get(PetTableIndex);
                if (TablePet == null)
                {
                    Debug.LogError("Does Not Exist In Pet Table - Index : " + PetTableIndex);
                    Info_Stat_Bonus.text = DataManager.Inst.GetString(104065);
                    return;
                }
                
                string TextPetName = DataManager.Inst.GetString(TablePet.PetName);
                Info_Stat_Bonus.text = string.Format(DataManager.Inst.GetString(140002), TextPetName, TextBonusStatName, TextBonusStatValue);
            }
            else if (_CharacterStat.BonusType == IGTypeBONUSTYPE.ARTIFACT.Key)
            {
                int ArtifactTableIndex = _CharacterStat.BonusValue;
                IGArtifact TableArtifact = DataManager.Inst.IGArtifact.Get(ArtifactTableIndex);
                if (TableArtifact == null)
                {
                    Debug.LogError("Does Not Exist In Artifact Table - Index : " + ArtifactTableIndex);
                    Info_Stat_Bonus.text = DataManager.Inst.GetString(104065);
                    return;
                }

                string TextArtifactName = DataManager.Inst.GetString(TableArtifact.ArtifactName);
                Info_Stat_Bonus.text = string.Format(DataManager.Inst.GetString(140003), TextArtifactName, TextBonusStatName, TextBonusStatValue);
            }
            else
            {
                Debug.LogError("Unknown Bonus Type : " + _CharacterStat.BonusStatType);
                Info_Stat_Bonus.text = DataManager.Inst.GetString(104065);
                return;
            }
        }
    }

    /// <summary>
    /// Lights level pips 1 to Level out of ten and shows the MAX marker only at level 10. Level 4,
    /// for example, turns on pips 01 to 04. An unowned character shows level 1.
    /// </summary>
    void Set_InfoLevel(PD_Character _MyCharacter)
    {
        int Level = _MyCharacter == null ? 1 : _MyCharacter.Level;

        for (int i = 1; i <= 10; i++)
        {
            Info_Level.transform.FindChild("Level_icon_" + i.ToString("D2")).gameObject.SetActive(Level >= i);
        }
        Info_Level.transform.FindChild("Level_MAX").gameObject.SetActive(Level == 10);
        Info_Level.transform.FindChild("Level_Num").GetComponent<UILabel>().text = Level.ToString();
    }

    /// <summary>
    /// Slot 1 depends on Active_Skill2 and slot 2 on Passive_Skill1. A zero id hides the icon, name
    /// and description and shows the empty-slot label instead. Otherwise the icon atlas comes from
    /// the asset bundles and the sprite name from the resource-path table.
    /// </summary>
    void Set_InfoSkill(IGCharacterLevel _CharacterStat)
    {
        if ( _CharacterStat.Active_Skill2 == 0)
        {
            Info_SkillName1.gameObject.SetActive(false);
            Info_SkillIcon1.gameObject.SetActive(false);
            Info_SkillInfo1.gameObject.SetActive(false);

            Info_SkillEmpty1.SetActive(true);
        }
        else
        {
            Info_SkillName1.gameObject.SetActive(true);
            Info_SkillIcon1.gameObject.SetActive(true);
            Info_SkillInfo1.gameObject.SetActive(true);

            Info_SkillEmpty1.SetActive(false);

            Info_SkillIcon1.atlas = AssetBundleManager.Instance.GetAtlas(_CharacterStat.Active_Atlas);
            Info_SkillIcon1.spriteName = DataManager.Inst.IGResourcePath.Get(_CharacterStat.Active_Icon).Path;
            Info_SkillName1.text = DataManager.Inst.GetString(_CharacterStat.Active_Name);
            Info_SkillInfo1.text = DataManager.Inst.GetString(_CharacterStat.Active_Des);
        }

        if ( _CharacterStat.Passive_Skill1  == 0)
        {
            Info_SkillName2.gameObject.SetActive(false);
            Info_SkillIcon2.gameObject.SetActive(false);
            Info_SkillInfo2.gameObject.SetActive(false);

            Info_SkillEmpty2.SetActive(true);
        }
        else
        {
            Info_SkillName2.gameObject.SetActive(true);
            Info_SkillIcon2.gameObject.SetActive(true);
            Info_SkillInfo2.gameObject.SetActive(true);

            Info_SkillEmpty2.SetActive(false);

            Info_SkillIcon2.atlas = AssetBundleManager.Instance.GetAtlas(_CharacterStat.Passive_Atlas);
            Info_SkillIcon2.spriteName = DataManager.Inst.IGResourcePath.Get(_CharacterStat.Passive_Icon).Path;
            Info_SkillName2.text = DataManager.Inst.GetString(_CharacterStat.Passive_Name);
            Info_SkillInfo2.text = DataManager.Inst.GetString(_CharacterStat.Passive_Des);
        }
    }

    void Set_InfoMaxLevelReward(IGCharacter _Character)
    {
        _Set_InfoMaxLevelReward(Info_Reward1Type, Info_Reward1ValueMark, Info_Reward1Value, _Character.MaxLevelReward_Type1, _Character.MaxLevelReward_Value1);
        _Set_InfoMaxLevelReward(Info_Reward2Type, Info_Reward2ValueMark, Info_Reward2Value, _Character.MaxLevelReward_Type2, _Character.MaxLevelReward_Value2);
    }

    /// <summary>
    /// Turns all three widgets back on first, so a slot hidden for an earlier character becomes
    /// visible again; an unknown reward type then hides them. A zero value is only logged and still
    /// displayed. For ARTIFACT the label shows 1 whatever _Value holds.
    /// </summary>
    void _Set_InfoMaxLevelReward(UISprite _RewardIcon, GameObject _RewardValueMark, UILabel _RewardValue, int _Type, int _Value)
    {
        if (_Value == 0)
        {
            Debug.LogError("MaxLevel Reward Value is 0");
        }

        _RewardIcon.gameObject.SetActive(true);
        _RewardValueMark.SetActive(true);
        _RewardValue.gameObject.SetActive(true);

        IGTypeREWARDTYPE RewardType = IGTypeREWARDTYPE.GetIGTypeType(_Type);
        if (RewardType == IGTypeREWARDTYPE.GOLD)
        {
            _RewardIcon.spriteName = "RewardIcon_Gold";
            _RewardValue.text = Util.GetCommaStr(_Value);
        }
        else if (RewardType == IGTypeREWARDTYPE.RUBY)
        {
            _RewardIcon.spriteName = "RewardIcon_Ruby";
            _RewardValue.text = Util.GetCommaStr(_Value);
        }
        else if (RewardType == IGTypeREWARDTYPE.DIAMOND)
        {
            _RewardIcon.spriteName = "RewardIcon_Diamond";
            _RewardValue.text = Util.GetCommaStr(_Value);
        }
        else if (RewardType == IGTypeREWARDTYPE.ARTIFACT)
        {
            _RewardIcon.spriteName = "Reward_Relic";
            _RewardValue.text = "1";
        }
        else
        {
            _RewardIcon.gameObject.SetActive(false);
            _RewardValueMark.SetActive(false);
            _RewardValue.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// For an unowned CASHHERO, only the package button shows. For another unowned character, each
    /// currency's buy button shows when its purchase challenge is missing from the table or
    /// completed; otherwise that currency's lock button shows. For an owned character, all purchase
    /// buttons are hidden and the level-up button shows with its cost unless the level is 10.
    /// </summary>
    void Set_InfoButton(IGCharacter _Character, PD_Character _MyCharacter, IGCharacterLevel _CharacterStat )
    {
        if (_MyCharacter == null)
        {
            Info_LevelUp_Button.SetActive(false);

            if (_Character.HeroType == IGTypeHEROTYPE.CASHHERO.Key)
            {
                Info_Dia_Button.SetActive(false);
                Info_Gold_Button.SetActive(false);
                Info_Dia_Lock_Button.SetActive(false);
                Info_Gold_Lock_Button.SetActive(false);

                Info_Package_Button.SetActive(true);
            }
            else
            {
                CalsaRo.IGChallenge ChallengeDia = DataManager.Inst.IGChallenge.Get(_Character.DiamondPurchaseChallengeID);
                CalsaRo.IGChallenge ChallengeGold = DataManager.Inst.IGChallenge.Get(_Character.GoldPurchaseChallengeID);
                bool IsDiamond = ChallengeDia == null ? true : Infomation.shared.IsCompletedChallenge(ChallengeDia.Index);
                bool IsGold = ChallengeGold == null ? true : Infomation.shared.IsCompletedChallenge(ChallengeGold.Index);

                Info_Dia_Lock_Button.SetActive(IsDiamond == false);
                Info_Dia_Button.SetActive(IsDiamond == true );
                Info_Gold_Lock_Button.SetActive(IsGold == false);
                Info_Gold_Button.SetActive(IsGold == true);
                Info_Package_Button.SetActive(false);

                if (IsDiamond)
                {
                    // The discount is floored and then subtracted. 250 diamonds at 0.3 gives
                    // floor(75) = 75, leaving 175. 99 at 0.3 gives floor(29.7) = 29, leaving 70.
                    // SetCharacterObject_Button and BuyCharacter_Diamond use the same formula, so
                    // the shown price matches the price checked before sending.
                    int NeedDiamond = _Character.NeedDiamond - Mathf.FloorToInt(_Character.NeedDiamond * m_EventSalePercent);
                    Info_Dia_Button.transform.FindChild("Num").GetComponent<UILabel>().text = Util.GetCommaStr(NeedDiamond);
                }
                if (IsGold)
                {
                    Info_Gold_Button.transform.FindChild("Num").GetComponent<UILabel>().text = Util.GetCommaStr(_Character.NeedGold);
                }
            }
        }
        else
        {
            Info_Dia_Button.SetActive(false);
            Info_Gold_Button.SetActive(false);
            Info_Dia_Lock_Button.SetActive(false);
            Info_Gold_Lock_Button.SetActive(false);
            Info_Package_Button.SetActive(false);

            if (_MyCharacter.Level == 10)
            {
                Info_LevelUp_Button.SetActive(false);
            }
            else
            {
                Info_LevelUp_Button.SetActive(true);
                Info_LevelUp_Button.transform.FindChild("Num").GetComponent<UILabel>().text = Util.GetCommaStr(_CharacterStat.LevelUp_Amount);
            }
        }
    }

    /// <summary>
    /// Redraws only the popup's buttons, and only while the popup is open. It looks the character
    /// up by _Index, not by m_Info_SavedIndex.
    /// </summary>
    void Update_BuyCharacter_Info(int _Index)
    {
        if( InfoObject.activeInHierarchy )
        {
            IGCharacter TableCharacter = DataManager.Inst.IGCharacter.Get(_Index);
            if (TableCharacter == null)
            {
                Debug.LogError("Does not exist CharacterIndex : " + _Index);
                return;
            }
            PD_Character MyCharacter = Infomation.shared.FindMyCharacter(_Index);
            IGCharacterLevel TableCharacterLevel = DataManager.Inst.GetCharacterLevel(_Index, MyCharacter == null ? 1 : MyCharacter.Level);
            
            Set_InfoButton(TableCharacter, MyCharacter, TableCharacterLevel);
        }
    }

    /// <summary>
    /// Redraws every level-dependent section while the popup is open. The name, model and max-level
    /// rewards are left untouched, so the model that anchors the level-up effect survives.
    /// </summary>
    void Update_CharacterLevelUp_Info(int _Index)
    {
        if (InfoObject.activeInHierarchy)
        {
            IGCharacter TableCharacter = DataManager.Inst.IGCharacter.Get(_Index);
            if (TableCharacter == null)
            {
                Debug.LogError("Does not exist CharacterIndex : " + _Index);
                return;
            }
            PD_Character MyCharacter = Infomation.shared.FindMyCharacter(_Index);
            IGCharacterLevel TableCharacterLevel = DataManager.Inst.GetCharacterLevel(_Index, MyCharacter == null ? 1 : MyCharacter.Level);

            Set_InfoStat(TableCharacterLevel);
            Set_InfoLevel(MyCharacter);
            Set_InfoSkill(TableCharacterLevel);
            Set_InfoButton(TableCharacter, MyCharacter, TableCharacterLevel);
        }
    }

    /// <summary>
    /// Shows the busy indicator and yields one frame at a time while the handler state is Wait. On
    /// Fail it shows an error popup whose callback is Infomation.shared.GoTitle, then closes the
    /// Info popup. On success it applies the reward result and the updated character, and clears
    /// the handler's fields after reading them. It plays the effect with TouchDef held on, redraws
    /// the card and popup, and opens the LevelUp popup.
    /// </summary>
    IEnumerator Receive_CharacterLevelUp()
    {
        MainUIManager.Instance.Indicator(true);
        while( Player_ProtocolHandler.State == NetworkState.Wait )
        {
            yield return null;
        }

        if (Player_ProtocolHandler.State == NetworkState.Fail)
        {
            PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), Player_ProtocolHandler.errorMsg, true, Infomation.shared.GoTitle);
            MainUIManager.Instance.Indicator(false);

            CloseInfo();
        }
        else
        {
            PD_Reward_Result Result = Player_ProtocolHandler.rewardResult;
            Infomation.shared.SetMoney(Result.MoneyList, true, true);
            Infomation.shared.SetArtifact(Result.ArtifactList);
            Infomation.shared.SetUseItemList(Result.UseItemList);
            Infomation.shared.SetTreasureList(Result.TreasureList);
            Player_ProtocolHandler.rewardResult = null;

            // TID is read before UpdateCharacter and before the handler's character field is
            // nulled; afterwards it is the only record of which character levelled.
            int _Index = Player_ProtocolHandler.character.TID;
            Infomation.shared.UpdateCharacter(Player_ProtocolHandler.character);
            Player_ProtocolHandler.character = null;
            MainUIManager.Instance.Indicator(false);
            MainUIManager.Instance.TopAdjust();

            MainUIManager.Instance.TouchDef(true);

            // Yielding on the effect coroutine delays the card and popup redraw until the effect
            // ends, so the new level appears after the animation.
            yield return StartCoroutine(_LevelUpEffect(_Index));

            MainUIManager.Instance.TouchDef(false);

            Update_CharacterLevelUp(_Index);
            Update_CharacterLevelUp_Info(_Index);

            if( Infomation.shared.tutorialStep == TutorialStep.CharacterBuy_Mascot3 )
            {
                // In the Mascot3 tutorial step, tutorial step 23 is sent to the server.
                // OpenLevelUp then checks the same step to advance the local tutorial.
                Player_ProtocolHandler.SEND_TUTORIAL_STEP(23);
            }

            OpenLevelUp(_Index);
        }
    }

    /// <summary>
    /// Chooses the max-level or normal effect from the character's new level and places it at the
    /// Info model's PositionCenter child. The effect stays visible for 2.8 or 1.6 seconds and is
    /// then hidden. For an unowned index it ends at once.
    /// </summary>
    IEnumerator _LevelUpEffect(int _Index)
    {
        PD_Character _MyCharacter = Infomation.shared.FindMyCharacter(_Index);
        if (_MyCharacter == null)
        {
            yield break;
        }

        if (_MyCharacter.Level == 10)
        {
            SoundManager.shared.SFXPlay(m_Sound_CharacterLevelUpMax);

            Info_MaxLevelUpEffect.transform.position = m_Info_SavedCharacterImage.transform.FindChild("PositionCenter").position;
            Info_MaxLevelUpEffect.SetActive(true);
            yield return new WaitForSeconds(2.8f);
            Info_MaxLevelUpEffect.SetActive(false);
        }
        else
        {
            SoundManager.shared.SFXPlay(m_Sound_CharacterLevelUp);

            Info_LevelUpEffect.transform.position = m_Info_SavedCharacterImage.transform.FindChild("PositionCenter").position;
            Info_LevelUpEffect.SetActive(true);
            yield return new WaitForSeconds(1.6f);
            Info_LevelUpEffect.SetActive(false);
        }
    }

    public void OnClick_InfoClose()
    {
        CloseInfo();
    }

    public void OnClick_InfoChallengeDiamond()
    {
        OpenChallengeDiamond(m_Info_SavedIndex);
    }

    public void OnClick_InfoChallengeGold()
    {
        OpenChallengeGold(m_Info_SavedIndex);
    }

    public void OnClick_InfoBuyCharacter_Diamond()
    {
        SoundManager.shared.SFXPlay(m_Sound_CharacterBuy);
        BuyCharacter_Diamond(m_Info_SavedIndex);
    }

    public void OnClick_InfoBuyCharacter_Gold()
    {
        SoundManager.shared.SFXPlay(m_Sound_CharacterBuy);
        BuyCharacter_Gold(m_Info_SavedIndex);
    }

    /// <summary>
    /// Looks up the cost for the current level and checks the local gold balance before sending the
    /// request. If gold is short, the lack popup opens with Lack_OK as its callback, which closes
    /// the popup and the whole screen.
    /// </summary>
    public void OnClick_InfoCharacterLevelUp()
    {
        PD_Character MyCharacter = Infomation.shared.FindMyCharacter(m_Info_SavedIndex);
        IGCharacterLevel TableCharacterLevel = DataManager.Inst.GetCharacterLevel(m_Info_SavedIndex, MyCharacter == null ? 1 : MyCharacter.Level);
        int NeedGold = TableCharacterLevel.LevelUp_Amount;

        if (Infomation.shared.Gold >= NeedGold)
        {
            Player_ProtocolHandler.SEND_CHAR_LEVELUP(m_Info_SavedIndex);
            StartCoroutine("Receive_CharacterLevelUp");
        }
        else
        {
            MainUIManager.Instance.lackPopup.Open(LackPopup.Type.Gold, Lack_OK);
        }
    }
    #endregion

    #region LevelUp

    /// <summary>
    /// Needs level 2 or higher, because the stat and skill sections compare the level-1 row with
    /// the current row. It returns if the popup is already open. It stores the index for
    /// CloseLevelUp and advances the tutorial at the Mascot3 step.
    /// </summary>
    void OpenLevelUp(int _Index)
    {
        if (LevelUpObject.activeInHierarchy)
        {
            return;
        }

        PD_Character MyCharacter = Infomation.shared.FindMyCharacter(_Index);
        int Level = MyCharacter.Level;
        if (Level < 2)
        {
            Debug.LogError("Corrupt data - Low character level : " + Level);
            return;
        }

        LevelUpObject.SetActive(true);

        m_SavedIndex = _Index;

        LevelUp_Level.text = Level.ToString();

        Set_LevelUpStat(_Index, Level);
        SetLevelUpSkill( _Index, Level );

        if( Infomation.shared.tutorialStep == TutorialStep.CharacterBuy_Mascot3 )
        {
            MainUIManager.Instance.tutorial.NextTutorial();
        }
    }

    /// <summary>
    /// Hides the popup. If the character is now level 10, it opens the max-level popup with the
    /// table's two rewards, so that popup follows the level-up result. m_SavedIndex is reset to -1
    /// on every path after the popup is hidden.
    /// </summary>
    void CloseLevelUp()
    {
        if( LevelUpObject.activeInHierarchy == false )
        {
            return;
        }

        LevelUpObject.SetActive(false);

        PD_Character MyCharacter = Infomation.shared.FindMyCharacter(m_SavedIndex);
        IGCharacter TableCharacter = DataManager.Inst.IGCharacter.Get(m_SavedIndex);
        if (MyCharacter == null)
        {
            Debug.LogError("Corrupt CharacterList - Index : " + m_SavedIndex);
        }
        else if (TableCharacter == null)
        {
            Debug.LogError("Does Not Exist in Table Data - Index : " + m_SavedIndex);
        }
        else
        {
            int Level = MyCharacter.Level;
            if (Level == 10)
            {
                OpenMaxLevel(TableCharacter.MaxLevelReward_Type1,TableCharacter.MaxLevelReward_Value1, TableCharacter.MaxLevelReward_Type2, TableCharacter.MaxLevelReward_Value2);
            }
        }

        m_SavedIndex = -1;

        if( Infomation.shared.tutorialStep == TutorialStep.CharacterBuy_OkClick )
        {
            MainUIManager.Instance.tutorial.NextTutorial();
        }
    }

    /// <summary>
    /// Lists only stats whose value differs between the previous and the current level row, showing
    /// before and after values. It uses the same centring as the Info popup with a 36 gap: two rows
    /// sit at +18 and -18. Crit and dodge are shown as unsigned percentages in tenths, for example
    /// 50 to 60 as 5 to 6 percent.
    /// </summary>
    void Set_LevelUpStat(int _Index, int _Level)
    {
        for (int i = 1; i <= 3; i++)
        {
            LevelUp_Stat.transform.FindChild(i.ToString("D2")).gameObject.SetActive(false);
        }

        int StatCount = 0;
        IGCharacterLevel SavedStateLevel = DataManager.Inst.GetCharacterLevel(_Index, _Level - 1);
        IGCharacterLevel CurrentStateLevel = DataManager.Inst.GetCharacterLevel(_Index, _Level);

        for (int i = 0; i < StatTypeCount; i++)
        {
            int TypeStat = i + 1;
            IGTypeSTAT StatType = IGTypeSTAT.GetIGTypeType(TypeStat);
            int OldValue = SavedStateLevel.GetStatByType(StatType);
            int NewValue = CurrentStateLevel.GetStatByType(StatType);
            if (OldValue != NewValue)
            {
                ++StatCount;
                string StatCountStr = StatCount.ToString("D2");
                LevelUp_Stat.transform.FindChild(StatCountStr).gameObject.SetActive(true);
                LevelUp_Stat.transform.FindChild(StatCountStr+"/Label_Text"+StatCountStr).GetComponent<UILabel>().text = _StatString(StatType);
                if (StatType == IGTypeSTAT.CRIT || StatType == IGTypeSTAT.DODGE)
                {
                    LevelUp_Stat.transform.FindChild(StatCountStr + "/Label_Num_Before" + StatCountStr).GetComponent<UILabel>().text = Util.GetPersentStr_Unsign(OldValue / 10f);
                    LevelUp_Stat.transform.FindChild(StatCountStr + "/Label_Num_After" + StatCountStr).GetComponent<UILabel>().text = Util.GetPersentStr_Unsign(NewValue / 10f);
                }
                else
                {
                    LevelUp_Stat.transform.FindChild(StatCountStr + "/Label_Num_Before" + StatCountStr).GetComponent<UILabel>().text = Util.GetCommaStr(OldValue);
                    LevelUp_Stat.transform.FindChild(StatCountStr + "/Label_Num_After" + StatCountStr).GetComponent<UILabel>().text = Util.GetCommaStr(NewValue);
                }
            }
        }

        // Position
        if (StatCount > 0)
        {
            float GabY = 36f;
            Vector3 StartPosition = LevelUp_Stat.transform.FindChild("TargetPosition").localPosition;
            StartPosition.y += GabY * (StatCount / 2) - (StatCount % 2 == 0 ? GabY / 2f : 0f);

            for (int i = 1; i <= StatCount; i++)
            {
                LevelUp_Stat.transform.FindChild(i.ToString("D2")).localPosition = StartPosition + (Vector3.down * (GabY * (i - 1)));
            }
        }
    }

    /// <summary>
    /// Shows a skill slot only when both the previous and the current level rows have that skill.
    /// When only one side has it, the slot is hidden and the mismatch is logged. The numbers beside
    /// the old and new icons are the character levels _Level - 1 and _Level.
    /// </summary>
    void SetLevelUpSkill(int _Index, int _Level)
    {
        IGCharacterLevel SavedStateLevel = DataManager.Inst.GetCharacterLevel(_Index, _Level - 1);
        IGCharacterLevel CurrentStateLevel = DataManager.Inst.GetCharacterLevel(_Index, _Level);

        if (SavedStateLevel.Active_Skill2 == 0 || CurrentStateLevel.Active_Skill2 == 0)
        {
            LevelUp_SkillObject1.SetActive(false);
            if(SavedStateLevel.Active_Skill2  != 0)
            {
                Debug.LogError("Skill tableData corrupt : " + SavedStateLevel.Active_Skill2);
            }
            if (CurrentStateLevel.Active_Skill2 != 0)
            {
                Debug.LogError("Skill tableData corrupt : " + CurrentStateLevel.Active_Skill2);
            }
        }
        else
        {
            LevelUp_SkillObject1.SetActive(true);
            LevelUp_SkillName1.text = DataManager.Inst.GetString(CurrentStateLevel.Active_Name);
            LevelUp_SkillIcon1_Old.atlas = AssetBundleManager.Instance.GetAtlas(SavedStateLevel.Active_Atlas);
            LevelUp_SkillIcon1_Old.spriteName = DataManager.Inst.IGResourcePath.Get(SavedStateLevel.Active_Icon).Path;
            LevelUp_SkillIcon1_New.atlas = AssetBundleManager.Instance.GetAtlas(CurrentStateLevel.Active_Atlas);
            LevelUp_SkillIcon1_New.spriteName = DataManager.Inst.IGResourcePath.Get( CurrentStateLevel.Active_Icon).Path;
            LevelUp_SkillLevel1_Old.text = (_Level - 1).ToString();
            LevelUp_SkillLevel1_New.text = _Level.ToString();
        }

        if (SavedStateLevel.Passive_Skill1 == 0 || CurrentStateLevel.Passive_Skill1 == 0)
        {
            LevelUp_SkillObject2.SetActive(false);
            if(SavedStateLevel.Passive_Skill1  != 0)
            {
                Debug.LogError("Skill tableData corrupt : " + SavedStateLevel.Passive_Skill1);
            }
            if( CurrentStateLevel.Passive_Skill1  != 0)
            {
                Debug.LogError("Skill tableData corrupt : " + CurrentStateLevel.Passive_Skill1);
            }
        }
        else
        {
            LevelUp_SkillObject2.SetActive(true);
            LevelUp_SkillName2.text = DataManager.Inst.GetString(CurrentStateLevel.Passive_Name);
            LevelUp_SkillIcon2_Old.atlas = AssetBundleManager.Instance.GetAtlas(SavedStateLevel.Passive_Atlas);
            LevelUp_SkillIcon2_Old.spriteName = DataManager.Inst.IGResourcePath.Get(SavedStateLevel.Passive_Icon).Path;
            LevelUp_SkillIcon2_New.atlas = AssetBundleManager.Instance.GetAtlas(CurrentStateLevel.Passive_Atlas);
            LevelUp_SkillIcon2_New.spriteName = DataManager.Inst.IGResourcePath.Get( CurrentStateLevel.Passive_Icon).Path;
            LevelUp_SkillLevel2_Old.text = (_Level - 1).ToString();
            LevelUp_SkillLevel2_New.text = _Level.ToString();
        }

        // Positions the passive slot. With no previous active skill but a passive one, it takes
        // the first background's position; with both it takes the second's; otherwise it stays
        // put. Example: Active_Skill2 0 and Passive_Skill1 5 put the passive slot first and show
        // the no-skill text.
        if (SavedStateLevel.Active_Skill2 == 0 && SavedStateLevel.Passive_Skill1 != 0)
        {
            LevelUp_SkillObject2.transform.localPosition = LevelUp_SkillBackground1.transform.localPosition;
        }
        else if (SavedStateLevel.Active_Skill2 != 0 && SavedStateLevel.Passive_Skill1 != 0)
        {
            LevelUp_SkillObject2.transform.localPosition = LevelUp_SkillBackground2.transform.localPosition;
        }

        LevelUp_NoSkillTextObject.SetActive(SavedStateLevel.Active_Skill2 == 0 || SavedStateLevel.Passive_Skill1 == 0);
    }

    /// <summary>
    /// Does not check whether the popup is already open, so a repeat call redraws both rewards and
    /// replays the sound.
    /// </summary>
    void OpenMaxLevel(int _RewardType1, int _Value1, int _RewardType2, int _Value2)
    {
        MaxLevelObject.SetActive(true);

        SetMaxLevelReward(MaxLevel_Icon1, MaxLevel_Value1, MaxLevel_Name1,_RewardType1,_Value1);
        SetMaxLevelReward(MaxLevel_Icon2, MaxLevel_Value2, MaxLevel_Name2,_RewardType2,_Value2);

        SoundManager.shared.SFXPlay(m_Sound_MaxLevelPopup);
    }

    /// <summary>
    /// DIAMOND, RUBY and GOLD restore the prefab atlas, because an earlier artifact reward may have
    /// replaced it.
    /// </summary>
    void SetMaxLevelReward(UISprite _SpriteIcon, UILabel _LabelValue, UILabel _LabelName, int _Type, int _Value)
    {
        // All three widgets are re-enabled first, so a slot hidden by an earlier bad reward
        // reappears. The failure branches below hide them again.
        _SpriteIcon.gameObject.SetActive(true);
        _LabelValue.gameObject.SetActive(true);
        _LabelName.gameObject.SetActive(true);

        if (_Type == IGTypeREWARDTYPE.DIAMOND.Key)
        {
            _SpriteIcon.atlas = m_SavedMaxLevelIconAtlas;
            _SpriteIcon.spriteName = "Reward_Dia";
            _LabelValue.text = Util.GetCommaStr(_Value);
            _LabelName.text = DataManager.Inst.GetString(106001);
        }
        else if (_Type == IGTypeREWARDTYPE.RUBY.Key)
        {
            _SpriteIcon.atlas = m_SavedMaxLevelIconAtlas;
            _SpriteIcon.spriteName = "Reward_Ruby";
            _LabelValue.text = Util.GetCommaStr(_Value);
            _LabelName.text = DataManager.Inst.GetString(106003);
        }
        else if (_Type == IGTypeREWARDTYPE.GOLD.Key)
        {
            _SpriteIcon.atlas = m_SavedMaxLevelIconAtlas;
            _SpriteIcon.spriteName = "Reward_Gold";
            _LabelValue.text = Util.GetCommaStr(_Value);
            _LabelName.text = DataManager.Inst.GetString(106002);
        }
        else if (_Type == IGTypeREWARDTYPE.ARTIFACT.Key)
        {
            // For ARTIFACT, _Value is an artifact table index, not an amount. The label always
            // reads 1, and the icon comes from the artifact's own atlas.
            IGArtifact Artifact = DataManager.Inst.IGArtifact.Get(_Value);
            if (Artifact == null)
            {
                Debug.LogError("Does Not Exist in Artifact Table Data - Index : " + _Value);
                _SpriteIcon.gameObject.SetActive(false);
                _LabelValue.gameObject.SetActive(false);
                _LabelName.gameObject.SetActive(false);
            }
            else
            {
                _SpriteIcon.atlas = AssetBundleManager.Instance.GetAtlas(Artifact.ArtifactAtlas);
                _SpriteIcon.spriteName = DataManager.Inst.IGResourcePath.Get(Artifact.ArtifactIcon).Path;
                _LabelValue.text = "1";
                _LabelName.text = DataManager.Inst.GetString(Artifact.ArtifactName);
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

    public void OnClick_LevelUpClose()
    {
        CloseLevelUp();
    }

    public void OnClick_MaxLevelOK()
    {
        CloseMaxLevel();
    }

    #endregion


    /// <summary>
    /// Each press closes one layer, in the order max-level, challenge, level-up, info, then the
    /// screen itself. The max-level popup opens from CloseLevelUp and a challenge popup can open
    /// over Info, so checking them first closes the topmost layer.
    /// </summary>
    public override void BackButtonAction()
    {
        if( MaxLevelObject.activeInHierarchy )
        {
            OnClick_MaxLevelOK();
        }
        else if( ChallengeObject.activeInHierarchy )
        {
            OnClick_ChallengePopupClose();
        }
        else if( LevelUpObject.activeInHierarchy )
        {
            OnClick_LevelUpClose();
        }
        else if(InfoObject.activeInHierarchy)
        {
            OnClick_InfoClose();
        }
        else if (this.gameObject.activeInHierarchy)
        {
            OnClick_Close();
        }
    }


    #region Wrap

    /// <summary>
    /// Wrap-content callback that binds card _ListItem to slot _Number. It returns false before the
    /// first Open or when the slot is outside the sorted list, and true once the card is filled.
    /// </summary>
    bool Wrap(GameObject _ListItem, int _Number)
    {
        if (m_SavedSortedList == null)
        {
            return false;
        }
        if (_Number < 0)
        {
            return false;
        }
        if (m_SavedSortedList.Count <= _Number)
        {
            return false;
        }

        Transform TargetPosition = _ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/TargetPosition");
        // Destroy only takes effect at the end of the frame, so each child is detached first to
        // make childCount drop at once. Without that, this loop would not end.
        while (TargetPosition.childCount > 0)
        {
            Transform _Trans = TargetPosition.GetChild(0);
            _Trans.parent = null;
            Destroy(_Trans.gameObject);
        }

        // Records which character this card now shows, so GetListItem can find the card after a
        // purchase, selection or level-up.
        if (m_SavedItemList.ContainsKey(_ListItem) == false)
        {
            m_SavedItemList.Add(_ListItem, m_SavedSortedList[_Number].Index);
        }
        else
        {
            m_SavedItemList[_ListItem] = m_SavedSortedList[_Number].Index;
        }

        SetCharacterObject(_ListItem, m_SavedSortedList[_Number]);
        return true;
    }

    /// <summary>
    /// Linear search over the card map that returns the first card showing _Index. It returns null
    /// when no tracked card shows that character, and the callers then skip their redraw or log it.
    /// </summary>
    public GameObject GetListItem(int _Index)
    {
        if (m_SavedItemList == null)
        {
            return null;
        }

        Dictionary<GameObject, int>.Enumerator Enumerator = m_SavedItemList.GetEnumerator();
        while (Enumerator.MoveNext())
        {
            if (Enumerator.Current.Value == _Index)
            {
                return Enumerator.Current.Key;
            }
        }
        return null;
    }

    #endregion



    /// <summary>
    /// One-time setup. It hides the popups, writes fixed labels from the string table, captures the
    /// max-level atlas and loads the sound clips. It then scrolls so the selected character is
    /// centred, and last hooks onWarp. It reads m_SavedSortedList, so Open must build that list
    /// before calling it.
    /// </summary>
    void Init()
    {
        if (m_Init)
        {
            return;
        }

        InfoObject.SetActive(false);
        LevelUpObject.SetActive(false);
        ChallengeObject.SetActive(false);

        // Info_MainUI
        base.transform.FindChild("Main/Ani/Button_Show/Label_Show").GetComponent<UILabel>().text = DataManager.Inst.GetString(104017);
        base.transform.FindChild("Main/Ani/Button_Worldmap/Label_Show").GetComponent<UILabel>().text = DataManager.Inst.GetString(102032);

        // ScrollView_Character_List
        for (int i = 0; i < WrapContent.transform.childCount; i++)
        {
            // Cards are looked up by the names List_0 to List_{count-1}; a child with any other
            // name is skipped.
            Transform Trans = WrapContent.transform.FindChild("List_" + i);
            if (Trans == null)
            {
                continue;
            }

            GameObject ListItem = Trans.gameObject;
            ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/Button_Select_OFF/Label").GetComponent<UILabel>().text = DataManager.Inst.GetString(104012);
            ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/Button_Select_ON/Label").GetComponent<UILabel>().text = DataManager.Inst.GetString(104011);
            ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/Button_Dia_Lock/Label_Quest").GetComponent<UILabel>().text = DataManager.Inst.GetString(103009);
            ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/Button_Gold_Lock/Label_Quest").GetComponent<UILabel>().text = DataManager.Inst.GetString(103009);
            ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/Button_Package/Label").GetComponent<UILabel>().text = DataManager.Inst.GetString(104076);
        }

        // Info_Character_Status
        base.transform.FindChild("Popup01/Ani/Stat_Label/Label").GetComponent<UILabel>().text = DataManager.Inst.GetString(110401);
        base.transform.FindChild("Popup01/Ani/ActiveSkill/Label_Skill01").GetComponent<UILabel>().text = DataManager.Inst.GetString(104014);
        base.transform.FindChild("Popup01/Ani/PassiveSkill/Label_Skill02").GetComponent<UILabel>().text = DataManager.Inst.GetString(104015);
        base.transform.FindChild("Popup01/Ani/Label_Quest").GetComponent<UILabel>().text = DataManager.Inst.GetString(104016);
        Info_LevelUp_Button.transform.FindChild("Label_Level_Up").GetComponent<UILabel>().text = DataManager.Inst.GetString(104013);
        Info_Dia_Lock_Button.transform.FindChild("Label_Quest").GetComponent<UILabel>().text = DataManager.Inst.GetString(103009);
        Info_Gold_Lock_Button.transform.FindChild("Label_Quest").GetComponent<UILabel>().text = DataManager.Inst.GetString(103009);
        Info_Package_Button.transform.FindChild("Label").GetComponent<UILabel>().text = DataManager.Inst.GetString(104076);




        Info_SkillEmpty1.GetComponent<UILabel>().text = DataManager.Inst.GetString(105015);
        Info_SkillEmpty2.GetComponent<UILabel>().text = DataManager.Inst.GetString(105015);
        LevelUp_NoSkillTextObject.GetComponent<UILabel>().text = DataManager.Inst.GetString(105015);

        // LevelUp
        base.transform.FindChild("Popup02/Ani/Label_Level_Text").GetComponent<UILabel>().text = DataManager.Inst.GetString(104057);
        base.transform.FindChild("Popup02/Ani/Button/Label_OK").GetComponent<UILabel>().text = DataManager.Inst.GetString(104018);

        // Challenge
        base.transform.FindChild("Popup03/Ani/Label_Level").GetComponent<UILabel>().text = DataManager.Inst.GetString(103009);
        base.transform.FindChild("Popup03/Ani/Button_OK/Label_OK").GetComponent<UILabel>().text = DataManager.Inst.GetString(104018);

        // MaxLevel
        base.transform.FindChild("Popup04/Ani/Title").GetComponent<UILabel>().text = DataManager.Inst.GetString(110304);
        base.transform.FindChild("Popup04/Ani/Button_OK/Label").GetComponent<UILabel>().text = DataManager.Inst.GetString(104018);
        // Captured here, before any artifact reward can replace the icon's atlas.
        m_SavedMaxLevelIconAtlas = MaxLevel_Icon1.atlas;

        // Sounds
        m_Sound_CharacterBuy = (AudioClip)Resources.Load(DataManager.Inst.IGResourcePath.Get(290002).Path);
        m_Sound_CharacterLevelUp = (AudioClip)Resources.Load(DataManager.Inst.IGResourcePath.Get(290004).Path);
        m_Sound_CharacterLevelUpMax = (AudioClip)Resources.Load(DataManager.Inst.IGResourcePath.Get(290024).Path);
        m_Sound_MaxLevelPopup = (AudioClip)Resources.Load(DataManager.Inst.IGResourcePath.Get(290032).Path);
        m_Sound_SelectedCharacter = (AudioClip)Resources.Load(DataManager.Inst.IGResourcePath.Get(140014).Path);

        // SelecterdCharacter
        for (int i = 0; i < m_SavedSortedList.Count; i++)
        {
            if (Infomation.shared.chaInfo.Index == m_SavedSortedList[i].Index)
            {
                // Computes the scroll offset: shift left by itemSize times the slot, then right by
                // half of a 1280 width minus half an item, which centres the card. Example with
                // itemSize 256, slot 5 and x0 0: -1280 + 640 - 128 = -768.
                Vector3 CurrentPosition = ScrollView.transform.localPosition - new Vector3(WrapContent.itemSize* i, 0f, 0f);
                CurrentPosition = CurrentPosition + (Vector3.right * ((1280f*0.5f) - ( WrapContent.itemSize * 0.5f )));

                // 리스트 중앙에서 캐릭터가 잡히지 않는 것을 방지
                if (CurrentPosition.x > 0f)
                {
                    break;
                }
                // Clamp that stops the list end moving past the right edge. With 10 items of 256
                // the limit is -(2560 - 1280) = -1280, so a computed -1500 becomes -1280.
                float MaxPosition = -(m_SavedSortedList.Count * WrapContent.itemSize - 1280f);
                if (MaxPosition > CurrentPosition.x)
                {
                    CurrentPosition.x = MaxPosition;
                }

                ScrollView.MoveRelative(CurrentPosition);
                break;
            }
        }

        // Hooked last, after the labels and scroll position are set.
        WrapContent.onWarp = Wrap;

        m_Init = true;
    }

    /// <summary>
    /// Does nothing if the screen is already active. Otherwise it pushes the screen on the UI
    /// stack, shows it and hides Info, recomputes the sale rate and re-sorts the list so purchases
    /// since the last open move into the owned group. The first open runs Init; later opens refresh
    /// the wrap content so every card is rebuilt from the new list.
    /// </summary>
    public void Open()
    {
        if (this.gameObject.activeInHierarchy)
        {
            return;
        }

        MainUIManager.Instance.Push_UIStack(this);

        this.gameObject.SetActive(true);

        InfoObject.SetActive(false);

        // 캐릭터 할인율. 0.3은 30%를 의미함.
        m_EventSalePercent = 0f;
        List<CalsaRo.IGEvent> CharSales = Infomation.shared.GetCurrentEvent(IGTypeEVENTTYPE.CHARSALE);
        for (int i = 0; i < CharSales.Count; i++)
        {
            // EventValue is in thousandths, so 300 becomes 0.3. With events of 200 and 300, the
            // larger rate, 0.3, is kept; with no events the rate stays 0.
            float tmpSalePercent = CharSales[i].EventValue / 1000f;
            if (m_EventSalePercent < tmpSalePercent)
            {
                m_EventSalePercent = tmpSalePercent;
            }
        }

        m_SavedSortedList = GetSortedCharacterList();

        if (m_Init == false)
        {            
            Init();
        }
        else
        {
            WrapContent.Refresh();
        }
    }

    /// <summary>
    /// Does nothing if the screen is inactive. It destroys every model under the tracked cards,
    /// detaching each one first so the loop ends, then unloads unused assets. It resets the stat
    /// toggle, pops the UI stack, hides the screen and calls OrderProcess.
    /// </summary>
    void Close()
    {
        if (this.gameObject.activeInHierarchy == false)
        {
            return;
        }

        foreach( GameObject _ListItem in m_SavedItemList.Keys)
        {
            Transform TargetPosition = _ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/TargetPosition");
            while (TargetPosition.childCount > 0)
            {
                Transform _Trans = TargetPosition.GetChild(0);
                _Trans.parent = null;
                Destroy(_Trans.gameObject);
            }
        }

        Resources.UnloadUnusedAssets();
        m_IsOpenStat = false;

        MainUIManager.Instance.Pop_UIStack();
        this.gameObject.SetActive(false);
        MainUIManager.Instance.OrderProcess();
    }

    /// <summary>
    /// Fills one card for a table character. The card is renamed to the character index. The owned
    /// record, or level 1 when unowned, selects the level row used for stats and skills.
    /// </summary>
    void SetCharacterObject(GameObject _ListItem, CalsaRo.IGCharacter _CharacterInfo)
    {
        PD_Character MyCharacter = Infomation.shared.FindMyCharacter(_CharacterInfo.Index);
        _ListItem.name = _CharacterInfo.Index.ToString();
        
        SetCharacterObject_Base(_ListItem, _CharacterInfo, MyCharacter);
        IGCharacterLevel CurrentCharacterStat = DataManager.Inst.GetCharacterLevel(_CharacterInfo.Index, MyCharacter == null ? 1 : MyCharacter.Level);
        SetCharacterObject_Stat(_ListItem, CurrentCharacterStat);
        SetCharacterObject_Level(_ListItem, MyCharacter);
        SetCharacterObject_Skill(_ListItem, CurrentCharacterStat);
        SetCharacterObject_Button(_ListItem, _CharacterInfo, MyCharacter);
    }


    /// <summary>
    /// Copies the table list into a new list so the sort does not reorder the table's own list.
    /// </summary>
    List<CalsaRo.IGCharacter> GetSortedCharacterList()
    {
        IList<CalsaRo.IGCharacter> _Lists = DataManager.Inst.IGCharacter.GetList();

        List<CalsaRo.IGCharacter> SortedLists = new List<IGCharacter>();
        SortedLists.AddRange(_Lists);
        SortedLists.Sort(Sorted_Ascending);
        return SortedLists;
    }

    /// <summary>
    /// Comparison chain: owned before unowned, then lower Grade, then CASHHERO before NORMALHERO,
    /// then lower NeedDiamond, then lower NeedGold, then lower Index. Example: an owned grade-3
    /// card precedes an unowned grade-1 card. Other hero-type pairs fall through to price. Distinct
    /// indexes never compare as 0, so the order is fixed for a given data set.
    /// </summary>
    int Sorted_Ascending(CalsaRo.IGCharacter _Left, CalsaRo.IGCharacter _Right)
    {
        PD_Character MyLeft = Infomation.shared.FindMyCharacter(_Left.Index);
        PD_Character MyRight = Infomation.shared.FindMyCharacter(_Right.Index);
        if(MyLeft != null && MyRight == null)
        {
            return -1;
        }
        else if(MyLeft == null && MyRight != null)
        {
            return 1;
        }
        else
        {
            if(_Left.Grade < _Right.Grade)
            {
                return -1;
            }
            else if(_Left.Grade > _Right.Grade)
            {
                return 1;
            }
            else
            {
                if(_Left.HeroType == IGTypeHEROTYPE.CASHHERO.Key && _Right.HeroType == IGTypeHEROTYPE.NORMALHERO.Key)
                {
                    return -1;
                }
                else if(_Left.HeroType == IGTypeHEROTYPE.NORMALHERO.Key && _Right.HeroType == IGTypeHEROTYPE.CASHHERO.Key)
                {
                    return 1;
                }
                else
                {
                    if( _Left.NeedDiamond < _Right.NeedDiamond)
                    {
                        return -1;
                    }
                    else if( _Left.NeedDiamond > _Right.NeedDiamond)
                    {
                        return 1;
                    }
                    else
                    {
                        if( _Left.NeedGold < _Right.NeedGold)
                        {
                            return -1;
                        }
                        else if( _Left.NeedGold > _Right.NeedGold)
                        {
                            return 1;
                        }
                        else
                        {
                            if( _Left.Index < _Right.Index)
                            {
                                return -1;
                            }
                            else if( _Left.Index > _Right.Index)
                            {
                                return 1;
                            }
                            else
                            {
                                return 0;
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Sets the class icon, the effect object that shows only for Grade 4, and the name. The lock
    /// overlay is hidden when owned and shown for an unowned CASHHERO. For other unowned characters
    /// it shows only when neither purchase challenge is done, and a missing challenge counts as
    /// done.
    /// </summary>
    void SetCharacterObject_Base(GameObject _ListItem, CalsaRo.IGCharacter _Character, PD_Character _MyCharacter)
    {
        _ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/Class").GetComponent<UISprite>().spriteName = Util.GetClassIconName(_Character.Grade);
        _ListItem.transform.FindChild("Scale/Ani/Ani_Card/Eff_Rank_S").gameObject.SetActive(_Character.Grade == 4);
        _ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/Name").GetComponent<UILabel>().text = DataManager.Inst.GetString(_Character.Name);
        if (_MyCharacter != null)
        {
            _ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/ForeImage/Lock").gameObject.SetActive(false);
        }
        else
        {
            if (_Character.HeroType == IGTypeHEROTYPE.CASHHERO.Key)
            {
                _ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/ForeImage/Lock").gameObject.SetActive(true);
            }
            else
            {
                CalsaRo.IGChallenge ChallengeDia = DataManager.Inst.IGChallenge.Get(_Character.DiamondPurchaseChallengeID);
                CalsaRo.IGChallenge ChallengeGold = DataManager.Inst.IGChallenge.Get(_Character.GoldPurchaseChallengeID);
                bool IsDiamond = ChallengeDia == null ? true : Infomation.shared.IsCompletedChallenge(ChallengeDia.Index);
                bool IsGold = ChallengeGold == null ? true : Infomation.shared.IsCompletedChallenge(ChallengeGold.Index);
                _ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/ForeImage/Lock").gameObject.SetActive((IsDiamond == false && IsGold == false));
            }
        }
        _ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/Open_Character").gameObject.SetActive(_MyCharacter != null);
        

        // Character_ModelLoad
        GameObject LoadedPrefab = AssetBundleManager.Instance.GetCharacter(_Character.CharacterPrefab) as GameObject;
        if (LoadedPrefab == null)
        {
            Debug.LogError("Does Not Exist Prefab - Name : " + _Character.CharacterPrefab);
            return;
        }

        // Naming the model "Character" matters: Update_ScrollList and BuyAnimation find its
        // animation by the path ending in TargetPosition/Character. Unlike the Info model, the
        // Shield is destroyed here.
        Transform ModelTransform = (GameObject.Instantiate(LoadedPrefab) as GameObject).transform;
        ModelTransform.name = "Character";
        ModelTransform.transform.FindChild("Move").animation.enabled = false;
        ModelTransform.transform.FindChild("Swing_01").gameObject.SetActive(false);
        ModelTransform.transform.FindChild("Swing_02").gameObject.SetActive(false);
        ModelTransform.transform.FindChild("Swing_03").gameObject.SetActive(false);
        GameObject.Destroy(ModelTransform.GetComponent<BoxCollider>());
        GameObject.Destroy(ModelTransform.FindChild("Move/Eff_RunSmog").gameObject);
        GameObject.Destroy(ModelTransform.FindChild("Move/Skill_Action").gameObject);
        GameObject.Destroy(ModelTransform.FindChild("Move/Shield").gameObject);

        UIPanel Panel = ModelTransform.GetComponent<UIPanel>();
        // Same offset idea as the Info model, but measured from the scroll panel. Assigning
        // startingRenderQueue as scroll start + 10 gives the same value as adding the distance.
        int RenderQueue_Distance = ScrollView.GetComponent<UIPanel>().startingRenderQueue + 10 - Panel.startingRenderQueue;
        Panel.renderQueue = UIPanel.RenderQueue.StartAt;
        Panel.depth = ScrollView.GetComponent<UIPanel>().depth + 1;
        Panel.startingRenderQueue = ScrollView.GetComponent<UIPanel>().startingRenderQueue + 10;

        Animation Ani = ModelTransform.FindChild("Move/AniClip").GetComponent<Animation>();
        string AniIdle = Ani.clip.name.Replace("Run", "Idle");
        AnimationClip Clip = Ani.GetClip(AniIdle);
        if (Clip != null)
        {
            Ani.Play(AniIdle);
        }

        float Scale = _Character.UIScale / 1000f;
        Vector3 ModelScale = ModelTransform.localScale;
        ModelTransform.parent = _ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/TargetPosition");
        ModelTransform.localPosition = Vector3.zero;
        ModelTransform.localScale = new Vector3(ModelScale.x * Scale, ModelScale.y * Scale, ModelScale.z);

        float MainCameraRatio = 16f / 9f;
        float ScreenRatio = (float)Screen.width / (float)Screen.height;  // 589/320 이런 값나옴.
        float Ratio = ScreenRatio / MainCameraRatio;
        
        EffectRenderQ[] Effects = ModelTransform.GetComponentsInChildren<EffectRenderQ>(true);
        for( int i = 0; i < Effects.Length; i++ )
        {
            Effects[i].renderQ += RenderQueue_Distance;

            if (Effects[i].SearchChild)
            {
                ParticleSystemRenderer[] Renderers = Effects[i].GetComponentsInChildren<ParticleSystemRenderer>(true);
                for (int j = 0; j < Renderers.Length; j++)
                {
                    if (Renderers[j] == null)
                    {
                        continue;
                    }
                    // A RendererCulling component is added once per particle renderer on card
                    // models; the Info model gets none.
                    if (Renderers[j].gameObject.GetComponent<RendererCulling>() == null)
                    {
                        Renderers[j].gameObject.AddComponent<RendererCulling>();
                    }
                    Renderers[j].material.renderQueue = Effects[i].renderQ;

                    Renderers[j].particleSystem.startSize = Renderers[j].particleSystem.startSize * Scale * Ratio;
                }
            }
            else
            {
                ParticleSystemRenderer Renderer = Effects[i].GetComponent<ParticleSystemRenderer>();
                if (Renderer == null)
                {
                    continue;
                }
                if (Renderer.gameObject.GetComponent<RendererCulling>() == null)
                {
                    Renderer.gameObject.AddComponent<RendererCulling>();
                }
                Renderer.material.renderQueue = Effects[i].renderQ;

                Renderer.particleSystem.startSize = Renderer.particleSystem.startSize * Scale * Ratio;
            }
        }
    }

    /// <summary>
    /// Same row filling and centring as the Info popup, with a 26 gap and the card's own
    /// TargetPosition child. With 2 rows they sit at +13 and -13. The panel's visibility is set
    /// from m_IsOpenStat last, so a redrawn card matches the current toggle.
    /// </summary>
    void SetCharacterObject_Stat(GameObject _ListItem, IGCharacterLevel _CharacterStat )
    {
        Transform _StatRoot = _ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/ForeImage/Stat/");
        for (int i = 1; i <= 3; i++)
        {
            _StatRoot.FindChild(i.ToString("D2")).gameObject.SetActive(false);
        }

        int StatCount = 0;
        for (int i = 0; i < StatTypeCount; i++)
        {
            int TypeStat = i + 1;
            IGTypeSTAT StatType = IGTypeSTAT.GetIGTypeType(TypeStat);
            int Value = _CharacterStat.GetStatByType(StatType);
            if (Value > 0)
            {
                ++StatCount;
                string StatCountStr = StatCount.ToString("D2");
                _StatRoot.FindChild(StatCountStr).gameObject.SetActive(true);

                _Set_Stat_Icon(_StatRoot.FindChild(StatCountStr + "/Stat_Icon" + StatCountStr).GetComponent<UISprite>(), StatType);
                _StatRoot.FindChild(StatCountStr + "/Label_text" + StatCountStr).GetComponent<UILabel>().text = _StatString(StatType);
                if (StatType == IGTypeSTAT.CRIT || StatType == IGTypeSTAT.DODGE)
                {
                    _StatRoot.FindChild(StatCountStr + "/Label_+" + StatCountStr).GetComponent<UILabel>().text = Util.GetPersentStr(Value / 10f);
                }
                else
                {                    
                    _StatRoot.FindChild(StatCountStr + "/Label_+" + StatCountStr).GetComponent<UILabel>().text = "+" + Util.GetCommaStr(Value);
                }
            }
        }

        // Position
        if (StatCount > 0)
        {
            float GabY = 26f;
            Vector3 StartPosition = _StatRoot.FindChild("TargetPosition").localPosition;
            StartPosition.y += GabY * (StatCount / 2) - (StatCount % 2 == 0 ? GabY / 2f : 0f);

            for (int i = 1; i <= StatCount; i++)
            {
                _StatRoot.FindChild(i.ToString("D2")).localPosition = StartPosition + ( Vector3.down * (GabY * (i - 1)) );
            }
        }

        _StatRoot.gameObject.SetActive(m_IsOpenStat);
    }

    /// <summary>
    /// Maps seven stat types to sprite names. Any other type leaves the sprite the row already had.
    /// </summary>
    void _Set_Stat_Icon(UISprite _Sprite, IGTypeSTAT _Type)
    {
        if (_Type == IGTypeSTAT.HP)
        {
            _Sprite.spriteName = "Stat_HP";
        }
        else if (_Type == IGTypeSTAT.MP)
        {
            _Sprite.spriteName = "Stat_MP";
        }
        else if (_Type == IGTypeSTAT.PATK)
        {
            _Sprite.spriteName = "Stat_Attack";
        }
        else if (_Type == IGTypeSTAT.MATK)
        {
            _Sprite.spriteName = "Stat_Magic";
        }
        else if (_Type == IGTypeSTAT.PDEF)
        {
            _Sprite.spriteName = "Stat_Defence";
        }
        else if (_Type == IGTypeSTAT.CRIT)
        {
            _Sprite.spriteName = "Stat_Critical";
        }
        else if (_Type == IGTypeSTAT.DODGE)
        {
            _Sprite.spriteName = "Stat_Dodge";
        }
    }

    /// <summary>
    /// Returns the stat's display name from the string table, or an empty string for a type outside
    /// the seven handled.
    /// </summary>
    string _StatString(IGTypeSTAT _Type)
    {
        if (_Type == IGTypeSTAT.HP)
        {
            return DataManager.Inst.GetString(102001);
        }
        else if (_Type == IGTypeSTAT.MP)
        {
            return DataManager.Inst.GetString(102002);
        }
        else if (_Type == IGTypeSTAT.PATK)
        {
            return DataManager.Inst.GetString(102003);
        }
        else if (_Type == IGTypeSTAT.MATK)
        {
            return DataManager.Inst.GetString(102004);
        }
        else if (_Type == IGTypeSTAT.PDEF)
        {
            return DataManager.Inst.GetString(102005);
        }
        else if (_Type == IGTypeSTAT.CRIT)
        {
            return DataManager.Inst.GetString(102006);
        }
        else if (_Type == IGTypeSTAT.DODGE)
        {
            return DataManager.Inst.GetString(102007);
        }
        return string.Empty;
    }

    /// <summary>
    /// Card version of Set_InfoLevel: pips 1 to Level of ten, MAX at 10, level 1 for an unowned
    /// character.
    /// </summary>
    void SetCharacterObject_Level(GameObject _ListItem, PD_Character _MyCharacter)
    {
        int Level = _MyCharacter == null ? 1 : _MyCharacter.Level;

        for (int i = 1; i <= 10; i++)
        {
            _ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/Level_icon_BG/Level_icon_"+i.ToString("D2")).gameObject.SetActive(Level >= i);
        }
        _ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/Level_icon_BG/Level_MAX").gameObject.SetActive(Level == 10);
        _ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/Level_Num").GetComponent<UILabel>().text = Level.ToString();
    }

    void SetCharacterObject_Skill(GameObject _ListItem, IGCharacterLevel _CharacterStat)
    {
        GameObject _Skill1BackGround = _ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/Level_BG02").gameObject;
        UILabel _Skill1Name = _ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/Level_BG02/Label_Skill_text01").GetComponent<UILabel>();

        GameObject _Skill2BackGround = _ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/Level_BG03").gameObject;
        UILabel _Skill2Name = _ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/Level_BG03/Label_Skill_text02").GetComponent<UILabel>();

        // Visibility depends on the Des fields, not on the skill ids that the popups use. With
        // only a passive skill, the passive name moves into the first slot and the second slot is
        // hidden.
        if(_CharacterStat.Active_Des != 0 && _CharacterStat.Passive_Des != 0)
        {
            _Skill1BackGround.SetActive(true);
            _Skill1Name.gameObject.SetActive(true);
            _Skill1Name.text = DataManager.Inst.GetString(_CharacterStat.Active_Name);

            _Skill2BackGround.SetActive(true);
            _Skill2Name.gameObject.SetActive(true);
            _Skill2Name.text = DataManager.Inst.GetString(_CharacterStat.Passive_Name);
        }
        else if(_CharacterStat.Active_Des != 0 && _CharacterStat.Passive_Des == 0)
        {
            _Skill1BackGround.SetActive(true);
            _Skill1Name.gameObject.SetActive(true);
            _Skill1Name.text = DataManager.Inst.GetString(_CharacterStat.Active_Name);

            _Skill2BackGround.SetActive(false);
            _Skill2Name.gameObject.SetActive(false);
        }
        else if (_CharacterStat.Active_Des == 0 && _CharacterStat.Passive_Des != 0)
        {
            _Skill1BackGround.SetActive(true);
            _Skill1Name.gameObject.SetActive(true);
            _Skill1Name.text = DataManager.Inst.GetString(_CharacterStat.Passive_Name);

            _Skill2BackGround.SetActive(false);
            _Skill2Name.gameObject.SetActive(false);
        }
        else
        {
            _Skill1BackGround.SetActive(false);
            _Skill1Name.gameObject.SetActive(false);

            _Skill2BackGround.SetActive(false);
            _Skill2Name.gameObject.SetActive(false);            
        }
    }
    
    /// <summary>
    /// Returns quietly on a null card or character, so Update_SelectedCharacter can pass a
    /// character whose card is not currently tracked. For owned characters, exactly one of the
    /// select-on and select-off buttons shows, depending on whether the index equals the equipped
    /// chaInfo.Index.
    /// </summary>
    void SetCharacterObject_Button(GameObject _ListItem, CalsaRo.IGCharacter _Character, PD_Character _MyCharacter)
    {
        if(_ListItem == null)
        {
            return;
        }
        if( _Character == null)
        {
            return;
        }

        if (_MyCharacter == null)
        {
            _ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/Button_Select_OFF").gameObject.SetActive(false);
            _ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/Button_Select_ON").gameObject.SetActive(false);

            if (_Character.HeroType == IGTypeHEROTYPE.CASHHERO.Key)
            {
                _ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/Button_Dia_Lock").gameObject.SetActive(false);
                _ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/Button_Dia").gameObject.SetActive(false);
                _ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/Button_Gold_Lock").gameObject.SetActive(false);
                _ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/Button_Gold").gameObject.SetActive(false);
                _ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/Button_Package").gameObject.SetActive(true);
            }
            else
            {
                CalsaRo.IGChallenge ChallengeDia = DataManager.Inst.IGChallenge.Get(_Character.DiamondPurchaseChallengeID);
                CalsaRo.IGChallenge ChallengeGold = DataManager.Inst.IGChallenge.Get(_Character.GoldPurchaseChallengeID);
                bool IsDiamond = ChallengeDia == null ? true : Infomation.shared.IsCompletedChallenge(ChallengeDia.Index);
                bool IsGold = ChallengeGold == null ? true : Infomation.shared.IsCompletedChallenge(ChallengeGold.Index);

                _ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/Button_Dia_Lock").gameObject.SetActive(IsDiamond == false);
                _ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/Button_Dia").gameObject.SetActive(IsDiamond == true);
                _ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/Button_Gold_Lock").gameObject.SetActive(IsGold == false);
                _ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/Button_Gold").gameObject.SetActive(IsGold == true);
                _ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/Button_Package").gameObject.SetActive(false);

                if (IsDiamond)
                {
                    int NeedDiamond = _Character.NeedDiamond - Mathf.FloorToInt(_Character.NeedDiamond * m_EventSalePercent);
                    _ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/Button_Dia/Num").GetComponent<UILabel>().text = Util.GetCommaStr(NeedDiamond);
                }
                if (IsGold)
                {
                    _ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/Button_Gold/Num").GetComponent<UILabel>().text = Util.GetCommaStr(_Character.NeedGold);
                }
            }
        }
        else
        {
            _ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/Button_Dia").gameObject.SetActive(false);
            _ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/Button_Gold").gameObject.SetActive(false);
            _ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/Button_Dia_Lock").gameObject.SetActive(false);
            _ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/Button_Gold_Lock").gameObject.SetActive(false);
            _ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/Button_Package").gameObject.SetActive(false);

            _ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/Button_Select_OFF").gameObject.SetActive(_Character.Index != Infomation.shared.chaInfo.Index);
            _ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/Button_Select_ON").gameObject.SetActive(_Character.Index == Infomation.shared.chaInfo.Index);
        }
    }
    
    /// <summary>
    /// Turns off the card's Animator, plays the model's idle clip and redraws the buttons. This
    /// needs the model built by SetCharacterObject_Base under the name "Character".
    /// </summary>
    void Update_ScrollList(int _Index)
    {
        GameObject ListItem = GetListItem(_Index);
        CalsaRo.IGCharacter _Character = DataManager.Inst.IGCharacter.Get(_Index);
        if (ListItem != null && _Character != null)
        {
            PD_Character _MyCharacter = Infomation.shared.FindMyCharacter(_Index);
            ListItem.transform.FindChild("Scale/Ani").GetComponent<Animator>().enabled = false;
            
            Animation _Ani = ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/TargetPosition/Character/Move/AniClip").GetComponent<Animation>();
            _Ani.Play(_Ani.clip.name.Replace("Run", "Idle"));

            SetCharacterObject_Button(ListItem, _Character, _MyCharacter);
        }
    }

    /// <summary>
    /// Shows progress toward the diamond purchase challenge as (Cur/Max). FINALSTAGECLEAR is 0 out
    /// of 1. STARCOUNT is the star count out of ChallengeValue. Other conditions use Count -
    /// (ChallengeValue - ChallengeCurrentValue) out of ChallengeCurrentValue: value 10, current
    /// value 5 and count 7 show (2/5). Without an accepted challenge Cur stays 0. Cur is not
    /// clamped to Max.
    /// </summary>
    void OpenChallengeDiamond(int _Index)
    {
        CalsaRo.IGCharacter _Character = DataManager.Inst.IGCharacter.Get(_Index);
        if (_Character == null)
        {
            Debug.LogError("Does not exist CharacterIndex : " + _Index);
            return;
        }

        int _ChallengeTableIndex = _Character.DiamondPurchaseChallengeID;
        CalsaRo.IGChallenge _Challenge = DataManager.Inst.IGChallenge.Get(_Character.DiamondPurchaseChallengeID);
        if (_Challenge == null)
        {
            Debug.LogError("Doest not exist in ChallengeTable. Index : " + _Character.DiamondPurchaseChallengeID);
            return;
        }

        ChallengeObject.SetActive(true);

        string ChallengeName = string.Format(DataManager.Inst.GetString(_Challenge.ChallengeName), _Challenge.ChallengeName_Param);
        Challenge_Title.text = string.Format(DataManager.Inst.GetString(110411), ChallengeName);

        int Max = 0;
        if (_Challenge.ChallengeCondition == IGTypeCHALLENGECONDITION.FINALSTAGECLEAR.Key)
        {
            Max = 1;
        }
        else if (_Challenge.ChallengeCondition == IGTypeCHALLENGECONDITION.STARCOUNT.Key)
        {
            Max = _Challenge.ChallengeValue;
        }
        else
        {
            Max = _Challenge.ChallengeCurrentValue;
        }

        int Cur = 0;
        if (_Challenge.ChallengeCondition == IGTypeCHALLENGECONDITION.STARCOUNT.Key)
        {
            Cur = Infomation.shared.myStarCount;
        }
        else
        {
            PD_Challenge MyChallenge = Infomation.shared.GetAcceptChallenge(_ChallengeTableIndex);
            if (MyChallenge != null)
            {
                if (_Challenge.ChallengeCondition == IGTypeCHALLENGECONDITION.FINALSTAGECLEAR.Key)
                {
                    Cur = 0;
                }
                else
                {
                    Cur = MyChallenge.Count - (_Challenge.ChallengeValue - _Challenge.ChallengeCurrentValue);
                }
            }
        }

        Challenge_Text.text = "(" + Cur + "/" + Max + ")";
    }

    /// <summary>
    /// Same progress text as OpenChallengeDiamond, for the character's gold purchase challenge.
    /// </summary>
    void OpenChallengeGold(int _Index)
    {
        CalsaRo.IGCharacter _Character = DataManager.Inst.IGCharacter.Get(_Index);
        if (_Character == null)
        {
            Debug.LogError("Does not exist CharacterIndex : " + _Index);
            return;
        }

        int _ChallengeTableIndex = _Character.GoldPurchaseChallengeID;
        CalsaRo.IGChallenge _Challenge = DataManager.Inst.IGChallenge.Get(_Character.GoldPurchaseChallengeID);
        if (_Challenge == null)
        {
            Debug.LogError("Doest not exist in ChallengeTable. Index : " + _Character.GoldPurchaseChallengeID);
            return;
        }

        ChallengeObject.SetActive(true);

        string ChallengeName = string.Format(DataManager.Inst.GetString(_Challenge.ChallengeName), _Challenge.ChallengeName_Param);
        Challenge_Title.text = string.Format(DataManager.Inst.GetString(110411), ChallengeName);

        int Max = 0;
        if (_Challenge.ChallengeCondition == IGTypeCHALLENGECONDITION.FINALSTAGECLEAR.Key)
        {
            Max = 1;
        }
        else if (_Challenge.ChallengeCondition == IGTypeCHALLENGECONDITION.STARCOUNT.Key)
        {
            Max = _Challenge.ChallengeValue;
        }
        else
        {
            Max = _Challenge.ChallengeCurrentValue;
        }

        int Cur = 0;
        if( _Challenge.ChallengeCondition == IGTypeCHALLENGECONDITION.STARCOUNT.Key)
        {
            Cur = Infomation.shared.myStarCount;
        }
        else
        {
            PD_Challenge MyChallenge = Infomation.shared.GetAcceptChallenge(_ChallengeTableIndex);
            if (MyChallenge != null)
            {
                if (_Challenge.ChallengeCondition == IGTypeCHALLENGECONDITION.FINALSTAGECLEAR.Key)
                {
                    Cur = 0;
                }
                else
                {
                    Cur = MyChallenge.Count - (_Challenge.ChallengeValue - _Challenge.ChallengeCurrentValue);
                }
            }
        }

        Challenge_Text.text = "(" + Cur + "/" + Max + ")";
    }

    /// <summary>
    /// Checks the discounted price against the local diamond balance, then sends the buy with the
    /// DIAMOND money key and starts the receive coroutine by name. If diamonds are short, the lack
    /// popup opens with Lack_OK.
    /// </summary>
    void BuyCharacter_Diamond(int _Index)
    {
        CalsaRo.IGCharacter _Character = DataManager.Inst.IGCharacter.Get(_Index);
        if (_Character == null)
        {
            Debug.LogError("Does not exist CharacterIndex : " + _Index);
            return;
        }

        int _NeedDiamond = _Character.NeedDiamond - Mathf.FloorToInt(_Character.NeedDiamond * m_EventSalePercent);
        if (Infomation.shared.Dia >= _NeedDiamond )
        {
            Player_ProtocolHandler.SEND_CHAR_BUY(_Index, IGTypeMONEY.DIAMOND.Key);
            StartCoroutine("Receive_BuyCharacter");
        }
        else
        {
            MainUIManager.Instance.lackPopup.Open(LackPopup.Type.Diamond, Lack_OK);
        }
    }

    /// <summary>
    /// Gold version of the purchase. No sale rate is applied; the full NeedGold is compared with
    /// the local gold balance.
    /// </summary>
    void BuyCharacter_Gold(int _Index)
    {
        CalsaRo.IGCharacter _Character = DataManager.Inst.IGCharacter.Get(_Index);
        if (_Character == null)
        {
            Debug.LogError("Does not exist CharacterIndex : " + _Index);
            return;
        }

        int _NeedGold = _Character.NeedGold;
        if (Infomation.shared.Gold >= _NeedGold)
        {
            Player_ProtocolHandler.SEND_CHAR_BUY(_Index, IGTypeMONEY.GOLD.Key);
            StartCoroutine("Receive_BuyCharacter");
        }
        else
        {
            MainUIManager.Instance.lackPopup.Open(LackPopup.Type.Gold, Lack_OK);
        }
    }

    /// <summary>
    /// After a purchase, recomputes the card's lock overlay, owned marker and buttons. It logs and
    /// returns if no tracked card shows the character.
    /// </summary>
    void Update_BuyCharacter(int _Index)
    {
        CalsaRo.IGCharacter _Character = DataManager.Inst.IGCharacter.Get(_Index);
        if (_Character == null)
        {
            Debug.LogError("Does not exist CharacterIndex : " + _Index );
            return;
        }

        GameObject ListItem = GetListItem(_Index);
        if(ListItem == null)
        {
            Debug.LogError("Does not exist ListItem - Index : " + _Index );
            return;
        }

        PD_Character _MyCharacter = Infomation.shared.FindMyCharacter(_Index);
        CalsaRo.IGChallenge _ChallengeDia = DataManager.Inst.IGChallenge.Get(_Character.DiamondPurchaseChallengeID);
        CalsaRo.IGChallenge _ChallengeGold = DataManager.Inst.IGChallenge.Get(_Character.GoldPurchaseChallengeID);
        bool IsDiamond = _ChallengeDia == null ? true : Infomation.shared.IsCompletedChallenge(_ChallengeDia.Index);
        bool IsGold = _ChallengeGold == null ? true : Infomation.shared.IsCompletedChallenge(_ChallengeGold.Index);

        ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/ForeImage/Lock").gameObject.SetActive((IsDiamond == false && IsGold == false));
        ListItem.transform.FindChild("Scale/Ani/Ani_Card/Front/Open_Character").gameObject.SetActive(_MyCharacter != null);

        SetCharacterObject_Button(ListItem, _Character, _MyCharacter);
    }

    /// <summary>
    /// Reads the previously equipped index before calling UpdateSelectedCharacter and then redraws
    /// both cards' buttons. The ON/OFF buttons compare against chaInfo.Index, so they are computed
    /// only after that call. Either index missing from the table aborts before anything changes.
    /// </summary>
    void Update_SelectedCharacter(int _NewSelectedIndex)
    {
        int _OldSelectedIndex = Infomation.shared.chaInfo.Index;
        CalsaRo.IGCharacter _OldSelected = DataManager.Inst.IGCharacter.Get(_OldSelectedIndex);
        if (_OldSelected == null)
        {
            Debug.LogError("Does not exist CharacterIndex : " + _OldSelectedIndex);
            return;
        }
        CalsaRo.IGCharacter _NewSelect = DataManager.Inst.IGCharacter.Get(_NewSelectedIndex);
        if (_NewSelect == null)
        {
            Debug.LogError("Does not exist CharacterIndex : " + _NewSelectedIndex);
            return;
        }

        Infomation.shared.UpdateSelectedCharacter(_NewSelectedIndex);
        PD_Character _OldSelectedMyCharacter = Infomation.shared.FindMyCharacter(_OldSelectedIndex);
        PD_Character _NewSelectedMyCharacter = Infomation.shared.FindMyCharacter(_NewSelectedIndex);

        GameObject OldItem = GetListItem(_OldSelectedIndex);
        GameObject NewItem = GetListItem(_NewSelectedIndex);

        // 이전 캐릭터 처리
        SetCharacterObject_Button(OldItem, _OldSelected, _OldSelectedMyCharacter);

        // 현재 캐릭터 처리
        SetCharacterObject_Button(NewItem, _NewSelect, _NewSelectedMyCharacter);

        SoundManager.shared.SFXPlay(m_Sound_SelectedCharacter);
    }

    /// <summary>
    /// Redraws a card's stats, level pips and skills from the character's current level; its
    /// buttons are left as they were.
    /// </summary>
    void Update_CharacterLevelUp(int _Index)
    {
        GameObject ListItem = GetListItem(_Index);
        if (ListItem == null)
        {
            Debug.LogError("Does not exist ListItem - Index : " + _Index);
            return;
        }

        PD_Character _MyCharacter = Infomation.shared.FindMyCharacter(_Index);
        IGCharacterLevel CurrentCharacterStat = DataManager.Inst.GetCharacterLevel(_Index, _MyCharacter == null ? 1 : _MyCharacter.Level);
        SetCharacterObject_Stat(ListItem, CurrentCharacterStat);
        SetCharacterObject_Level(ListItem, _MyCharacter);
        SetCharacterObject_Skill(ListItem, CurrentCharacterStat);
    }

    /// <summary>
    /// Callback for the lack popup's OK. It does the same cleanup as CloseInfo without its tutorial
    /// step, then closes the whole screen.
    /// </summary>
    void Lack_OK()
    {        
        m_Info_SavedIndex = -1;
        if (m_Info_SavedCharacterImage != null)
        {
            GameObject.DestroyObject(m_Info_SavedCharacterImage.gameObject);
            m_Info_SavedCharacterImage = null;
        }
        InfoObject.SetActive(false);
        Close();
    }

    /// <summary>
    /// Polls like Receive_CharacterLevelUp. On success it applies the money, stores the character
    /// and redraws its card, then closes Info and clears the handler fields. It restores the idle
    /// pose, plays the buy sound and starts the card animation. It then sends an equip request, so
    /// buying a character also selects it.
    /// </summary>
    IEnumerator Receive_BuyCharacter()
    {
        MainUIManager.Instance.Indicator(true);
        while (Player_ProtocolHandler.State == NetworkState.Wait)
        {
            yield return null;
        }

        if( Player_ProtocolHandler.State == NetworkState.Fail)
        {
            PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), Player_ProtocolHandler.errorMsg, true, Infomation.shared.GoTitle);
            MainUIManager.Instance.Indicator(false);

            Close();
        }
        else
        {
            Infomation.shared.SetMoney(Player_ProtocolHandler.money, true, true);
            Player_ProtocolHandler.money = null;

            // TID is read before the character field is nulled, and Update_BuyCharacter needs the
            // character already stored in Infomation.shared.
            int _Index = Player_ProtocolHandler.character.TID;

            Infomation.shared.UpdateCharacter(Player_ProtocolHandler.character);
            Update_BuyCharacter(_Index);
            CloseInfo();
            Player_ProtocolHandler.character = null;
            MainUIManager.Instance.Indicator(false);
            MainUIManager.Instance.TopAdjust();            

            Update_ScrollList(_Index);

            SoundManager.shared.SFXPlay(m_Sound_CharacterBuy);

            // Not yielded, so the card animation and Receive_SelectedCharacter run at the same
            // time.
            StartCoroutine( BuyAnimation(_Index));

            Player_ProtocolHandler.SEND_CHAR_EQUIP(_Index);
            StartCoroutine("Receive_SelectedCharacter");
        }
    }

    /// <summary>
    /// Replays the card's Animator. Deactivating and reactivating the card restarts the Animator
    /// from its default state. Eye particle objects found at three fixed paths are hidden for 2
    /// seconds, counted with Time.deltaTime, and then shown again. TouchDef stays on for that time,
    /// and the Animator is turned off at the end.
    /// </summary>
    IEnumerator BuyAnimation(int _Index)
    {
        GameObject m_PrevObj = GetListItem(_Index);
        if (m_PrevObj == null)
        {
            Debug.LogError("Does not exist ListItem - Index : " + _Index);
            yield break;
        }

        MainUIManager.Instance.TouchDef(true);

        m_PrevObj.transform.FindChild("Scale/Ani").GetComponent<Animator>().enabled = true;
        m_PrevObj.SetActive(false);
        m_PrevObj.SetActive(true);

        Animation _Ani = m_PrevObj.transform.FindChild("Scale/Ani/Ani_Card/Front/TargetPosition/Character/Move/AniClip").GetComponent<Animation>();
        _Ani.Play(_Ani.clip.name.Replace("Run", "Idle"));

        List<GameObject> _List = new List<GameObject>();

        Transform _Trans = m_PrevObj.transform.FindChild("Scale/Ani/Ani_Card/Front/TargetPosition/Character/Move/AniClip/Body/RenderQ/Eye");
        if ( _Trans != null)
        {
            if(_Trans.GetComponent<ParticleSystem>() != null)
            {
                _List.Add(_Trans.gameObject);
            }
        }

        _Trans = m_PrevObj.transform.FindChild("Scale/Ani/Ani_Card/Front/TargetPosition/Character/Move/AniClip/Body/Head/RenderQ/Eye");
        if (_Trans != null)
        {
            if (_Trans.GetComponent<ParticleSystem>() != null)
            {
                _List.Add(_Trans.gameObject);
            }
        }

        _Trans = m_PrevObj.transform.FindChild("Scale/Ani/Ani_Card/Front/TargetPosition/Character/Move/AniClip/Shield/RenderQ/Eye");
        if (_Trans != null)
        {
            if (_Trans.GetComponent<ParticleSystem>() != null)
            {
                _List.Add(_Trans.gameObject);
            }
        }

        for (int i = 0; i < _List.Count; i++)
        {
            _List[i].SetActive(false);
        }

        float _Timer = 0f;
        while (_Timer < 2.0f)
        {
            _Timer += Time.deltaTime;
            yield return null;
        }

        for (int i = 0; i < _List.Count; i++)
        {
            _List[i].SetActive(true);
        }

        MainUIManager.Instance.TouchDef(false);

        m_PrevObj.transform.FindChild("Scale/Ani").GetComponent<Animator>().enabled = false;
    }

    /// <summary>
    /// Waits for the equip response. On success it redraws the old and new selection and resets
    /// selectedCharTID to -1. On Fail it shows the error popup and closes the screen.
    /// </summary>
    IEnumerator Receive_SelectedCharacter()
    {
        MainUIManager.Instance.Indicator(true);
        while (Player_ProtocolHandler.State == NetworkState.Wait)            
        {
            yield return null;
        }

        if( Player_ProtocolHandler.State == NetworkState.Fail)
        {
            PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), Player_ProtocolHandler.errorMsg, true, Infomation.shared.GoTitle);
            MainUIManager.Instance.Indicator(false);

            Close();
        }
        else
        {
            Update_SelectedCharacter(Player_ProtocolHandler.selectedCharTID);
            Player_ProtocolHandler.selectedCharTID = -1;
            MainUIManager.Instance.Indicator(false);
        }
    }


    public void OnClick_Close()
    {
        Close();
    }

    /// <summary>
    /// Flips the toggle and applies it to every tracked card. Cards drawn later pick it up in
    /// SetCharacterObject_Stat.
    /// </summary>
    public void OnClick_Stat()
    {
        m_IsOpenStat = !m_IsOpenStat;
        foreach (GameObject _InfoObject in m_SavedItemList.Keys)
        {
            _InfoObject.transform.FindChild("Scale/Ani/Ani_Card/Front/ForeImage/Stat").gameObject.SetActive(m_IsOpenStat);            
        }
    }

    /// <summary>
    /// Button callbacks pass the index as a string. int.Parse throws FormatException on a
    /// non-numeric value.
    /// </summary>
    public void OnClick_InfoOpen(string _Index)
    {
        int Index = int.Parse(_Index);
        OpenInfo(Index);
    }

    public void OnClick_ChallengeDiamond(string _Index)
    {
        int Index = int.Parse(_Index);
        OpenChallengeDiamond(Index);
    }

    public void OnClick_ChallengeGold(string _Index)
    {
        int Index = int.Parse(_Index);
        OpenChallengeGold(Index);
    }

    /// <summary>
    /// Sends the equip request directly; the selected-button redraw happens in
    /// Receive_SelectedCharacter once the server answers.
    /// </summary>
    public void OnClick_SelectedCharacter(string _Index)
    {
        int Index = int.Parse(_Index);

        Player_ProtocolHandler.SEND_CHAR_EQUIP(Index);
        StartCoroutine("Receive_SelectedCharacter");
    }

    public void OnClick_BuyCharacter_Diamond(string _Index)
    {
        int Index = int.Parse(_Index);
        BuyCharacter_Diamond(Index);
    }

    public void OnClick_BuyCharacter_Gold(string _Index)
    {
        int Index = int.Parse(_Index);

        BuyCharacter_Gold(Index);
    }

    /// <summary>
    /// Closes Info first so its model is destroyed, then closes the screen and opens the shop.
    /// </summary>
    public void OnClick_GoToShop()
    {
        CloseInfo();
        Close();
        MainUIManager.Instance.LuLuShop.Open();
    }

    public void OnClick_ChallengePopupClose()
    {
        ChallengeObject.SetActive(false);
    }

    /// <summary>
    /// Drops the references to scene objects, clips and lists when the component is destroyed. No
    /// objects are destroyed here.
    /// </summary>
    void OnDestroy()
    {
        ScrollView = null;
        WrapContent = null;

        ChallengeObject = null;
        Challenge_Title = null;
        Challenge_Text = null;

        m_Sound_CharacterBuy = null;
        m_Sound_CharacterLevelUp = null;
        m_Sound_CharacterLevelUpMax = null;
        m_Sound_MaxLevelPopup = null;
        m_Sound_SelectedCharacter = null;

        m_SavedSortedList = null;
        m_SavedItemList = null;

        InfoObject = null;
        Info_Name = null;
        Info_Class = null;
        Info_TargetPosition = null;
        Info_Level = null;
        Info_Stat_TargetPosition = null;
        Info_Stat = null;
        Info_Stat_Bonus = null;
        Info_SkillIcon1 = null;
        Info_SkillName1 = null;
        Info_SkillInfo1 = null;
        Info_SkillEmpty1 = null;
        Info_SkillIcon2 = null;
        Info_SkillName2 = null;
        Info_SkillInfo2 = null;
        Info_SkillEmpty2 = null;
        Info_Reward1Type = null;
        Info_Reward1ValueMark = null;
        Info_Reward1Value = null;
        Info_Reward2Type = null;
        Info_Reward2ValueMark = null;
        Info_Reward2Value = null;
        Info_Dia_Lock_Button = null;
        Info_Gold_Lock_Button = null;
        Info_Dia_Button = null;
        Info_Gold_Button = null;
        Info_LevelUp_Button = null;
        Info_Package_Button = null;
        Info_LevelUpEffect = null;
        Info_MaxLevelUpEffect = null;
        m_Sound_MaxLevelPopup = null;

        LevelUpObject = null;
        LevelUp_Level = null;
        LevelUp_Stat = null;
        LevelUp_SkillBackground1 = null;
        LevelUp_SkillBackground2 = null;
        LevelUp_NoSkillTextObject = null;
        LevelUp_SkillObject1 = null;
        LevelUp_SkillName1 = null;
        LevelUp_SkillIcon1_Old = null;
        LevelUp_SkillLevel1_Old = null;
        LevelUp_SkillIcon1_New = null;
        LevelUp_SkillLevel1_New = null;
        LevelUp_SkillObject2 = null;
        LevelUp_SkillName2 = null;
        LevelUp_SkillIcon2_Old = null;
        LevelUp_SkillLevel2_Old = null;
        LevelUp_SkillIcon2_New = null;
        LevelUp_SkillLevel2_New = null;
        MaxLevelObject = null;
        MaxLevel_Icon1 = null;
        MaxLevel_Value1 = null;
        MaxLevel_Name1 = null;
        MaxLevel_Icon2 = null;
        MaxLevel_Value2 = null;
        MaxLevel_Name2 = null;
    }
}
