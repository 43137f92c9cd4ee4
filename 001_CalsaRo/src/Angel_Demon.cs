/*
 * Runs one angel or demon creature that follows an animated path and reacts to taps, contacts with
 * the player and skill hits. SetAngel or SetDemon must run first. Each one copies a monster row
 * into a private copy, rolls a speed, picks one of five weighted path clips, loads the sprites,
 * starts the clip and activates the object. Taps arrive through OnPress, and trigger contacts
 * arrive through OnTriggerEnter; every hit goes through SkillAction, which hands up to five
 * effects to SkillProcess to deal damage or start timed buffs kept in this object's fields. At
 * zero HP, MoveEnd grants rewards and calls Reset; if the path clip ends first, Update calls Reset
 * with no rewards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using CalsaRo;
using ProtoBuf;
using ProtoBuf.Meta;
using LitJson;

/// <summary>
/// Component references are looked up on first setup and kept for later spawns. Per-spawn state is
/// set in SetAngel or SetDemon and cleared in Reset, so the same object can be set up again after
/// it deactivates.
/// </summary>
public class Angel_Demon : MonoBehaviour
{
    /// <summary>
    /// This object's own copy of the monster row. The timed buff coroutines change its stats (crit,
    /// attacks, defences) in place, and the next SetAngel or SetDemon overwrites every field from
    /// the row passed in.
    /// </summary>
    IGMonster myinfo = new IGMonster();

    public GameObject objHP;
    public UISprite sprHp;
    public UISprite monsterSprite;

    /// <summary>
    /// True after SetAngel and false after SetDemon. When true, trigger contacts and all three
    /// damage effects are ignored, and HP falls only through taps when the drop type is TOUCH.
    /// </summary>
    bool bAngel = false;

    /// <summary>
    /// Holds the last press state sent to OnPress; a release stores false and then returns without
    /// doing anything else.
    /// </summary>
    bool bPress = false;

    /// <summary>
    /// Local position taken at setup time; Reset moves the object back here, so the caller must
    /// place the object before calling SetAngel or SetDemon.
    /// </summary>
    Vector3 vStart;

    Animation ani;

    /// <summary>
    /// comboCount counts taps on the current angel and feeds the combo points in MoveEnd.
    /// comboPoint is the global weight divided by 1000; it is loaded only while it is zero, and
    /// Reset does not clear it.
    /// </summary>
    int comboCount = 0;
    int comboPoint;

    /// <summary>
    /// Current HP. It starts at MonsterHP on setup, every damage path subtracts from it, and
    /// callers test it against zero to decide on MoveEnd.
    /// </summary>
    int iHpNow;

    Game game = null;
    Player player = null;
    Infomation infomation = null;

    //플레이어로부터 받는 추가 데미지들
    int hitPDmg = 0;
    /// <summary>
    /// The hitP/hitM pairs raise the physical and magic damage this creature takes, as a flat
    /// amount plus a ratio of the damage. HitPDmgTimer and HitMDmgTimer add them, and SkillProcess
    /// applies them.
    /// </summary>
    float hitPDmgRatio = 0f;
    int hitMDmg = 0;
    float hitMDmgRatio = 0f;
    /// <summary>
    /// Extra crit multiplier taken from the global weight divided by 1000. Reset zeroes it, so the
    /// next setup loads it again.
    /// </summary>
    float playerCridmg;
    /// <summary>
    /// Damage absorbed before iHpNow drops. ShieldControl sets it, each damage hit uses it up, and
    /// Reset clears it.
    /// </summary>
    int shield = 0;
    /// <summary>
    /// Raised and lowered by PDmgTimer and CriticalDmgTimer, and cleared in Reset.
    /// </summary>
    public int pdmg = 0;
    public float pdmgRatio = 0f;
    public int criValue = 0;
    public float criValueRatio = 0f;
    int HPdrainValue = 0;
    float HPdrainValueRatio = 0f;

    //이 몬스터가 받는 추가 데미지들
    int bleedingDmg = 0;
    /// <summary>
    /// Running totals of active bleeding and poison effects. Each timer adds its own amount and
    /// removes that same amount when it expires, so effects that overlap add up.
    /// </summary>
    float bleedingTimer = 0;
    int poisonDmg = 0;
    float poisonTimer = 0;

    //면역
    bool patkImmune = false;
    /// <summary>
    /// While patkImmune is true, physical damage returns before HP changes, and matkImmune does the
    /// same for magic damage. They are set by the PAtkImmune and MAtkImmune coroutines.
    /// </summary>
    bool matkImmune = false;

    /// <summary>
    /// Speed multiplier on the path clip. Any code that stops the clip (SetPause, FreezeTimer)
    /// writes this value back to restart it.
    /// </summary>
    float moveSpeed;
    /// <summary>
    /// A roll shared by speed choice, path choice, crit rolls, passives, skill use and the die
    /// sound. Each use rolls again before reading it, so no value carries over between uses.
    /// </summary>
    int rand;
    /// <summary>
    /// Name of the chosen path clip. It is used as the key into ani whenever the clip's speed
    /// changes.
    /// </summary>
    string pathName;

    /// <summary>
    /// Icon child under Pattern/Ani. It is found as Buff by SetAngel or Debuff by SetDemon,
    /// depending on which call runs first, and is then kept.
    /// </summary>
    GameObject debuff;

    /// <summary>
    /// Hit flash: Hit shows a child sprite of monsterSprite and replays this TweenAlpha, and HitEnd
    /// hides the sprite when the tween finishes.
    /// </summary>
    TweenAlpha ta;
    GameObject hitSpriteObj;
    UISprite hitSprite;

    AudioClip dieSound;
    /// <summary>
    /// Collider on monsterSprite that receives taps. TutorialDelay and SetPause turn it off; Reset
    /// and TutorialTouch turn it back on.
    /// </summary>
    SphereCollider col;

    /// <summary>
    /// Sets this object up as an angel and starts it on its path. The current local position
    /// becomes the point Reset returns to.
    /// </summary>
    public void SetAngel(IGMonster mi, IGStage stageInfo)
    {
        if (game == null)
            game = Game.shared;
        if (infomation == null)
            infomation = Infomation.shared;
        if (player == null)
            player = Player.shared;
        if (debuff == null)
            debuff = transform.FindChild("Pattern").FindChild("Ani").FindChild("Buff").gameObject;

        // Each cached value reloads only while it is zero. Reset zeroes playerCridmg, so that
        // value reloads on every spawn, while comboPoint is loaded once.
        if (playerCridmg == 0f)
            playerCridmg = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.CritDamageRatio).Value / 1000;
        if (comboPoint == 0)
            comboPoint = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.AngelComboPoint).Value / 1000;

        if(hitSpriteObj == null)
            hitSpriteObj = monsterSprite.transform.FindChild("Sprite").gameObject;
        if (hitSprite == null)
            hitSprite = hitSpriteObj.GetComponent<UISprite>();
        if (ta == null)
            ta = hitSpriteObj.GetComponent<TweenAlpha>();
        if (col == null)
            col = monsterSprite.GetComponent<SphereCollider>();
        // Hides any flash left from the previous spawn before the creature appears.
        hitSpriteObj.SetActive(false);
        ta.enabled = false;

        if (ani == null)
            ani = transform.FindChild("Pattern").GetComponent<Animation>();
        
        bPress = false;
        bAngel = true;


        // Copies every instance field, public and non-public, of the row into myinfo. Buffs then
        // change only this object's copy and not the row that was passed in. The copy is shallow,
        // so reference fields still point to the same objects.
        FieldInfo[] field = mi.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic);

        foreach (var f in field)
        {
            f.SetValue(myinfo, f.GetValue(mi));
        }


        // A DieSound id of 0 means no sound, so no clip is loaded.
        if (myinfo.Monster_DieSound != 0)
        {
            dieSound = Resources.Load(DataManager.Inst.IGResourcePath.Get(myinfo.Monster_DieSound).Path) as AudioClip;
        }

        // Random.Range with ints excludes its maximum. Speed_Min 800 and Speed_Max 1200 give 800
        // to 1199, a factor of 0.8 to 1.199. In accelerated mode the stage's SpeedModeAngel, in
        // thousandths, also multiplies it: 1500 makes the result 1.5 times faster.
        rand = UnityEngine.Random.Range(myinfo.Speed_Min, myinfo.Speed_Max);
        // Stops any speed buff timer from an earlier spawn before moveSpeed is worked out again.
        StopCoroutine("SpeedTimer");
        if (infomation.bAccel)
            moveSpeed = infomation.AngelMoveTime * (stageInfo.SpeedModeAngel / 1000f) * (rand / 1000f);
        else
            moveSpeed = infomation.AngelMoveTime * (rand / 1000f);

        // The HP bar stays hidden until the first hit, when hpRefresh shows it.
        objHP.SetActive(false);
        iHpNow = mi.MonsterHP;

        if (monsterSprite == null)
        {
            print("sprite null");
        }

        // Switches atlas and sprite to this monster, and MakePixelPerfect resizes the sprite to
        // fit the new image.
        monsterSprite.atlas = AssetBundleManager.Instance.GetAtlas(myinfo.Monster_Atlas);
        string name = DataManager.Inst.IGResourcePath.Get(myinfo.Monster_Sprite).Path;
        monsterSprite.spriteName = name;
        monsterSprite.MakePixelPerfect();

        if (myinfo.DebuffIcon != 0)
        {
            debuff.GetComponent<UISprite>().spriteName = DataManager.Inst.IGResourcePath.Get((int)myinfo.DebuffIcon).Path;
            debuff.SetActive(true);
        }
        else
        {
            debuff.SetActive(false);
        }

        // The path probabilities are cumulative thousandths. With Pattern1_Prob 300 and
        // Pattern2_Prob 200, rolls 0 to 299 pick Pattern1 and rolls 300 to 499 pick Pattern2. Any
        // roll at or past the sum of the first four picks Pattern5.
        rand = UnityEngine.Random.Range(0, 1000);
        var pt = DataManager.Inst.IGMovePattern.Get(myinfo.MovePattern);
        pathName = string.Empty;
        vStart = transform.localPosition;
        if (rand < pt.Pattern1_Prob)
        {
            pathName = pt.Pattern1;
        }
        else if (rand < (pt.Pattern1_Prob + pt.Pattern2_Prob))
        {
            pathName = pt.Pattern2;
        }
        else if (rand < (pt.Pattern1_Prob + pt.Pattern2_Prob + pt.Pattern3_Prob))
        {
            pathName = pt.Pattern3;
        }
        else if (rand < (pt.Pattern1_Prob + pt.Pattern2_Prob + pt.Pattern3_Prob + pt.Pattern4_Prob))
        {
            pathName = pt.Pattern4;
        }
        else
        {
            pathName = pt.Pattern5;
        }

        // The clip is added to the Animation once per object under its path name, and later spawns
        // on the same path reuse it.
        if (ani.GetClip(pathName) == null)
            ani.AddClip(game.GetAngelDemonAniClip(pathName), pathName);
        ani.clip = ani.GetClip(pathName);

        // The speed is set on the clip's state before Play, so movement starts at the rolled rate.
        ani[pathName].speed = moveSpeed;
        ani.Play();

        gameObject.SetActive(true);

        // Only on stage 10002, at the Angel tutorial step, does the creature wait one second, stop
        // and hand itself to the tutorial.
        if (infomation.stageID == 10002)
            if (infomation.tutorialStep == TutorialStep.Angel)
                StartCoroutine(TutorialDelay(1f));
    }
    /// <summary>
    /// Same setup as SetAngel, except that it uses the demon move time and SpeedModeDemon, clears
    /// bAngel, uses the Debuff icon child and captures vStart earlier in the sequence.
    /// </summary>
    public void SetDemon(IGMonster mi, IGStage stageInfo)
    {
        if (game == null)
            game = Game.shared;
        if (debuff == null)
            debuff = transform.FindChild("Pattern").FindChild("Ani").FindChild("Debuff").gameObject;
        if (infomation == null)
            infomation = Infomation.shared;
        if (player == null)
            player = Player.shared;
        if (playerCridmg == 0f)
            playerCridmg = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.CritDamageRatio).Value / 1000;
        if (comboPoint == 0)
            comboPoint = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.AngelComboPoint).Value / 1000;

        if (hitSpriteObj == null)
            hitSpriteObj = monsterSprite.transform.FindChild("Sprite").gameObject;
        if (hitSprite == null)
            hitSprite = hitSpriteObj.GetComponent<UISprite>();
        if (ta == null)
            ta = hitSpriteObj.GetComponent<TweenAlpha>();
        if (col == null)
            col = monsterSprite.GetComponent<SphereCollider>();
        hitSpriteObj.SetActive(false);
        ta.enabled = false;

        if (ani == null)
            ani = transform.FindChild("Pattern").GetComponent<Animation>();
        
        bPress = false;
        bAngel = false;

        vStart = transform.localPosition;


        FieldInfo[] field = mi.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic);

        foreach (var f in field)
        {
            f.SetValue(myinfo, f.GetValue(mi));
        }

        // Stops a speed buff left from an earlier spawn before moveSpeed is set again.
        StopCoroutine("SpeedTimer");

        rand = UnityEngine.Random.Range(myinfo.Speed_Min, myinfo.Speed_Max);
        if (infomation.bAccel)
            moveSpeed = infomation.DemonMoveTime * (stageInfo.SpeedModeDemon / 1000f) * (rand / 1000f);
        else
            moveSpeed = infomation.DemonMoveTime * (rand / 1000f);

        objHP.SetActive(false);
        // Reads HP from the copy just made, which holds the same value as the passed row.
        iHpNow = myinfo.MonsterHP;

        monsterSprite.atlas = AssetBundleManager.Instance.GetAtlas(myinfo.Monster_Atlas);
        monsterSprite.spriteName = DataManager.Inst.IGResourcePath.Get(myinfo.Monster_Sprite).Path;
        monsterSprite.MakePixelPerfect();

        if (myinfo.DebuffIcon != 0)
        {
            debuff.GetComponent<UISprite>().spriteName = DataManager.Inst.IGResourcePath.Get((int)myinfo.DebuffIcon).Path;
            debuff.SetActive(true);
        }
        else
        {
            debuff.SetActive(false);
        }

        // Same cumulative pick in thousandths as in SetAngel.
        rand = UnityEngine.Random.Range(0, 1000);
        pathName = string.Empty;

        var pt = DataManager.Inst.IGMovePattern.Get(myinfo.MovePattern);
        if (rand < pt.Pattern1_Prob)
        {
            pathName = pt.Pattern1;
        }
        else if (rand < (pt.Pattern1_Prob + pt.Pattern2_Prob))
        {
            pathName = pt.Pattern2;
        }
        else if (rand < (pt.Pattern1_Prob + pt.Pattern2_Prob + pt.Pattern3_Prob))
        {
            pathName = pt.Pattern3;
        }
        else if (rand < (pt.Pattern1_Prob + pt.Pattern2_Prob + pt.Pattern3_Prob + pt.Pattern4_Prob))
        {
            pathName = pt.Pattern4;
        }
        else
        {
            pathName = pt.Pattern5;
        }

        if (ani.GetClip(pathName) == null)
            ani.AddClip(game.GetAngelDemonAniClip(pathName), pathName);
        ani.clip = ani.GetClip(pathName);

        ani[pathName].speed = moveSpeed;

        ani.Play();

        gameObject.SetActive(true);

        // On stage 10011, at the Demon tutorial step, the creature stops after two seconds and
        // hands itself to the tutorial.
        if (infomation.stageID == 10011)
            if (infomation.tutorialStep == TutorialStep.Demon)
                StartCoroutine(TutorialDelay(2f));
    }

    /// <summary>
    /// Waits for time seconds of unpaused play while the collider and the option box are off, then
    /// stops the path clip and gives this creature to the tutorial. If the object deactivates or
    /// the game reaches EndMotion or End first, it exits without handing over, and the collider
    /// stays off until Reset runs.
    /// </summary>
    IEnumerator TutorialDelay(float time)
    {
        if (game == null)
            game = Game.shared;

        col.enabled = false;
        game.tutorialStart = true;
        UIManager.shared.OptionBoxCollider(false);
        float _Timer = 0f;
        float _CheckValue = time;

        while (true)
        {
            GameState _State = game.GetGameState();
            // A pause holds the countdown without adding Time.deltaTime, so paused time does not
            // count.
            if (_State == GameState.Pause)
            {
                yield return null;
            }
            else if ( !gameObject.activeSelf || _State == GameState.EndMotion || _State == GameState.End )
            {
                break;
            }
            else
            {
                _Timer += Time.deltaTime;
                if (_Timer < _CheckValue)
                {
                    yield return null;
                }
                else
                {
                    // The clip stops at speed zero rather than through Stop(), so Update does not
                    // see it as finished and reset the creature.
                    ani[pathName].speed = 0f;
                    game.tutorial.angel = this;
                    game.touchDef.SetActive(false);
                    game.tutorial.TutorialStart();
                    break;
                }
            }
        }
    }
    public Vector3 GetPosition()
    {
        // Turns the animated child's local position into flat x/y coordinates for effects and
        // drops. The child at (120, 0, 300) gives (120, 258, 0): z moves into y and 42 is
        // subtracted.
        Vector3 tmp = ani.transform.FindChild("Ani").localPosition;
        tmp.y = tmp.z;
        tmp.y -= 42f;
        tmp.z = 0f;

        return tmp;
    }

    /// <summary>
    /// Runs a tap for the tutorial after it releases the stopped creature. Unlike OnPress, it skips
    /// the game state and tutorial step checks, shows the combo with zero points, runs no passive
    /// checks on the angel branch, and turns the option box back on.
    /// </summary>
    public void TutorialTouch()
    {
        if (bAngel && myinfo.DropType == IGTypeMONSTERDROPTYPE.TOUCH.Key)
        {
            comboCount++;
            iHpNow-= 1;
            hpRefresh();

            UIEffect.shared.EffectPlay(UIEffectType.AngelCombo, comboCount.ToString(), 0);

            Vector3 pos = Vector3.zero;
            Vector3 vTmp = transform.FindChild("Pattern").FindChild("Ani").localPosition;
            pos.x = vTmp.x;
            pos.y = vTmp.z;


            DropManager.shared.ItemDrop(myinfo, pos, false, false, false);

            player.AddMission(IGTypeMISSIONCONDITIONTYPE.ANGELTOUCHUP.Key, 1);
            player.AddMission(IGTypeMISSIONCONDITIONTYPE.ANGELTOUCHDOWN.Key, 1);

            SkillAction(player.GetPlayerInfo(),
                        DataManager.Inst.IGSkill.Get(myinfo.Atk_Skill));

            UIManager.shared.SaveChallenge(IGTypeCHALLENGECONDITION.TOUCHANGLE, 0);
            UIManager.shared.OptionBoxCollider(true);

            // A killing tap goes straight to MoveEnd, which resets the object, so the flash and
            // tutorial steps below do not run.
            if (iHpNow <= 0)
            {
                MoveEnd();
                return;
            }

        }
        else
        {
            IGSkill skill = player.GetTouchInfo();
            SkillAction(player.GetPlayerInfo(), skill);
            
            player.PassiveCheck((int)IGTypeSKILLUSETYPE.TOUCH.Key);
            player.PassiveCheck((int)IGTypeSKILLUSETYPE.ATKDEMON.Key);

            UIManager.shared.OptionBoxCollider(true);

            // HP is checked before hpRefresh, so a killing tap leaves the bar untouched and
            // MoveEnd deactivates the object.
            if (iHpNow <= 0)
            {
                MoveEnd();
                UIManager.shared.SaveChallenge(IGTypeCHALLENGECONDITION.TOUCHKILLDEMON, 0);
                return;
            }
            hpRefresh();
        }

        Hit();

        // At the Angel2 step, the creature shows the touch guard again and repeats the
        // stop-and-hand-over cycle after 0.3 seconds. At other steps it simply becomes tappable.
        if (infomation.tutorialStep == TutorialStep.Angel2)
        {
            game.touchDef.SetActive(true);
            StartCoroutine(TutorialDelay(.3f));
        }
        else
        {
            col.enabled = true;
        }
    }

    // Update is called once per frame
    void Update()
    {
        // A finished clip means the creature reached the end of its path alive, so Reset removes
        // it without MoveEnd's rewards or effects.
        if (!ani.isPlaying)
        {
            Reset();
        }
    }

    /// <summary>
    /// Handles death. A demon plays its die effect, counts toward missions and passives, adds to
    /// the kill combo and drops items at GetPosition. An angel pays out combo points for the taps
    /// it took. Either kind may then play its die sound before Reset.
    /// </summary>
    void MoveEnd()
    {
        if (!bAngel)
        {
            FXManager.shared.EffectPlay(FXType.DemonDie, GetPosition());

            player.AddMission((int)IGTypeMISSIONCONDITIONTYPE.DEMONKILL.Key, 1);
            player.PassiveCheck((int)IGTypeSKILLUSETYPE.KILLDEMON.Key);
            player.MonsterKillCombo();

            DropManager.shared.ItemDrop(myinfo, GetPosition(), false, false, false);
        }
        else
        {
            // Five taps with comboPoint 10 and angelComboValue 2 give 5 × (10 + 2) = 60 points.
            int combopoint = (comboCount * (comboPoint + Game.shared.angelComboValue));
            player.AddPoint(combopoint);
            player.PassiveCheck((int)IGTypeSKILLUSETYPE.KILLANGEL.Key);
            player.AddMission((int)IGTypeMISSIONCONDITIONTYPE.ANGELCOMBO.Key, comboCount);
            player.Emotion(EmotionType.C_AngelTouch, comboCount);
        }

        // The die sound plays when a 0 to 999 roll is below Monster_DieSoundProb, so 250 means a
        // 25% chance.
        rand = UnityEngine.Random.Range(0, 1000);
        if (rand < myinfo.Monster_DieSoundProb)
            SoundManager.shared.SFXPlay(dieSound);

        Reset();
    }

    /// <summary>
    /// Clears per-spawn combat state and deactivates the object. Deactivating a GameObject stops
    /// its coroutines, so running buff timers never reach their undo step; zeroing the fields here
    /// covers that. Stats buffed inside myinfo return to normal when the next SetAngel or SetDemon
    /// copies the row again.
    /// </summary>
    void Reset()
    {
        transform.localPosition = vStart;
        comboCount = 0;
        pdmg = 0;
        pdmgRatio = 0;
        criValue = 0;
        criValueRatio = 0;
        hitPDmg = 0;
        hitPDmgRatio = 0f;
        hitMDmg = 0;
        hitMDmgRatio = 0f;
        patkImmune = false;
        matkImmune = false;
        shield = 0;
        playerCridmg = 0;
        HPdrainValue = 0;
        HPdrainValueRatio = 0;
        bleedingDmg = 0;
        bleedingTimer = 0;
        poisonDmg = 0;
        poisonTimer = 0;

        // The collider may still be off from a tutorial stop or SetPause, and the next spawn needs
        // it on to take taps.
        if(!col.enabled)
            col.enabled = true;
        objHP.SetActive(false);
        gameObject.SetActive(false);
    }

    /// <summary>
    /// NGUI press callback. It does nothing while the game state's integer value is 2 or more or
    /// the player is dead, and only a press-down goes on to deal damage.
    /// </summary>
    public void OnPress(bool b)
    {
        if ((int)Game.shared.GetGameState() >= 2 || player.GetPlayerDie())
            return;

        bPress = b;
        if (!bPress)
            return;

        // Tapping an angel whose drop type is TOUCH costs it 1 HP per tap, raises the combo and
        // drops items. Any other tap, on a demon or on an angel with a different drop type, runs
        // the player's touch skill instead.
        if (bAngel && myinfo.DropType == IGTypeMONSTERDROPTYPE.TOUCH.Key)
        {
            // During the Angel tutorial step, real taps are ignored and only the tutorial drives
            // TutorialTouch.
            if (infomation.tutorialStep == TutorialStep.Angel)
                return;

            comboCount++;
            iHpNow-= 1;
            hpRefresh();

            // Shows the running total: the third tap with comboPoint 10 and angelComboValue 0
            // shows 30.
            int combopoint = (comboCount * (comboPoint + Game.shared.angelComboValue));

            UIEffect.shared.EffectPlay(UIEffectType.AngelCombo, comboCount.ToString(), combopoint);

            // The drop point takes x and z from the animated child with no 42 offset, unlike
            // GetPosition.
            Vector3 pos = Vector3.zero;
            Vector3 vTmp = transform.FindChild("Pattern").FindChild("Ani").localPosition;
            pos.x = vTmp.x;
            pos.y = vTmp.z;

            DropManager.shared.ItemDrop(myinfo, pos, false, false, false);

            player.PassiveCheck((int)IGTypeSKILLUSETYPE.TOUCH.Key);
            player.PassiveCheck((int)IGTypeSKILLUSETYPE.ATKANGEL.Key);

            player.AddMission(IGTypeMISSIONCONDITIONTYPE.ANGELTOUCHUP.Key, 1);
            player.AddMission(IGTypeMISSIONCONDITIONTYPE.ANGELTOUCHDOWN.Key, 1);

            SkillAction(player.GetPlayerInfo(),
                        DataManager.Inst.IGSkill.Get(myinfo.Atk_Skill));

            UIManager.shared.SaveChallenge(IGTypeCHALLENGECONDITION.TOUCHANGLE, 0);

            // The angel die effect plays here before MoveEnd, which plays effects only for demons.
            if (iHpNow <= 0)
            {
                FXManager.shared.EffectPlay(FXType.AngelDie, GetPosition());
                MoveEnd();
                return;
            }

            
        }
        else
        {
            // During the Demon tutorial step, real taps are ignored until the tutorial calls
            // TutorialTouch.
            if (infomation.tutorialStep == TutorialStep.Demon)
                return;

            IGSkill skill = player.GetTouchInfo();
            SkillAction(player.GetPlayerInfo(), skill);


            player.PassiveCheck((int)IGTypeSKILLUSETYPE.TOUCH.Key);
            player.PassiveCheck((int)IGTypeSKILLUSETYPE.ATKDEMON.Key);

            if (iHpNow <= 0)
            {
                MoveEnd();
                UIManager.shared.SaveChallenge(IGTypeCHALLENGECONDITION.TOUCHKILLDEMON, 0);
                return;
            }
            hpRefresh();
        }

        Hit();

        return;
    }
    
    
    /// <summary>
    /// Flashes the hit sprite. It does nothing for a monster whose base HP is 0 or less, which also
    /// keeps hpRefresh from being reached through this path for such rows.
    /// </summary>
    public void Hit()
    {
        if (myinfo.MonsterHP <= 0)
            return;

        // A sprite named "slime" uses "slime_W" for its flash. The Contains test skips renaming
        // and resizing when the flash already shows that sprite.
        string name = string.Format("{0}_W", monsterSprite.spriteName);
        if (!hitSprite.spriteName.Contains(name))
        {
            hitSprite.spriteName = name;
            hitSprite.MakePixelPerfect();
        }

        // ResetToBeginning makes each hit restart the fade even if the last fade has not finished,
        // and HitEnd hides the sprite when the fade ends.
        ta.SetOnFinished(new EventDelegate.Callback(HitEnd));
        ta.ResetToBeginning();
        ta.enabled = true;

        if (!hitSpriteObj.activeSelf)
        {
            hitSpriteObj.SetActive(true);
        }
        return;
    }
    public void HitEnd()
    {
        hitSpriteObj.SetActive(false);
        return;
    }

    /// <summary>
    /// Pausing sets the clip speed to zero and turns off the tap collider; resuming restores
    /// moveSpeed, which includes any speed buff, and turns the collider back on.
    /// </summary>
    public void SetPause(bool pause)
    {
        if (pathName != null)
        {
            if (pause)
            {
                ani[pathName].speed = 0;
            }
            else
            {
                ani[pathName].speed = moveSpeed;
            }
        }
        monsterSprite.GetComponent<SphereCollider>().enabled = !pause;
    }

    public Vector3 GetMyCenterPosition ()
    {
        return transform.localPosition;
    }
    /// <summary>
    /// Trigger contacts hurt only demons. A contact tagged Player applies the player's basic
    /// attack, and one tagged skill applies the player's current skill.
    /// </summary>
    void OnTriggerEnter(Collider col)
    {
        if (bAngel)
            return;

        if ( col.gameObject.tag == "Player" )
        {
            CollisionCharacter();
        }
        if ( col.gameObject.tag == "skill" )
        {
            CollisionSkill();
        }

        return;
    }
    /// <summary>
    /// Lets the player react to the contact first, then applies the player's atk_skill to this
    /// demon and runs the ATKDEMON passives. MoveEnd follows if HP reached zero.
    /// </summary>
    public void CollisionCharacter()
    {
        if (bAngel)
            return;
        
        bool bFail = player.PlayerSkill(this);
        IGSkill skill = DataManager.Inst.IGSkill.Get(player.GetPlayerInfo().atk_skill);
        SkillAction(player.GetPlayerInfo(), skill);

        player.PassiveCheck((int)IGTypeSKILLUSETYPE.ATKDEMON.Key);

        FXManager.shared.EffectPlay(FXType.DemonAct, Vector3.zero);
        
        if (iHpNow <= 0)
        {
            MoveEnd();
        }
    }
    /// <summary>
    /// Applies the player's current skill and runs the ATKDEMON passives. It has no angel guard of
    /// its own and relies on its callers for that.
    /// </summary>
    public void CollisionSkill()
    {
        IGSkill skill = player.GetSkillInfo();
        PlayerInfo info = player.GetPlayerInfo();
        SkillAction(info, skill);

        player.PassiveCheck((int)IGTypeSKILLUSETYPE.ATKDEMON.Key);
        if (iHpNow <= 0)
        {
            MoveEnd();
        }
    }
    /// <summary>
    /// Applies the player's active skill without any passive check, then ends the creature if HP
    /// reached zero.
    /// </summary>
    public void CollisionActiveSkill()
    {
        IGSkill skill = player.GetActiveSkill();
        PlayerInfo info = player.GetPlayerInfo();
        SkillAction(info, skill);

        if (iHpNow <= 0)
        {
            MoveEnd();
        }
    }

    /// <summary>
    /// Shows the bar and sets its fill to the fraction of HP left: 30 of 120 HP gives 0.25. A
    /// shield or over-heal can push the value outside 0 to 1.
    /// </summary>
    void hpRefresh()
    {
        if (!objHP.activeSelf)
        {
            objHP.SetActive(true);
        }
        sprHp.fillAmount = (float)iHpNow / (float)myinfo.MonsterHP;
    }

    /// <summary>
    /// Applies one effect from a skill. The three damage types compute and subtract damage from
    /// this creature. Most other types forward to a Player method that applies game-wide, and the
    /// target* types start timers that change only this creature. It does nothing for
    /// EffectType.none or while the player is dead.
    /// </summary>
    void SkillProcess(PlayerInfo info, EffectType type, int value, float valueRatio, float duration, BuffType buffType, int strIndex, int buffIcon, bool bPush = false)
    {
        if (type == EffectType.none)
            return;
        if (player.GetPlayerDie())
            return;

        var gw = DataManager.Inst.IGGlobalWeight;

        float dmg = 0;
        float dmgMin = 0;
        float dmgMax = 0;
        string dmgStr = string.Empty;
        rand = 0;

        // Packs the effect for the timer coroutines: [0] is the flat value, [1] is the ratio
        // already divided by 1000, and [2] is the duration in seconds.
        float[] arr = new float[3];
        arr[0] = value;
        arr[1] = valueRatio;
        arr[2] = duration;

        switch (type)
        {
            // Physical damage in order: spread roll, defence, the player's physical bonus, this
            // creature's hit bonus, the player's demon bonus, crit, a minimum of 1, drains, then
            // the shield.
            case EffectType.pdamage: //물리데미지

                if (bAngel)
                    return;

                if (patkImmune)
                {
                    dmgStr = "Immune";
                    return;
                }

                //플레이어로 부터 데미지 계산
                dmg = info.patk + (info.patk * arr[1]) + value;
                // Global weight entry 2, in thousandths, sets the spread. A value of 100 turns a
                // base of 160 into a float roll between 144 and 176.
                dmgMin = dmg * (1f - (gw.Get(2).Value) / 1000f);
                dmgMax = dmg * (1f + (gw.Get(2).Value) / 1000f);

                dmg = UnityEngine.Random.Range(dmgMin, dmgMax);

                // The roll is cut to a whole number before defence is taken off, so 150.7 with
                // PDef 20 gives 130. Later bonuses multiply this reduced value.
                dmg = (int)dmg - myinfo.MonsterPDef;
                dmg += ((dmg * info.pdmgRatio) + info.pdmg);

                dmg += ((dmg * hitPDmgRatio) + hitPDmg);
                dmg += ((dmg * player.DmgDemonValueRatio) + player.DmgDemonValue);


                rand = UnityEngine.Random.Range(0, 1000);
                // info.cri is a chance in thousandths against a 0 to 999 roll. A crit multiplies
                // by 1 + playerCridmg and then adds the crit ratio and flat bonus.
                if (rand < info.cri)
                {
                    dmg *= ( 1f + playerCridmg);

                    dmg += (dmg * info.criValueRatio) + info.criValue;
                    player.AttackSoundPlay(true);

                    player.PassiveCheck((int)IGTypeSKILLUSETYPE.CRIT.Key);
                }
                else
                    player.AttackSoundPlay(false);

                // The damage is raised to at least 1 before the drains and the shield, so every
                // hit that gets this far counts.
                if (dmg < 1f)
                    dmg = 1f;

                // The drains get the damage before the shield absorbs any of it.
                player.HPdrain((int)dmg);
                player.MPdrain((int)dmg);

                // With shield 50 and damage 130, shield becomes -80, so 80 comes off HP and the
                // shield ends at 0. With shield 200, it drops to 70 and no damage reaches HP.
                shield -= (int)dmg;
                if (shield < 0)
                {
                    dmg = shield * -1;
                    iHpNow -= (int)dmg;
                    shield = 0;
                }
                else
                    dmg = 0;

                dmgStr = ((int)dmg).ToString();

                player.PassiveCheck((int)IGTypeSKILLUSETYPE.PATK.Key);
                PassiveCheck((int)IGTypeSKILLUSETYPE.PHIT.Key);

                if (myinfo.Type == (int)IGTypeMONSTERTYPE.MONSTER.Key)
                    player.PassiveCheck((int)IGTypeSKILLUSETYPE.ATKMON.Key);


                if (myinfo.DropType == IGTypeMONSTERDROPTYPE.P_HIT.Key)
                {
                    DropManager.shared.ItemDrop(myinfo, GetPosition(), false, false, false);
                }

                player.Hit();
                break;
            // Touch damage uses the same steps as physical damage. It swaps in the touch bonus,
            // skips this creature's hit bonus and the drains, and drops items on the TOUCH drop
            // type.
            case EffectType.tdamage: //터치 데미지

                if (bAngel)
                    return;

                // Touch immunity breaks out instead of returning, so hpRefresh still runs at the
                // end.
                if ((int)myinfo.Immune_Touch > 0) //터치 면역
                    break;

                //플레이어로 부터 데미지 계산
                dmg = info.patk + (info.patk * arr[1]) + value;
                dmgMin = dmg * (1f - (gw.Get(2).Value) / 1000f);
                dmgMax = dmg * (1f + (gw.Get(2).Value) / 1000f);

                dmg = UnityEngine.Random.Range(dmgMin, dmgMax);

                dmg = (int)dmg - myinfo.MonsterPDef;
                dmg += ((dmg * info.tdmgRatio) + info.tdmg);

                dmg += ((dmg * player.DmgDemonValueRatio) + player.DmgDemonValue);

                rand = UnityEngine.Random.Range(0, 1000);
                if (rand < info.cri)
                {
                    dmg *= 1f + playerCridmg;

                    dmg += (dmg * info.criValueRatio) + info.criValue;
                    player.AttackSoundPlay(true);

                    player.PassiveCheck((int)IGTypeSKILLUSETYPE.CRIT.Key);
                }
                else
                    player.AttackSoundPlay(false);

                if (dmg < 1f)
                    dmg = 1f;

                shield -= (int)dmg;

                if (shield < 0)
                {
                    dmg = shield * -1;
                    iHpNow -= (int)dmg;
                    shield = 0;
                }
                else
                    dmg = 0;

                dmgStr = ((int)dmg).ToString();
                
                
                
                PassiveCheck((int)IGTypeSKILLUSETYPE.THIT.Key);

                if (myinfo.Type == (int)IGTypeMONSTERTYPE.MONSTER.Key)
                    player.PassiveCheck((int)IGTypeSKILLUSETYPE.ATKMON.Key);
                else if (myinfo.Type == (int)IGTypeMONSTERTYPE.OBJECT.Key)
                    player.PassiveCheck((int)IGTypeSKILLUSETYPE.ATKOBJECT.Key);

                if (myinfo.DropType == IGTypeMONSTERDROPTYPE.TOUCH.Key)
                {
                    DropManager.shared.ItemDrop(myinfo, GetPosition(), false, false, false);
                }
                break;
            // Magic damage uses global weight entry 3 for its spread and MDef for defence. It adds
            // a type-specific bonus and drains before the crit roll. No attack sound plays, and
            // the shield works as it does for physical damage.
            case EffectType.mdamage: //마법데미지

                if (bAngel)
                    return;

                if (matkImmune)
                {
                    dmgStr = "Immune";
                    return;
                }

                //플레이어로 부터 데미지 계산
                dmg = info.matk + (info.matk * arr[1]) + value;
                dmgMin = dmg * (1f - (gw.Get(3).Value) / 1000f);
                dmgMax = dmg * (1f + (gw.Get(3).Value) / 1000f);

                dmg = UnityEngine.Random.Range(dmgMin, dmgMax);

                dmg = (int)dmg - myinfo.MonsterMDef;
                dmg += ((dmg * info.mdmgRatio) + info.mdmg);

                dmg += ((dmg * hitMDmgRatio) + hitMDmg);

                // Only one bonus applies, chosen by the monster's type: monster, boss, object,
                // wall or demon.
                if (myinfo.Type == (int)IGTypeMONSTERTYPE.MONSTER.Key)
                {
                    dmg += ((dmg * player.DmgMonsterValueRatio) + player.DmgMonsterValue);
                }
                else if (myinfo.Type == (int)IGTypeMONSTERTYPE.BOSS.Key)
                {
                    dmg += ((dmg * player.DmgBossValueRatio) + player.DmgBossValue);
                }
                else if (myinfo.Type == (int)IGTypeMONSTERTYPE.OBJECT.Key)
                {
                    dmg += ((dmg * player.DmgObjectValueRatio) + player.DmgObjectValue);
                }
                else if (myinfo.Type == (int)IGTypeMONSTERTYPE.WALL.Key)
                {
                    dmg += ((dmg * player.DmgWallValueRatio) + player.DmgWallValue);
                }
                else if (myinfo.Type == (int)IGTypeMONSTERTYPE.DEMON.Key)
                {
                    dmg += ((dmg * player.DmgDemonValueRatio) + player.DmgDemonValue);
                }

                player.HPdrain((int)dmg);
                player.MPdrain((int)dmg);

                rand = UnityEngine.Random.Range(0, 1000);
                if (rand < info.cri)
                {
                    dmg *= 1f + playerCridmg;
                    dmg += (dmg * info.criValueRatio) + info.criValue;

                    player.PassiveCheck((int)IGTypeSKILLUSETYPE.CRIT.Key);
                }

                if (dmg < 1f)
                    dmg = 1f;

                dmgStr = ((int)dmg).ToString();

                shield -= (int)dmg;

                if (shield < 0)
                {
                    dmg = shield * -1;
                    iHpNow -= (int)dmg;
                    shield = 0;
                }

                player.PassiveCheck((int)IGTypeSKILLUSETYPE.MATK.Key);
                PassiveCheck((int)IGTypeSKILLUSETYPE.MHIT.Key);

                if (myinfo.Type == (int)IGTypeMONSTERTYPE.MONSTER.Key)
                    player.PassiveCheck((int)IGTypeSKILLUSETYPE.ATKMON.Key);
                else if (myinfo.Type == (int)IGTypeMONSTERTYPE.OBJECT.Key)
                    player.PassiveCheck((int)IGTypeSKILLUSETYPE.ATKOBJECT.Key);

                if (myinfo.DropType == IGTypeMONSTERDROPTYPE.M_HIT.Key)
                {
                    DropManager.shared.ItemDrop(myinfo, GetPosition(), false, false, false);
                }
                break;

            //몬스터의 공격력에 영향을 주는 스킬효과
            case EffectType.hitdmgcontrolmonster:
                // Effects from here on forward to the player's matching method. These apply beyond
                // this creature, except for the target*, freeze, bleeding, poison and speed cases.
                player.HitDmgControlMonster(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;
            case EffectType.hitdmgcontrolwall:
                player.HitDmgControlWall(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;
            case EffectType.hitdmgcontrolobject:
                player.HitDmgControlObject(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;
            case EffectType.hitdmgcontroldemon:
                player.HitDmgControlDemon(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;
            case EffectType.hitdmgcontrolboss:
                player.HitDmgControlBoss(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;

            //스킬 체인지
            case EffectType.skillchange:
                player.SkillChange(arr);
                break;

            //HP/MP 드레인 스킬효과
            case EffectType.hpdrain:
                player.HPdrainControl(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;
            case EffectType.mpdrain:
                player.MPdrainControl(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;

            //자신을 뺀 나머지 몬스터의 공격력에 영향을 주는 스킬효과
            case EffectType.patkcontrol:
                player.PAtkControl(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;
            case EffectType.matkcontrol:
                player.MAtkcontrol(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;

            //자신
            case EffectType.targetpatkcontrol:
                // Starting the timer by string passes arr as its single argument and lets
                // StopCoroutine find it by the same name.
                StartCoroutine("TargetPAtkControl", arr);
                break;
            case EffectType.targetmatkcontrol:
                StartCoroutine("TargetMAtkControl", arr);
                break;

            //몬스터의 받느 물리피해에 영향을 주는 스킬효과
            case EffectType.hitpdmgcontrol:
                player.HitPdmgcontrol(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;

            //자신
            case EffectType.targethitpdmgcontrol:
                HitPDmgControl(arr);
                break;
            case EffectType.targethitmdmgcontrol:
                HitMDmgControl(arr);
                break;
                
            //코어 물리방어력//마법방어력은 모든몬스터를 대상으로 한다
            case EffectType.pdefcontrol:
                player.PDefcontrol(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;

            //자신
            case EffectType.targetpdefcontrol:
                PDefControl(arr);
                break;
            case EffectType.targetmdefcontrol:
                MDefControl(arr);
                break;

            //물리피해 면역
            case EffectType.patkimmune:
                player.PatkImmune(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;

            //코어 크리티컬율/회피율/넉백방어율
            case EffectType.criticalcontrol:
                player.CriticalControl(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;
            case EffectType.dodgecontrol:
                player.DodgeControl(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;
            case EffectType.knockbackcontrol:
                player.KnockbackControl(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;
                
            //코어 물리 공격력//마법 공격력 버프
            case EffectType.pdmgcontrol:
                player.PDmgControl(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;
            case EffectType.mdmgcontrol:
                player.MdmgControl(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;

            //크리티컬 데미지 버프
            case EffectType.criticaldmgcontrol:
                player.CriticalDmgControl(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;
            case EffectType.tdmgcontrol:
                player.TdmgControl(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;

            //자신
            case EffectType.targetpdmgcontrol:
                PDmgControl(arr);
                break;

            //코어 체력
            case EffectType.hpcontrol:
                player.HPcontrol(value, arr[1]);
                break;

            //비히클 마나
            case EffectType.mpcontrol:
                player.MPcontrol(value, arr[1]);
                break;

            //코어 최대 체력 제한
            case EffectType.maxhpcontrol:
                player.MaxHPcontrol(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;
                
            //비히클 비히클 마나 최대치 제한
            case EffectType.maxmpcontrol:
                player.MaxMPcontrol(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;
                
            //스킬 마나 사용
            case EffectType.mpspendcontrol:
                player.MPspendControl(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;

            //모든 몬스터에게 실드제공
            case EffectType.shield:
                player.ShieldControl(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;

            //체력 회복
            case EffectType.hppotionrecoverycontrol:
                player.HPpotionRecoveryControl(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;

            //마나 회복
            case EffectType.mppotionrecoverycontrol:
                player.MPpotionRecoveryControl(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;

            case EffectType.freeze:
                FreezeControl(arr);
                break;

            case EffectType.bleeding:
                StartCoroutine("BleedingTimer", arr);
                break;

            case EffectType.poison:
                StartCoroutine("PoisonTimer", arr);
                break;

            case EffectType.speedcontrol:
                player.SpeedControl(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;
            case EffectType.scalecontrol:
                player.ScaleControl(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;
            case EffectType.targetscalecontrol:
                ScaleControl(arr);
                break;

            case EffectType.skilluse:
                SkillUse(value, valueRatio);
                break;
            case EffectType.angelspawncontrol:
                MonsterControl.shared.AngelSpawnControl(arr);
                break;
            case EffectType.angelspeedcontrol:
                SpeedControl(arr);
                break;

            case EffectType.demonspawncontrol:
                MonsterControl.shared.DemonSpawnControl(arr);
                break;
            case EffectType.demonspeedcontrol:
                SpeedControl(arr);
                break;

            case EffectType.combopointcontrol:
                player.ComboPointControl(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;

            case EffectType.hpregencontrol:
                player.HpRegenControl(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;

            case EffectType.mpregencontrol:
                player.MpRegenControl(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;

            case EffectType.dmgcontrolmonster:
                player.DmgMonsterControl(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;

            case EffectType.dmgcontrolboss:
                player.DmgBossControl(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;

            case EffectType.dmgcontrolobject:
                player.DmgObjectControl(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;

            case EffectType.dmgcontrolwall:
                player.DmgWallControl(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;

            case EffectType.dmgcontroldemon:
                player.DmgDemonControl(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;

            case EffectType.removedebuff:
                player.RemoveDebuff();
                break;

            //디버프 무시
            case EffectType.ignoreDebuff:
                player.IgnoreDebuff(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;

            case EffectType.allDamageObject:
                MonsterControl.shared.AllDamageObject(value);
                break;

            case EffectType.allDamageWall:
                MonsterControl.shared.AllDamageWall(value);
                break;

            case EffectType.allDamageDemon:
                MonsterControl.shared.AllDamageDemon(value);
                break;

            case EffectType.keyCountUp:
                player.AddKey(value);
                break;

            case EffectType.skillradiuscontrol:
                player.SkillRadiusControl(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;
            case EffectType.B_damage:
                player.B_Damage(value, valueRatio);
                break;

        }

        // Runs after every effect that breaks out of the switch, including buff-only ones, so any
        // skill that lands shows the bar. Returns for immunity, angels or a dead player skip this
        // step.
        hpRefresh();
    }

    
    /// <summary>
    /// Subtracts a flat amount with no defence or shield. At zero or below, HP is clamped to 0 and
    /// MoveEnd runs. The bar update that follows acts on the object that was just deactivated.
    /// </summary>
    public void AllDamage(int damage)
    {
        iHpNow -= damage;

        if (iHpNow <= 0)
        {
            iHpNow = 0;
            MoveEnd();
        }
        
        hpRefresh();
    }
    /// <summary>
    /// Checks the monster's five passive slots in order. A slot fires when its UseType1 matches
    /// skillFlag and a 0 to 999 roll falls below UseTypeParam1, so 300 gives a 30% chance. Slots
    /// with id 0 are skipped.
    /// </summary>
    public void PassiveCheck(int skillFlag)
    {
        IGSkill passiveSkill = new IGSkill();

        rand = 0;

        for (int i = 0; i < 5; i++)
        {
            passiveSkill = null;

            if (i == 0 && myinfo.Passive_Skill1 != 0)
                passiveSkill = DataManager.Inst.IGSkill.Get(myinfo.Passive_Skill1);
            else if (i == 1 && myinfo.Passive_Skill2 != 0)
                passiveSkill = DataManager.Inst.IGSkill.Get(myinfo.Passive_Skill2);
            else if (i == 2 && myinfo.Passive_Skill3 != 0)
                passiveSkill = DataManager.Inst.IGSkill.Get(myinfo.Passive_Skill3);
            else if (i == 3 && myinfo.Passive_Skill4 != 0)
                passiveSkill = DataManager.Inst.IGSkill.Get(myinfo.Passive_Skill4);
            else if (i == 4 && myinfo.Passive_Skill5 != 0)
                passiveSkill = DataManager.Inst.IGSkill.Get(myinfo.Passive_Skill5);

            if (passiveSkill != null && passiveSkill.UseType1 == skillFlag)
            {
                rand = UnityEngine.Random.Range(0, 1000);
                if (rand < passiveSkill.UseTypeParam1)
                {
                    PassiveSkill(passiveSkill);
                }
            }
        }
    }
    /// <summary>
    /// Fires the passive through the player, with this creature as the source. A second condition,
    /// when UseType2 is not NONE, must also pass PassiveSkillCheck.
    /// </summary>
    void PassiveSkill(IGSkill skill)
    {
        PlayerInfo info = player.GetPlayerInfo();
        
        if (skill.UseType2 == (int)IGTypeSKILLUSETYPE.NONE.Key)
        {
            player.SkillAction(this, myinfo, skill);
        }
        else
        {
            if (PassiveSkillCheck(skill.UseType2, skill.UseTypeParam2))
            {
                player.SkillAction(this, myinfo, skill);
            }
        }
        
    }
    /// <summary>
    /// Compares HP against a threshold in thousandths of MonsterHP. With MonsterHP 200 and param
    /// 500 the threshold is 100: HPPLUS passes at 100 or more, and HPMINUS passes at 100 or less.
    /// Any other type fails.
    /// </summary>
    bool PassiveSkillCheck(int type, int param)
    {
        if (type == (int)IGTypeSKILLUSETYPE.HPPLUS.Key)
        {
            if (myinfo.MonsterHP * (param / 1000f) <= iHpNow)
                return true;
        }
        else if (type == (int)IGTypeSKILLUSETYPE.HPMINUS.Key)
        {
            if (iHpNow <= myinfo.MonsterHP * (param / 1000f))
                return true;
        }

        return false;
    }
    /// <summary>
    /// Runs all five effect slots of a skill in order, dividing each ratio and duration by 1000
    /// (duration 3000 becomes 3 seconds). All slots share the skill's buff type, string and icon.
    /// It does nothing while the game state's integer value is 2 or more.
    /// </summary>
    public void SkillAction(PlayerInfo info, IGSkill skill)
    {
        if ((int)game.GetGameState() >= 2)
            return;

        SkillProcess(info, (EffectType)skill.Effect1_Type, skill.Effect1_Value, (skill.Effect1_ValueRatio / 1000f), (skill.Effect1_Duration / 1000f), (BuffType)skill.BuffType, skill.BuffString, skill.BuffIcon);
        SkillProcess(info, (EffectType)skill.Effect2_Type, skill.Effect2_Value, (skill.Effect2_ValueRatio / 1000f), (skill.Effect2_Duration / 1000f), (BuffType)skill.BuffType, skill.BuffString, skill.BuffIcon);
        SkillProcess(info, (EffectType)skill.Effect3_Type, skill.Effect3_Value, (skill.Effect3_ValueRatio / 1000f), (skill.Effect3_Duration / 1000f), (BuffType)skill.BuffType, skill.BuffString, skill.BuffIcon);
        SkillProcess(info, (EffectType)skill.Effect4_Type, skill.Effect4_Value, (skill.Effect4_ValueRatio / 1000f), (skill.Effect4_Duration / 1000f), (BuffType)skill.BuffType, skill.BuffString, skill.BuffIcon);
        SkillProcess(info, (EffectType)skill.Effect5_Type, skill.Effect5_Value, (skill.Effect5_ValueRatio / 1000f), (skill.Effect5_Duration / 1000f), (BuffType)skill.BuffType, skill.BuffString, skill.BuffIcon);

        return;
    }
    
    public void MonsterGen(int value, float valueRatio )
    {
        // Forwards spawn requests to MonsterControl unchanged.
        MonsterControl.shared.MonsterGen(value, valueRatio);
    }

    
    /// <summary>
    /// Triggers another skill with a chance out of 1000. The ratio arrives already divided by 1000,
    /// so it is scaled back before it is compared against a 0–999 roll.
    /// </summary>
    public void SkillUse(int value, float valueRatio)
    {
        rand = UnityEngine.Random.Range(0, 1000);
        // A ratio that arrived as 0.25 becomes 250, so rolls 0 to 249 trigger the skill.
        if (rand < valueRatio * 1000f)
        {
            IGSkill skill = DataManager.Inst.IGSkill.Get(value);
            PlayerInfo info = player.GetPlayerInfo();
            SkillAction(info, skill);
        }
    }

    /// <summary>
    /// Starts a speed timer by name. SetAngel and SetDemon stop it by the same name.
    /// </summary>
    public void SpeedControl(float[] value )
    {
        StartCoroutine("SpeedTimer", value);
    }
    /// <summary>
    /// Multiplies moveSpeed by value[1] for value[2] seconds of unpaused play. Only the stored
    /// speed changes; the playing clip picks it up the next time SetPause or FreezeTimer writes
    /// moveSpeed to it. Unlike the other timers, this loop does not check activeSelf.
    /// </summary>
    IEnumerator SpeedTimer ( float[] value )
    {
        float time = moveSpeed;
        moveSpeed = time * value[1];

        float _Timer = 0f;
        float _CheckValue = value[2]; //게임 진행중 딜레이

        while (true)
        {
            GameState _State = Game.shared.GetGameState();
            if (_State == GameState.Pause)
            {
                yield return null;
            }
            else if (_State == GameState.EndMotion || _State == GameState.End)
            {
                break;
            }
            else
            {
                _Timer += Time.deltaTime;
                if (_Timer < _CheckValue)
                {
                    yield return null;
                }
                else
                {
                    // The removal subtracts only the added amount. So after a ratio of 1.5, the
                    // speed goes from 1.5×s back to s.
                    moveSpeed -= time * value[1] - time;
                    break;
                }
            }
        }
    }
    
    public void ScaleControl(float[] arr)
    {
        StartCoroutine("ScaleTimer", arr);
    }
    /// <summary>
    /// Grows the sprite by value[1] of its current size: a scale of 1 with ratio 0.5 becomes 1.5.
    /// After value[2] seconds it sets the scale to exactly 1, not to the earlier value.
    /// </summary>
    IEnumerator ScaleTimer(float[] value)
    {
        Vector3 scale = monsterSprite.transform.localScale;
        scale.x += (scale.x * value[1]);
        scale.y += (scale.y * value[1]);
        monsterSprite.transform.localScale = scale;


        float _Timer = 0f;
        float _CheckValue = value[2]; //게임 진행중 딜레이

        while (true)
        {
            GameState _State = Game.shared.GetGameState();
            if (_State == GameState.Pause)
            {
                yield return null;
            }
            else if (!gameObject.activeSelf || _State == GameState.EndMotion || _State == GameState.End)
            {
                break;
            }
            else
            {
                _Timer += Time.deltaTime;
                if (_Timer < _CheckValue)
                {
                    yield return null;
                }
                else
                {
                    monsterSprite.transform.localScale = new Vector3(1, 1, 1);
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Adds the whole-number part of value[1] to poisonDmg and removes that same amount when the
    /// time is up.
    /// </summary>
    IEnumerator PoisonTimer(float[] value)
    {
        poisonDmg += (int)value[1];
        float _Timer = 0f;
        float _CheckValue = value[2]; //게임 진행중 딜레이

        while (true)
        {
            GameState _State = Game.shared.GetGameState();
            if (_State == GameState.Pause)
            {
                yield return null;
            }
            else if (!gameObject.activeSelf || _State == GameState.EndMotion || _State == GameState.End)
            {
                break;
            }
            else
            {
                _Timer += Time.deltaTime;
                if (_Timer < _CheckValue)
                {
                    yield return null;
                }
                else
                {
                    poisonDmg -= (int)value[1];
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Works like PoisonTimer but on bleedingDmg.
    /// </summary>
    IEnumerator BleedingTimer(float[] value)
    {
        bleedingDmg += (int)value[1];
        float _Timer = 0f;
        float _CheckValue = value[2]; //게임 진행중 딜레이

        while (true)
        {
            GameState _State = Game.shared.GetGameState();
            if (_State == GameState.Pause)
            {
                yield return null;
            }
            else if (!gameObject.activeSelf || _State == GameState.EndMotion || _State == GameState.End)
            {
                break;
            }
            else
            {
                _Timer += Time.deltaTime;
                if (_Timer < _CheckValue)
                {
                    yield return null;
                }
                else
                {
                    bleedingDmg -= (int)value[1];
                    break;
                }
            }
        }
    }

    void FreezeControl(float[] arr)
    {
        StartCoroutine("FreezeTimer", arr);
    }
    /// <summary>
    /// Holds the creature still on its path for value[2] seconds of unpaused play, then lets it go
    /// on at its current moveSpeed.
    /// </summary>
    IEnumerator FreezeTimer(float[] value)
    {
        // Each freeze counts its own time. When several overlap, the first to expire restarts
        // movement at the current moveSpeed.
        ani[pathName].speed = 0f;
        float _Timer = 0f;
        float _CheckValue = value[2]; //게임 진행중 딜레이

        while (true)
        {
            GameState _State = Game.shared.GetGameState();
            if (_State == GameState.Pause)
            {
                yield return null;
            }
            else if (!gameObject.activeSelf || _State == GameState.EndMotion || _State == GameState.End)
            {
                break;
            }
            else
            {
                _Timer += Time.deltaTime;
                if (_Timer < _CheckValue)
                {
                    yield return null;
                }
                else
                {
                    ani[pathName].speed = moveSpeed;
                    break;
                }
            }
        }
    }
    /// <summary>
    /// Replaces any existing shield rather than adding to it: MonsterHP 200, ratio 0.1 and flat 5
    /// give a shield of 25.
    /// </summary>
    public void ShieldControl(float[] arr )
    {
        shield = (int)((myinfo.MonsterHP * arr[1]) + arr[0]);
    }

    public void CriticalControl(float[] arr )
    {
        StartCoroutine("CriticalTimer", arr);
    }
    /// <summary>
    /// The buff is computed once at the start and the same whole amount is removed at the end:
    /// MonsterCrit 100, ratio 0.2 and flat 10 raise it to 130 and bring it back to 100.
    /// </summary>
    IEnumerator CriticalTimer(float[] value )
    {
        float buff = (myinfo.MonsterCrit * value[1]) + value[0];
        myinfo.MonsterCrit += (int)buff;

        float _Timer = 0f;
        float _CheckValue = value[2]; //게임 진행중 딜레이

        while (true)
        {
            GameState _State = Game.shared.GetGameState();
            if (_State == GameState.Pause)
            {
                yield return null;
            }
            else if (!gameObject.activeSelf || _State == GameState.EndMotion || _State == GameState.End)
            {
                break;
            }
            else
            {
                _Timer += Time.deltaTime;
                if (_Timer < _CheckValue)
                {
                    yield return null;
                }
                else
                {
                    myinfo.MonsterCrit -= (int)buff;
                    break;
                }
            }
        }
    }

    public void CriticalDmgControl(float[] arr)
    {
        StartCoroutine("CriticalDmgTimer", arr);
    }
    /// <summary>
    /// Adds a flat crit bonus and a crit ratio for value[2] seconds, then subtracts the same
    /// amounts.
    /// </summary>
    IEnumerator CriticalDmgTimer(float[] value)
    {
        criValue += (int)value[0];
        criValueRatio += value[1];

        float _Timer = 0f;
        float _CheckValue = value[2]; //게임 진행중 딜레이

        while (true)
        {
            GameState _State = Game.shared.GetGameState();
            if (_State == GameState.Pause)
            {
                yield return null;
            }
            else if (!gameObject.activeSelf || _State == GameState.EndMotion || _State == GameState.End)
            {
                break;
            }
            else
            {
                _Timer += Time.deltaTime;
                if (_Timer < _CheckValue)
                {
                    yield return null;
                }
                else
                {
                    criValue -= (int)value[0];
                    criValueRatio -= value[1];
                    break;
                }
            }
        }
    }
    
    /// <summary>
    /// Raises MonsterMAtk by ratio × current value plus flat, cut to a whole number, and takes the
    /// same amount back when the time is up.
    /// </summary>
    IEnumerator TargetMAtkControl(float[] value )
    {
        float buff = (myinfo.MonsterMAtk * value[1]) + value[0];
        myinfo.MonsterMAtk += (int)buff;

        float _Timer = 0f;
        float _CheckValue = value[2]; //게임 진행중 딜레이

        while (true)
        {
            GameState _State = Game.shared.GetGameState();
            if (_State == GameState.Pause)
            {
                yield return null;
            }
            else if (!gameObject.activeSelf || _State == GameState.EndMotion || _State == GameState.End)
            {
                break;
            }
            else
            {
                _Timer += Time.deltaTime;
                if (_Timer < _CheckValue)
                {
                    yield return null;
                }
                else
                {
                    myinfo.MonsterMAtk -= (int)buff;
                    break;
                }
            }
        }
    }
    /// <summary>
    /// Same as TargetMAtkControl but for MonsterPAtk.
    /// </summary>
    IEnumerator TargetPAtkControl(float[] value )
    {
        float buff = (myinfo.MonsterPAtk * value[1]) + value[0];
        myinfo.MonsterPAtk += (int)buff;

        float _Timer = 0f;
        float _CheckValue = value[2]; //게임 진행중 딜레이

        while (true)
        {
            GameState _State = Game.shared.GetGameState();
            if (_State == GameState.Pause)
            {
                yield return null;
            }
            else if (!gameObject.activeSelf || _State == GameState.EndMotion || _State == GameState.End)
            {
                break;
            }
            else
            {
                _Timer += Time.deltaTime;
                if (_Timer < _CheckValue)
                {
                    yield return null;
                }
                else
                {
                    myinfo.MonsterPAtk -= (int)buff;
                    break;
                }
            }
        }
    }

    public void MDefControl(float[] arr )
    {
        StartCoroutine("MDefTimer", arr);
    }
    /// <summary>
    /// Changes MonsterMDef, which the magic damage formula subtracts, for value[2] seconds. A
    /// negative ratio or flat value lowers defence.
    /// </summary>
    IEnumerator MDefTimer(float[] value )
    {
        float buff = (myinfo.MonsterMDef * value[1]) + value[0];
        myinfo.MonsterMDef += (int)buff;

        float _Timer = 0f;
        float _CheckValue = value[2]; //게임 진행중 딜레이

        while (true)
        {
            GameState _State = Game.shared.GetGameState();
            if (_State == GameState.Pause)
            {
                yield return null;
            }
            else if (!gameObject.activeSelf || _State == GameState.EndMotion || _State == GameState.End)
            {
                break;
            }
            else
            {
                _Timer += Time.deltaTime;
                if (_Timer < _CheckValue)
                {
                    yield return null;
                }
                else
                {
                    myinfo.MonsterMDef -= (int)buff;
                    break;
                }
            }
        }
    }

    public void PAtkControl(float[] arr)
    {
        StartCoroutine("PAtkTimer", arr);
    }
    /// <summary>
    /// Same arithmetic as TargetPAtkControl, started through the public PAtkControl entry.
    /// </summary>
    IEnumerator PAtkTimer(float[] value )
    {
        float buff = (myinfo.MonsterPAtk * value[1]) + value[0];
        myinfo.MonsterPAtk += (int)buff;
        
        float _Timer = 0f;
        float _CheckValue = value[2]; //게임 진행중 딜레이

        while (true)
        {
            GameState _State = Game.shared.GetGameState();
            if (_State == GameState.Pause)
            {
                yield return null;
            }
            else if (!gameObject.activeSelf || _State == GameState.EndMotion || _State == GameState.End)
            {
                break;
            }
            else
            {
                _Timer += Time.deltaTime;
                if (_Timer < _CheckValue)
                {
                    yield return null;
                }
                else
                {
                    myinfo.MonsterPAtk -= (int)buff;
                    break;
                }
            }
        }
    }
    
    public void HitPDmgControl(float[] arr)
    {
        StartCoroutine("HitPDmgTimer", arr);
    }
    /// <summary>
    /// Adds to the bonus physical damage this creature takes for value[2] seconds, then removes
    /// exactly what it added.
    /// </summary>
    IEnumerator HitPDmgTimer(float[] value)
    {
        hitPDmg += (int)value[0];
        hitPDmgRatio += value[1];

        float _Timer = 0f;
        float _CheckValue = value[2]; //게임 진행중 딜레이

        while (true)
        {
            GameState _State = Game.shared.GetGameState();
            if (_State == GameState.Pause)
            {
                yield return null;
            }
            else if (!gameObject.activeSelf || _State == GameState.EndMotion || _State == GameState.End)
            {
                break;
            }
            else
            {
                _Timer += Time.deltaTime;
                if (_Timer < _CheckValue)
                {
                    yield return null;
                }
                else
                {
                    hitPDmg -= (int)value[0];
                    hitPDmgRatio -= value[1];
                    break;
                }
            }
        }
    }

    public void HitMDmgControl(float[] arr)
    {
        StartCoroutine("HitMDmgTimer", arr);
    }
    /// <summary>
    /// Same as HitPDmgTimer but for magic damage.
    /// </summary>
    IEnumerator HitMDmgTimer(float[] value)
    {
        hitMDmg += (int)value[0];
        hitMDmgRatio += value[1];

        float _Timer = 0f;
        float _CheckValue = value[2]; //게임 진행중 딜레이

        while (true)
        {
            GameState _State = Game.shared.GetGameState();
            if (_State == GameState.Pause)
            {
                yield return null;
            }
            else if (!gameObject.activeSelf || _State == GameState.EndMotion || _State == GameState.End)
            {
                break;
            }
            else
            {
                _Timer += Time.deltaTime;
                if (_Timer < _CheckValue)
                {
                    yield return null;
                }
                else
                {
                    hitMDmg -= (int)value[0];
                    hitMDmgRatio -= value[1];
                    break;
                }
            }
        }
    }


    public void PDefControl(float[] arr)
    {
        StartCoroutine("PDefTimer", arr);
    }
    /// <summary>
    /// Changes MonsterPDef, which the physical and touch formulas subtract, and restores it by the
    /// same whole amount when the time is up.
    /// </summary>
    IEnumerator PDefTimer(float[] value)
    {
        float buff = (myinfo.MonsterPDef * value[1]) + value[0];
        myinfo.MonsterPDef += (int)buff;

        float _Timer = 0f;
        float _CheckValue = value[2]; //게임 진행중 딜레이

        while (true)
        {
            GameState _State = Game.shared.GetGameState();
            if (_State == GameState.Pause)
            {
                yield return null;
            }
            else if (!gameObject.activeSelf || _State == GameState.EndMotion || _State == GameState.End)
            {
                break;
            }
            else
            {
                _Timer += Time.deltaTime;
                if (_Timer < _CheckValue)
                {
                    yield return null;
                }
                else
                {
                    myinfo.MonsterPDef -= (int)buff;
                    break;
                }
            }
        }
    }
    
    /// <summary>
    /// Restarts the immunity when it is already active, so the newest duration replaces the
    /// remaining one instead of the two running side by side.
    /// </summary>
    public void PatkImmune(float[] arr )
    {
        if (patkImmune)
            StopCoroutine("PAtkImmune");
        StartCoroutine("PAtkImmune", arr);
    }
    IEnumerator PAtkImmune ( float[] value )
    {
        patkImmune = true;
        float _Timer = 0f;
        float _CheckValue = value[2]; //게임 진행중 딜레이

        while (true)
        {
            GameState _State = Game.shared.GetGameState();
            if (_State == GameState.Pause)
            {
                yield return null;
            }
            else if (!gameObject.activeSelf || _State == GameState.EndMotion || _State == GameState.End)
            {
                break;
            }
            else
            {
                _Timer += Time.deltaTime;
                if (_Timer < _CheckValue)
                {
                    yield return null;
                }
                else
                {
                    patkImmune = false;
                    break;
                }
            }
        }
    }
    /// <summary>
    /// Same restart rule as PatkImmune, for magic immunity.
    /// </summary>
    public void MatkImmune(float[] arr)
    {
        if (matkImmune)
            StopCoroutine("MAtkImmune");
        StartCoroutine("MAtkImmune", arr);
    }
    IEnumerator MAtkImmune(float[] value )
    {
        matkImmune = true;
        float _Timer = 0f;
        float _CheckValue = value[2]; //게임 진행중 딜레이

        while (true)
        {
            GameState _State = Game.shared.GetGameState();
            if (_State == GameState.Pause)
            {
                yield return null;
            }
            else if (!gameObject.activeSelf || _State == GameState.EndMotion || _State == GameState.End)
            {
                break;
            }
            else
            {
                _Timer += Time.deltaTime;
                if (_Timer < _CheckValue)
                {
                    yield return null;
                }
                else
                {
                    matkImmune = false;
                    break;
                }
            }
        }
    }

    public void PDmgControl(float[] arr)
    {
        StartCoroutine("PDmgTimer", arr);
    }
    /// <summary>
    /// Raises pdmg and pdmgRatio for value[2] seconds, then subtracts the same amounts.
    /// </summary>
    IEnumerator PDmgTimer(float[] value)
    {
        pdmg += (int)value[0];
        pdmgRatio += value[1];

        float _Timer = 0f;
        float _CheckValue = value[2]; //게임 진행중 딜레이

        

        while (true)
        {
            GameState _State = Game.shared.GetGameState();
            if (_State == GameState.Pause)
            {
                yield return null;
            }
            else if (!gameObject.activeSelf || _State == GameState.EndMotion || _State == GameState.End)
            {
                break;
            }
            else
            {
                _Timer += Time.deltaTime;
                if (_Timer < _CheckValue)
                {
                    yield return null;
                }
                else
                {
                    pdmg -= (int)value[0];
                    pdmgRatio -= value[1];
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Returns the live copy, with any active buffs included, not the row it was copied from.
    /// </summary>
    public IGMonster GetMonsterInfo()
    {
        return myinfo;
    }

    /// <summary>
    /// Heals by a flat amount plus a ratio of the damage dealt, capped at MonsterHP. It does
    /// nothing while both settings are zero.
    /// </summary>
    public void HPdrain(int damage)
    {
        if (HPdrainValue == 0 && HPdrainValueRatio == 0)
            return;

        iHpNow += (int)(damage * HPdrainValueRatio + HPdrainValue);

        if (myinfo.MonsterHP < iHpNow)
            iHpNow = myinfo.MonsterHP;
    }

    /// <summary>
    /// Changes HP by a ratio of the current HP plus a flat amount, with no cap: 80 HP with ratio
    /// 0.5 and value 10 gives 130.
    /// </summary>
    public void HPcontrol(int value, float valueRatio)
    {
        iHpNow += (int)(iHpNow * valueRatio) + value;
    }

    /// <summary>
    /// Multiplies the stored speed only; the clip takes it up the next time the speed is written to
    /// it.
    /// </summary>
    public void SpeedChange(float speed)
    {
        moveSpeed *= speed;
    }
    /// <summary>
    /// Drops references to the monster copy, sound and UI objects when Unity destroys this
    /// component.
    /// </summary>
    void OnDestroy()
    {
        myinfo = null;
        dieSound = null;
        objHP = null;
        sprHp = null;
        monsterSprite = null;
    }
}
