/*
 * Runs a scripted tutorial that walks the player through the game's UI and battles. The current
 * step lives in Infomation.shared.tutorialStep, and each step shows a mascot speech bubble, a
 * focus highlight (focusObj with its "Touch" and "Focus" children) and sounds. TutorialStart seeds
 * and opens the current step, and NextTutorial advances the dialogue on each bubble tap.
 * MascotCloseAni decides what follows once a dialogue ends, and FocusTouch performs the
 * highlighted action when the player taps the focus. Most transitions move on by incrementing the
 * step enum, so the declaration order of TutorialStep is the tutorial order. The methods share
 * state through mascotTextNum, bubbleTouch, textAction and start.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// A single scene instance, reachable through the static shared property. Its public fields are
/// serialized MonoBehaviour fields that supply the UI objects and the game objects each step points
/// at or calls into.
/// </summary>
public class Tutorial : MonoBehaviour
{
    /// <summary>
    /// A parameterless callback. The delegate overload of ButtonOpen invokes it to reveal a button,
    /// where the other overload activates a GameObject instead.
    /// </summary>
    private delegate void gameEvent();

    /// <summary>
    /// Assigned in Awake and cleared in OnDestroy, so shared returns null before Awake has run and
    /// after this component is destroyed.
    /// </summary>
    private static Tutorial inst;

    /// <summary>
    /// Plays the "Ani_Lulu_Slide_In" and "Ani_Lulu_Slide_Out" clips around every dialogue. Its
    /// GameObject is deactivated again after each close.
    /// </summary>
    public Animation luluAni;

    /// <summary>
    /// Speech bubble animation. It scales up after the slide-in and scales down before the
    /// slide-out, and the bubble object stays inactive between dialogues.
    /// </summary>
    public Animation bubbleAni;

    /// <summary>
    /// Root of the focus highlight. TutorialStart looks up its "Touch" and "Focus" children by
    /// name. Each step moves it by setting localPosition and then shows or hides it.
    /// </summary>
    public GameObject focusObj;

    /// <summary>
    /// Mascot container. MascotText uses its activeSelf to decide whether the appear animation must
    /// run before the first line is typed.
    /// </summary>
    public GameObject objMascot;

    /// <summary>
    /// Receives the face texture that MascotChange picks for each NPCState.
    /// </summary>
    public UITexture MascotImage;

    /// <summary>
    /// Label that _MascotText fills character by character. A skip tap in NextTutorial sets the
    /// whole line at once.
    /// </summary>
    public UILabel strMascot;

    /// <summary>
    /// NetworkEnd calls GameStart on it for the steps that go straight into a battle.
    /// </summary>
    public StageReady ready;

    /// <summary>
    /// Shared effect object passed to ButtonOpen for several menu openings. Its localPosition is
    /// also used as the focus target in the CharacterBuy_Mascot1 and Pet_Mascot1 closes.
    /// </summary>
    public GameObject mainButton;

    /// <summary>
    /// Effect object shown when the achievement button is opened.
    /// </summary>
    public GameObject achievement;

    /// <summary>
    /// Effect object shown when the gacha button is opened.
    /// </summary>
    public GameObject Gacha;

    /// <summary>
    /// Effect object for the potion button. NextTutorial places it at UIManager.shared.btnPotion's
    /// local position before opening.
    /// </summary>
    public GameObject potion;

    /// <summary>
    /// Effect object for the skill button. It is placed at UIManager.shared.GetSkillBtnPos() before
    /// opening, and MascotCloseAni later copies its position to the focus.
    /// </summary>
    public GameObject skill;

    /// <summary>
    /// Effect object for the auto-play button. Its x position depends on info.ButtonType, and
    /// MascotCloseAni copies its position to the focus.
    /// </summary>
    public GameObject auto;

    /// <summary>
    /// Battle target. FocusTouch calls TutorialTouch and Press on it, MascotCloseAni calls
    /// CollisionCharacter on it, and its center position is used as a focus target.
    /// </summary>
    public Monster mon;

    /// <summary>
    /// Its local x position places the focus in the Sanctuary close. FocusTouch calls its
    /// TutorialTouch when that step's highlight is tapped.
    /// </summary>
    public Sanctuary sanctuary;

    /// <summary>
    /// Supplies the focus position for the Box step and receives TutorialTouch when the highlight
    /// is tapped.
    /// </summary>
    public Box box;

    /// <summary>
    /// Used by the Angel, Angel2 and Demon steps, both for the focus position and for
    /// TutorialTouch.
    /// </summary>
    public Angel_Demon angel;

    public int petTID;

    /// <summary>
    /// Cached DataManager.Inst. It is set by TutorialStart or Banner, and _MascotText reads
    /// dialogue strings through it, so one of those must run before any text is typed.
    /// </summary>
    private DataManager data;

    /// <summary>
    /// Cached Infomation.shared. It is assigned only in TutorialStart, yet NextTutorial,
    /// FocusTouch, NetworkEnd and MascotCloseAni all read it, so TutorialStart must be called
    /// first.
    /// </summary>
    private Infomation info;

    /// <summary>
    /// String key of the dialogue line that the next MascotText call will type. MascotText starts
    /// typing the current key and then increments, so after a line is shown this holds the
    /// following key. MascotCloseAni resets it to 0, which is why most steps seed it with a "less
    /// than" check.
    /// </summary>
    private int mascotTextNum;

    /// <summary>
    /// "Focus" child of focusObj. It is hidden during button-open effects and shown again when a
    /// dialogue hands control to the highlight.
    /// </summary>
    private GameObject focus;

    /// <summary>
    /// "Touch" child of focusObj. Some steps hide it while keeping the focus itself visible.
    /// </summary>
    private GameObject touch;

    /// <summary>
    /// Resource clips loaded once in TutorialStart from path-table keys. touchSound plays on most
    /// taps, and buttonOpenSound plays when a button is revealed.
    /// </summary>
    private AudioClip touchSound;

    private AudioClip focusSound;

    private AudioClip buttonOpenSound;

    /// <summary>
    /// Voice clip for the last face set by MascotChange. It may be null, in which case nothing
    /// plays.
    /// </summary>
    private AudioClip mascotSound;

    /// <summary>
    /// Set true by TutorialStart and cleared when a step hands control back to normal play.
    /// GetTutorialStart reports it.
    /// </summary>
    private bool start;

    /// <summary>
    /// True while _MascotText is typing. The next bubble tap then completes the line instead of
    /// advancing.
    /// </summary>
    private bool textAction;

    /// <summary>
    /// Starts true. It is false while the appear or close animation runs, so NextTutorial ignores
    /// taps during those animations.
    /// </summary>
    private bool bubbleTouch = true;

    /// <summary>
    /// True while the GameObject overload of OpenProcess runs, so a second ButtonOpen call with a
    /// GameObject does not start an overlapping reveal.
    /// </summary>
    private bool btnOpenProcess;

    /// <summary>
    /// Full text of the line being typed. It is kept so that a skip tap can show the whole line
    /// immediately.
    /// </summary>
    private string mascotStr;

    /// <summary>
    /// Returns whatever Awake last stored. Before Awake or after OnDestroy this is null.
    /// </summary>
    public static Tutorial shared
    {
        get
        {
            return inst;
        }
    }

    /// <summary>
    /// Registers this component as the shared instance. A later Awake on another instance would
    /// replace it.
    /// </summary>
    private void Awake()
    {
        inst = this;
    }

    /// <summary>
    /// True from TutorialStart until the active step ends and clears start.
    /// </summary>
    public bool GetTutorialStart()
    {
        return start;
    }

    /// <summary>
    /// Lazily caches its dependencies, then opens the current step. The null checks let it be
    /// called again without reloading sounds or repeating lookups. focusObj must already be
    /// assigned, because the children are found on it by name.
    /// </summary>
    public void TutorialStart()
    {
        if (info == null)
        {
            info = Infomation.shared;
        }
        if (data == null)
        {
            data = DataManager.Inst;
        }
        if (touch == null)
        {
            touch = focusObj.transform.FindChild("Touch").gameObject;
        }
        if (focus == null)
        {
            focus = focusObj.transform.FindChild("Focus").gameObject;
        }
        if (touchSound == null)
        {
            // Resources.Load returns a plain Object, so the result is cast to AudioClip. The path
            // comes from the IGResourcePath entry with the given key.
            touchSound = (AudioClip)Resources.Load(DataManager.Inst.IGResourcePath.Get(290013).Path);
        }
        if (focusSound == null)
        {
            focusSound = (AudioClip)Resources.Load(DataManager.Inst.IGResourcePath.Get(290014).Path);
        }
        if (buttonOpenSound == null)
        {
            buttonOpenSound = (AudioClip)Resources.Load(DataManager.Inst.IGResourcePath.Get(290015).Path);
        }
        // Marks the tutorial as running before any branch below can end it again.
        start = true;
        // Seeds or schedules the first action of the current step.
        switch (info.tutorialStep)
        {
            // The Hi and NormalBattle branches in NextTutorial test for their first key with
            // equality rather than "less than", so the key must be seeded here or the first line
            // would never be matched.
            case TutorialStep.Hi:
                mascotTextNum = 1000001;
                NextTutorial();
                break;
            case TutorialStep.NormalBattle:
                mascotTextNum = 1000201;
                NextTutorial();
                break;
            // Waits 2 s before continuing. NextTutorialDelay calls TouchDef(true) before the wait
            // and TouchDef(false) after it, then runs NextTutorial.
            case TutorialStep.Pet_Puton:
                StartCoroutine(NextTutorialDelay(2f));
                break;
            // Shows only the highlight at a fixed position. No dialogue starts until the player
            // taps it.
            case TutorialStep.Pet_Stat:
                focusObj.transform.localPosition = new Vector3(117f, -687f, 0f);
                NGUITools.SetActive(focusObj, true);
                break;
            // The remaining steps seed their own key in NextTutorial, because mascotTextNum is 0
            // on first use and after every close.
            default:
                NextTutorial();
                break;
        }
    }

    /// <summary>
    /// Handles a bubble tap. It either finishes the line being typed or picks the next line, face
    /// and action for the current step. Each dialogue case follows one pattern: a first branch
    /// seeds the key (and may pause the game or move the focus), middle branches only change the
    /// face, and a final branch calls MascotClose. Every other value simply types the next line.
    /// </summary>
    public void NextTutorial()
    {
        // Ignores taps while the appear or close animation is running.
        if (!bubbleTouch)
        {
            return;
        }
        // A tap during typing only completes the line. StopCoroutine with a string stops
        // coroutines started with that same name, which is how _MascotText is always started.
        if (textAction)
        {
            textAction = false;
            StopCoroutine("_MascotText");
            strMascot.text = mascotStr;
            return;
        }
        // Cleared on the first line of a dialogue and on button openings, so the touch sound does
        // not play over the face voice or the button-open sound.
        bool playTouchSound = true;
        // Only the AutoPlay_Open case fills this in, to position the auto effect.
        Vector3 _touchPosition = Vector3.zero;
        switch (info.tutorialStep)
        {
            // Worked trace: TutorialStart seeds 1000001. The first tap sets the Smile face and
            // types 1000001 (the key becomes 1000002). The next taps type 1000002, then 1000003
            // with the Average face, then 1000004. Once the key passes 1000004 the bubble closes,
            // so four lines are shown.
            case TutorialStep.Hi:
                if (mascotTextNum == 1000001)
                {
                    playTouchSound = false;
                    MascotChange(NPCState.Smile);
                }
                else if (mascotTextNum == 1000003)
                {
                    MascotChange(NPCState.Average);
                }
                else if (mascotTextNum > 1000004)
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            case TutorialStep.StageStart2:
                if (mascotTextNum == 1000101)
                {
                    playTouchSound = false;
                    MascotChange(NPCState.Fright);
                }
                else if (mascotTextNum == 1000102)
                {
                    MascotChange(NPCState.Average);
                }
                else
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            // The first line also shows the focus at a fixed position with its Touch child hidden
            // and starts the focus sound. The bubble closes once the key passes 1000203, after
            // three lines.
            case TutorialStep.NormalBattle:
                if (mascotTextNum == 1000201)
                {
                    playTouchSound = false;
                    MascotChange(NPCState.Average);
                    focusObj.transform.localPosition = new Vector3(150f, -50f, 0f);
                    NGUITools.SetActive(focusObj, true);
                    SoundManager.shared.FocusPlay(true);
                    touch.SetActive(false);
                }
                else if (mascotTextNum == 1000202)
                {
                    MascotChange(NPCState.Fright);
                }
                else if (mascotTextNum == 1000203)
                {
                    MascotChange(NPCState.Sad);
                }
                else if (mascotTextNum > 1000203)
                {
                    MascotChange(NPCState.Fright);
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            // Places the skill effect, then reveals the button. OpenProcess advances to
            // Skill1_Mascot1 and calls NextTutorial again about 2.2 s later.
            case TutorialStep.Skill1_Open:
                playTouchSound = false;
                skill.transform.localPosition = UIManager.shared.GetSkillBtnPos();
                ButtonOpen(UIManager.shared.SkillBtnOpen, skill);
                break;
            // The "less than" test catches a key of 0 left by the previous close, and seeds
            // 1000301. The bubble closes once the key passes 1000303, after three lines.
            case TutorialStep.Skill1_Mascot1:
                if (mascotTextNum < 1000301)
                {
                    playTouchSound = false;
                    mascotTextNum = 1000301;
                    MascotChange(NPCState.Smile);
                }
                else if (mascotTextNum == 1000303)
                {
                    MascotChange(NPCState.Average);
                }
                else if (mascotTextNum > 1000303)
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            // Two lines, 1000401 and 1000402. Any other later value closes.
            case TutorialStep.Skill1_Mascot2:
                if (mascotTextNum < 1000401)
                {
                    playTouchSound = false;
                    mascotTextNum = 1000401;
                    MascotChange(NPCState.Average);
                }
                else if (mascotTextNum == 1000402)
                {
                    MascotChange(NPCState.Smile);
                }
                else
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            // Aligns the potion effect with the potion button before revealing it.
            case TutorialStep.Potion_Open:
                playTouchSound = false;
                potion.transform.localPosition = UIManager.shared.btnPotion.localPosition;
                ButtonOpen(UIManager.shared.PotionBtnOpen, potion);
                break;
            case TutorialStep.Potion_Mascot:
                if (mascotTextNum < 1000501)
                {
                    playTouchSound = false;
                    mascotTextNum = 1000501;
                    MascotChange(NPCState.Smile);
                }
                else if (mascotTextNum == 1000502)
                {
                    MascotChange(NPCState.Average);
                }
                else if (mascotTextNum == 1000503)
                {
                    MascotChange(NPCState.Smile);
                }
                else
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            // Two lines starting at 1005801. The close happens on the third tap.
            case TutorialStep.KnockbackCombo:
                if (mascotTextNum < 1005801)
                {
                    playTouchSound = false;
                    mascotTextNum = 1005801;
                    MascotChange(NPCState.Fright);
                }
                else if (mascotTextNum == 1005802)
                {
                    MascotChange(NPCState.Smile);
                }
                else
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            // Three lines starting at 1000601. MascotCloseAni then places the focus next to the
            // sanctuary without advancing the step; FocusTouch advances it.
            case TutorialStep.Sanctuary:
                if (mascotTextNum < 1000601)
                {
                    playTouchSound = false;
                    mascotTextNum = 1000601;
                    MascotChange(NPCState.Fright);
                }
                else if (mascotTextNum == 1000602)
                {
                    MascotChange(NPCState.Average);
                }
                else if (mascotTextNum == 1000603)
                {
                    MascotChange(NPCState.Smile);
                }
                else
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            // The effect and the reveal both come from other objects. OpenProcess advances to
            // Achievement_Touch when it finishes.
            case TutorialStep.Achievement_Open:
                playTouchSound = false;
                ButtonOpen(MainUIManager.Instance.achievements, achievement);
                break;
            // Three lines starting at 1000701. The step only advances when the highlight is tapped
            // in FocusTouch.
            case TutorialStep.Achievement_Touch:
                if (mascotTextNum < 1000701)
                {
                    playTouchSound = false;
                    mascotTextNum = 1000701;
                    MascotChange(NPCState.Smile);
                }
                else if (mascotTextNum == 1000702)
                {
                    MascotChange(NPCState.Average);
                }
                else if (mascotTextNum == 1000703)
                {
                    MascotChange(NPCState.Smile);
                }
                else
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            // Opens the status button using the shared mainButton effect.
            case TutorialStep.Status_Open:
                playTouchSound = false;
                ButtonOpen(MainUIManager.Instance.stat, mainButton);
                break;
            // A single line, typed only on the seeding tap. A key of 1000802 closes, and any other
            // value only plays the touch sound.
            case TutorialStep.Status_Mascot1:
                if (mascotTextNum < 1000801)
                {
                    playTouchSound = false;
                    mascotTextNum = 1000801;
                    MascotChange(NPCState.Smile);
                    MascotText();
                }
                else if (mascotTextNum == 1000802)
                {
                    MascotClose();
                }
                break;
            // Reached right after FocusTouch opens the status window. Two lines starting at
            // 1000901.
            case TutorialStep.Status_Mascot2:
                if (mascotTextNum < 1000901)
                {
                    playTouchSound = false;
                    mascotTextNum = 1000901;
                    MascotChange(NPCState.Average);
                }
                else if (mascotTextNum == 1000902)
                {
                    MascotChange(NPCState.Smile);
                }
                else
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            // Reached from the delayed NextTutorial after the HP upgrade click. Two lines starting
            // at 1005001.
            case TutorialStep.Status_Mascot3:
                if (mascotTextNum < 1005001)
                {
                    playTouchSound = false;
                    mascotTextNum = 1005001;
                    MascotChange(NPCState.Smile);
                }
                else if (mascotTextNum == 1005002)
                {
                    MascotChange(NPCState.Average);
                }
                else
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            // Last status dialogue, three lines. MascotCloseAni then advances the step and reports
            // it through TutorialStepSend.
            case TutorialStep.Status_MascotLast:
                if (mascotTextNum < 1001001)
                {
                    playTouchSound = false;
                    mascotTextNum = 1001001;
                    MascotChange(NPCState.Smile);
                }
                else if (mascotTextNum == 1001002)
                {
                    MascotChange(NPCState.Angry);
                }
                else if (mascotTextNum == 1001003)
                {
                    MascotChange(NPCState.Average);
                }
                else
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            // Pauses the game on the first line. After seeding, the next tap sees key 1001102, so
            // the second line gets the Smile face.
            case TutorialStep.Box:
                if (mascotTextNum < 1001101)
                {
                    playTouchSound = false;
                    Game.shared.GamePause(true);
                    mascotTextNum = 1001101;
                    MascotChange(NPCState.Smile);
                }
                else if (mascotTextNum == 1001101)
                {
                    MascotChange(NPCState.Average);
                }
                else if (mascotTextNum == 1001102)
                {
                    MascotChange(NPCState.Smile);
                }
                else
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            // Opens the equipment button using the shared mainButton effect.
            case TutorialStep.Equip_Open:
                playTouchSound = false;
                ButtonOpen(MainUIManager.Instance.equip, mainButton);
                break;
            // The bubble closes only once the key passes 1001203, so 1001203 is typed with the
            // face left unchanged.
            case TutorialStep.Equip_Mascot1:
                if (mascotTextNum < 1001201)
                {
                    playTouchSound = false;
                    mascotTextNum = 1001201;
                    MascotChange(NPCState.Fright);
                }
                else if (mascotTextNum == 1001202)
                {
                    MascotChange(NPCState.Average);
                }
                else if (mascotTextNum > 1001203)
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            // A single line that keeps whatever face is currently shown. The next tap closes.
            case TutorialStep.Equip_Mascot2:
                if (mascotTextNum < 1001301)
                {
                    playTouchSound = false;
                    mascotTextNum = 1001301;
                    MascotText();
                }
                else
                {
                    MascotClose();
                }
                break;
            // Reached after FocusTouch at Equip_Touch. Two lines starting at 1005101.
            case TutorialStep.Equip_TouchArmour:
                if (mascotTextNum < 1005101)
                {
                    playTouchSound = false;
                    mascotTextNum = 1005101;
                    MascotChange(NPCState.Smile);
                }
                else if (mascotTextNum == 1005102)
                {
                    MascotChange(NPCState.Average);
                }
                else
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            case TutorialStep.Equip_Mascot3:
                if (mascotTextNum < 1005201)
                {
                    playTouchSound = false;
                    mascotTextNum = 1005201;
                    MascotChange(NPCState.Average);
                }
                else if (mascotTextNum == 1005202)
                {
                    MascotChange(NPCState.Smile);
                }
                else
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            case TutorialStep.Equip_MascotLast:
                if (mascotTextNum < 1001401)
                {
                    playTouchSound = false;
                    mascotTextNum = 1001401;
                    MascotChange(NPCState.Fright);
                }
                else if (mascotTextNum == 1001402)
                {
                    MascotChange(NPCState.Average);
                }
                else
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            case TutorialStep.Angel:
                if (mascotTextNum < 1001501)
                {
                    playTouchSound = false;
                    Game.shared.GamePause(true);
                    mascotTextNum = 1001501;
                    MascotChange(NPCState.Smile);
                }
                else if (mascotTextNum == 1001503)
                {
                    MascotChange(NPCState.Average);
                }
                else if (mascotTextNum > 1001503)
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            // Like Angel but with two lines. Its close leads to a tap that also clears start.
            case TutorialStep.Angel2:
                if (mascotTextNum < 1006001)
                {
                    playTouchSound = false;
                    Game.shared.GamePause(true);
                    mascotTextNum = 1006001;
                    MascotChange(NPCState.Fright);
                }
                else if (mascotTextNum == 1006002)
                {
                    MascotChange(NPCState.Smile);
                }
                else
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            // Opens the treasure button using the shared mainButton effect.
            case TutorialStep.Treasure_Open:
                playTouchSound = false;
                ButtonOpen(MainUIManager.Instance.treasure, mainButton);
                break;
            // Each treasure dialogue is two or three lines. The FocusTouch cases in between open
            // the treasure window and select an item.
            case TutorialStep.Treasure_Mascot1:
                if (mascotTextNum < 1005301)
                {
                    playTouchSound = false;
                    mascotTextNum = 1005301;
                    MascotChange(NPCState.Average);
                }
                else if (mascotTextNum == 1005302)
                {
                    MascotChange(NPCState.Smile);
                }
                else
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            case TutorialStep.Treasure_Mascot2:
                if (mascotTextNum < 1005401)
                {
                    playTouchSound = false;
                    mascotTextNum = 1005401;
                    MascotChange(NPCState.Smile);
                }
                else if (mascotTextNum == 1005402)
                {
                    MascotChange(NPCState.Average);
                }
                else
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            case TutorialStep.Treasure_Mascot3:
                if (mascotTextNum < 1005501)
                {
                    playTouchSound = false;
                    mascotTextNum = 1005501;
                    MascotChange(NPCState.Smile);
                }
                else if (mascotTextNum == 1005502)
                {
                    MascotChange(NPCState.Average);
                }
                else if (mascotTextNum == 1005503)
                {
                    MascotChange(NPCState.Smile);
                }
                else
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            // Only the exact key 1004203 closes, so two lines are typed before the close.
            case TutorialStep.ShieldItem_Mascot1:
                if (mascotTextNum < 1004201)
                {
                    playTouchSound = false;
                    mascotTextNum = 1004201;
                    MascotChange(NPCState.Fright);
                }
                else if (mascotTextNum == 1004202)
                {
                    MascotChange(NPCState.Smile);
                }
                else if (mascotTextNum == 1004203)
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            // Same shape as ShieldItem_Mascot1: two lines, then the exact key 1004303 closes.
            case TutorialStep.ShieldItem_Mascot2:
                if (mascotTextNum < 1004301)
                {
                    playTouchSound = false;
                    mascotTextNum = 1004301;
                    MascotChange(NPCState.Average);
                }
                else if (mascotTextNum == 1004302)
                {
                    MascotChange(NPCState.Smile);
                }
                else if (mascotTextNum == 1004303)
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            // Reveals the gacha button with its own effect object.
            case TutorialStep.Gacha_Open:
                playTouchSound = false;
                ButtonOpen(MainUIManager.Instance.gacha, Gacha);
                break;
            case TutorialStep.Gacha_Mascot1:
                if (mascotTextNum < 1001601)
                {
                    playTouchSound = false;
                    mascotTextNum = 1001601;
                    MascotChange(NPCState.Smile);
                }
                else if (mascotTextNum == 1001602)
                {
                    MascotChange(NPCState.Average);
                }
                else
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            // Hides the focus left from the previous tap before talking.
            case TutorialStep.Gacha_Mascot2:
                if (mascotTextNum < 1001701)
                {
                    playTouchSound = false;
                    focusObj.SetActive(false);
                    SoundManager.shared.FocusPlay(false);
                    mascotTextNum = 1001701;
                    MascotChange(NPCState.Average);
                }
                else if (mascotTextNum == 1001702)
                {
                    MascotChange(NPCState.Smile);
                }
                else
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            case TutorialStep.Gacha_Mascot3:
                if (mascotTextNum < 1001801)
                {
                    playTouchSound = false;
                    mascotTextNum = 1001801;
                    MascotChange(NPCState.Smile);
                }
                else if (mascotTextNum == 1001803)
                {
                    MascotChange(NPCState.Fright);
                }
                else if (mascotTextNum == 1001804)
                {
                    MascotChange(NPCState.Smile);
                }
                else if (mascotTextNum > 1001804)
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            case TutorialStep.Gacha_Mascot4:
                if (mascotTextNum < 1001901)
                {
                    playTouchSound = false;
                    mascotTextNum = 1001901;
                    MascotChange(NPCState.Smile);
                }
                else if (mascotTextNum == 1001902)
                {
                    MascotChange(NPCState.Average);
                }
                else
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            // Pauses the game and places the auto effect at y −650. x is 78 when info.ButtonType
            // is 1 and 1060 for any other value.
            case TutorialStep.AutoPlay_Open:
                {
                    playTouchSound = false;
                    Game.shared.GamePause(true);
                    _touchPosition.y = -650f;
                    if (info.ButtonType == 1)
                    {
                        _touchPosition.x = 78f;
                    }
                    else
                    {
                        _touchPosition.x = 1060f;
                    }
                    auto.transform.localPosition = _touchPosition;
                    ButtonOpen(UIManager.shared.AutoBtnOpen, auto);
                    break;
                }
            // Hides the focus before three lines starting at 1002001. MascotCloseAni then puts the
            // focus on the auto effect.
            case TutorialStep.AutoPlay_Mascot1:
                if (mascotTextNum < 1002001)
                {
                    playTouchSound = false;
                    focusObj.SetActive(false);
                    SoundManager.shared.FocusPlay(false);
                    mascotTextNum = 1002001;
                    MascotChange(NPCState.Smile);
                }
                else if (mascotTextNum == 1002002)
                {
                    MascotChange(NPCState.Fright);
                }
                else if (mascotTextNum == 1002003)
                {
                    MascotChange(NPCState.Average);
                }
                else
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            // A single line, then the close ends the in-game tutorial through
            // Game.shared.TutorialEnd.
            case TutorialStep.AutoPlay_Mascot2:
                if (mascotTextNum < 1002101)
                {
                    playTouchSound = false;
                    mascotTextNum = 1002101;
                    MascotText();
                }
                else
                {
                    MascotClose();
                }
                break;
            // Opens the character button using the shared mainButton effect.
            case TutorialStep.CharacterBuy_Open:
                playTouchSound = false;
                ButtonOpen(MainUIManager.Instance.character, mainButton);
                break;
            case TutorialStep.CharacterBuy_Mascot1:
                if (mascotTextNum < 1002201)
                {
                    playTouchSound = false;
                    focusObj.SetActive(false);
                    SoundManager.shared.FocusPlay(false);
                    mascotTextNum = 1002201;
                    MascotChange(NPCState.Average);
                }
                else if (mascotTextNum == 1002202)
                {
                    MascotChange(NPCState.Smile);
                }
                else
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            // Four lines starting at 1002301. The FocusTouch case for this step then opens the
            // info panel.
            case TutorialStep.CharacterBuy_Mascot2:
                if (mascotTextNum < 1002301)
                {
                    playTouchSound = false;
                    mascotTextNum = 1002301;
                    MascotChange(NPCState.Average);
                }
                else if (mascotTextNum == 1002302)
                {
                    MascotChange(NPCState.Fright);
                }
                else if (mascotTextNum == 1002303)
                {
                    MascotChange(NPCState.Average);
                }
                else if (mascotTextNum == 1002304)
                {
                    MascotChange(NPCState.Smile);
                }
                else
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            // No dialogue: it only moves the visible highlight, and the tap is handled by
            // FocusTouch.
            case TutorialStep.CharacterBuy_Lvup:
                playTouchSound = false;
                focusObj.transform.localPosition = new Vector3(658f, -622f, 0f);
                break;
            case TutorialStep.CharacterBuy_Mascot3:
                if (mascotTextNum < 1006201)
                {
                    playTouchSound = false;
                    mascotTextNum = 1006201;
                    MascotChange(NPCState.Average);
                }
                else if (mascotTextNum == 1006202)
                {
                    MascotChange(NPCState.Smile);
                }
                else if (mascotTextNum > 1006203)
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            // No dialogue: each of these two steps only repositions the highlight for the next
            // tap.
            case TutorialStep.CharacterBuy_OkClick:
                playTouchSound = false;
                focusObj.transform.localPosition = new Vector3(975f, -97f, 0f);
                break;
            case TutorialStep.CharacterBuy_StatClick:
                playTouchSound = false;
                focusObj.transform.localPosition = new Vector3(117f, -687f, 0f);
                break;
            case TutorialStep.CharacterBuy_Stat:
                if (mascotTextNum < 1005601)
                {
                    playTouchSound = false;
                    mascotTextNum = 1005601;
                    MascotChange(NPCState.Average);
                }
                else if (mascotTextNum == 1005602)
                {
                    MascotChange(NPCState.Smile);
                }
                else
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            // Opens the pet button using the shared mainButton effect.
            case TutorialStep.Pet_Start:
                playTouchSound = false;
                ButtonOpen(MainUIManager.Instance.pet, mainButton);
                break;
            // Hides the focus, then types four lines. The bubble closes once the key passes
            // 1002404.
            case TutorialStep.Pet_Mascot1:
                if (mascotTextNum < 1002401)
                {
                    playTouchSound = false;
                    focusObj.SetActive(false);
                    SoundManager.shared.FocusPlay(false);
                    mascotTextNum = 1002401;
                    MascotChange(NPCState.Fright);
                }
                else if (mascotTextNum == 1002402)
                {
                    MascotChange(NPCState.Smile);
                }
                else if (mascotTextNum == 1002403)
                {
                    MascotChange(NPCState.Average);
                }
                else if (mascotTextNum > 1002404)
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            case TutorialStep.Pet_Mascot2:
                if (mascotTextNum < 1002501)
                {
                    playTouchSound = false;
                    mascotTextNum = 1002501;
                    MascotChange(NPCState.Average);
                }
                else if (mascotTextNum == 1002502)
                {
                    MascotChange(NPCState.Smile);
                }
                else if (mascotTextNum == 1002503)
                {
                    MascotChange(NPCState.Average);
                }
                else
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            // Reached 2 s after TutorialStart, or from FocusTouch at Pet_Buy. Two lines starting
            // at 1002601.
            case TutorialStep.Pet_Puton:
                if (mascotTextNum < 1002601)
                {
                    playTouchSound = false;
                    mascotTextNum = 1002601;
                    MascotChange(NPCState.Smile);
                }
                else if (mascotTextNum == 1002602)
                {
                    MascotChange(NPCState.Average);
                }
                else
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            // A single line, typed only on the seeding tap. Any later tap closes.
            case TutorialStep.Pet_Mascot3:
                if (mascotTextNum < 1006401)
                {
                    playTouchSound = false;
                    mascotTextNum = 1006401;
                    MascotChange(NPCState.Smile);
                    MascotText();
                }
                else
                {
                    MascotClose();
                }
                break;
            // Calls TouchDef(false) and shows the highlight at a fixed position, with no dialogue.
            case TutorialStep.Pet_Lvup:
                MainUIManager.Instance.TouchDef(false);
                focusObj.transform.localPosition = new Vector3(640f, -622f, 0f);
                focusObj.SetActive(true);
                SoundManager.shared.FocusPlay(true);
                playTouchSound = false;
                break;
            case TutorialStep.Pet_Mascot4:
                if (mascotTextNum < 1006301)
                {
                    playTouchSound = false;
                    mascotTextNum = 1006301;
                    MascotChange(NPCState.Average);
                }
                else if (mascotTextNum == 1006302)
                {
                    MascotChange(NPCState.Smile);
                }
                else
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            // Focus-only steps: they show the highlight at fixed positions and start the focus
            // sound.
            case TutorialStep.Pet_LvPopupClose:
                playTouchSound = false;
                focusObj.transform.localPosition = new Vector3(973f, -99f, 0f);
                focusObj.SetActive(true);
                SoundManager.shared.FocusPlay(true);
                break;
            case TutorialStep.Pet_StatClick:
                playTouchSound = false;
                focusObj.transform.localPosition = new Vector3(117f, -687f, 0f);
                focusObj.SetActive(true);
                SoundManager.shared.FocusPlay(true);
                break;
            // Two lines starting at 1005701. The close clears start and advances the step.
            case TutorialStep.Pet_Stat:
                if (mascotTextNum < 1005701)
                {
                    playTouchSound = false;
                    mascotTextNum = 1005701;
                    MascotChange(NPCState.Average);
                }
                else if (mascotTextNum == 1005702)
                {
                    MascotChange(NPCState.Smile);
                }
                else
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            // Pauses the game. The bubble closes once the key passes 1002704; the close ends the
            // pause state through TutorialEnd and plays the warning effect.
            case TutorialStep.BossWarnning:
                if (mascotTextNum < 1002701)
                {
                    playTouchSound = false;
                    Game.shared.GamePause(true);
                    MascotChange(NPCState.Fright);
                    mascotTextNum = 1002701;
                }
                else if (mascotTextNum == 1002703)
                {
                    MascotChange(NPCState.Smile);
                }
                else if (mascotTextNum == 1002704)
                {
                    MascotChange(NPCState.Angry);
                }
                else if (mascotTextNum > 1002704)
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            // Three lines starting at 1002801. MascotCloseAni then focuses the stage object
            // "40001".
            case TutorialStep.BonusStage:
                if (mascotTextNum < 1002801)
                {
                    playTouchSound = false;
                    mascotTextNum = 1002801;
                    MascotChange(NPCState.Smile);
                }
                else if (mascotTextNum == 1002802)
                {
                    MascotChange(NPCState.Average);
                }
                else if (mascotTextNum == 1002803)
                {
                    MascotChange(NPCState.Smile);
                }
                else if (mascotTextNum > 1002803)
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            // Friends_info and Friends_recomFocus share one key range. Friends_info types 1006501
            // and 1006502 and closes at 1006503. After the close resets the key to 0,
            // Friends_recomFocus seeds 1006503 and types 1006503 and 1006504.
            case TutorialStep.Friends_info:
                if (mascotTextNum < 1006501)
                {
                    playTouchSound = false;
                    mascotTextNum = 1006501;
                    MascotChange(NPCState.Smile);
                }
                else if (mascotTextNum > 1006502)
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            case TutorialStep.Friends_recomFocus:
                if (mascotTextNum < 1006503)
                {
                    playTouchSound = false;
                    mascotTextNum = 1006503;
                    MascotChange(NPCState.Smile);
                }
                else if (mascotTextNum > 1006504)
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            // Two lines starting at 1004401. The close then focuses the stage object "10012".
            case TutorialStep.KeyItem_Mascot1:
                if (mascotTextNum < 1004401)
                {
                    playTouchSound = false;
                    mascotTextNum = 1004401;
                    MascotChange(NPCState.Fright);
                }
                else if (mascotTextNum == 1004402)
                {
                    MascotChange(NPCState.Average);
                }
                else if (mascotTextNum > 1004402)
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            // Focus-only step at the same position used before other stage starts.
            case TutorialStep.KeyItem_Mascot2:
                playTouchSound = false;
                focusObj.transform.localPosition = new Vector3(1015f, -640f, 0f);
                focusObj.SetActive(true);
                SoundManager.shared.FocusPlay(true);
                break;
            // Opens the relic button using the shared mainButton effect.
            case TutorialStep.Relic_Open:
                playTouchSound = false;
                ButtonOpen(MainUIManager.Instance.relic, mainButton);
                break;
            case TutorialStep.Relic_Touch:
                if (mascotTextNum < 1002901)
                {
                    playTouchSound = false;
                    focusObj.SetActive(false);
                    SoundManager.shared.FocusPlay(false);
                    mascotTextNum = 1002901;
                    MascotChange(NPCState.Smile);
                }
                else if (mascotTextNum == 1002902)
                {
                    MascotChange(NPCState.Average);
                }
                else
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            // Three lines starting at 1003001. The close shows both focus children again.
            case TutorialStep.Relic_Puton:
                if (mascotTextNum < 1003001)
                {
                    playTouchSound = false;
                    mascotTextNum = 1003001;
                    MascotChange(NPCState.Average);
                }
                else if (mascotTextNum == 1003002)
                {
                    MascotChange(NPCState.Smile);
                }
                else if (mascotTextNum == 1003003)
                {
                    MascotChange(NPCState.Average);
                }
                else
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            // Hides the highlight and its Touch child before a final three-line dialogue. The
            // close reports the step and clears start.
            case TutorialStep.Relic_End:
                if (mascotTextNum < 1003101)
                {
                    playTouchSound = false;
                    touch.SetActive(false);
                    focusObj.SetActive(false);
                    SoundManager.shared.FocusPlay(false);
                    mascotTextNum = 1003101;
                    MascotChange(NPCState.Smile);
                }
                else if (mascotTextNum == 1003102)
                {
                    MascotChange(NPCState.Average);
                }
                else if (mascotTextNum == 1003103)
                {
                    MascotChange(NPCState.Smile);
                }
                else
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            case TutorialStep.LuluStore:
                if (mascotTextNum < 1003201)
                {
                    playTouchSound = false;
                    mascotTextNum = 1003201;
                    MascotChange(NPCState.Average);
                }
                else if (mascotTextNum == 1003202)
                {
                    MascotChange(NPCState.Smile);
                }
                else if (mascotTextNum > 1003203)
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            case TutorialStep.LuluStore_Mascot:
                if (mascotTextNum < 1003301)
                {
                    playTouchSound = false;
                    mascotTextNum = 1003301;
                    MascotChange(NPCState.Smile);
                }
                else if (mascotTextNum > 1003302)
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            // Pauses the game for three lines. The close places the focus on the angel object.
            case TutorialStep.Demon:
                if (mascotTextNum < 1003501)
                {
                    playTouchSound = false;
                    Game.shared.GamePause(true);
                    mascotTextNum = 1003501;
                    MascotChange(NPCState.Angry);
                }
                else if (mascotTextNum == 1003502)
                {
                    MascotChange(NPCState.Average);
                }
                else if (mascotTextNum == 1003503)
                {
                    MascotChange(NPCState.Fright);
                }
                else
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            // The highlight goes on the stage object "30001", offset by the local position of
            // "World Scroll". Both objects must exist in the scene or GameObject.Find returns
            // null.
            case TutorialStep.RaidStage:
                if (mascotTextNum < 1003401)
                {
                    playTouchSound = false;
                    focusObj.transform.localPosition = GameObject.Find("30001").transform.localPosition + GameObject.Find("World Scroll").transform.localPosition;
                    NGUITools.SetActive(focusObj, true);
                    SoundManager.shared.FocusPlay(true);
                    mascotTextNum = 1003401;
                    MascotChange(NPCState.Angry);
                }
                else if (mascotTextNum == 1003402)
                {
                    MascotChange(NPCState.Average);
                }
                else if (mascotTextNum == 1003403)
                {
                    MascotChange(NPCState.Smile);
                }
                else if (mascotTextNum > 1003403)
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            // The third line also shows the highlight with its Touch child hidden while the mascot
            // is still talking.
            case TutorialStep.Pointmode:
                if (mascotTextNum < 1003601)
                {
                    playTouchSound = false;
                    Game.shared.GamePause(true);
                    mascotTextNum = 1003601;
                    MascotChange(NPCState.Smile);
                }
                else if (mascotTextNum == 1003602)
                {
                    MascotChange(NPCState.Average);
                }
                else if (mascotTextNum == 1003603)
                {
                    MascotChange(NPCState.Smile);
                    focusObj.transform.localPosition = new Vector3(637f, -100f, 0f);
                    NGUITools.SetActive(focusObj, true);
                    touch.SetActive(false);
                    SoundManager.shared.FocusPlay(true);
                }
                else
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            case TutorialStep.Gateway:
                if (mascotTextNum < 1003701)
                {
                    playTouchSound = false;
                    mascotTextNum = 1003701;
                    MascotChange(NPCState.Smile);
                }
                else if (mascotTextNum == 1003702)
                {
                    MascotChange(NPCState.Average);
                }
                else if (mascotTextNum == 1003703)
                {
                    MascotChange(NPCState.Smile);
                }
                else
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            // Pauses the game for three lines. The close places the focus on the monster's center.
            case TutorialStep.Wall:
                if (mascotTextNum < 1003801)
                {
                    playTouchSound = false;
                    Game.shared.GamePause(true);
                    mascotTextNum = 1003801;
                    MascotChange(NPCState.Fright);
                }
                else if (mascotTextNum == 1003802)
                {
                    MascotChange(NPCState.Average);
                }
                else if (mascotTextNum == 1003803)
                {
                    MascotChange(NPCState.Angry);
                }
                else
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            // Two lines starting at 1003901. The close focuses stage "10031".
            case TutorialStep.Accelmode:
                if (mascotTextNum < 1003901)
                {
                    playTouchSound = false;
                    mascotTextNum = 1003901;
                    MascotChange(NPCState.Fright);
                }
                else if (mascotTextNum == 1003902)
                {
                    MascotChange(NPCState.Average);
                }
                else if (mascotTextNum > 1003902)
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            case TutorialStep.Bomb:
                if (mascotTextNum < 1006101)
                {
                    playTouchSound = false;
                    mascotTextNum = 1006101;
                    MascotChange(NPCState.Fright);
                }
                else if (mascotTextNum == 1006102)
                {
                    MascotChange(NPCState.Average);
                }
                else
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            // The first line pauses the game and shows the highlight with Touch hidden. The close
            // hides it and ends the in-game tutorial.
            case TutorialStep.Timeattackmode:
                if (mascotTextNum < 1004001)
                {
                    playTouchSound = false;
                    Game.shared.GamePause(true);
                    mascotTextNum = 1004001;
                    MascotChange(NPCState.Average);
                    focusObj.transform.localPosition = new Vector3(856f, -61f, 0f);
                    touch.SetActive(false);
                    NGUITools.SetActive(focusObj, true);
                    SoundManager.shared.FocusPlay(true);
                }
                else if (mascotTextNum == 1004002)
                {
                    MascotChange(NPCState.Smile);
                }
                else if (mascotTextNum > 1004002)
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
            // Pauses the game for two lines. The close advances the step and ends the tutorial.
            case TutorialStep.TrapBox:
                if (mascotTextNum < 1004101)
                {
                    playTouchSound = false;
                    Game.shared.GamePause(true);
                    mascotTextNum = 1004101;
                    MascotChange(NPCState.Average);
                }
                else if (mascotTextNum == 1004102)
                {
                    MascotChange(NPCState.Angry);
                }
                else if (mascotTextNum > 1004102)
                {
                    MascotClose();
                    break;
                }
                MascotText();
                break;
        }
        // Plays the generic tap sound unless a branch above cleared the flag.
        if (playTouchSound)
        {
            SoundManager.shared.SFXPlay(touchSound);
        }
    }

    /// <summary>
    /// Handles a tap on the focus highlight. For each step it performs the UI action being taught,
    /// usually advances the step, and either continues with NextTutorial, schedules it, or ends the
    /// tutorial by clearing start. info must be set by TutorialStart first.
    /// </summary>
    public void FocusTouch()
    {
        switch (info.tutorialStep)
        {
            // Loads stage 10001 and seeds key 1000101. The immediate NextTutorial then runs the
            // StageStart2 dialogue, because the step was just advanced.
            case TutorialStep.StageStart1:
                {
                    info.tutorialStep++;
                    info.stageID = 10001;
                    info.StageSet(info.stageID);
                    transform.parent.GetComponent<MainUIManager>().StageReady();
                    focusObj.SetActive(false);
                    SoundManager.shared.FocusPlay(false);
                    mascotTextNum = 1000101;
                    NextTutorial();
                    break;
                }
            // Advances, reports the new step through TutorialStepSend and turns on the indicator.
            // NetworkEnd handles what follows for the reported step.
            case TutorialStep.StageStart2:
                info.tutorialStep++;
                info.TutorialStepSend(this);
                NGUITools.SetActive(focusObj, false);
                SoundManager.shared.FocusPlay(false);
                MainUIManager.Instance.Indicator(true);
                break;
            // Fires the skill, then SkillDelay lets the game run for 1 s before pausing and
            // showing the Skill1_Mascot1 dialogue.
            case TutorialStep.Skill1_Touch:
                {
                    info.tutorialStep++;
                    NGUITools.SetActive(focusObj, false);
                    SoundManager.shared.FocusPlay(false);
                    Player.shared.Skill();
                    StartCoroutine("SkillDelay");
                    break;
                }
            // Two taps. The first uses the HP potion and moves the highlight to the MP potion. The
            // second, matched by position, uses the MP potion, advances and ends the tutorial.
            // Unity's Vector3 == compares approximately.
            case TutorialStep.Potion_Touch:
                if (focusObj.transform.localPosition == UIManager.shared.GethpPotionPos())
                {
                    UIManager.shared.HpPotion();
                    focusObj.transform.localPosition = UIManager.shared.GetmpPotionPos();
                    break;
                }
                if (focusObj.transform.localPosition == UIManager.shared.GetmpPotionPos())
                {
                    info.tutorialStep++;
                    UIManager.shared.MpPotion();
                    Game.shared.TutorialEnd();
                    NGUITools.SetActive(focusObj, false);
                    SoundManager.shared.FocusPlay(false);
                    start = false;
                }
                break;
            // Advances, hands the tap to the monster and ends the tutorial without calling
            // TutorialEnd here.
            case TutorialStep.KnockbackTouch:
                info.tutorialStep++;
                mon.TutorialTouch();
                SoundManager.shared.FocusPlay(false);
                focusObj.SetActive(false);
                start = false;
                break;
            // Closes the character list and moves the highlight to stage object "10002", offset by
            // "World Scroll".
            case TutorialStep.CharacterBuy_Out:
                {
                    info.tutorialStep++;
                    MainUIManager.Instance.Character_List.OnClick_Close();
                    GameObject stageObj = GameObject.Find("10002");
                    focusObj.transform.localPosition = stageObj.transform.localPosition + GameObject.Find("World Scroll").transform.localPosition;
                    break;
                }
            // Loads stage 10002 after reporting the step.
            case TutorialStep.characterBuy_StageFocus:
                info.tutorialStep++;
                focusObj.SetActive(false);
                SoundManager.shared.FocusPlay(false);
                info.TutorialStepSend(this);
                MainUIManager.Instance.Indicator(true);
                info.stageID = 10002;
                info.StageSet(info.stageID);
                MainUIManager.Instance.StageReady();
                break;
            // Ends the in-game tutorial and lets the sanctuary handle the tap. NetworkEnd later
            // jumps from this step to Pet_Puton.
            case TutorialStep.Sanctuary:
                info.tutorialStep++;
                NGUITools.SetActive(focusObj, false);
                SoundManager.shared.FocusPlay(false);
                Game.shared.TutorialEnd();
                sanctuary.TutorialTouch();
                start = false;
                break;
            case TutorialStep.Achievement_Touch:
                info.tutorialStep++;
                info.TutorialStepSend(this);
                MainUIManager.Instance.Indicator(true);
                MainUIManager.Instance.Achievement();
                NGUITools.SetActive(focusObj, false);
                SoundManager.shared.FocusPlay(false);
                start = false;
                break;
            // Opens the status window, then the immediate NextTutorial starts the Status_Mascot2
            // dialogue.
            case TutorialStep.Status_Mascot1:
                info.tutorialStep++;
                focusObj.SetActive(false);
                SoundManager.shared.FocusPlay(false);
                touch.SetActive(false);
                MainUIManager.Instance.OnClickStat();
                NextTutorial();
                break;
            // Triggers the HP upgrade, advances, and continues after 2 s, during which
            // TouchDef(true) is in effect.
            case TutorialStep.Status_Mascot2:
                NGUITools.SetActive(focusObj, false);
                SoundManager.shared.FocusPlay(false);
                MainUIManager.Instance.CharacterStat.OnClick_HP_UpgradeButton();
                info.tutorialStep++;
                StartCoroutine(NextTutorialDelay(2f));
                break;
            case TutorialStep.Status_Mascot3:
                NGUITools.SetActive(focusObj, false);
                SoundManager.shared.FocusPlay(false);
                MainUIManager.Instance.CharacterStat.OnClick_PAtk_UpgradeButton();
                info.tutorialStep++;
                StartCoroutine(NextTutorialDelay(2f));
                break;
            case TutorialStep.Box:
                info.tutorialStep++;
                box.TutorialTouch();
                NGUITools.SetActive(focusObj, false);
                SoundManager.shared.FocusPlay(false);
                Game.shared.TutorialEnd();
                start = false;
                break;
            // The highlight is moved while hidden, so it is already in place when the
            // Equip_Mascot2 close shows it again.
            case TutorialStep.Equip_Touch:
                {
                    focusObj.SetActive(false);
                    SoundManager.shared.FocusPlay(false);
                    focusObj.transform.localPosition = new Vector3(1050f, -195f, 0f);
                    MainUIManager.Instance.Equipment();
                    info.tutorialStep++;
                    NextTutorial();
                    break;
                }
            // Performs a part upgrade, then the delayed NextTutorial opens Equip_TouchArmour's
            // dialogue.
            case TutorialStep.Equip_Mascot2:
                info.tutorialStep++;
                NGUITools.SetActive(focusObj, false);
                SoundManager.shared.FocusPlay(false);
                MainUIManager.Instance.equipment.GetComponent<Equipment>().PartUpgrade();
                StartCoroutine(NextTutorialDelay(2f));
                break;
            // Advances without hiding the highlight and moves it for the next tap.
            case TutorialStep.Equip_TouchArmour:
                info.tutorialStep++;
                MainUIManager.Instance.TutorialEquipTouch();
                focusObj.transform.localPosition = new Vector3(1050f, -195f, 0f);
                break;
            // Does not advance. The delayed NextTutorial types this step's dialogue, and its close
            // in MascotCloseAni advances to Equip_MascotLast.
            case TutorialStep.Equip_Mascot3:
                NGUITools.SetActive(focusObj, false);
                SoundManager.shared.FocusPlay(false);
                MainUIManager.Instance.equipment.GetComponent<Equipment>().PartUpgrade();
                StartCoroutine(NextTutorialDelay(2f));
                break;
            // Runs the enchant, then the delayed call types the final equipment dialogue. Its
            // close advances and reports the step.
            case TutorialStep.Equip_MascotLast:
                NGUITools.SetActive(focusObj, false);
                SoundManager.shared.FocusPlay(false);
                MainUIManager.Instance.equipment.GetComponent<Equipment>().Enchant();
                StartCoroutine(NextTutorialDelay(2f));
                break;
            // Both angel steps pass the tap to the angel and end the in-game tutorial; only Angel2
            // also clears start.
            case TutorialStep.Angel:
                info.tutorialStep++;
                angel.TutorialTouch();
                focusObj.SetActive(false);
                SoundManager.shared.FocusPlay(false);
                Game.shared.TutorialEnd();
                break;
            case TutorialStep.Angel2:
                info.tutorialStep++;
                angel.TutorialTouch();
                focusObj.SetActive(false);
                SoundManager.shared.FocusPlay(false);
                Game.shared.TutorialEnd();
                start = false;
                break;
            // Opens the treasure window, and the immediate NextTutorial types the Treasure_Mascot2
            // dialogue.
            case TutorialStep.Treasure_Mascot1:
                info.tutorialStep++;
                focusObj.SetActive(false);
                SoundManager.shared.FocusPlay(false);
                MainUIManager.Instance.OnClickTreasure();
                NextTutorial();
                break;
            // Selects a fixed list item and moves the visible highlight for the next tap at
            // Treasure_Mix.
            case TutorialStep.Treasure_Mascot2:
                info.tutorialStep++;
                focusObj.transform.localPosition = new Vector3(1070f, -578f, 0f);
                MainUIManager.Instance.treasureWindow.OnClick_ListItem("1200005");
                break;
            case TutorialStep.Treasure_Mix:
                info.tutorialStep++;
                focusObj.SetActive(false);
                MainUIManager.Instance.treasureWindow.OnClick_Info_GachaButton();
                break;
            // Hides the mainButton effect, closes the window and asks MainUIManager to check the
            // tutorial again.
            case TutorialStep.Treasure_Mascot3:
                mainButton.SetActive(false);
                info.tutorialStep++;
                focusObj.SetActive(false);
                MainUIManager.Instance.treasureWindow.OnClick_Close();
                MainUIManager.Instance._CheckTutorial();
                break;
            // Loads stage 10009. The immediate NextTutorial then types the ShieldItem_Mascot2
            // dialogue.
            case TutorialStep.ShieldItem_Mascot1:
                {
                    info.tutorialStep++;
                    info.stageID = 10009;
                    info.StageSet(info.stageID);
                    transform.parent.GetComponent<MainUIManager>().StageReady();
                    focusObj.SetActive(false);
                    SoundManager.shared.FocusPlay(false);
                    NextTutorial();
                    break;
                }
            case TutorialStep.ShieldItem_Mascot2:
                info.tutorialStep++;
                info.TutorialStepSend(this);
                NGUITools.SetActive(focusObj, false);
                SoundManager.shared.FocusPlay(false);
                MainUIManager.Instance.Indicator(true);
                break;
            // The focus is left visible here; the first branch of the Gacha_Mascot2 dialogue hides
            // it.
            case TutorialStep.Gacha_Mascot1:
                MainUIManager.Instance.OnClickDailyGacha();
                info.tutorialStep++;
                NextTutorial();
                break;
            case TutorialStep.Gacha_Mascot2:
                info.tutorialStep++;
                focusObj.SetActive(false);
                SoundManager.shared.FocusPlay(false);
                MainUIManager.Instance.Daily_Gacha.OnClick_OpenFreeGacha();
                break;
            case TutorialStep.Gacha_Mascot3:
                info.tutorialStep++;
                focusObj.SetActive(false);
                SoundManager.shared.FocusPlay(false);
                MainUIManager.Instance.Daily_Gacha.OnClick_OpenCashGacha();
                break;
            // Turns on auto play, then SkillDelay runs the game for 1 s before the
            // AutoPlay_Mascot2 line.
            case TutorialStep.AutoPlay_Mascot1:
                info.tutorialStep++;
                UIManager.shared.Auto();
                NGUITools.SetActive(focusObj, false);
                SoundManager.shared.FocusPlay(false);
                StartCoroutine("SkillDelay");
                break;
            case TutorialStep.CharacterBuy_Mascot1:
                info.tutorialStep++;
                MainUIManager.Instance.OnClickCharacterList();
                NGUITools.SetActive(focusObj, false);
                SoundManager.shared.FocusPlay(false);
                NextTutorial();
                break;
            // Opens character info and advances. The visible highlight stays where it is until
            // CharacterBuy_Lvup moves it.
            case TutorialStep.CharacterBuy_Mascot2:
                info.tutorialStep++;
                MainUIManager.Instance.Character_List.OnClick_InfoOpen("1");
                break;
            // Each of these steps performs one click on the character list and advances. Their
            // NextTutorial is triggered elsewhere.
            case TutorialStep.CharacterBuy_Lvup:
                info.tutorialStep++;
                MainUIManager.Instance.Character_List.OnClick_InfoCharacterLevelUp();
                focusObj.SetActive(false);
                SoundManager.shared.FocusPlay(false);
                break;
            case TutorialStep.CharacterBuy_Mascot3:
                info.tutorialStep++;
                MainUIManager.Instance.Character_List.OnClick_LevelUpClose();
                break;
            case TutorialStep.CharacterBuy_OkClick:
                info.tutorialStep++;
                MainUIManager.Instance.Character_List.OnClick_InfoClose();
                break;
            case TutorialStep.CharacterBuy_StatClick:
                info.tutorialStep++;
                MainUIManager.Instance.Character_List.OnClick_Stat();
                NGUITools.SetActive(focusObj, false);
                SoundManager.shared.FocusPlay(false);
                NextTutorial();
                break;
            case TutorialStep.Pet_Mascot1:
                info.tutorialStep++;
                NGUITools.SetActive(focusObj, false);
                SoundManager.shared.FocusPlay(false);
                MainUIManager.Instance.OnClickPetStore();
                NextTutorial();
                break;
            // Buys the pet and turns on the indicator. The step advanced here is Pet_Puton.
            case TutorialStep.Pet_Buy:
                info.tutorialStep++;
                NGUITools.SetActive(focusObj, false);
                SoundManager.shared.FocusPlay(false);
                MainUIManager.Instance.Indicator(true);
                MainUIManager.Instance.petStore.GetComponent<Store_Pet>().OnClickPetBuy();
                break;
            case TutorialStep.Pet_Puton:
                info.tutorialStep++;
                NGUITools.SetActive(focusObj, false);
                SoundManager.shared.FocusPlay(false);
                MainUIManager.Instance.petStore.transform.FindChild("Popup01").GetComponent<Popup_Pet>().OnClickEquip();
                break;
            // Opens the slot for info.petInfo after restoring TouchDef(true).
            case TutorialStep.Pet_Click:
                info.tutorialStep++;
                focusObj.SetActive(false);
                SoundManager.shared.FocusPlay(false);
                MainUIManager.Instance.TouchDef(true);
                MainUIManager.Instance.petStore.GetComponent<Store_Pet>().OnClickSlot(info.petInfo);
                break;
            case TutorialStep.Pet_Lvup:
                info.tutorialStep++;
                MainUIManager.Instance.TouchDef(true);
                focusObj.SetActive(false);
                SoundManager.shared.FocusPlay(false);
                MainUIManager.Instance.petStore.transform.FindChild("Popup01").GetComponent<Popup_Pet>().OnClickLevelup();
                break;
            case TutorialStep.Pet_Mascot4:
                info.tutorialStep++;
                focusObj.SetActive(false);
                SoundManager.shared.FocusPlay(false);
                MainUIManager.Instance.petStore.transform.FindChild("Popup01").GetComponent<Popup_Pet>().OnClickCloseLevelPopup();
                break;
            case TutorialStep.Pet_LvPopupClose:
                info.tutorialStep++;
                focusObj.SetActive(false);
                SoundManager.shared.FocusPlay(false);
                MainUIManager.Instance.petStore.transform.FindChild("Popup01").GetComponent<Popup_Pet>().OnClickClose();
                break;
            // Opens the pet option view, and the immediate NextTutorial types the Pet_Stat
            // dialogue.
            case TutorialStep.Pet_StatClick:
                info.tutorialStep++;
                NGUITools.SetActive(focusObj, false);
                SoundManager.shared.FocusPlay(false);
                MainUIManager.Instance.petStore.OnClickOptionView();
                NextTutorial();
                break;
            // Loads stage 40001 and moves the still-visible highlight for the BonusStage_Start
            // tap.
            case TutorialStep.BonusStage:
                info.tutorialStep++;
                info.stageID = 40001;
                info.StageSet(info.stageID);
                transform.parent.GetComponent<MainUIManager>().StageReady();
                focusObj.transform.localPosition = new Vector3(1015f, -640f, -6f);
                break;
            case TutorialStep.BonusStage_Start:
                info.tutorialStep++;
                info.TutorialStepSend(this);
                NGUITools.SetActive(focusObj, false);
                SoundManager.shared.FocusPlay(false);
                MainUIManager.Instance.Indicator(true);
                start = false;
                break;
            // Opens the friend window and moves the highlight onto it.
            case TutorialStep.Friends_focus:
                info.tutorialStep++;
                MainUIManager.Instance.OnClickFriend();
                focusObj.transform.localPosition = new Vector3(980f, -183f, -6f);
                break;
            // Does not advance. NextTutorial types the Friends_recomFocus dialogue, and its close
            // advances and reports the step.
            case TutorialStep.Friends_recomFocus:
                {
                    MainUIManager.Instance.social_Friend.Tutorial_FriendCodeClick();
                    SoundManager.shared.FocusPlay(false);
                    NGUITools.SetActive(focusObj, false);
                    NextTutorial();
                    break;
                }
            // Loads stage 10012. The immediate NextTutorial then shows the KeyItem_Mascot2
            // highlight.
            case TutorialStep.KeyItem_Mascot1:
                info.tutorialStep++;
                info.stageID = 10012;
                info.StageSet(info.stageID);
                transform.parent.GetComponent<MainUIManager>().StageReady();
                focusObj.SetActive(false);
                SoundManager.shared.FocusPlay(false);
                NextTutorial();
                break;
            case TutorialStep.KeyItem_Mascot2:
                info.tutorialStep++;
                info.TutorialStepSend(this);
                NGUITools.SetActive(focusObj, false);
                SoundManager.shared.FocusPlay(false);
                MainUIManager.Instance.Indicator(true);
                break;
            // Opens the artifact list with the highlight hidden and repositioned, then types the
            // Relic_Puton dialogue.
            case TutorialStep.Relic_Touch:
                MainUIManager.Instance.OnClickArtifactList();
                focusObj.SetActive(false);
                SoundManager.shared.FocusPlay(false);
                focusObj.transform.localPosition = new Vector3(113f, -189f, 0f);
                info.tutorialStep++;
                NextTutorial();
                break;
            // The list item id is the integer quotient of the IGGlobalWeight value for key 10064
            // divided by 1000. For example, a value of 3500 selects "3".
            case TutorialStep.Relic_Puton:
                {
                    info.tutorialStep++;
                    int _itemid = 10064;
                    int _grade = data.IGGlobalWeight.Get(_itemid).Value / 1000;
                    MainUIManager.Instance.Artifact_List.OnClick_ListItem(_grade.ToString());
                    focusObj.transform.localPosition = new Vector3(1050f, -588f, 0f);
                    break;
                }
            // Only equips. The step stays at Relic_End until its dialogue closes.
            case TutorialStep.Relic_End:
                MainUIManager.Instance.Artifact_List.OnClick_EquipButton();
                break;
            // Opens the shop and continues after 3 s. Passing false keeps TouchDef(false) both
            // during and after the wait.
            case TutorialStep.LuluStore:
                info.tutorialStep++;
                MainUIManager.Instance.OnClickLuLuShop();
                NGUITools.SetActive(focusObj, false);
                SoundManager.shared.FocusPlay(false);
                StartCoroutine(NextTutorialDelay(3f, false));
                break;
            // Reuses the angel object for the tap, then ends the tutorial.
            case TutorialStep.Demon:
                info.tutorialStep++;
                angel.TutorialTouch();
                NGUITools.SetActive(focusObj, false);
                SoundManager.shared.FocusPlay(false);
                Game.shared.TutorialEnd();
                start = false;
                break;
            // Starts stage "90001" through the World component on "World Scroll" and hides the
            // highlight. GatwayTutorial shows it again at the position set here.
            case TutorialStep.Gateway:
                {
                    World world = GameObject.Find("World Scroll").GetComponent<World>();
                    world.StartStage("90001");
                    focusObj.transform.localPosition = new Vector3(643f, -294f, 0f);
                    focusObj.SetActive(false);
                    info.tutorialStep++;
                    break;
                }
            // Opens the gateway portrait, advances and reports the step, then ends the tutorial.
            case TutorialStep.Gateway_Touch:
                focusObj.SetActive(false);
                SoundManager.shared.FocusPlay(false);
                MainUIManager.Instance.gateWay.OnClick_Portrait();
                info.tutorialStep++;
                Infomation.shared.TutorialStepSend(this);
                start = false;
                break;
            // Ends the tutorial and re-enables monster press input and the option box collider.
            case TutorialStep.Wall:
                info.tutorialStep++;
                NGUITools.SetActive(focusObj, false);
                SoundManager.shared.FocusPlay(false);
                Game.shared.TutorialEnd();
                mon.Press(true);
                UIManager.shared.OptionBoxCollider(true);
                start = false;
                break;
            // Turns on accelerated mode, loads stage 10031 and moves the highlight for the
            // Accelmode_Start tap.
            case TutorialStep.Accelmode:
                info.tutorialStep++;
                info.bAccel = true;
                info.stageID = 10031;
                info.StageSet(info.stageID);
                transform.parent.GetComponent<MainUIManager>().StageReady();
                focusObj.transform.localPosition = new Vector3(640f, -640f, 0f);
                break;
            case TutorialStep.Accelmode_Start:
                info.tutorialStep++;
                info.TutorialStepSend(this);
                focusObj.SetActive(false);
                SoundManager.shared.FocusPlay(false);
                MainUIManager.Instance.Indicator(true);
                start = false;
                break;
        }
        // Plays for every call, including steps with no case above.
        SoundManager.shared.SFXPlay(touchSound);
    }

    /// <summary>
    /// Re-shows the highlight for the Gateway_Touch tap. Its position was set in FocusTouch's
    /// Gateway case.
    /// </summary>
    public void GatwayTutorial()
    {
        focusObj.SetActive(true);
    }

    /// <summary>
    /// Reacts to a finished step report based on the step it left behind. The Sanctuary step jumps
    /// directly to Pet_Puton instead of incrementing. The steps that go straight into a battle
    /// start the game and clear start. Every other step turns the indicator off.
    /// </summary>
    public void NetworkEnd()
    {
        switch (info.tutorialStep)
        {
            // Assigns the step rather than incrementing, so the steps between Sanctuary and
            // Pet_Puton are skipped here.
            case TutorialStep.Sanctuary:
                info.tutorialStep = TutorialStep.Pet_Puton;
                break;
            // Case order in a C# switch does not matter; default catches every step not listed in
            // the other two groups.
            default:
                MainUIManager.Instance.Indicator(false);
                break;
            case TutorialStep.BossWarnning:
            case TutorialStep.Friends_info:
            case TutorialStep.Bomb:
            case TutorialStep.Timeattackmode:
            case TutorialStep.NormalBattle:
            case TutorialStep.LuluStore:
                ready.GameStart();
                start = false;
                break;
        }
    }

    /// <summary>
    /// Types the line for mascotTextNum. If the mascot is hidden, the appear animation runs first
    /// and starts the typing itself. StartCoroutine runs _MascotText up to its first yield
    /// immediately, so the text key is read before mascotTextNum++ moves it on.
    /// </summary>
    public void MascotText()
    {
        if (!objMascot.activeSelf)
        {
            NGUITools.SetActive(objMascot, true);
            StartCoroutine("MascotAppearAni");
        }
        else
        {
            StartCoroutine("_MascotText");
            mascotTextNum++;
        }
    }

    /// <summary>
    /// Clears the label and blocks taps, plays the slide-in and then the bubble scale-up (each
    /// waits until its animation stops), re-enables taps and types the first line.
    /// </summary>
    private IEnumerator MascotAppearAni()
    {
        strMascot.text = string.Empty;
        bubbleTouch = false;
        luluAni.gameObject.SetActive(true);
        luluAni.Play("Ani_Lulu_Slide_In");
        while (luluAni.isPlaying)
        {
            yield return null;
        }
        bubbleAni.gameObject.SetActive(true);
        bubbleAni.Play("Ani_UI_Scale_Up");
        while (bubbleAni.isPlaying)
        {
            yield return null;
        }
        bubbleTouch = true;
        StartCoroutine("_MascotText");
        mascotTextNum++;
    }

    /// <summary>
    /// Starts the close animation by name. It runs while bubbleTouch is false, so taps are ignored
    /// until it ends.
    /// </summary>
    private void MascotClose()
    {
        StartCoroutine("MascotCloseAni");
    }

    /// <summary>
    /// Hides the bubble and then the mascot, then sets up what follows the dialogue for the current
    /// step. That may be advancing the step, placing and showing the highlight, reporting the step,
    /// or ending the tutorial. The shared tail re-enables taps and resets mascotTextNum to 0 so the
    /// next dialogue can seed its own key.
    /// </summary>
    private IEnumerator MascotCloseAni()
    {
        bubbleTouch = false;
        bubbleAni.Play("Ani_UI_Scale_Down");
        while (bubbleAni.isPlaying)
        {
            yield return null;
        }
        bubbleAni.gameObject.SetActive(false);
        luluAni.Play("Ani_Lulu_Slide_Out");
        while (luluAni.isPlaying)
        {
            yield return null;
        }
        switch (info.tutorialStep)
        {
            // Advances to the first stage step and highlights stage object "10001" at its own
            // local position. It repeats the shared reset and exits with yield break, skipping the
            // tail.
            case TutorialStep.Hi:
                {
                    info.tutorialStep++;
                    GameObject stageObj = GameObject.Find("10001");
                    focusObj.transform.localPosition = stageObj.transform.localPosition;
                    NGUITools.SetActive(focusObj, true);
                    SoundManager.shared.FocusPlay(true);
                    bubbleTouch = true;
                    luluAni.gameObject.SetActive(false);
                    mascotTextNum = 0;
                    NGUITools.SetActive(objMascot, false);
                    yield break;
                }
            // Shows the highlight at a fixed position for the stage-start tap, performs the same
            // reset and exits early.
            case TutorialStep.StageStart2:
                objMascot.SetActive(false);
                focusObj.transform.localPosition = new Vector3(1015f, -640f, 0f);
                focusObj.SetActive(true);
                SoundManager.shared.FocusPlay(true);
                bubbleTouch = true;
                luluAni.gameObject.SetActive(false);
                mascotTextNum = 0;
                NGUITools.SetActive(objMascot, false);
                yield break;
            // Ends this tutorial phase and lets the monster collide with the character.
            case TutorialStep.NormalBattle:
                start = false;
                Game.shared.TutorialEnd();
                mon.CollisionCharacter();
                info.tutorialStep++;
                NGUITools.SetActive(focusObj, false);
                SoundManager.shared.FocusPlay(false);
                break;
            // Advances to Skill1_Touch and places the highlight on the skill effect with both
            // children visible.
            case TutorialStep.Skill1_Mascot1:
                info.tutorialStep++;
                focusObj.transform.localPosition = skill.transform.localPosition;
                focus.SetActive(true);
                touch.SetActive(true);
                SoundManager.shared.FocusPlay(true);
                break;
            case TutorialStep.Skill1_Mascot2:
                start = false;
                info.tutorialStep++;
                Game.shared.TutorialEnd();
                break;
            // Advances to Potion_Touch with the highlight on the HP potion, the first of the two
            // potion taps.
            case TutorialStep.Potion_Mascot:
                info.tutorialStep++;
                focusObj.transform.localPosition = UIManager.shared.GethpPotionPos();
                focus.SetActive(true);
                touch.SetActive(true);
                SoundManager.shared.FocusPlay(true);
                break;
            // Advances to KnockbackTouch and centers the highlight on the monster.
            case TutorialStep.KnockbackCombo:
                info.tutorialStep++;
                focusObj.transform.localPosition = mon.GetMyCenterPosition();
                focusObj.SetActive(true);
                SoundManager.shared.FocusPlay(true);
                break;
            // Places the highlight 90 units right of the sanctuary at a fixed y. For a sanctuary
            // at x 300 it lands at (390, −470).
            case TutorialStep.Sanctuary:
                focusObj.transform.localPosition = new Vector3(sanctuary.transform.localPosition.x + 90f, -470f, 0f);
                NGUITools.SetActive(focusObj, true);
                SoundManager.shared.FocusPlay(true);
                break;
            case TutorialStep.Achievement_Touch:
                focus.SetActive(true);
                touch.SetActive(true);
                break;
            case TutorialStep.Status_Mascot1:
                focus.SetActive(true);
                touch.SetActive(true);
                break;
            case TutorialStep.Status_Mascot2:
                focusObj.transform.localPosition = new Vector3(480f, -220f, 0f);
                focusObj.SetActive(true);
                SoundManager.shared.FocusPlay(true);
                touch.SetActive(true);
                break;
            case TutorialStep.Status_Mascot3:
                focusObj.transform.localPosition = new Vector3(480f, -395f, 0f);
                focusObj.SetActive(true);
                SoundManager.shared.FocusPlay(true);
                break;
            // Ends the status tutorial and reports the next step.
            case TutorialStep.Status_MascotLast:
                start = false;
                info.tutorialStep++;
                info.TutorialStepSend(this);
                break;
            // Clears start but still shows the highlight on the box, and FocusTouch's Box case
            // handles the tap.
            case TutorialStep.Box:
                start = false;
                focusObj.transform.localPosition = box.GetPosition();
                NGUITools.SetActive(focusObj, true);
                SoundManager.shared.FocusPlay(true);
                break;
            // Advances to Equip_Touch and shows both focus children.
            case TutorialStep.Equip_Mascot1:
                info.tutorialStep++;
                focus.SetActive(true);
                touch.SetActive(true);
                break;
            case TutorialStep.Equip_Mascot2:
                focusObj.SetActive(true);
                SoundManager.shared.FocusPlay(true);
                break;
            case TutorialStep.Equip_TouchArmour:
                focusObj.transform.localPosition = new Vector3(286f, -362f, -6f);
                focusObj.SetActive(true);
                SoundManager.shared.FocusPlay(true);
                break;
            case TutorialStep.Equip_Mascot3:
                info.tutorialStep++;
                focusObj.transform.localPosition = new Vector3(1050f, -355f, -6f);
                focusObj.SetActive(true);
                SoundManager.shared.FocusPlay(true);
                break;
            // Ends the equipment tutorial, reports the step and turns on the indicator.
            case TutorialStep.Equip_MascotLast:
                start = false;
                info.tutorialStep++;
                info.TutorialStepSend(this);
                MainUIManager.Instance.Indicator(true);
                break;
            // Both angel steps place the highlight on the angel, with z forced to −6.
            case TutorialStep.Angel:
            case TutorialStep.Angel2:
                {
                    Vector3 position = angel.GetPosition();
                    position.z = -6f;
                    focusObj.transform.localPosition = position;
                    NGUITools.SetActive(focusObj, true);
                    SoundManager.shared.FocusPlay(true);
                    break;
                }
            case TutorialStep.Treasure_Mascot1:
                focusObj.transform.localPosition = MainUIManager.Instance.treasure.transform.localPosition;
                NGUITools.SetActive(focusObj, true);
                SoundManager.shared.FocusPlay(true);
                break;
            case TutorialStep.Treasure_Mascot2:
                focusObj.transform.localPosition = new Vector3(146f, -248f, 0f);
                NGUITools.SetActive(focusObj, true);
                SoundManager.shared.FocusPlay(true);
                break;
            case TutorialStep.Treasure_Mascot3:
                focusObj.transform.localPosition = new Vector3(1147f, -676f, 0f);
                NGUITools.SetActive(focusObj, true);
                SoundManager.shared.FocusPlay(true);
                break;
            case TutorialStep.ShieldItem_Mascot1:
                focusObj.transform.localPosition = GameObject.Find("10009").transform.localPosition + GameObject.Find("World Scroll").transform.localPosition;
                NGUITools.SetActive(focusObj, true);
                SoundManager.shared.FocusPlay(true);
                break;
            case TutorialStep.ShieldItem_Mascot2:
                focusObj.transform.localPosition = new Vector3(1015f, -640f, 0f);
                focusObj.SetActive(true);
                SoundManager.shared.FocusPlay(true);
                break;
            case TutorialStep.Gacha_Mascot1:
                focus.SetActive(true);
                touch.SetActive(true);
                break;
            case TutorialStep.Gacha_Mascot2:
                focusObj.transform.localPosition = new Vector3(455f, -568f, 0f);
                focusObj.SetActive(true);
                SoundManager.shared.FocusPlay(true);
                break;
            case TutorialStep.Gacha_Mascot3:
                focusObj.transform.localPosition = new Vector3(820f, -568f, 0f);
                focusObj.SetActive(true);
                SoundManager.shared.FocusPlay(true);
                break;
            // Ends the gacha tutorial and reports the next step.
            case TutorialStep.Gacha_Mascot4:
                start = false;
                info.tutorialStep++;
                info.TutorialStepSend(this);
                break;
            case TutorialStep.AutoPlay_Mascot1:
                focusObj.transform.localPosition = auto.transform.localPosition;
                focusObj.SetActive(true);
                focus.SetActive(true);
                touch.SetActive(true);
                SoundManager.shared.FocusPlay(true);
                break;
            // Ends the auto-play tutorial in game.
            case TutorialStep.AutoPlay_Mascot2:
                start = false;
                info.tutorialStep++;
                Game.shared.TutorialEnd();
                break;
            case TutorialStep.CharacterBuy_Mascot1:
                focusObj.transform.localPosition = mainButton.transform.localPosition;
                focusObj.SetActive(true);
                SoundManager.shared.FocusPlay(true);
                focus.SetActive(true);
                touch.SetActive(true);
                break;
            case TutorialStep.CharacterBuy_Mascot2:
                focusObj.transform.localPosition = new Vector3(159f, -335f, 0f);
                focusObj.SetActive(true);
                SoundManager.shared.FocusPlay(true);
                break;
            case TutorialStep.CharacterBuy_Mascot3:
                focusObj.transform.localPosition = new Vector3(642f, -576f, 0f);
                focusObj.SetActive(true);
                SoundManager.shared.FocusPlay(true);
                break;
            // Clears start and advances, yet leaves the highlight shown at a fixed position.
            case TutorialStep.CharacterBuy_Stat:
                start = false;
                info.tutorialStep++;
                focusObj.transform.localPosition = new Vector3(1160f, -686f, 0f);
                focusObj.SetActive(true);
                break;
            case TutorialStep.Pet_Mascot1:
                focusObj.transform.localPosition = mainButton.transform.localPosition;
                focusObj.SetActive(true);
                focus.SetActive(true);
                touch.SetActive(true);
                SoundManager.shared.FocusPlay(true);
                break;
            // Advances to Pet_Buy and shows the highlight for that tap.
            case TutorialStep.Pet_Mascot2:
                info.tutorialStep++;
                focusObj.transform.localPosition = new Vector3(158f, -605f, 0f);
                NGUITools.SetActive(focusObj, true);
                SoundManager.shared.FocusPlay(true);
                break;
            case TutorialStep.Pet_Puton:
                focusObj.transform.localPosition = new Vector3(640f, -622f, 0f);
                NGUITools.SetActive(focusObj, true);
                SoundManager.shared.FocusPlay(true);
                break;
            // Advances to Pet_Click and shows the highlight for the slot tap.
            case TutorialStep.Pet_Mascot3:
                info.tutorialStep++;
                focusObj.transform.localPosition = new Vector3(457f, -273f, 0f);
                focusObj.SetActive(true);
                SoundManager.shared.FocusPlay(true);
                break;
            case TutorialStep.Pet_Mascot4:
                focusObj.transform.localPosition = new Vector3(640f, -580f, 0f);
                focusObj.SetActive(true);
                SoundManager.shared.FocusPlay(true);
                break;
            // Clears start and advances without reporting the step.
            case TutorialStep.Pet_Stat:
                start = false;
                info.tutorialStep++;
                break;
            // Ends the in-game pause state and plays the warning effect.
            case TutorialStep.BossWarnning:
                start = false;
                Game.shared.TutorialEnd();
                UIEffect.shared.EffectPlay(UIEffectType.Warning);
                info.tutorialStep++;
                break;
            case TutorialStep.BonusStage:
                focusObj.transform.localPosition = GameObject.Find("40001").transform.localPosition + GameObject.Find("World Scroll").transform.localPosition;
                NGUITools.SetActive(focusObj, true);
                SoundManager.shared.FocusPlay(true);
                break;
            case TutorialStep.Friends_info:
                info.tutorialStep++;
                focusObj.transform.localPosition = MainUIManager.Instance.social.transform.localPosition;
                NGUITools.SetActive(focusObj, true);
                SoundManager.shared.FocusPlay(true);
                break;
            // Advances past the friends steps, reports the step and turns on the indicator.
            case TutorialStep.Friends_recomFocus:
                info.tutorialStep++;
                info.TutorialStepSend(this);
                MainUIManager.Instance.Indicator(true);
                break;
            case TutorialStep.KeyItem_Mascot1:
                focusObj.transform.localPosition = GameObject.Find("10012").transform.localPosition + GameObject.Find("World Scroll").transform.localPosition;
                NGUITools.SetActive(focusObj, true);
                SoundManager.shared.FocusPlay(true);
                break;
            case TutorialStep.Relic_Touch:
                focusObj.SetActive(true);
                SoundManager.shared.FocusPlay(true);
                focus.SetActive(true);
                touch.SetActive(true);
                break;
            case TutorialStep.Relic_Puton:
                focusObj.SetActive(true);
                SoundManager.shared.FocusPlay(true);
                focus.SetActive(true);
                touch.SetActive(true);
                break;
            // Ends the relic tutorial, reports the step and hides the highlight.
            case TutorialStep.Relic_End:
                start = false;
                info.tutorialStep++;
                info.TutorialStepSend(this);
                MainUIManager.Instance.Indicator(true);
                NGUITools.SetActive(focusObj, false);
                SoundManager.shared.FocusPlay(false);
                break;
            case TutorialStep.LuluStore:
                focusObj.transform.localPosition = new Vector3(1203f, -640f, -6f);
                NGUITools.SetActive(focusObj, true);
                SoundManager.shared.FocusPlay(true);
                break;
            case TutorialStep.LuluStore_Mascot:
                start = false;
                info.tutorialStep++;
                info.TutorialStepSend(this);
                MainUIManager.Instance.Indicator(true);
                break;
            case TutorialStep.Demon:
                focusObj.transform.localPosition = angel.GetPosition();
                NGUITools.SetActive(focusObj, true);
                SoundManager.shared.FocusPlay(true);
                break;
            // Hides the highlight, advances and reports the step. NetworkEnd is not listed for the
            // step after this one.
            case TutorialStep.RaidStage:
                focusObj.SetActive(false);
                SoundManager.shared.FocusPlay(false);
                info.tutorialStep++;
                info.TutorialStepSend(this);
                break;
            case TutorialStep.Wall:
                focusObj.transform.localPosition = mon.GetMyCenterPosition();
                NGUITools.SetActive(focusObj, true);
                SoundManager.shared.FocusPlay(true);
                break;
            case TutorialStep.Accelmode:
                focusObj.transform.localPosition = GameObject.Find("10031").transform.localPosition + GameObject.Find("World Scroll").transform.localPosition;
                NGUITools.SetActive(focusObj, true);
                SoundManager.shared.FocusPlay(true);
                break;
            // Bomb, Timeattackmode, Pointmode and TrapBox each end their in-game tutorial here by
            // advancing, calling TutorialEnd and clearing start.
            case TutorialStep.Bomb:
                start = false;
                info.tutorialStep++;
                Game.shared.TutorialEnd();
                break;
            case TutorialStep.Timeattackmode:
                info.tutorialStep++;
                Game.shared.TutorialEnd();
                focusObj.SetActive(false);
                SoundManager.shared.FocusPlay(false);
                start = false;
                break;
            case TutorialStep.Pointmode:
                Game.shared.TutorialEnd();
                NGUITools.SetActive(focusObj, false);
                SoundManager.shared.FocusPlay(false);
                info.tutorialStep++;
                start = false;
                break;
            case TutorialStep.Gateway:
                focusObj.transform.localPosition = GameObject.Find("90001").transform.localPosition + GameObject.Find("World Scroll").transform.localPosition;
                NGUITools.SetActive(focusObj, true);
                SoundManager.shared.FocusPlay(true);
                break;
            case TutorialStep.TrapBox:
                info.tutorialStep++;
                Game.shared.TutorialEnd();
                start = false;
                break;
        }
        // Shared reset for every step except Hi and StageStart2, which did their own reset and
        // exited early.
        bubbleTouch = true;
        luluAni.gameObject.SetActive(false);
        mascotTextNum = 0;
        NGUITools.SetActive(objMascot, false);
    }

    /// <summary>
    /// Types mascotStr into strMascot at one character per 0.03 s of game time, carrying leftover
    /// time into the next frame. Bracketed tags are appended whole. For example, a frame with
    /// deltaTime 0.07 appends two characters and keeps 0.01 for the next frame.
    /// </summary>
    private IEnumerator _MascotText()
    {
        textAction = true;
        strMascot.text = string.Empty;
        // Reads the key before MascotText increments it, which works because StartCoroutine runs
        // this part synchronously.
        mascotStr = data.GetString(mascotTextNum);
        int _Count = 0;
        float _Time = 0f;
        float _Check = 0.03f;
        while (mascotStr.Length > _Count)
        {
            // Accumulates frame time and waits until at least one 0.03 s tick is due.
            _Time += Time.deltaTime;
            if (_Time < _Check)
            {
                yield return null;
                continue;
            }
            // Catches up after a long frame by appending one character per elapsed tick.
            while (mascotStr.Length > _Count && _Time >= _Check)
            {
                // A '[' is copied through its matching ']' in one tick, so tags appear whole. If
                // there is no ']', IndexOf returns −1, the loop does not run, and '[' is typed
                // like any other character.
                if (mascotStr[_Count].Equals('['))
                {
                    int _End = mascotStr.IndexOf("]", _Count);
                    for (int i = _Count; i <= _End; i++)
                    {
                        strMascot.text += mascotStr[_Count];
                        _Count++;
                    }
                }
                // After a tag, one more ordinary character is also appended in the same tick, if
                // any remain.
                if (mascotStr.Length > _Count)
                {
                    strMascot.text += mascotStr[_Count];
                    _Count++;
                }
                _Time -= _Check;
            }
            yield return null;
        }
        // Sets the final full text and clears textAction, so the next tap advances instead of
        // skipping.
        textAction = false;
        strMascot.text = mascotStr;
    }

    /// <summary>
    /// Ignores the call while a GameObject reveal is still running.
    /// </summary>
    private void ButtonOpen(GameObject btn, GameObject effect)
    {
        if (!btnOpenProcess)
        {
            StartCoroutine(OpenProcess(btn, effect));
        }
    }

    /// <summary>
    /// Reveals a button in stages: it shows the highlight with both children hidden, plays the open
    /// sound, activates the effect, waits 0.7 s, activates the button, and waits 1.5 s more. It
    /// then moves the highlight onto the effect, advances to the next step and runs NextTutorial.
    /// </summary>
    private IEnumerator OpenProcess(GameObject btn, GameObject effect)
    {
        btnOpenProcess = true;
        focusObj.SetActive(true);
        touch.SetActive(false);
        focus.SetActive(false);
        SoundManager.shared.SFXPlay(buttonOpenSound);
        NGUITools.SetActive(effect, true);
        yield return new WaitForSeconds(0.7f);
        NGUITools.SetActive(btn, true);
        yield return new WaitForSeconds(1.5f);
        // Moving the highlight before NextTutorial lets the next step's close logic reuse this
        // position.
        focusObj.transform.localPosition = effect.transform.localPosition;
        info.tutorialStep++;
        NextTutorial();
        btnOpenProcess = false;
    }

    /// <summary>
    /// Variant that invokes a callback to reveal the button. It starts its own reveal directly.
    /// </summary>
    private void ButtonOpen(gameEvent _event, GameObject effect)
    {
        StartCoroutine(OpenProcess(_event, effect));
    }

    /// <summary>
    /// Same timeline as the GameObject version, but it calls _event after 0.7 s and leaves the
    /// highlight where it was.
    /// </summary>
    private IEnumerator OpenProcess(gameEvent _event, GameObject effect)
    {
        focusObj.SetActive(true);
        touch.SetActive(false);
        focus.SetActive(false);
        SoundManager.shared.SFXPlay(buttonOpenSound);
        NGUITools.SetActive(effect, true);
        yield return new WaitForSeconds(0.7f);
        _event();
        yield return new WaitForSeconds(1.5f);
        info.tutorialStep++;
        NextTutorial();
    }

    /// <summary>
    /// Sets the face texture for the given state and plays its voice clip when one exists.
    /// </summary>
    private void MascotChange(NPCState face)
    {
        MascotImage.mainTexture = Infomation.shared.GetNPCImage(face);
        mascotSound = Infomation.shared.GetNPCSound(face);
        if (mascotSound != null)
        {
            SoundManager.shared.SFXPlay(mascotSound);
        }
    }

    /// <summary>
    /// Continues the tutorial after 1 s with no input change.
    /// </summary>
    private IEnumerator NextTutorialDelay()
    {
        yield return new WaitForSeconds(1f);
        NextTutorial();
    }

    /// <summary>
    /// Sets TouchDef to touchDef for the wait, always sets it false afterwards, then continues. The
    /// default true is used by most callers.
    /// </summary>
    private IEnumerator NextTutorialDelay(float time, bool touchDef = true)
    {
        MainUIManager.Instance.TouchDef(touchDef);
        yield return new WaitForSeconds(time);
        MainUIManager.Instance.TouchDef(false);
        NextTutorial();
    }

    /// <summary>
    /// Lets the game run for 5 s, pauses it again and continues the dialogue.
    /// </summary>
    private IEnumerator IngameTutorialDelay()
    {
        Game.shared.GamePause(false);
        yield return new WaitForSeconds(5f);
        Game.shared.GamePause(true);
        NextTutorial();
    }

    /// <summary>
    /// Lets the game run for 1 s after a skill or auto-play tap, pauses it again and continues.
    /// </summary>
    private IEnumerator SkillDelay()
    {
        Game.shared.GamePause(false);
        yield return new WaitForSeconds(1f);
        Game.shared.GamePause(true);
        NextTutorial();
    }

    /// <summary>
    /// Shows the tutorial banner for the current step, but only on the stage tied to that step. The
    /// content key is always the title key plus 5000. It needs no prior TutorialStart, since data
    /// is loaded on demand and Infomation.shared is read directly.
    /// </summary>
    public void Banner()
    {
        if (data == null)
        {
            data = DataManager.Inst;
        }
        int _FirstMascot = 0;
        string _Title = string.Empty;
        string _Content = string.Empty;
        // Each step shows its banner only when the current stage matches the one listed for it.
        int _TutorialStage = Infomation.shared.stageID;
        switch (Infomation.shared.tutorialStep)
        {
            case TutorialStep.NormalBattle:
                if (_TutorialStage == 10001)
                {
                    _FirstMascot = 1050001;
                }
                break;
            case TutorialStep.Skill1_Open:
                if (_TutorialStage == 10001)
                {
                    _FirstMascot = 1050002;
                }
                break;
            case TutorialStep.Potion_Open:
                if (_TutorialStage == 10001)
                {
                    _FirstMascot = 1050003;
                }
                break;
            case TutorialStep.KnockbackCombo:
                if (_TutorialStage == 10001)
                {
                    _FirstMascot = 1050004;
                }
                break;
            case TutorialStep.Angel:
                if (_TutorialStage == 10002)
                {
                    _FirstMascot = 1050005;
                }
                break;
            case TutorialStep.Sanctuary:
                if (_TutorialStage == 10003)
                {
                    _FirstMascot = 1050006;
                }
                break;
            case TutorialStep.AutoPlay_Open:
                if (_TutorialStage == 10004)
                {
                    _FirstMascot = 1050007;
                }
                break;
            case TutorialStep.Box:
                if (_TutorialStage == 10005)
                {
                    _FirstMascot = 1050008;
                }
                break;
            case TutorialStep.Demon:
                if (_TutorialStage == 10011)
                {
                    _FirstMascot = 1050009;
                }
                break;
            case TutorialStep.Pointmode:
                if (_TutorialStage == 10021)
                {
                    _FirstMascot = 1050010;
                }
                break;
            case TutorialStep.Wall:
                if (_TutorialStage == 10031)
                {
                    _FirstMascot = 1050011;
                }
                break;
            case TutorialStep.Bomb:
                if (_TutorialStage == 10035)
                {
                    _FirstMascot = 1050012;
                }
                break;
            case TutorialStep.Timeattackmode:
                if (_TutorialStage == 10051)
                {
                    _FirstMascot = 1050013;
                }
                break;
            case TutorialStep.TrapBox:
                if (_TutorialStage == 10056)
                {
                    _FirstMascot = 1050014;
                }
                break;
        }
        _Title = data.GetString(_FirstMascot);
        // For example, title key 1050001 gives content key 1055001. When no key was chosen,
        // _Content stays empty.
        if (_FirstMascot != 0)
        {
            _FirstMascot += 5000;
            _Content = data.GetString(_FirstMascot);
        }
        // Shows the banner only when a non-null, non-empty title was found.
        if (!(_Title == string.Empty) && !(_Title == string.Empty) && _Title != null)
        {
            UIManager.shared.TutorialBanner(_Title, _Content);
        }
    }

    /// <summary>
    /// Clears the static instance so shared does not return a destroyed component. It also drops
    /// references to sounds and scene objects.
    /// </summary>
    private void OnDestroy()
    {
        inst = null;
        touchSound = null;
        focusSound = null;
        buttonOpenSound = null;
        mascotSound = null;
        luluAni = null;
        bubbleAni = null;
        focusObj = null;
        objMascot = null;
        MascotImage = null;
        strMascot = null;
        ready = null;
        mainButton = null;
        achievement = null;
        Gacha = null;
        potion = null;
        skill = null;
        auto = null;
        mon = null;
        sanctuary = null;
        box = null;
        angel = null;
    }
}
