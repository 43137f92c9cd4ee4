/*
 * Runs the in-game HUD for one stage (an NGUI layout) and turns the end of a stage into server
 * requests and a result sequence. Start reads the stage table and sets up the clear mode (time
 * attack, point attack or defense), the starting potions, up to three mission icons and the button
 * layout. Update then moves the progress marker, the skill cooldowns and the time-attack countdown
 * on every unpaused frame. Gameplay code calls the public refresh, potion and skill methods, and
 * these also pass remaining counts to player.AddMission. Result scores the missions and starts a
 * chain of coroutines (StageResult, ChallengeEnd, DailyMission, ResultDirection), each of which
 * polls the shared Player_ProtocolHandler.State. The continue and restart flows use the same
 * polling pattern.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LitJson;
using ProtoDataModel;
using HDWebClientTest.GameContants;
using UnityEngine;

/// <summary>
/// The HUD component for a stage scene; other scripts reach the live instance through shared.
/// </summary>
public class UIManager : MonoBehaviour
{
	/// <summary>
	/// Assigned in Awake and cleared in OnDestroy, so it is only non-null while this HUD exists.
	/// </summary>
	public static UIManager shared;

	public UISprite hpBar;
	/// <summary>
	/// A trailing bar drawn behind hpBar from saveHp: it jumps up at once on healing and drains
	/// down through HpAnimation after damage.
	/// </summary>
	public UISprite warningHp;
	public UISprite mpBar;
	public UILabel hp;
	public UILabel mp;

	public UILabel gold;
	public UILabel key;
	public UILabel score;
	public UILabel hpNum;
	public UILabel mpNum;

	public GameObject objNavi;
	/// <summary>
	/// Hidden until the first BossHP call, which swaps it in for objNavi.
	/// </summary>
	public GameObject objBoss;
	public UISprite spriteBoss;
	
	public Transform spriteGold;
	public Transform spriteKey;
	public Transform spritehpPotion;
	public Transform spritempPotion;
	public TweenScale goldTS;
	public TweenScale keyTS;

	public UILabel frame;
	public UILabel stage;
	
	public GameObject alarmHP;
	public GameObject alarmMP;
	public TweenScale tsHpPotion;
	public TweenScale tsMpPotion;
	
	public GameObject characterBubble;
	public GameObject stageText;

	public UISprite naviPoint;
	public UISprite naviEnd;
	public UISprite naviGage;
	public UILabel naviTime;
	/// <summary>
	/// Three mission slots, filled from index 2 downward by Start; missionLabels, missionAni,
	/// missionClear, missionFail and missionBubble use the same slot numbers.
	/// </summary>
	public Transform[] missionIcons;
	public UILabel[] missionLabels;
	public Animation[] missionAni;
	public GameObject[] missionClear;
	public GameObject[] missionFail;
	/// <summary>
	/// Slots for start-item icons; StartItemIconSet fills the first inactive ones in order.
	/// </summary>
	public GameObject[] startItemIcons;
	
	public GameResult result;
	
	public UILabel timeText;
	/// <summary>
	/// Assigned only in time-attack stages; Update reads it only while bTimeAttack is set.
	/// </summary>
	private Animation timeAni;
	
	public UISprite skillCoolTime;
	public UISprite skill2CoolTime;
	
	public GameObject indicator;
	public GameObject indicator_dummy;

	public GameObject pointMode;

	public Transform playerBuffIcon;
	public GameObject playerBuffText;

	public Option option;
	public UIButton optionBtnCol;
	
	public Transform	btnPotion;
	public Transform	btnSkill1;
	public Transform	btnSkill2;
	public Transform	btnOption;
	public Transform	btnAuto;

	public GameObject[] missionBubble;
	
	public GameObject normalGame;
	public GameObject accelGame;
	
	public GameObject skillTextObj;
	public UILabel skillText;
	
	public GameObject sfxHP;

	public GameObject treasure;
	public Animator treasureAnimator;
	public GameObject treasureObject;
	public UILabel treasureText;
	public GameObject treasureGrade2;
	public GameObject treasureGrade3;

	/// <summary>
	/// Seconds since the stage began, counted in Update and shown only on the debug label.
	/// </summary>
	private int iNaviTime;

	public GameObject banner;
	public UILabel bannerTitle;
	public UILabel bannerText;

	public GameObject transGold;
	public UILabel transGoldText;
	public ParticleSystem transParticle;
	/// <summary>
	/// Gold paid for keys and potions left over at the end, computed in Result and shown by
	/// ResultDirection.
	/// </summary>
	private int addTransGold;
	
	public GameObject conti;
	public Animation contiAni;
	public UILabel contiCount;
	public UISprite contiGageBase;
	public UISprite contiGageHurry;
	public UIButton contiButton;
	public UILabel contiButtonName;
	public UILabel contiButtonDiaNum;
	public UILabel giveupButtonName;
	public GameObject contiDiaUseAni;
	public ParticleSystem skill2Particle;

	public Animation aniHpbar;
	
	private AudioClip contiSound;

	/// <summary>
	/// Seconds left on the first skill cooldown; Update counts it down and divides by
	/// skillCooltimeMax to fill the overlay.
	/// </summary>
	private float checkSkillCooltime;
	private float skillCooltimeMax;
	private bool skillCool;

	private float checkSkill2Cooltime;
	private float skill2CooltimeMax;
	private bool skill2Cool;
	/// <summary>
	/// Assigned by SetSkill2; Update turns it on when the second cooldown ends.
	/// </summary>
	private GameObject skill2Effect;
	
	/// <summary>
	/// Width of naviGage in UI units; Update moves the marker across this distance as stage time
	/// runs from 0 to 1000.
	/// </summary>
	private float naviLength;
	private float naviStartX;
	private Vector3 naviPos;
	private float frameCheck;
	private int frameCount;

	private Infomation infomation;
	private Game game;
	private Player player;

	private UIPlaySound sound;

	/// <summary>
	/// The HP value that warningHp currently shows; after damage it lags behind nowHp until
	/// HpAnimation catches up.
	/// </summary>
	private float saveHp;
	private int nowHp;
	private int hpMax;
	private int mpMax;
	
	/// <summary>
	/// Potions left; both start at 0 and Start adds the stage's starting amount through
	/// HpPotionRefresh and MpPotionRefresh.
	/// </summary>
	private int hpPotion;
	private int mpPotion;

	/// <summary>
	/// Challenge counters gathered during the stage and sent with SEND_STAGE_CLEAR; SaveChallenge
	/// keeps one entry per type.
	/// </summary>
	private List<PD_Challenge> challenge = new List<PD_Challenge>();

	/// <summary>
	/// Seconds left in a time-attack stage, lowered once per accumulated second in Update.
	/// </summary>
	private int timeCount;
	private float checkTime;
	public bool bTimeAttack;

	private bool resultVictory;
	private bool defenseMode;
	private int oldMissionCount;
	/// <summary>
	/// Stars already earned before this run and stars gained in it, both passed to result.Set.
	/// </summary>
	private int newMissionCount;
	
	/// <summary>
	/// The stage record sent to the server in Result; StageResult sets it to null once the reply
	/// has been applied.
	/// </summary>
	private PD_Stage stageInfo;
	private int eventGold;
	/// <summary>
	/// Booster event ratio (EventValue / 1000); it stays 0 unless Result finds an active booster
	/// event.
	/// </summary>
	private float eventValue;
	/// <summary>
	/// Swords a replay costs: 2 on raid stages, otherwise 1.
	/// </summary>
	private int swordCost;
	
	/// <summary>
	/// Tutorial step at stage start; Result compares against it to detect a step advanced during
	/// play.
	/// </summary>
	private TutorialStep saveTutorialStep;
	
	private float stageTime;
	private float deltaTime;

	private Transform tNavi;
	private DataManager data;

	private Vector3 hppotionPos;
	private Vector3 mppotionPos;

	//mission
	private struct MissionInfo
	{
		public int condition;
		public int value;
		/// <summary>
		/// Slot in missionIcons that shows this mission; every per-slot array is indexed by it.
		/// </summary>
		public int iconIndex;
	};
	
	/// <summary>
	/// Only missions not cleared in earlier runs, added in order 3, 2, 1 (or 6, 5, 4 in accel
	/// mode).
	/// </summary>
	private List<MissionInfo> missions = new List<MissionInfo>();

	private AudioClip missionClearSound;
	private AudioClip missionFailSound;
	
	private AudioClip normalTreasureSound;
	private AudioClip rareTreasureSound;
	private AudioClip epicTreasureSound;
	private AudioClip victorySound;
	private AudioClip loseSound;
	private AudioClip treasureSound;

	/// <summary>
	/// Why the stage ended; LoseBanner picks its text from it.
	/// </summary>
	private GameEndState resultState;
	
	private bool bConti;
	
	/// <summary>
	/// Per-stage statistics sent with the clear request; filled only on victory.
	/// </summary>
	private List<PD_Stage_Log_Unit> logList = new List<PD_Stage_Log_Unit>();
	
	/// <summary>
	/// End-of-stage key and potion counts; TransGoldAni counts these down to zero on screen.
	/// </summary>
	private int resultKey;
	private int resultHP;
	private int resultMP;
	
	/// <summary>
	/// One entry per treasure piece gained in this run, with Count set to that piece's number,
	/// played back in order by ResultDirection.
	/// </summary>
	private List<PD_Treasure> treasureList = new List<PD_Treasure>();

	/// <summary>
	/// Lock overlays of both skill buttons, found in Start and toggled by SkillDisable.
	/// </summary>
	private GameObject[]	skillLock = new GameObject[2];
	
	/// <summary>
	/// Runs before any Start, so shared is set before other components first use it.
	/// </summary>
	private void Awake()
	{	
		shared = this;

		sound = gameObject.GetComponent<UIPlaySound>();
		// Kept disabled until OptionBoxCollider enables it; Update ignores Escape while it is off.
		optionBtnCol.isEnabled = false;
	}

	/// <summary>
	/// Handles Escape, then, unless paused, the fps and seconds counters, the progress marker, both
	/// skill cooldowns and the time-attack countdown.
	/// </summary>
	private void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			// Escape does nothing before the option button is enabled or while a tutorial is
			// running.
			if (optionBtnCol.isEnabled == false || game.tutorialStart == true || game.tutorial.GetTutorialStart() == true)
				return;
				
			// With a popup open, Escape acts as its Cancel button when one is shown, otherwise as
			// OK.
			if (PopupManager.instance.popup.activeInHierarchy == true)
			{
				if (PopupManager.instance.cancle.activeInHierarchy == true)
				{
					PopupManager.instance.OnClickCancle();
				}
				else
				{
					PopupManager.instance.OnClickOK();
				}
				
				// The game resumes only if the option panel is closed; when it is open the pause
				// set by Option() stays.
				if (option.gameObject.activeInHierarchy == false)
					game.GamePause(false);
			}
			else
			{
				if (option.gameObject.activeInHierarchy == true)
				{
					// The option panel already paused the game, so only the quit confirmation is
					// shown, using the panel's own GoMain.
					PopupManager.instance.PopupSet(PopupType.Button2, data.GetString(100203), data.GetString(150415), false, option.GoMain);
				}
				else
				{
					// Pause first so play stops behind the quit confirmation.
					game.GamePause(true);
					PopupManager.instance.PopupSet(PopupType.Button2, data.GetString(100203), data.GetString(150415), false, game.GoMain);
				}
			}
		}
	
		// Everything below, the time-attack countdown included, stands still while paused.
		if (game.GetGameState() == GameState.Pause)
			return;
		
		deltaTime = Time.deltaTime;
		
        // Frames are counted until a full second has built up; subtracting 1 instead of zeroing
        // keeps the leftover, so 1.02 s carries 0.02 s into the next second.
        frameCheck += deltaTime;
        frameCount++;
        if (1.0f <= frameCheck)
        {
			frame.text = string.Format("{0} fps", frameCount.ToString());
            frameCheck -= 1.0f;
            frameCount = 0;

			iNaviTime++;
			naviTime.text = iNaviTime.ToString();
        }
        
		// Stage time is used as a 0-1000 progress value: 500 fills half the gauge and moves the
		// marker half of naviLength from its start.
		stageTime = game.GetStageTime();
		
		// Defense stages run the marker leftward from the Goal position, matching the inverted
		// gauge set in Start.
		if (defenseMode == true)
			naviPos.x = naviStartX - (stageTime / 1000 * naviLength);
		else
			naviPos.x = naviStartX + (stageTime / 1000 * naviLength);

		tNavi.localPosition = naviPos;

		naviGage.fillAmount = stageTime / 1000;

		// Example: a cooldown of 8 s shows a fill of 0.75 after 2 s; at 0 or below the player is
		// told the skill is ready and the overlay hides.
		if (skillCool == true)
		{
			checkSkillCooltime -= deltaTime;
			skillCoolTime.fillAmount = checkSkillCooltime / skillCooltimeMax;

			if (checkSkillCooltime <= 0)
			{
				skillCool = false;
				player.SkillCoolTimeComplet();
				skillCoolTime.gameObject.SetActive(false);
			}
		}
		
		if (skill2Cool == true)
		{
			checkSkill2Cooltime -= deltaTime;
			skill2CoolTime.fillAmount = checkSkill2Cooltime / skill2CooltimeMax;

			if (checkSkill2Cooltime <= 0)
			{
				skill2Cool = false;
				player.Skill2CoolTimeComplet();
				skill2CoolTime.gameObject.SetActive(false);
				// skill2Effect comes from SetSkill2, which must have run before a second-skill
				// cooldown ends.
				if (skill2Effect.activeSelf == false)
					skill2Effect.SetActive(true);
				skill2Particle.Play();
			}
		}
		
		if (bTimeAttack == true)
		{
			// Same carry-over one-second step as the fps counter; each step costs one second of
			// timeCount.
			checkTime += deltaTime;
			if (1.0f <= checkTime)
			{
				checkTime -= 1.0f;
				timeCount--;

				TimeSpan ts = TimeSpan.FromSeconds(timeCount);
				// Example: 75 seconds left shows "01m:15s"; only the minutes and seconds parts of
				// the TimeSpan are printed.
				timeText.text = string.Format("{0:D2}m:{1:D2}s", ts.Minutes, ts.Seconds);

				// The blink animation and colour tween are switched on once, the first time ten
				// seconds or less remain.
				if (timeCount <= 10 && timeAni.isActiveAndEnabled == false)
				{
					timeAni.enabled = true;
					timeAni.GetComponent<TweenColor>().enabled = true;
				}
			}

			// Checked every frame; clearing bTimeAttack before GameEnd makes sure the time-out
			// ending fires once.
			if (timeCount <= 0)
			{
				if (game.GetGameState() != GameState.Pause)
				{
					bTimeAttack = false;
					game.GameEnd(false, GameEndState.TimeAttack);
				}
			}
		}
	}

	/// <summary>
	/// Collects the singletons, sets the HUD to match the stage table and the player's saved
	/// settings, builds the mission slots and loads the sounds; it depends on Game, Player and
	/// Infomation already being set up.
	/// </summary>
	private void Start()
	{
		data = DataManager.Inst;
		
		infomation = Infomation.shared;
		game = Game.shared;
		player = Player.shared;
		
		tNavi = naviPoint.transform;
		
		gold.text = "0";
		key.text = "0";
		score.text = "0";

		// Outside debug mode the fps, seconds and stage-id labels are hidden.
		if (infomation.debug == true)
		{
			stage.text = infomation.stageID.ToString();
		}
		else
		{
			naviTime.gameObject.SetActive(false);
			frame.gameObject.SetActive(false);
			stage.gameObject.SetActive(false);
		}
		
		contiSound = Resources.Load(data.IGResourcePath.Get(290039).Path) as AudioClip;
				
		CalsaRo.IGStage stageInfo = data.IGStage.Get(infomation.stageID);

		if (stageInfo.ClearType == CalsaRo.IGTypeCLEARTYPE.TIMEATTACK.Key
			|| stageInfo.ClearType == CalsaRo.IGTypeCLEARTYPE.BOSSTIMEATTACK.Key)
		{
			bTimeAttack = true;

			timeText.gameObject.SetActive(true);
			timeAni = timeText.GetComponent<Animation>();
			
			if (infomation.bAccel == true)
			{
				// In accel mode the time limit is divided by the global weight in thousandths: a
				// limit of 120 with a weight of 1500 gives 120 / 1.5 = 80 seconds.
				float _Float = ((float)stageInfo.TypeCondition / ((float)data.IGGlobalWeight.Get((int)GlobalWeightKey.SpeedModeTimeAttackProb).Value / 1000));
				timeCount = (int)_Float;
			}
			else
			{
				timeCount = stageInfo.TypeCondition;
			}
			
			TimeSpan ts = TimeSpan.FromSeconds(timeCount);
			timeText.text = string.Format("{0:D2}m:{1:D2}s", ts.Minutes, ts.Seconds);
		}
		else if (stageInfo.ClearType == CalsaRo.IGTypeCLEARTYPE.POINTATTACK.Key)
		{
			score.gameObject.SetActive(false);

			// From here on score points at the point-mode "Point" label, so PointRefresh, GetScore
			// and Result read that label, while "Target_Point" shows "/" plus the goal.
			score = pointMode.transform.FindChild("Target_Point").GetComponent<UILabel>();
			score.text = "/" + stageInfo.TypeCondition;

			score = pointMode.transform.FindChild("Point").GetComponent<UILabel>();
			score.text = "0";
			pointMode.SetActive(true);
		}
		else if (stageInfo.ClearType == CalsaRo.IGTypeCLEARTYPE.DEFENSEATTACK.Key)
		{
			defenseMode = true;

			// tNavi was taken before this swap, so Update keeps moving the original marker, while
			// naviPos and naviStartX below are read from the Goal sprite.
			naviPoint = objNavi.transform.FindChild("Goal").GetComponent<UISprite>();
			naviGage.invert = true;
		}

		stageText.transform.FindChild("Scale/Ani/Txt/Label NAME").GetComponent<UILabel>().text = data.GetString(stageInfo.StageName);
		stageText.transform.FindChild("Scale/Ani/Txt/Label Mission").GetComponent<UILabel>().text = data.GetString(stageInfo.GoalCondition);

		int	loadHPPotion = stageInfo.StartHPpotion;
		int	loadMPPotion = stageInfo.StartMPpotion;
		// The start potion item adds 5 of each potion to the stage's starting amounts.
		if (infomation.startItemList.Contains(CalsaRo.IGTypeUSEITEM.STARTITEMPOTION.Key))
		{
			loadHPPotion += 5;
			loadMPPotion += 5;
		}
		// These add to counters that begin at 0 and report the new remaining counts to the
		// player's missions.
		HpPotionRefresh(loadHPPotion);
		MpPotionRefresh(loadMPPotion);
		
		// Read after the defense swap above, so the starting x matches the mode in use.
		naviPos = naviPoint.transform.localPosition;
		naviStartX = naviPos.x;
		naviLength = naviGage.width;

		
		// Every stage entered counts once toward the PLAYSTAGE challenge.
		SaveChallenge(CalsaRo.IGTypeCHALLENGECONDITION.PLAYSTAGE);

		// Before the first skill step of the tutorial the auto, potion and skill buttons are
		// hidden; up to the last step only auto stays hidden. PotionBtnOpen, SkillBtnOpen and
		// AutoBtnOpen show them again.
		if (infomation.tutorialStep < TutorialStep.Skill1_Open)
		{
			NGUITools.SetActive(transform.FindChild("Auto").gameObject, false);
			NGUITools.SetActive(btnPotion.FindChild("Potion").gameObject, false);
			NGUITools.SetActive(btnPotion.FindChild("Skill 01").gameObject, false);
			NGUITools.SetActive(btnPotion.gameObject, false);
		}
		else if (infomation.tutorialStep <= TutorialStep.Last)
		{
			NGUITools.SetActive(transform.FindChild("Auto").gameObject, false);
		}
		
		// 미션 아이콘 set
		CalsaRo.IGMission mission = infomation.GetStageMission();
		
		missions.Clear();	// 미션 정보 clear
		PD_Stage pd_stage = infomation.GetStageInfo(); // 기록된 미션 완료 정보를 가져옴
		
		// Missions cleared in earlier runs are skipped; each remaining one goes into the highest
		// free slot. Example: with mission 2 already cleared, mission 3 takes slot 2, mission 1
		// takes slot 1 and slot 0 stays hidden.
		if (infomation.bAccel == false) // 일반 모드
		{
			for (int i = 3; 1 <= i; --i)
			{
				if (pd_stage.StageMission.Contains((sbyte)i) == false)
				{
					for (int j = 2; 0 <= j; --j)
					{
						if (missionIcons[j].gameObject.activeSelf == false)	// 비활성화된 다음 미션 아이콘 영역 찾음
						{
							MissionInfo mInfo = new MissionInfo();
							
							// MissionIconChange returns early for a condition of 0 or less, but
							// the slot is still turned on and the mission still recorded.
							switch (i)
							{
								case 1:		// 1번 미션 세팅
									MissionIconChange(mission.MissionCondition1, missionIcons[j], mission.MissionCondition1, mission.MissionValue1);
									mInfo.condition = mission.MissionCondition1;
									mInfo.value = mission.MissionValue1;
									break;
								case 2:		// 2번 미션 세팅
									MissionIconChange(mission.MissionCondition2, missionIcons[j], mission.MissionCondition2, mission.MissionValue2);
									mInfo.condition = mission.MissionCondition2;
									mInfo.value = mission.MissionValue2;
									break;
								case 3:		// 3번 미션 세팅
									MissionIconChange(mission.MissionCondition3, missionIcons[j], mission.MissionCondition3, mission.MissionValue3);
									mInfo.condition = mission.MissionCondition3;
									mInfo.value = mission.MissionValue3;
									break;
							}

							mInfo.iconIndex = j;
							missions.Add(mInfo);
						
							missionIcons[j].gameObject.SetActive(true);
							// Stop at the first free slot so each mission takes exactly one slot.
							break;
						}
					}
				}
			}
		}
		else	// 속성모드
		{
			// Accel mode uses missions 4 to 6 and fills the slots in the same way.
			for (int i = 6; 4 <= i; --i)
			{
				if (pd_stage.StageMission.Contains((sbyte)i) == false)
				{
					for (int j = 2; 0 <= j; --j)
					{
						if (missionIcons[j].gameObject.activeSelf == false)	// 비활성화된 다음 미션 아이콘 영역 찾음
						{
							MissionInfo mInfo = new MissionInfo();
							
							switch (i)
							{
								case 4:		// 4번 미션 세팅
									MissionIconChange(mission.MissionCondition4, missionIcons[j], mission.MissionCondition4, mission.MissionValue4);
									mInfo.condition = mission.MissionCondition4;
									mInfo.value = mission.MissionValue4;
									break;
								case 5:		// 5번 미션 세팅
									MissionIconChange(mission.MissionCondition5, missionIcons[j], mission.MissionCondition5, mission.MissionValue5);
									mInfo.condition = mission.MissionCondition5;
									mInfo.value = mission.MissionValue5;
									break;
								case 6:		// 6번 미션 세팅
									MissionIconChange(mission.MissionCondition6, missionIcons[j], mission.MissionCondition6, mission.MissionValue6);
									mInfo.condition = mission.MissionCondition6;
									mInfo.value = mission.MissionValue6;
									break;
							}
							
							mInfo.iconIndex = j;
							missions.Add(mInfo);
							
							missionIcons[j].gameObject.SetActive(true);
							break;
						}
					}
				}
			}
		}

		// 비어있는 미션 아이콘 보정
		for (int i = 2; i >= 0; --i)
		{
			// An inactive slot hands its position to the slot below it: with slot 1 empty, slot 0
			// takes slot 1's position; with slot 2 empty, slots 0 and 1 each move up one position.
			if (missionIcons[i].gameObject.activeSelf == false)
			{
				switch (i)
				{
					case 1:
						missionIcons[i - 1].localPosition = missionIcons[i].localPosition;
						break;
					case 2:
						missionIcons[i - 2].localPosition = missionIcons[i - 1].localPosition;
						missionIcons[i - 1].localPosition = missionIcons[i].localPosition;
						break;
				}
			}
		}
		
		// tutorialStep 설정

		saveTutorialStep = infomation.tutorialStep;
		
		// The two potion tweens play their own pickup sounds, loaded from the resource table.
		tsHpPotion.GetComponent<UIPlaySound>().audioClip = Resources.Load(data.IGResourcePath.Get(280001).Path) as AudioClip;
		tsMpPotion.GetComponent<UIPlaySound>().audioClip = Resources.Load(data.IGResourcePath.Get(280002).Path) as AudioClip;

		// Shows the start-item icons chosen before the stage.
		StartItemIconSet();
		
		// Needs player to be set, since layout 1 depends on whether the player has an active
		// skill.
		SetButtonType();
		
		// A "no auto" mission forces auto play off and saves that choice; otherwise auto follows
		// the saved option.
		if (MissionSerch(CalsaRo.IGTypeMISSIONCONDITIONTYPE.NOAUTOUSE.Key) == true)
		{
			if (infomation.Auto == true)
			{
				player.bAuto = false;
				infomation.Auto = false;
				btnAuto.FindChild("AutoPlay_Active").gameObject.SetActive(false);
			}
			
			infomation.OptionSave(PlayerPrefsName.Auto, infomation.Auto.ToString());
		}
		else
		{
			if (infomation.Auto == true)
			{
				player.bAuto = true;
				infomation.Auto = true;
				btnAuto.FindChild("AutoPlay_Active").gameObject.SetActive(true);
			}
			else
			{
				player.bAuto = false;
				infomation.Auto = false;
				btnAuto.FindChild("AutoPlay_Active").gameObject.SetActive(false);
			}
		}

		normalTreasureSound = Resources.Load(data.IGResourcePath.Get(140002).Path) as AudioClip;	// 보물 획득 소리
		rareTreasureSound = Resources.Load(data.IGResourcePath.Get(140003).Path) as AudioClip;
		epicTreasureSound = Resources.Load(data.IGResourcePath.Get(140004).Path) as AudioClip;
		treasureSound = Resources.Load(data.IGResourcePath.Get(290023).Path) as AudioClip;

		missionClearSound = Resources.Load(data.IGResourcePath.Get(140010).Path) as AudioClip;
		missionFailSound = Resources.Load(data.IGResourcePath.Get(140011).Path) as AudioClip;

		victorySound = Resources.Load(data.IGResourcePath.Get(140008).Path) as AudioClip;
		loseSound = Resources.Load(data.IGResourcePath.Get(140009).Path) as AudioClip;
		
		// Both lock overlays are cached here for SkillDisable.
		skillLock[0] = btnSkill1.FindChild("Lock").gameObject;
		skillLock[1] = btnSkill2.FindChild("Lock").gameObject;

		// The continue price is the weight in thousandths, cut down by integer division: 3000
		// shows 3 and 2500 shows 2.
		contiButtonDiaNum.text = (data.IGGlobalWeight.Get((int)GlobalWeightKey.ContinueValue).Value / 1000).ToString();
		
		contiButtonName.text = data.GetString(104127);
		giveupButtonName.text = data.GetString(104128);
		
		contiCount.text = string.Empty;
	}
	
	/// <summary>
	/// Updates the label and plays the clear or fail animation for every slot whose condition
	/// equals missionKey. missionList is read at the same index as the slot's entry in missions.
	/// result marks the end-of-stage check and timeOut the point-mode time-out; the sound at the
	/// end plays if any slot cleared or failed.
	/// </summary>
	public void MissionIcon(int missionKey, int[] missionList, bool result, bool timeOut = false)
	{
		// States numbered 4 and above leave the icons as they are.
		if ((int)game.GetGameState() >= 4)
			return;
		
		int missionCount = missions.Count;
		// Keys the player has recorded progress for; several branches only update once their key
		// is in this list.
		List<int>	missionClearKey = player.GetMissionKey();
		bool	isClearMission = false;
		bool	isFailMission = false;
		
		for (int i = 0; i < missionCount; ++i)
		{
			if (missions[i].condition == missionKey)
			{
				if (missionKey == CalsaRo.IGTypeMISSIONCONDITIONTYPE.ANGELTOUCHDOWN.Key
					|| missionKey == CalsaRo.IGTypeMISSIONCONDITIONTYPE.HPPOTIONUSEDOWN.Key
					|| missionKey == CalsaRo.IGTypeMISSIONCONDITIONTYPE.MPPOTIONUSEDOWN.Key
					|| missionKey == CalsaRo.IGTypeMISSIONCONDITIONTYPE.BOXOPENDOWN.Key
					|| missionKey == CalsaRo.IGTypeMISSIONCONDITIONTYPE.SKILLUSEDOWN.Key
					|| missionKey == CalsaRo.IGTypeMISSIONCONDITIONTYPE.KEYREMAINDOWN.Key
					|| missionKey == CalsaRo.IGTypeMISSIONCONDITIONTYPE.HPPOTIONREMAINDOWN.Key
					|| missionKey == CalsaRo.IGTypeMISSIONCONDITIONTYPE.MPPOTIONREMAINDOWN.Key
					|| missionKey == CalsaRo.IGTypeMISSIONCONDITIONTYPE.SANCTUARYTOUCHDOWN.Key
					|| missionKey == CalsaRo.IGTypeMISSIONCONDITIONTYPE.WALLCLASHDOWN.Key) // 낮으면 클리어
				{
					// Percent of the limit used, truncated: 3 of 5 gives 60, 7 of 5 gives 140 and
					// 2 of 3 gives 66; anything over 100 means the limit was exceeded.
					int	percent = (int)((float)missionList[i] / (float)missions[i].value * 100.0f);
					
					if (percent < 0)
						percent = 0;
					
					missionLabels[missions[i].iconIndex].text = string.Format("[88EB4B]{0}%", percent);
					
					// The three "remain down" kinds are judged only at the end of the stage:
					// during play only the green label is updated.
					if (missionKey == CalsaRo.IGTypeMISSIONCONDITIONTYPE.KEYREMAINDOWN.Key
						|| missionKey == CalsaRo.IGTypeMISSIONCONDITIONTYPE.HPPOTIONREMAINDOWN.Key
						|| missionKey == CalsaRo.IGTypeMISSIONCONDITIONTYPE.MPPOTIONREMAINDOWN.Key)
					{
						if (result == false)
							continue;
						
						if (100 < percent)
						{
							missionLabels[missions[i].iconIndex].text = string.Format("[ff5454]{0}%", percent);
							missionAni[missions[i].iconIndex].Play("Ani_Mission_Fail");
							isFailMission = true; 
						}
						else
						{
							missionAni[missions[i].iconIndex].Play("Ani_Mission_Clear");
							isClearMission = true; 
						}

						// Only the first matching slot is judged for these kinds.
						break;
					}
					else
					{
						// For the other "down" kinds, going over the limit turns the label red
						// right away, but the fail animation waits for the end and plays only if
						// the fail marker is not already shown; staying within the limit clears
						// only at the end.
						if (100 < percent)
						{
							missionLabels[missions[i].iconIndex].text = string.Format("[ff5454]{0}%", percent);
							if (result == true)
							{
								if (missionFail[missions[i].iconIndex].activeSelf == false)
								{
									missionAni[missions[i].iconIndex].Play("Ani_Mission_Fail");
									isFailMission = true; 
								}
							}
						}
						else
						{
							if (result == true)
							{
								missionAni[missions[i].iconIndex].Play("Ani_Mission_Clear");
								isClearMission = true; 
							}
						}
					}
				}
				else if (missionKey == CalsaRo.IGTypeMISSIONCONDITIONTYPE.NOAUTOUSE.Key)
				{
					// For "no auto" any recorded value other than 0 counts as 100 and fails the
					// slot once, guarded by the fail marker; 0 clears the slot at the end if it is
					// not already cleared.
					int	percent = missionList[i] == 0 ? 0 : 100;
					missionLabels[missions[i].iconIndex].text = string.Format("[88EB4B]{0}%", percent);
					if (result == true && percent == 0)
					{
						if (missionClear[missions[i].iconIndex].activeSelf == false)
						{
							missionAni[missions[i].iconIndex].Play("Ani_Mission_Clear");
							missionLabels[missions[i].iconIndex].text = string.Format("[88EB4B]{0}%", percent);
							isClearMission = true; 
						}
					}
					
					if (percent == 100)
					{
						if (missionFail[missions[i].iconIndex].activeSelf == false)
						{
							missionAni[missions[i].iconIndex].Play("Ani_Mission_Fail");
							missionLabels[missions[i].iconIndex].text = string.Format("[ff5454]{0}%", percent);
							isFailMission = true;
						}
					}
				}
				else if (missionKey == CalsaRo.IGTypeMISSIONCONDITIONTYPE.CHARACTEREQUIP.Key)
				{
					// The character mission is judged on every call by comparing its value with
					// the equipped character index.
					if (missions[i].value == player.GetCharacterIndex())
					{
						missionLabels[missions[i].iconIndex].text = string.Format("[88EB4B]{0}%", 100);
						missionAni[missions[i].iconIndex].Play("Ani_Mission_Clear");
						isClearMission = true; 
					}
					else
					{
						missionLabels[missions[i].iconIndex].text = string.Format("[ff5454]{0}%", 0);
						missionAni[missions[i].iconIndex].Play("Ani_Mission_Fail");
						isFailMission = true; 
					}
				}
				else if (missionKey == CalsaRo.IGTypeMISSIONCONDITIONTYPE.STARTITEMSHIELDUSE.Key
						|| missionKey == CalsaRo.IGTypeMISSIONCONDITIONTYPE.STARTITEMPOTIONUSE.Key
						|| missionKey == CalsaRo.IGTypeMISSIONCONDITIONTYPE.STARTITEMBUFFUSE.Key
						|| missionKey == CalsaRo.IGTypeMISSIONCONDITIONTYPE.STARTITEMKEYUSE.Key
						|| missionKey == CalsaRo.IGTypeMISSIONCONDITIONTYPE.STARTITEMANGELUSE.Key
						|| missionKey == CalsaRo.IGTypeMISSIONCONDITIONTYPE.STARTITEMREVIVALUSE.Key)
				{
					// Start-item missions cap the shown percent at 100 and play clear or fail on
					// every call, depending on whether the count reached the target.
					int	percent = (int)((float)missionList[i] / (float)missions[i].value * 100.0f);

					if (100 < percent)
						percent = 100;
					
					missionLabels[missions[i].iconIndex].text = string.Format("[88EB4B]{0}%", percent);
					if (missions[i].value <= missionList[i])
					{
						missionAni[missions[i].iconIndex].Play("Ani_Mission_Clear");
						isClearMission = true; 
					}
					else
					{
						missionAni[missions[i].iconIndex].Play("Ani_Mission_Fail");
						isFailMission = true; 
					}
				}
				else if (missionKey == CalsaRo.IGTypeMISSIONCONDITIONTYPE.POINTGETTIMEOUT.Key)
				{
					// The point time-out mission is judged only when timeOut is set. If its fail
					// marker is already shown, the return ends the whole method, so no later slot
					// is updated and no sound plays.
					if (missionClearKey.Contains(missionKey) == true)
					{
						if (missionFail[missions[i].iconIndex].activeSelf == true)
							return;
						
						int	percent = (int)((float)missionList[i] / (float)missions[i].value * 100.0f);

						if (100 < percent)
							percent = 100;
						
						missionLabels[missions[i].iconIndex].text = string.Format("[88EB4B]{0}%", percent);
						
						if (timeOut == true)
						{
							if (percent == 100)
							{
								missionAni[missions[i].iconIndex].Play("Ani_Mission_Clear");
								isClearMission = true; 
							}
							else
							{
								missionAni[missions[i].iconIndex].Play("Ani_Mission_Fail");
								isFailMission = true; 
							}
						}
					}
				}
				else if (missionKey == CalsaRo.IGTypeMISSIONCONDITIONTYPE.KEYREMAINUP.Key
						|| missionKey == CalsaRo.IGTypeMISSIONCONDITIONTYPE.HPPOTIONREMAINUP.Key
						|| missionKey == CalsaRo.IGTypeMISSIONCONDITIONTYPE.MPPOTIONREMAINUP.Key)
				{
					// "Remain up" kinds are judged only at the end. The return after the first
					// matching slot also skips the sound block at the end of the method.
					if (result == false)
						return;
					
					if (missionClearKey.Contains(missionKey) == true)
					{
						int	percent = (int)((float)missionList[i] / (float)missions[i].value * 100.0f);

						if (100 < percent)
							percent = 100;
						
						missionLabels[missions[i].iconIndex].text = string.Format("[88EB4B]{0}%", percent);

						if (percent == 100)
						{
							missionAni[missions[i].iconIndex].Play("Ani_Mission_Clear");
							isClearMission = true; 
						}
						else
						{
							missionAni[missions[i].iconIndex].Play("Ani_Mission_Fail");
							isFailMission = true; 
						}
					}

					return;
				}
				else
				{
					// Remaining "up" kinds: a slot already cleared is left alone. Reaching 100
					// clears it at once, even during play; falling short fails it only at the end.
					if (missionClear[missions[i].iconIndex].activeSelf == true)
						continue;
					
					if (missionClearKey.Contains(missionKey) == true)
					{
						int	percent = (int)((float)missionList[i] / (float)missions[i].value * 100.0f);

						if (100 < percent)
							percent = 100;
						
						missionLabels[missions[i].iconIndex].text = string.Format("[88EB4B]{0}%", percent);

						if (percent == 100)
						{
							missionAni[missions[i].iconIndex].Play("Ani_Mission_Clear");
							isClearMission = true; 
						}
						else
						{
							if (result == true)
							{
								missionAni[missions[i].iconIndex].Play("Ani_Mission_Fail");
								isFailMission = true; 
							}
						}
					}
				}
			}
		}


		// If both happen in one call, only the clear sound plays.
		if (isClearMission == true)
		{
			SoundManager.shared.SFXPlay(missionClearSound);
		}
		else if (isFailMission == true)
		{
			SoundManager.shared.SFXPlay(missionFailSound);
		}
	}

	/// <summary>
	/// Linear search: true when any loaded mission has this condition. Cleared missions were not
	/// loaded, so they do not count.
	/// </summary>
	public bool MissionSerch(int condition)
	{
		bool result = false;
		foreach (MissionInfo info in missions)
		{
			if (info.condition == condition)
			{
				result = true;
				break;
			}
		}
		
		return result;
	}
	
	/// <summary>
	/// Hides every slot, then gives each start item that has an icon name the next free slot in
	/// list order. Items with no name mapped here (the key and potion start items, for example) get
	/// no slot, and items beyond the slot count are dropped.
	/// </summary>
	public void StartItemIconSet()
	{
		int	cnt = startItemIcons.Length;
		for (int i = 0; i < cnt; ++i)
		{
			startItemIcons[i].SetActive(false);
		}

		List<int>	saveItemList = infomation.startItemList;
		cnt = saveItemList.Count;
		string	spriteName = string.Empty;
		for (int i = 0; i < cnt; ++i)
		{
			spriteName = string.Empty;
			if (saveItemList[i] == CalsaRo.IGTypeUSEITEM.STARTITEMSHIELD.Key)
			{
				spriteName = "Shield";
			}
			else if (saveItemList[i] == CalsaRo.IGTypeUSEITEM.STARTITEMBUFF.Key)
			{
				spriteName = "Hat";
			}
			else if (saveItemList[i] == CalsaRo.IGTypeUSEITEM.STARTITEMANGEL.Key)
			{
				spriteName = "Flag";
			}
			else if (saveItemList[i] == CalsaRo.IGTypeUSEITEM.STARTITEMREVIVAL.Key)
			{
				spriteName = "Life";
			}
			else if (saveItemList[i] == CalsaRo.IGTypeUSEITEM.GOLDBOOSTER.Key)
			{
				spriteName = "Boost_Gold";
			}
			else if (saveItemList[i] == CalsaRo.IGTypeUSEITEM.POINTBOOSTER.Key)
			{
				spriteName = "Boost_Point";
			}
			
			if (spriteName != string.Empty)
			{
				for (int j = 0; j < startItemIcons.Length; ++j)
				{
					if (startItemIcons[j].activeSelf == false)
					{
						NGUITools.SetActive(startItemIcons[j], true);
						startItemIcons[j].transform.FindChild("Icon").GetComponent<UISprite>().spriteName = spriteName;
						break;
					}
				}
			}
		}
	}

	/// <summary>
	/// Coroutines are started by name so they can also be stopped by name.
	/// </summary>
	public void Bubble()
	{
		StartCoroutine("StartMissionBubble");
		StartCoroutine("ChaBubble");
		stageText.SetActive(false);
	}
	
	/// <summary>
	/// Shows each active mission slot's bubble in turn for 2.2 s, hiding the others and restarting
	/// that slot's fade tweens first, so the bubbles play in slot order.
	/// </summary>
	IEnumerator StartMissionBubble()
	{
		int	size = missionIcons.Length;
		for (int i = 0; i < size; ++i)
		{
			if(missionIcons[i].gameObject.activeSelf == true)
			{
				foreach (GameObject bubble in missionBubble)
				{
					if (bubble.activeSelf == true)
					{
						bubble.SetActive(false);
					}
				}
				
				TweenAlpha[]	list = missionIcons[i].GetComponentsInChildren<TweenAlpha>(true);
				foreach (TweenAlpha tween in list)
				{
					tween.ResetToBeginning();
					tween.enabled = true;
				}
				
				missionBubble[i].SetActive(true);
				yield return new WaitForSeconds(2.2f);
			}
		}
	}
	
	/// <summary>
	/// Picks one of five lines for the character, using probabilities in thousandths, shows it in
	/// the speech bubble, then hides the bubble after the configured display time.
	/// </summary>
	IEnumerator ChaBubble()
	{
		CalsaRo.IGCharacter character = Infomation.shared.chaInfo;
		CalsaRo.IGDialogue	dialog = data.IGDialogue.Get(character.Dialogue);
		
		characterBubble.SetActive(true);
		
		UILabel	label = characterBubble.GetComponentInChildren<UILabel>();

		string	str = string.Empty;
		int	rand = UnityEngine.Random.Range(0, 1000);
		if (rand < dialog.DialogueProb01)
		{
			str = data.GetString(dialog.Dialogue01);
		}
		else if (rand < dialog.DialogueProb01 + dialog.DialogueProb02)
		{
			str = data.GetString(dialog.Dialogue02);
		}
		else if (rand < dialog.DialogueProb01 + dialog.DialogueProb02 + dialog.DialogueProb03)
		{
			str = data.GetString(dialog.Dialogue03);
		}
		else if (rand < dialog.DialogueProb01 + dialog.DialogueProb02 + dialog.DialogueProb03 + dialog.DialogueProb04)
		{
			str = data.GetString(dialog.Dialogue04);
		}
		else
		{
			str = data.GetString(dialog.Dialogue05);
		}

		label.text = str;

		UISprite	bubble = characterBubble.transform.FindChild("Speech Bubble").GetComponent<UISprite>();
		// The bubble is sized to the printed text plus fixed padding of 68 wide and 100 high.
		bubble.width = (int)label.printedSize.x + 68;
		bubble.height = (int)label.printedSize.y + 100;

		// The global weight is in milliseconds: 2500 keeps the bubble up for 2.5 s.
		yield return new WaitForSeconds(data.IGGlobalWeight.Get((int)GlobalWeightKey.DialogueDisplayTime).Value / 1000f);
		characterBubble.SetActive(false);
	}
	
	/// <summary>
	/// HpRefresh calls this on every update at low HP. The bubble is turned on as soon as the
	/// coroutine starts, so later calls return here until the bubble has closed.
	/// </summary>
	private void HpWarningText()
	{
		if (characterBubble.activeSelf == true)
			return;

		sfxHP.SetActive(true);
		StartCoroutine(ChaBubbleText(data.GetString(100151)));
	}
	
	/// <summary>
	/// Same display and sizing as ChaBubble, but with a fixed text.
	/// </summary>
	IEnumerator ChaBubbleText(string text)
	{
		characterBubble.SetActive(true);
		
		UILabel	label = characterBubble.GetComponentInChildren<UILabel>();
		label.text = text;

		UISprite	bubble = characterBubble.transform.FindChild("Speech Bubble").GetComponent<UISprite>();
		bubble.width = (int)label.printedSize.x + 68;
		bubble.height = (int)label.printedSize.y + 100;

		yield return new WaitForSeconds(data.IGGlobalWeight.Get((int)GlobalWeightKey.DialogueDisplayTime).Value / 1000f);
		characterBubble.SetActive(false);
	}

	/// <summary>
	/// Toggles auto play for both the player and the saved options and updates the button
	/// highlight.
	/// </summary>
	public void Auto()
	{
		if (player.bAuto == true)
		{
			player.bAuto = false;
			infomation.Auto = false;
			btnAuto.FindChild("AutoPlay_Active").gameObject.SetActive(false);
		}
		else
		{
			player.bAuto = true;
			infomation.Auto = true;
			btnAuto.FindChild("AutoPlay_Active").gameObject.SetActive(true);
		}

		// Any toggle, on or off, sets bMissionAuto; after that MissionCheck fails a "no auto"
		// mission.
		if (player.bMissionAuto == false)
			player.bMissionAuto = true;
			
		player.AddMission(CalsaRo.IGTypeMISSIONCONDITIONTYPE.NOAUTOUSE.Key, 0);
		
		infomation.OptionSave(PlayerPrefsName.Auto, infomation.Auto.ToString());
	}

	/// <summary>
	/// Runs once when the stage ends. It records statistics and challenges, judges the missions,
	/// works out stars, gold and sword cost into fields, then sends the clear request (or the
	/// tutorial step) and starts StageResult.
	/// </summary>
	public void Result(bool victory, GameEndState endState)
	{
		NGUIDebug.Log("UImanager result");
		
		game.touchDef.SetActive(true);

		// A loss sets buyInduced, a win clears it.
		if (victory == false)
		{
			infomation.buyInduced = true;
		}
		else
		{
			infomation.buyInduced = false;
		}
		
		resultState = endState;
		
		// Stops the countdown in Update so it cannot end the game a second time.
		if (bTimeAttack == true)
		{
			bTimeAttack = false;
		}

		// 오토미션 수치계산
		player.AddMission(CalsaRo.IGTypeMISSIONCONDITIONTYPE.NOAUTOUSE.Key, 0);
		
		List<int>	playerMissionKey = player.GetMissionKey();
		int[]		playerMissionList = player.GetMissionValue();
		List<sbyte>	resultMission = new List<sbyte>();
		
		stageInfo = infomation.GetStageInfo();
		stageInfo.TID = infomation.stageID;
		
		logList.Clear();
		
		if (victory == true)
		{
			// The log values are parsed from the label texts, so those labels must hold plain
			// integers at this point; in point mode score is the "Point" label.
			PD_Stage_Log_Unit	point = new PD_Stage_Log_Unit();
			point.Type = CalsaRo.IGTypeSTAGELOGTYPE.POINT.Key;
			point.Value = Int64.Parse(score.text);
			logList.Add(point);

			PD_Stage_Log_Unit	hpPotion = new PD_Stage_Log_Unit();
			hpPotion.Type = CalsaRo.IGTypeSTAGELOGTYPE.HPPOTION.Key;
			hpPotion.Value = Int64.Parse(hpNum.text);
			logList.Add(hpPotion);

			PD_Stage_Log_Unit	mpPotion = new PD_Stage_Log_Unit();
			mpPotion.Type = CalsaRo.IGTypeSTAGELOGTYPE.MPPOTION.Key;
			mpPotion.Value = Int64.Parse(mpNum.text);
			logList.Add(mpPotion);

			PD_Stage_Log_Unit	keyItem = new PD_Stage_Log_Unit();
			keyItem.Type = CalsaRo.IGTypeSTAGELOGTYPE.KEY.Key;
			keyItem.Value = Int64.Parse(key.text);
			logList.Add(keyItem);
			
			PD_Stage_Log_Unit	accelMode = new PD_Stage_Log_Unit();
			accelMode.Type = CalsaRo.IGTypeSTAGELOGTYPE.ACCELMODE.Key;
			if (infomation.bAccel == true)
			{
				accelMode.Value = 1;
			}
			else
			{
				accelMode.Value = 0;
			}
			logList.Add(accelMode);
			
			SaveChallenge(CalsaRo.IGTypeCHALLENGECONDITION.VICTORYSTAGE);
			
			CalsaRo.IGMission mission = infomation.GetStageMission();
			int playerMissionCount = playerMissionKey.Count;
			int missionCount = missions.Count;
			
			// For each recorded player key, the first mission in order 1, 2, 3 is tried that has
			// this condition, is neither cleared earlier nor achieved in this run, and has a slot
			// with the same condition and value. Because of the else-if chain a key that matches
			// mission 1 is not tried against mission 2 in the same pass.
			if (infomation.bAccel == false)	// 일반모드
			{
				for (int i = 0; i < playerMissionCount; ++i)
				{
					if (resultMission.Contains(1) == false && stageInfo.StageMission.Contains(1) == false 
						&& playerMissionKey[i] == mission.MissionCondition1)
					{
						for (int j = 0; j < missionCount; ++j)
						{
							if (missions[j].condition == mission.MissionCondition1 && missions[j].value == mission.MissionValue1)
							{
								// MissionCheck also plays the slot animations through MissionIcon
								// before deciding.
								if (MissionCheck(mission.MissionCondition1, playerMissionList[i], mission.MissionValue1, missions[j].iconIndex) == true)
								{
									resultMission.Add(1);	// 1번 미션 달성
									break;
								}
							}
						}
					}
					else if (resultMission.Contains(2) == false && stageInfo.StageMission.Contains(2) == false 
						&& playerMissionKey[i] == mission.MissionCondition2)
					{
						for (int j = 0; j < missionCount; ++j)
						{
							if (missions[j].condition == mission.MissionCondition2 && missions[j].value == mission.MissionValue2)
							{
								if (MissionCheck(mission.MissionCondition2, playerMissionList[i], mission.MissionValue2, missions[j].iconIndex) == true)
								{
									resultMission.Add(2);	// 2번 미션 달성
									break;
								}
							}
						}
					}
					else if (resultMission.Contains(3) == false && stageInfo.StageMission.Contains(3) == false 
						&& playerMissionKey[i] == mission.MissionCondition3)
					{
						for (int j = 0; j < missionCount; ++j)
						{
							if (missions[j].condition == mission.MissionCondition3 && missions[j].value == mission.MissionValue3)
							{
								if (MissionCheck(mission.MissionCondition3, playerMissionList[i], mission.MissionValue3, missions[j].iconIndex) == true)
								{
									resultMission.Add(3);	// 3번 미션 달성
									break;
								}
							}
						}
					}
				}
			}
			else
			{
				for (int i = 0; i < playerMissionCount; ++i)
				{
					if (resultMission.Contains(4) == false && stageInfo.StageMission.Contains(4) == false 
						&& playerMissionKey[i] == mission.MissionCondition4)
					{
						for (int j = 0; j < missionCount; ++j)
						{
							if (missions[j].condition == mission.MissionCondition4 && missions[j].value == mission.MissionValue4)
							{
								if (MissionCheck(mission.MissionCondition4, playerMissionList[i], mission.MissionValue4, missions[j].iconIndex) == true)
								{
									resultMission.Add(4);	// 4번 미션 달성
									break;
								}
							}
						}
					}
					else if (resultMission.Contains(5) == false && stageInfo.StageMission.Contains(5) == false 
						&& playerMissionKey[i] == mission.MissionCondition5)
					{
						for (int j = 0; j < missionCount; ++j)
						{
							if (missions[j].condition == mission.MissionCondition5 && missions[j].value == mission.MissionValue5)
							{
								if (MissionCheck(mission.MissionCondition5, playerMissionList[i], mission.MissionValue5, missions[j].iconIndex) == true)
								{
									resultMission.Add(5);	// 5번 미션 달성
									break;
								}
							}
						}
					}
					else if (resultMission.Contains(6) == false && stageInfo.StageMission.Contains(6) == false 
						&& playerMissionKey[i] == mission.MissionCondition6)
					{
						for (int j = 0; j < missionCount; ++j)
						{
							if (missions[j].condition == mission.MissionCondition6 && missions[j].value == mission.MissionValue6)
							{
								if (MissionCheck(mission.MissionCondition6, playerMissionList[i], mission.MissionValue6, missions[j].iconIndex) == true)
								{
									resultMission.Add(6);	// 6번 미션 달성
									break;
								}
							}
						}
					}
				}
			}
		}
		else
		{
			// A loss drops every challenge gathered so far, PLAYSTAGE included, and keeps only the
			// failure counters added below, which are also added to infomation.
			challenge.Clear();
			
			int	field = data.IGStage.Get(infomation.stageID).BackGroundType;
			if (field == CalsaRo.IGTypeBACKGROUNDTYPE.FOREST.Key)
			{
				SaveChallenge(CalsaRo.IGTypeCHALLENGECONDITION.MOONLIGHTFORESTFAILED, 1);
				infomation.Challenge_AddValue(CalsaRo.IGTypeCHALLENGECONDITION.MOONLIGHTFORESTFAILED, 1);
			}
			else if (field == CalsaRo.IGTypeBACKGROUNDTYPE.DESERT.Key)
			{
				SaveChallenge(CalsaRo.IGTypeCHALLENGECONDITION.SILENTDESERTFAILED, 1);
				infomation.Challenge_AddValue(CalsaRo.IGTypeCHALLENGECONDITION.SILENTDESERTFAILED, 1);
			}
			else if (field == CalsaRo.IGTypeBACKGROUNDTYPE.WATER.Key)
			{
				SaveChallenge(CalsaRo.IGTypeCHALLENGECONDITION.TWILIGHTPIRATESFAILED, 1);
				infomation.Challenge_AddValue(CalsaRo.IGTypeCHALLENGECONDITION.TWILIGHTPIRATESFAILED, 1);
			}
			else if (field == CalsaRo.IGTypeBACKGROUNDTYPE.CAKE.Key)
			{
				SaveChallenge(CalsaRo.IGTypeCHALLENGECONDITION.CALORIELANDFAILED, 1);
				infomation.Challenge_AddValue(CalsaRo.IGTypeCHALLENGECONDITION.CALORIELANDFAILED, 1);
			}
			else if (field == CalsaRo.IGTypeBACKGROUNDTYPE.LAVA.Key)
			{
				SaveChallenge(CalsaRo.IGTypeCHALLENGECONDITION.LAVAPLATEAUFAILED, 1);
				infomation.Challenge_AddValue(CalsaRo.IGTypeCHALLENGECONDITION.LAVAPLATEAUFAILED, 1);
			}
			else if (field == CalsaRo.IGTypeBACKGROUNDTYPE.CAVE.Key)
			{
				SaveChallenge(CalsaRo.IGTypeCHALLENGECONDITION.FIREFLYCAVERNFAILED, 1);
				infomation.Challenge_AddValue(CalsaRo.IGTypeCHALLENGECONDITION.FIREFLYCAVERNFAILED, 1);
			}
			else if (field == CalsaRo.IGTypeBACKGROUNDTYPE.ICE.Key)
			{
				SaveChallenge(CalsaRo.IGTypeCHALLENGECONDITION.ETERNALFROSTFAILED, 1);
				infomation.Challenge_AddValue(CalsaRo.IGTypeCHALLENGECONDITION.ETERNALFROSTFAILED, 1);
			}

			// Every loss also counts toward the all-stages failure challenge, whatever the
			// background.
			SaveChallenge(CalsaRo.IGTypeCHALLENGECONDITION.ALLSTAGEFAILED, 1);
			infomation.Challenge_AddValue(CalsaRo.IGTypeCHALLENGECONDITION.ALLSTAGEFAILED, 1);
		}
		
		resultVictory = victory;
		
		// StageMission is replaced by only the missions achieved in this run; oldMissionCount
		// keeps how many were recorded before.
		oldMissionCount = stageInfo.StageMission.Count;
		stageInfo.StageMission = resultMission;
		newMissionCount = resultMission.Count;
		
		CalsaRo.IGStage	resultStage = data.IGStage.Get(infomation.stageID);

		// Raid stages cost two swords to replay, all others one.
		if (resultStage.DisplayType == CalsaRo.IGTypeSTAGEDISPLAYTYPE.RAID.Key)
		{
			swordCost = 2;
		}
		else
		{
			swordCost = 1;
		}
		
		// Only the first active booster event is used: EventValue 500 gives a ratio of 0.5.
		List<CalsaRo.IGEvent> event2ks = infomation.GetCurrentEvent(CalsaRo.IGTypeEVENTTYPE.BOOSTER);
		if (event2ks.Count != 0)
		{
			eventValue = event2ks[0].EventValue / 1000f;
		}

		int	currentGold = player.GetGold();
		// Example: 1200 gold with a ratio of 0.5 gives 600 event gold, so the challenge gold below
		// starts at 1800.
		eventGold = (int)((float)currentGold * eventValue);

		currentGold = currentGold + eventGold;

		resultKey = Int32.Parse(key.text);
		resultHP = Int32.Parse(hpNum.text);
		resultMP = Int32.Parse(mpNum.text);
		
		CalsaRo.IGStage	keyPotionValue = data.IGStage.Get(infomation.stageID);
		// Example: 3 keys with KeyValue 10 and 2 + 4 potions with PotionValue 5 give 30 + 30 = 60
		// extra gold.
		addTransGold = resultKey * keyPotionValue.KeyValue + (resultHP + resultMP) * keyPotionValue.PotionValue;
		currentGold = currentGold + addTransGold;
		
		SaveChallenge(CalsaRo.IGTypeCHALLENGECONDITION.GOLDCOUNT, currentGold);
		
		// Bonus stages give no stars; elsewhere new stars count toward the star challenge and
		// re-sort the star ranking.
		if (resultStage.DisplayType != CalsaRo.IGTypeSTAGEDISPLAYTYPE.BONUS.Key)
		{
			if (newMissionCount != 0)
			{
				SaveChallenge(CalsaRo.IGTypeCHALLENGECONDITION.STARCOUNT, newMissionCount);
				infomation.StarRankSorting(infomation.myStarCount + newMissionCount);
			}
		}

		// IsClear only moves from 0 to 1 on a win and never back.
		if (victory == true && stageInfo.IsClear == 0)
			stageInfo.IsClear = 1;
		
		// Set before any request so the game stays in the network state while the replies are
		// awaited.
		game.SetGameState(GameState.Network);

		// If the tutorial step moved during this stage, the listed steps send only the step change
		// here; the stage-clear request then waits for TutorialNetworkEnd. The last step sends End
		// instead.
		if (infomation.tutorialStep < TutorialStep.End && infomation.tutorialStep != saveTutorialStep)
		{
			switch (infomation.tutorialStep)
			{
				case TutorialStep.Pointmode:	// 튜토리얼 보정용 내역
				case TutorialStep.Gateway:
				case TutorialStep.Accelmode:
				case TutorialStep.Timeattackmode:
				case TutorialStep.TrapBox:
				case TutorialStep.CharacterBuy_Open:
				case TutorialStep.Pet_Start:
				case TutorialStep.Achievement_Open:
				case TutorialStep.Status_Open:
				case TutorialStep.Equip_Open:
				case TutorialStep.BonusStage:
				case TutorialStep.KeyItem_Mascot1:
					infomation.TutorialStepSend(null);
					break;
					
				case TutorialStep.Last:		// 보정
					infomation.TutorialStepSend(null, TutorialStep.End);
					break;
					
				default:
					Player_ProtocolHandler.SEND_STAGE_CLEAR(stageInfo, challenge, logList);
					StartCoroutine("StageResult");
					break;
			}
		}
		else
		{
			Player_ProtocolHandler.SEND_STAGE_CLEAR(stageInfo, challenge, logList);
			StartCoroutine("StageResult");
		}
		
		// Buffs are cleared on every ending, win or loss.
		infomation.BuffClear();
	}
	
	/// <summary>
	/// Puts back the tutorial step saved at stage start if play changed it.
	/// </summary>
	public void TutorialStepReset()
	{
		if (saveTutorialStep != infomation.tutorialStep)
			infomation.tutorialStep = saveTutorialStep;
	}
	
	/// <summary>
	/// Decides whether one mission counts as achieved after first refreshing the icons with the
	/// full value array. "Down" kinds pass at or under the target, "no auto" passes unless auto was
	/// ever toggled, the character mission needs an exact match, point time-out reads the slot's
	/// clear marker, and all others need at least the target.
	/// </summary>
	private bool MissionCheck(int missionKey, int nowValue, int targetValue, int index)
	{
		// Run first so the clear and fail animations play as each mission is judged.
		MissionIcon(missionKey, player.GetMissionValue(), true);
		
		if (missionKey == CalsaRo.IGTypeMISSIONCONDITIONTYPE.ANGELTOUCHDOWN.Key
			|| missionKey == CalsaRo.IGTypeMISSIONCONDITIONTYPE.HPPOTIONUSEDOWN.Key
			|| missionKey == CalsaRo.IGTypeMISSIONCONDITIONTYPE.MPPOTIONUSEDOWN.Key
			|| missionKey == CalsaRo.IGTypeMISSIONCONDITIONTYPE.BOXOPENDOWN.Key
			|| missionKey == CalsaRo.IGTypeMISSIONCONDITIONTYPE.SKILLUSEDOWN.Key
			|| missionKey == CalsaRo.IGTypeMISSIONCONDITIONTYPE.KEYREMAINDOWN.Key
			|| missionKey == CalsaRo.IGTypeMISSIONCONDITIONTYPE.HPPOTIONREMAINDOWN.Key
			|| missionKey == CalsaRo.IGTypeMISSIONCONDITIONTYPE.MPPOTIONREMAINDOWN.Key
			|| missionKey == CalsaRo.IGTypeMISSIONCONDITIONTYPE.SANCTUARYTOUCHDOWN.Key
			|| missionKey == CalsaRo.IGTypeMISSIONCONDITIONTYPE.WALLCLASHDOWN.Key) // 낮으면 클리어
		{
			if (nowValue <= targetValue)
				return true;
		}
		else if (missionKey == CalsaRo.IGTypeMISSIONCONDITIONTYPE.NOAUTOUSE.Key)
		{
			if (player.bMissionAuto == true)
				return false;
			
			return true;
		}
		else if (missionKey == CalsaRo.IGTypeMISSIONCONDITIONTYPE.CHARACTEREQUIP.Key)
		{
			if (nowValue == targetValue)
				return true;
			
			return false;
		}
		else if (missionKey == CalsaRo.IGTypeMISSIONCONDITIONTYPE.POINTGETTIMEOUT.Key)
		{
			// This mission is not judged from the numbers here: it passes only if an earlier
			// MissionIcon call with timeOut set showed its clear marker.
			if (missionClear[index].activeSelf == false)
				return false;
			
			return true;
		}
		else
		{
			if (targetValue <= nowValue)
				return true;
		}
		
		return false;
	}
	
	/// <summary>
	/// Sends the stage-clear request held back by Result while a tutorial step was saved.
	/// </summary>
	public void TutorialNetworkEnd()
	{
		NGUIDebug.Log("tutorial network end");
		
		Player_ProtocolHandler.SEND_STAGE_CLEAR(stageInfo, challenge, logList);
		StartCoroutine("StageResult");
	}
	
	/// <summary>
	/// Applies the stage-clear reply, expands the treasures gained into single pieces, then asks
	/// for challenge info and hands on to ChallengeEnd.
	/// </summary>
	IEnumerator StageResult()
	{
		NGUIDebug.Log("StageResult End");
		
		// Each network step waits for the shared handler to leave Wait and then starts the
		// next request. On any failure the chain stops at a popup that leads to the title screen.
		while (Player_ProtocolHandler.State == NetworkState.Wait)
			yield return null;
		
		if (Player_ProtocolHandler.State == NetworkState.Success)
		{
			PD_Reward_Result	resultPD = Player_ProtocolHandler.rewardResult;
			
			// Each treasure's server count is compared with the local count: local 2 and server 4
			// add two entries, with Count 3 and Count 4. A treasure with no local record starts
			// from 0.
			if (resultPD.TreasureList != null && resultPD.TreasureList.Count > 0)
			{
				List<PD_Treasure>	treasures = resultPD.TreasureList;
				for (int i = 0; i < treasures.Count; i++)
				{
					PD_Treasure _Treasure = infomation.GetTreasure(treasures[i].TID);

					int	_Count = 0;

					if (_Treasure != null)
					{
						_Count = _Treasure.Count;
					}

					int _AddCount = treasures[i].Count - _Count;

					for (int j = 0; j < _AddCount; j++)
					{
						PD_Treasure _AddTreasure = new PD_Treasure();

						_AddTreasure.TID = treasures[i].TID;
						_AddTreasure.Count = _Count + (j + 1);

						treasureList.Add(_AddTreasure);
					}
				}
			}

			// Stored only after the treasure expansion above has read the local counts.
			infomation.SetStageInfo(Player_ProtocolHandler.stageInfo);
			infomation.SetStageResult(resultPD);
			
			// The handler's reply fields are cleared once they have been read.
			stageInfo = null;
			Player_ProtocolHandler.stageInfo = null;
			Player_ProtocolHandler.reward = null;
			Player_ProtocolHandler.rewardResult = null;
			
			Player_ProtocolHandler.SEND_CHALLENGE_INFO();
			
			StartCoroutine("ChallengeEnd");
		}
		else
		{
			PopupManager.instance.PopupSet(PopupType.Button1, data.GetString(100104), Player_ProtocolHandler.errorMsg, true, Infomation.shared.GoTitle);
		}
	}
	
	/// <summary>
	/// Second link of the chain: stores the challenge reply, asks for daily missions and hands on
	/// to DailyMission.
	/// </summary>
	IEnumerator ChallengeEnd()
	{
		NGUIDebug.Log("ChallengeEnd");
		
		while (Player_ProtocolHandler.State == NetworkState.Wait)
			yield return null;
		
		if (Player_ProtocolHandler.State == NetworkState.Success)
		{
			infomation.challengeMgr = Player_ProtocolHandler.challenge;
			Player_ProtocolHandler.challenge = null;
			
			Player_ProtocolHandler.SEND_DAILYMISSION_INFO();
			
			StartCoroutine("DailyMission");
		}
		else
		{
			PopupManager.instance.PopupSet(PopupType.Button1, data.GetString(100104), Player_ProtocolHandler.errorMsg, true, Infomation.shared.GoTitle);
		}
	}
	
	/// <summary>
	/// Third link: stores the daily missions, then starts the result presentation.
	/// </summary>
	IEnumerator DailyMission()
	{
		NGUIDebug.Log("network end");
		
		while (Player_ProtocolHandler.State == NetworkState.Wait)
			yield return null;
		
		if (Player_ProtocolHandler.State == NetworkState.Success)
		{
			infomation.dailyMission = Player_ProtocolHandler.dailyMission;
			Player_ProtocolHandler.dailyMission = null;
			
			StartCoroutine("ResultDirection");
		}
		else
		{
			PopupManager.instance.PopupSet(PopupType.Button1, data.GetString(100104), Player_ProtocolHandler.errorMsg, true, Infomation.shared.GoTitle);
		}		
	}

	/// <summary>
	/// On a win, plays the leftover-gold count-down and then each gained treasure piece one after
	/// another, waiting for each animation to finish. Then it shows the result screen, or the loss
	/// banner on a loss, and resets the start items and accel mode for the next stage.
	/// </summary>
	IEnumerator ResultDirection()
	{
		if (resultVictory == true)
		{
			if (addTransGold != 0)
			{
				transGold.SetActive(true);
				transGoldText.text = addTransGold.ToString();
				
				StartCoroutine("TransGoldAni");
			}

			// The treasure sequence waits while transParticle is playing.
			while (transParticle.isPlaying == true)
			{
				yield return null;
			}

			int	size = treasureList.Count;
			NGUIDebug.Log("Get Treasure Count = " + size);
			for (int i = 0; i < size; ++i)
			{
				NGUIDebug.Log("Get Treasure TID = " + treasureList[i].TID);

				CalsaRo.IGTreasure	treasureIGInfo = data.IGTreasure.Get(treasureList[i].TID);
				NGUIDebug.Log("Get Treasure grade = " + treasureIGInfo.TreasureGrade);

				treasureText.text = data.GetString(treasureIGInfo.TreasureName);

				string _Path = DataManager.Inst.IGResourcePath.Get(treasureIGInfo.TreasureResource).Path;

				// A missing prefab or a failed Instantiate is logged and that piece is skipped.
				UnityEngine.Object _Object = AssetBundleManager.Instance.GetTreasure(_Path);

				if (_Object == null)
				{
					Debug.LogError("Does Not Exist Object - Path : CommonPrefabs/Treasure/" + _Path);
				}
				else
				{
					GameObject _TreasureObject = Instantiate(_Object) as GameObject;

					if (_TreasureObject == null)
					{
						Debug.LogError("GameObject Instantiate FAIL");
					}
					else
					{
						_TreasureObject.name = "Treasure";
						_TreasureObject.transform.parent = treasureObject.transform;
						_TreasureObject.transform.localPosition = new Vector3(0, 18, 0);
						_TreasureObject.transform.localScale = Vector3.one;

						Transform _Transform = _TreasureObject.transform.FindChild("Position/Piece");
						bool	_Error = false;

						// Pieces are named Piece01, Piece02 and so on. A missing name means a
						// broken prefab: it is destroyed and the treasure skipped.
						for (int j = 0; j < _Transform.childCount; ++j)
						{
							Transform _Trans = _Transform.FindChild("Piece" + (j + 1).ToString("D2"));

							if (_Trans == null)
							{
								Debug.LogError("Corrupt Data, Piece Does Not Exist - Name : Piece" + (j + 1).ToString("D2"));

								_TreasureObject.transform.parent = null;
								Destroy(_TreasureObject);
								_Error = true;
								break;
							}

							// The first Count pieces are shown: Count 3 turns on Piece01-Piece03
							// and hides the rest.
							_Trans.gameObject.SetActive(j < treasureList[i].Count);
						}

						if (_Error == true)
							continue;

						if (treasureList[i].Count > 0)
						{
							// The newest piece gets an Animation added at runtime with the "Get"
							// clip; TreasureSound plays the pickup sound when it stops.
							Transform	_Target = _Transform.FindChild("Piece" + treasureList[i].Count.ToString("D2"));
							Animation	_Animation = _Target.gameObject.AddComponent<Animation>();

							AnimationClip _Clip = Resources.Load("Treasure/Ani_Piece") as AnimationClip;

							_Animation.AddClip(_Clip, "Get");
							
							_Animation.Play("Get");
							
							StartCoroutine("TreasureSound", _Animation);
						}
						
						switch (treasureIGInfo.TreasureGrade)
						{
						    case 1 :
								SoundManager.shared.SFXPlay(normalTreasureSound);
						    	break;
						    case 2 :
						    	treasureGrade2.SetActive(true);
								SoundManager.shared.SFXPlay(rareTreasureSound);
						    	break;
						    case 3 :
						    	treasureGrade3.SetActive(true);
								SoundManager.shared.SFXPlay(epicTreasureSound);
						    	break;
						}

						treasure.SetActive(true);
						
						// Waits until the treasure animator reaches its "End" state before tearing
						// this piece down and moving to the next.
						while (!treasureAnimator.GetCurrentAnimatorStateInfo(0).IsName("End"))
						{
							yield return null;
						}
						
						treasure.SetActive(false);

						if (treasureGrade2.activeSelf == true)
							treasureGrade2.SetActive(false);

						if (treasureGrade3.activeSelf == true)
							treasureGrade3.SetActive(false);

						Destroy(_TreasureObject);
					}
				}
			}
		}

		// Hides the boss bar before the result screen if a boss fight showed it.
		if (objBoss.activeSelf == true)
			objBoss.SetActive(false);
		
		if (resultVictory == true)
		{
			result.Set(resultVictory, oldMissionCount, newMissionCount, eventGold, swordCost, victorySound, addTransGold);
			game.touchDef.SetActive(false);
		}
		else
		{
			StartCoroutine("LoseBanner");
		}
			
		// Cleared on every ending, so a new stage starts without start items and in normal mode
		// unless RestartStart sets them again.
		infomation.startItemList.Clear();
		infomation.bAccel = false;
	}

	/// <summary>
	/// Every 0.05 s each count loses one sixth of its starting value and the result is truncated.
	/// Example: 12 keys step 12, 10, 8, 6, 4, 2, 0; values are held at 0, and the loop ends once
	/// all three reach 0.
	/// </summary>
	IEnumerator TransGoldAni()
	{
		float	gapKey = resultKey / 6f;
		float	gapHP = resultHP / 6f;
		float	gapMP = resultMP / 6f;

		while (true)
		{
			resultKey = (int)(resultKey - gapKey);
			resultHP = (int)(resultHP - gapHP);
			resultMP = (int)(resultMP - gapMP);
			
			if (resultKey <= 0)
				resultKey = 0;

			if (resultHP <= 0)
				resultHP = 0;

			if (resultMP <= 0)
				resultMP = 0;
			
			key.text = resultKey.ToString();
			hpNum.text = resultHP.ToString();
			mpNum.text = resultMP.ToString();
			
			yield return new WaitForSeconds(0.05f);
			
			if (resultKey == 0 && resultHP == 0 && resultMP == 0)
				break;
		}
	}

	/// <summary>
	/// Waits for the piece animation to stop, then plays the pickup sound.
	/// </summary>
	IEnumerator TreasureSound(Animation ani)
	{
		while (ani.isPlaying == true)
		{
			yield return null;
		}
		
		SoundManager.shared.SFXPlay(treasureSound);
	}
	
	/// <summary>
	/// Chooses the loss title and text from resultState, shows the banner, waits until it is
	/// closed, then opens the result screen with the loss sound and no leftover gold. End states
	/// not listed leave both strings empty.
	/// </summary>
	IEnumerator LoseBanner()
	{
		string	title = string.Empty;
		string	text = string.Empty;
		
		switch (resultState)
		{
			case GameEndState.CharacterDie:
				title = data.GetString(104120);
				// A character death shows one of two texts depending on whether the stage TID is
				// below 10004.
				if (infomation.GetStageInfo().TID < 10004)
				{
					text = data.GetString(104126);
				}
				else
				{
					text = data.GetString(104123);
				}
				break;
			case GameEndState.PointMode:
				title = data.GetString(104121);
				text = data.GetString(104124);
				break;
			case GameEndState.TimeAttack:
				title = data.GetString(104122);
				text = data.GetString(104125);
				break;
		}
		
		TutorialBanner(title, text);

		while (banner.activeSelf == true)
		{
			yield return null;
		}
		
		result.Set(resultVictory, oldMissionCount, newMissionCount, eventGold, swordCost, loseSound, 0);
		game.touchDef.SetActive(false);
	}

	/// <summary>
	/// The first call hides the progress bar and shows the boss bar; fill is hp / hpMax, so 250 of
	/// 1000 gives 0.25.
	/// </summary>
	public void BossHP(float hp, int hpMax)
	{
		if (objBoss.activeSelf == false)
		{
			objNavi.SetActive(false);
			objBoss.SetActive(true);
		}

		spriteBoss.fillAmount = hp / hpMax;
	}

	/// <summary>
	/// When player.Skill() refuses, no tween or effect plays.
	/// </summary>
	public void Skill(TweenScale ts)
	{
		if (player.Skill() == false)
			return;

		ts.ResetToBeginning();
		ts.enabled = true;

		UIEffect.shared.EffectPlay(UIEffectType.Skill, string.Empty);
	}

	/// <summary>
	/// The icon resource id is 326000 plus activeType.
	/// </summary>
	public void SetSkill1Icon(int activeType)
	{
		btnSkill1.FindChild("Button").GetComponent<UIButton>().normalSprite = data.IGResourcePath.Get(326000 + activeType).Path;
	}

	/// <summary>
	/// Shows the second skill button, sets its icon when Icon_Index is non-zero and stores its
	/// ready effect hidden in skill2Effect for Update.
	/// </summary>
	public void SetSkill2(CalsaRo.IGSkill skill) 
	{
		Transform skillBtn = btnSkill2; 
		
		if (skill.Icon_Index != 0)
		{
			skillBtn.FindChild("Button").GetComponent<UIButton>().normalSprite = data.IGResourcePath.Get(skill.Icon_Index).Path;		
		}

		skill2Effect = skillBtn.FindChild ("Cooltime_Complet").gameObject;
		
		if (skill2Effect.activeSelf == true)
			skill2Effect.SetActive(false);
		
		skillBtn.gameObject.SetActive(true);
	}

	public void Skill2(TweenScale ts)
	{
		if (player.Skill2() == false)
			return;

		ts.ResetToBeginning();
		ts.enabled = true;

		UIEffect.shared.EffectPlay(UIEffectType.Skill, string.Empty);
	}

	/// <summary>
	/// Starts the first-skill cooldown overlay; a cooldown of 0 or less is ignored, so no overlay
	/// shows and Update never calls SkillCoolTimeComplet.
	/// </summary>
	public void SkillUse(float Cooltime)
	{
		if (Cooltime <= 0)
			return;
		
		if (skillCoolTime.gameObject.activeSelf == false)
		{
			skillCoolTime.gameObject.SetActive(true);
		}

		skillCooltimeMax = Cooltime;
		checkSkillCooltime = Cooltime;
		skillCool = true;
	}
	
	/// <summary>
	/// Same as SkillUse for the second skill.
	/// </summary>
	public void Skill2Use(float Cooltime)
	{
		if (Cooltime <= 0)
			return;
		
		if (skill2CoolTime.gameObject.activeSelf == false)
		{
			skill2CoolTime.gameObject.SetActive(true);
		}
		
		skill2CooltimeMax = Cooltime;
		checkSkill2Cooltime = Cooltime;
		skill2Cool = true;
	}

	/// <summary>
	/// Shows (true) or hides both lock overlays found in Start.
	/// </summary>
	public void SkillDisable(bool b)
	{
		int	cnt = skillLock.Length;
		for (int i = 0; i < cnt; ++i)
			skillLock[i].SetActive(b);
	}

	/// <summary>
	/// Drinks an HP potion when one is left and player.HpCheck() is false: lowers the count, logs
	/// the challenge, updates the bars from the returned HP and plays the passed tween and sound.
	/// </summary>
	public void HpPotionBtn(TweenScale ts)
	{
		if (hpPotion <= 0 || player.HpCheck() == true)
			return;
		
		--hpPotion;
		hpNum.text = hpPotion.ToString();

		UIEffect.shared.EffectPlay(UIEffectType.Hp, string.Empty);
		
		SaveChallenge(CalsaRo.IGTypeCHALLENGECONDITION.USEHPPOTION);
		
		int	hp = player.HpPotion();
		HpRefresh (hp);

		ts.ResetToBeginning();
		ts.enabled = true;
		
		sound.Play();
	}

	/// <summary>
	/// Same as HpPotionBtn but always uses tsHpPotion. That tween is enabled after HpRefresh here,
	/// so the low-HP alarm has already been set from the new HP.
	/// </summary>
	public void HpPotion()
	{
		if (hpPotion <= 0 || player.HpCheck() == true)
			return;
		
		--hpPotion;
		hpNum.text = hpPotion.ToString();

		UIEffect.shared.EffectPlay(UIEffectType.Hp, string.Empty);
		
		SaveChallenge(CalsaRo.IGTypeCHALLENGECONDITION.USEHPPOTION);
		
		int	hp = player.HpPotion();
		HpRefresh (hp);

		tsHpPotion.ResetToBeginning();
		tsHpPotion.enabled = true;
		
		sound.Play();
	}

	/// <summary>
	/// MP form of HpPotionBtn; the tween is started before MpRefresh.
	/// </summary>
	public void MpPotionBtn(TweenScale ts)
	{
		if (mpPotion <= 0 || player.MpCheck() == true)
			return;
		
		--mpPotion;
		mpNum.text = mpPotion.ToString();
	
		UIEffect.shared.EffectPlay(UIEffectType.Mp, string.Empty);
		
		SaveChallenge(CalsaRo.IGTypeCHALLENGECONDITION.USEMPPOTION);

		ts.ResetToBeginning();
		ts.enabled = true;
		
		int	mp = player.MpPotion();
		MpRefresh (mp);

		sound.Play();
	}

	/// <summary>
	/// tsMpPotion is enabled before MpRefresh, so the low-MP alarm stays hidden for this refresh.
	/// </summary>
	public void MpPotion()
	{
		if (mpPotion <= 0 || player.MpCheck() == true)
			return;
		
		--mpPotion;
		mpNum.text = mpPotion.ToString();
	
		UIEffect.shared.EffectPlay(UIEffectType.Mp, string.Empty);
		
		SaveChallenge(CalsaRo.IGTypeCHALLENGECONDITION.USEMPPOTION);

		tsMpPotion.ResetToBeginning();
		tsMpPotion.enabled = true;
		
		int	mp = player.MpPotion();
		MpRefresh (mp);

		sound.Play();
	}

	/// <summary>
	/// Updates the HP bar and label for the current maximum, shows the alarm below half HP unless
	/// the potion tween is running, and reports the remaining HP potions to the missions. It then
	/// moves the trailing bar: up at once on healing, or through HpAnimation after damage.
	/// </summary>
	public void HpRefresh(float hpNow)
	{
		hpBar.fillAmount = hpNow / hpMax;
		hp.text = string.Format("{0} / {1}", hpNow, hpMax);

		if (tsHpPotion.enabled == true)
		{
			alarmHP.SetActive(false);
		}
		else
		{
			if (hpNow / hpMax < 0.5f)
			{
				alarmHP.SetActive(true);
			}
			else
			{
				alarmHP.SetActive(false);
			}
		}

		// At 40% or less the warning text and effect show, but only on stages with an id below
		// 10011.
		if (hpBar.fillAmount <= 0.4f && infomation.stageID < 10011)
		{
			HpWarningText();
		}
		else
		{
			if (sfxHP.activeSelf == true)
				sfxHP.SetActive(false);
		}
		
		// 미션 체크 - HP물약 남은 개수
		player.AddMission(CalsaRo.IGTypeMISSIONCONDITIONTYPE.HPPOTIONREMAINDOWN.Key, hpPotion);
		player.AddMission(CalsaRo.IGTypeMISSIONCONDITIONTYPE.HPPOTIONREMAINUP.Key, hpPotion);
		
		// Healing moves saveHp and the trailing bar up at once. Damage sets only nowHp and
		// restarts HpAnimation by name, so a second hit before the drain ends starts over from the
		// current saveHp.
		if (saveHp != hpNow)
		{
			if (saveHp < hpNow)
			{
				saveHp = hpNow;
				nowHp = (int)saveHp;

				warningHp.fillAmount = (float)nowHp / (float)hpMax;
			}
			else
			{
				nowHp = (int)hpNow;

				StopCoroutine("HpAnimation");
				StartCoroutine("HpAnimation");
			}
		}
	}
	
	/// <summary>
	/// After 0.1 s, drains saveHp toward nowHp over about 0.2 s, using one deltaTime sampled at the
	/// start. Example: 100 to 60 at a deltaTime of 0.02 drains 4 per frame for 10 frames. It ends
	/// by snapping to nowHp.
	/// </summary>
	IEnumerator HpAnimation()
	{
		yield return new WaitForSeconds(0.1f);
		
		float	time = 0.2f;
		float	nowTime = 0.0f;
		float	deltaTime = Time.deltaTime;
		float	gap = (saveHp - nowHp) * deltaTime / time;
		
		while (nowTime < time)
		{
			nowTime += deltaTime;
			saveHp -= gap;
			warningHp.fillAmount = saveHp / hpMax;
			
			if (saveHp <= nowHp)
			{
				saveHp = nowHp;
				break;
			}
			
			yield return null;
		}

		saveHp = nowHp;
		warningHp.fillAmount = saveHp / hpMax;
	}

	/// <summary>
	/// Sets a new maximum and caps hpNow at it. The trailing bar is set equal to the main bar, but
	/// saveHp is left unchanged.
	/// </summary>
	public void HpRefresh(float hpNow, int maxHP)
	{
		hpMax = maxHP;

		if (hpMax < hpNow)
		{
			hpNow = hpMax;
		}

		hpBar.fillAmount = hpNow / hpMax;
		
		warningHp.fillAmount = hpBar.fillAmount;
		hp.text = string.Format("{0} / {1}", hpNow, hpMax);
		
		if (hpBar.fillAmount <= 0.4f && infomation.stageID < 10011)
		{
			HpWarningText();
		}
		else
		{
			if (sfxHP.activeSelf == true)
				sfxHP.SetActive(false);
		}
	}

	/// <summary>
	/// The label rounds both values down to whole numbers; the alarm shows below half MP unless the
	/// MP potion tween is running.
	/// </summary>
	public void MpRefresh(float mpNow)
	{
		mpBar.fillAmount = mpNow / mpMax;
		mp.text = string.Format("{0} / {1}", (int)mpNow, (int)mpMax);
		
		if (tsMpPotion.enabled == true)
		{
			alarmMP.SetActive(false);
		}
		else
		{
			if (mpNow / mpMax < 0.5f)
			{
				alarmMP.SetActive(true);
			}
			else
			{
				alarmMP.SetActive(false);
			}
		}
		
		// 미션 체크 - MP물약 남은 개수
		player.AddMission(CalsaRo.IGTypeMISSIONCONDITIONTYPE.MPPOTIONREMAINDOWN.Key, mpPotion);
		player.AddMission(CalsaRo.IGTypeMISSIONCONDITIONTYPE.MPPOTIONREMAINUP.Key, mpPotion);
	}

	/// <summary>
	/// Sets a new maximum and caps mpNow at it, with no alarm check.
	/// </summary>
	public void MpRefresh(float mpNow, int maxMP)
	{
		mpMax = maxMP;

		if (mpMax < mpNow)
		{
			mpNow = mpMax;
		}
		
		mpBar.fillAmount = mpNow / mpMax;
		mp.text = string.Format("{0} / {1}", (int)mpNow, (int)mpMax);
		// 미션 체크 - MP물약 남은 개수
		
		player.AddMission(CalsaRo.IGTypeMISSIONCONDITIONTYPE.MPPOTIONREMAINDOWN.Key, mpPotion);
		player.AddMission(CalsaRo.IGTypeMISSIONCONDITIONTYPE.MPPOTIONREMAINUP.Key, mpPotion);
	}

	/// <summary>
	/// Adds num without any lower bound, so a negative num can take the count below 0;
	/// MinusHpPotion is the form that stops at 0.
	/// </summary>
	public void HpPotionRefresh(int num)
	{
		hpPotion += num;
		hpNum.text = hpPotion.ToString();
		
		// 미션 체크 - HP물약 남은 개수
		player.AddMission(CalsaRo.IGTypeMISSIONCONDITIONTYPE.HPPOTIONREMAINDOWN.Key, hpPotion);
		player.AddMission(CalsaRo.IGTypeMISSIONCONDITIONTYPE.HPPOTIONREMAINUP.Key, hpPotion);
	}
	
	/// <summary>
	/// Subtracts and stops at 0: 3 minus 5 leaves 0.
	/// </summary>
	public void MinusHpPotion(int num)
	{
		hpPotion -= num;
		
		if (hpPotion < 0)
			hpPotion = 0;
		
		hpNum.text = hpPotion.ToString();
		
		// 미션 체크 - HP물약 남은 개수
		player.AddMission(CalsaRo.IGTypeMISSIONCONDITIONTYPE.HPPOTIONREMAINDOWN.Key, hpPotion);
		player.AddMission(CalsaRo.IGTypeMISSIONCONDITIONTYPE.HPPOTIONREMAINUP.Key, hpPotion);
	}


	public void MpPotionRefresh(int num)
	{
		mpPotion += num;
		mpNum.text = mpPotion.ToString();
		
		// 미션 체크 - MP물약 남은 개수
		player.AddMission(CalsaRo.IGTypeMISSIONCONDITIONTYPE.MPPOTIONREMAINDOWN.Key, mpPotion);
		player.AddMission(CalsaRo.IGTypeMISSIONCONDITIONTYPE.MPPOTIONREMAINUP.Key, mpPotion);
	}
	
	/// <summary>
	/// MP form of MinusHpPotion: the count stops at 0 and is then reported to both MP
	/// remaining-count missions.
	/// </summary>
	public void MinusMpPotion(int num)
	{
		mpPotion -= num;
		
		if (mpPotion < 0)
			mpPotion = 0;
		
		mpNum.text = mpPotion.ToString();

		// 미션 체크 - MP물약 남은 개수
		player.AddMission(CalsaRo.IGTypeMISSIONCONDITIONTYPE.MPPOTIONREMAINDOWN.Key, mpPotion);
		player.AddMission(CalsaRo.IGTypeMISSIONCONDITIONTYPE.MPPOTIONREMAINUP.Key, mpPotion);
	}
	
	/// <summary>
	/// Restarts the fade on every call, so a new text shows for the full fade.
	/// </summary>
	public void SkillTextActive(string text)
	{
		skillText.text = text;
		
		TweenAlpha	ts = skillTextObj.GetComponent<TweenAlpha>();
		
		ts.ResetToBeginning();
		ts.enabled = true;
		
		if (skillTextObj.activeSelf == false)
		{
			skillTextObj.SetActive(true);
		}
	}
	
	/// <summary>
	/// active true shows the buff icon with iconName and prepares its text bubble hidden, sized to
	/// the text plus 30; PlayerBuffText shows it later. active false hides only the icon.
	/// </summary>
	public void PlayerBuffIcon(bool active, int buffText = 0, string iconName = "")
	{
		if (active)
		{
			if (playerBuffIcon.gameObject.activeSelf == false)
			{
				playerBuffIcon.gameObject.SetActive(true);
			}

			if (playerBuffText.activeSelf == true)
			{
				playerBuffText.SetActive(false);
			}

			UILabel	label = playerBuffText.transform.FindChild("Label").GetComponent<UILabel>();
			label.text = data.GetString(buffText);

			playerBuffText.transform.FindChild("Bubble_01").GetComponent<UISprite>().width = (int)(label.printedSize.x) + 30;
			
			playerBuffIcon.FindChild("BuffIcon").GetComponent<UISprite>().spriteName = iconName;
		}
		else
		{
			playerBuffIcon.gameObject.SetActive(false);
		}
	}
	
	/// <summary>
	/// Restarts every fade tween under the buff text, then shows it.
	/// </summary>
	public void PlayerBuffText()
	{
		TweenAlpha[] list = playerBuffText.GetComponentsInChildren<TweenAlpha>(true);
		foreach (TweenAlpha tween in list)
		{
			tween.ResetToBeginning();
			tween.enabled = true;
		}

		if (playerBuffText.activeSelf == false)
		{
			playerBuffText.SetActive(true);
		}
	}

	/// <summary>
	/// Also reports the key count to both key-remaining missions.
	/// </summary>
	public void KeyRefresh(int keyNum)
	{
		key.text = keyNum.ToString();

		player.AddMission(CalsaRo.IGTypeMISSIONCONDITIONTYPE.KEYREMAINDOWN.Key, keyNum);
		player.AddMission(CalsaRo.IGTypeMISSIONCONDITIONTYPE.KEYREMAINUP.Key, keyNum);
	}

	public void GoldRefresh(int num)
	{
		gold.text = num.ToString();
	}

	public void PointRefresh(int point)
	{
		score.text = point.ToString();
	}

	/// <summary>
	/// Parses the current score label; in point mode that is the "Point" label.
	/// </summary>
	public int GetScore() {
		return int.Parse (score.text);
	}
	
	public int GetHpPotion()
	{
		return hpPotion;
	}
	
	public int GetMpPotion()
	{
		return mpPotion;
	}

	/// <summary>
	/// Returns a local position inside its own parent.
	/// </summary>
	public Vector3 GetGoldPos()
	{
		return spriteGold.localPosition;
	}

	public Vector3 GetKeyPos()
	{
		return spriteKey.localPosition;
	}

	/// <summary>
	/// Set by SetButtonType from the potion group and sprite positions; SetButtonCenter does not
	/// update it.
	/// </summary>
	public Vector3 GethpPotionPos()
	{
		return hppotionPos;
	}
	
	public Vector3 GetmpPotionPos()
	{
		return mppotionPos;
	}

	/// <summary>
	/// Restarts the gold counter's scale tween.
	/// </summary>
	public void GoldMoveEnd()
	{
		goldTS.ResetToBeginning();
		goldTS.enabled = true;
	}

	public void KeyMoveEnd()
	{
		keyTS.ResetToBeginning();
		keyTS.enabled = true;
	}

	/// <summary>
	/// Helper that hides the given object.
	/// </summary>
	public void LabelEnd(GameObject obj)
	{
		obj.SetActive(false);
	}

	public void Restart()
	{
		RestartStart(false);
	}
	
	public void AccelRestart()
	{
		RestartStart(true);
	}
	
	/// <summary>
	/// When the player has at least swordCost swords, each start item still owned (Value above 0)
	/// is marked for use again, and accel mode is set on request. The stage-enter request is sent
	/// either way, and RestartGame waits for the reply.
	/// </summary>
	void RestartStart(bool bAccel)
	{
		if (swordCost <= infomation.sword)
		{
			List<PD_UseItem>	useItemList = infomation.useItemList;
			
			int	useItemCount = useItemList.Count;
			
			foreach (PD_UseItem useItem in useItemList)
			{
				if(useItem.UseType == CalsaRo.IGTypeUSEITEM.STARTITEMANGEL.Key && 0 < useItem.Value)
				{
					infomation.UseItemSet(CalsaRo.IGTypeUSEITEM.STARTITEMANGEL.Key, true);
				}

				if(useItem.UseType == CalsaRo.IGTypeUSEITEM.STARTITEMBUFF.Key && 0 < useItem.Value)
				{
					infomation.UseItemSet(CalsaRo.IGTypeUSEITEM.STARTITEMBUFF.Key, true);
				}

				if(useItem.UseType == CalsaRo.IGTypeUSEITEM.STARTITEMKEY.Key && 0 < useItem.Value)
				{
					infomation.UseItemSet(CalsaRo.IGTypeUSEITEM.STARTITEMKEY.Key, true);
				}

				if(useItem.UseType == CalsaRo.IGTypeUSEITEM.STARTITEMPOTION.Key && 0 < useItem.Value)
				{
					infomation.UseItemSet(CalsaRo.IGTypeUSEITEM.STARTITEMPOTION.Key, true);
				}

				if(useItem.UseType == CalsaRo.IGTypeUSEITEM.STARTITEMREVIVAL.Key && 0 < useItem.Value)
				{
					infomation.UseItemSet(CalsaRo.IGTypeUSEITEM.STARTITEMREVIVAL.Key, true);
				}

				if(useItem.UseType == CalsaRo.IGTypeUSEITEM.STARTITEMSHIELD.Key && 0 < useItem.Value)
				{
					infomation.UseItemSet(CalsaRo.IGTypeUSEITEM.STARTITEMSHIELD.Key, true);
				}
				
				if(useItem.UseType == CalsaRo.IGTypeUSEITEM.GOLDBOOSTER.Key && 0 < useItem.Value)
				{
					infomation.UseItemSet(CalsaRo.IGTypeUSEITEM.GOLDBOOSTER.Key, true);
				}
				
				if(useItem.UseType == CalsaRo.IGTypeUSEITEM.POINTBOOSTER.Key && 0 < useItem.Value)
				{
					infomation.UseItemSet(CalsaRo.IGTypeUSEITEM.POINTBOOSTER.Key, true);
				}
			}

			if (bAccel == true)
			{
				infomation.bAccel = true;
			}
		}
		
		Player_ProtocolHandler.SEND_STAGE_ENTER(infomation.stageID, infomation.startItemList);
		StartCoroutine("RestartGame");
	}

	/// <summary>
	/// Shows the busy indicator while the enter request is pending. Success goes on to the sword
	/// animation and Fail to a popup; any other state just hides the indicator.
	/// </summary>
	IEnumerator RestartGame()
	{
		indicator.SetActive(true);
		
		while (Player_ProtocolHandler.State == NetworkState.Wait)
			yield return null;
		
		if (Player_ProtocolHandler.State == NetworkState.Success)
		{
			Infomation.shared.AddReviewCheckCount();	// 리뷰 체크 카운트 증가
			
			StartCoroutine("RestartSwordEffect");
		}
		else if (Player_ProtocolHandler.State == NetworkState.Fail)
		{
			PopupManager.instance.PopupSet(PopupType.Button1, data.GetString(100104), Player_ProtocolHandler.errorMsg, true, Infomation.shared.GoTitle);
		}
		
		indicator.SetActive(false);
	}

	/// <summary>
	/// Plays the normal or accel sword animation with the cost, then applies the money, artifacts,
	/// items and treasures from the enter reply and loads the Game scene again.
	/// </summary>
	IEnumerator RestartSwordEffect()
	{
		Animation	ani;
		
		if (infomation.bAccel == true)
		{
			ani = accelGame.transform.FindChild("Ani").GetComponent<Animation>();
			accelGame.SetActive(true);
		}
		else
		{
			ani = normalGame.transform.FindChild("Ani").GetComponent<Animation>();
			normalGame.SetActive(true);
		}
		
		ani.transform.FindChild("Label").GetComponent<UILabel>().text = string.Format("- {0}", swordCost);

		while (ani.isPlaying == true)
		{
			yield return null;
		}

		PD_Reward_Result	result = Player_ProtocolHandler.rewardResult;
		
		infomation.SetMoney(result.MoneyList);
		infomation.SetArtifact(result.ArtifactList);
		infomation.SetUseItemList(result.UseItemList);
		infomation.SetTreasureList(result.TreasureList);

		Player_ProtocolHandler.rewardResult = null;
		SceneManager.Instance.LoadSceneAsync("Game", true, true, 1);
	}

	/// <summary>
	/// Popup callback: loads the Main scene only when b is true.
	/// </summary>
	void RestartError(bool b)
	{
		if (b)
		{
			SceneManager.Instance.LoadSceneAsync("Main", true, true, 0);
		}
	}

	public void GoMain()
	{
		SceneManager.Instance.LoadSceneAsync("Main", true, true, 0);
	}
	
	/// <summary>
	/// Setting saveHp to the maximum makes the trailing bar start full.
	/// </summary>
	public void SetHp(int hp)
	{
		hpMax = hp;
		saveHp = hp;
		
		HpRefresh(hp);
	}

	public void SetMp(int mp)
	{
		mpMax = mp;
		
		MpRefresh(mp);
	}
	
	/// <summary>
	/// Increments an existing entry of the same type by 1, whatever count is given; a new entry
	/// starts at count, or at 1 when count is 0. Example: GOLDCOUNT with 500 creates 500, and a
	/// second call makes it 501.
	/// </summary>
	public void SaveChallenge(CalsaRo.IGTypeCHALLENGECONDITION type, int count = 0)
	{
		bool loop = false;
		
		foreach (PD_Challenge pdChallenge in challenge)
		{
			if(pdChallenge.Type == type.Key)
			{
				pdChallenge.Count++;
				loop = true;
				break;
			}
		}
		
		if(loop == false)
		{
			PD_Challenge pd = new PD_Challenge();
			
			if(count == 0)
			{
				pd.Count = 1;
			}
			else
			{
				pd.Count = count;
			}

			pd.Type = type.Key;
			challenge.Add(pd);
		}
	}

	/// <summary>
	/// Tutorial unlock: shows the potion button hidden in Start.
	/// </summary>
	public void PotionBtnOpen()
	{
		NGUITools.SetActive(btnPotion.FindChild("Potion").gameObject, true);
	}

	public void SkillBtnOpen()
	{
		btnPotion.gameObject.SetActive(true);
		NGUITools.SetActive(btnPotion.FindChild("Skill 01").gameObject, true);
	}

	public void AutoBtnOpen()
	{
		NGUITools.SetActive(transform.FindChild("Auto").gameObject, true);
	}
	
	/// <summary>
	/// Sets a slot's icon (resource 320000 plus the condition) and its bubble text (string 800000
	/// plus the condition, formatted with value), then widens the bubble to fit. Conditions of 0 or
	/// less leave the slot as it is.
	/// </summary>
	void MissionIconChange(int missionCondition, Transform mission, int condition, int value)
	{
		if (missionCondition <= 0)
			return;

		mission.FindChild("Ani_Mission").FindChild("Rotation").FindChild("Icon").GetComponent<UISprite>().spriteName = data.IGResourcePath.Get(320000 + missionCondition).Path;
		
		string	missionBubble = data.GetString(800000 + condition);
		// For condition 32 the value is a character id, so its name fills the text instead of the
		// number.
		if (condition == 32)
		{
			missionBubble = string.Format(missionBubble, data.GetCharacterName(value));
		}
		else
		{
			missionBubble = string.Format(missionBubble, value);
		}
		UILabel	label = mission.FindChild("Bubble_Info").FindChild("Label").GetComponent<UILabel>();
		label.text = missionBubble;
		UISprite	bubble = mission.FindChild("Bubble_Info").FindChild("02").GetComponent<UISprite>();
		bubble.width = (int)(label.printedSize.x) + 30;
	}

	/// <summary>
	/// Hides every mission bubble, restarts the fade tweens under obj and shows its Bubble_Info.
	/// </summary>
	public void MissionBubble(GameObject obj)
	{
		foreach (GameObject bubble in missionBubble)
		{
			if (bubble.activeSelf == true)
			{
				bubble.SetActive(false);
			}
		}
		
		TweenAlpha[]	list = obj.GetComponentsInChildren<TweenAlpha>(true);
		foreach (TweenAlpha tween in list)
		{
			tween.ResetToBeginning();
			tween.enabled = true;
		}

		obj.transform.FindChild("Bubble_Info").gameObject.SetActive(true);
	}

	/// <summary>
	/// Opens the option panel only outside the tutorial and only in game state 0; the game stays
	/// paused until the panel or Escape resumes it.
	/// </summary>
	public void Option()
	{
		if (game.tutorialStart == true)
			return;

		if ((int)game.GetGameState() != 0)
			return;
		
		game.GamePause(true);

		option.Open();
	}

	/// <summary>
	/// Layout 1 puts the potion group at x 572 without an active skill or at 506 with one, and auto
	/// at 78. Layout 2 uses 140 and 1060. Other values keep the scene positions. The potion fly-to
	/// positions are then worked out from the result.
	/// </summary>
	public void SetButtonType()
	{
		switch (infomation.ButtonType)
		{
		    case 1:
				if (player.GetActiveSkill() == null)
				{
					btnPotion.localPosition = new Vector3(572f, -650f, 0f);
				}
				else
				{
					btnPotion.localPosition = new Vector3(506f, -650f, 0f);
				}
				
				btnAuto.localPosition = new Vector3(78f, -650f, 0f);
		    	break;
		    case 2:
				btnPotion.localPosition = new Vector3(140f, -650f, 0f);
				btnAuto.localPosition = new Vector3(1060f, -650f, 0f);
		    	break;
		}

		hppotionPos = btnPotion.localPosition + spritehpPotion.localPosition;
		mppotionPos = btnPotion.localPosition + spritempPotion.localPosition;
	}

	/// <summary>
	/// Layout 2 is left alone; layout 1 uses the same two x positions as SetButtonType.
	/// </summary>
	public void SetButtonCenter(bool skill2)
	{
		if (infomation.ButtonType == 2)
			return;
		
		Vector3	pos = btnPotion.localPosition;
		if (skill2 == false)
		{
			pos.x = 572.0f;
			btnPotion.localPosition = pos;
		}
		else
		{
			pos.x = 506.0f;
			btnPotion.localPosition = pos;
		}
	}

	public void GoTitle(bool b)
	{
		if (b)
		{
			SceneManager.Instance.LoadSceneAsync("Title", true, true, 0);
		}
	}

	/// <summary>
	/// LoseBanner waits for this banner to be turned off.
	/// </summary>
	public void TutorialBanner(string title, string text)
	{
		bannerTitle.text = title;
		bannerText.text = text;
		banner.SetActive(true);
	}

	/// <summary>
	/// Enables or disables the option button, which also turns Escape handling on or off.
	/// </summary>
	public void OptionBoxCollider(bool b)
	{
		optionBtnCol.isEnabled = b;
	}

	/// <summary>
	/// Shows the continue panel, enables its button only if the player has enough dia and starts
	/// the countdown.
	/// </summary>
	public void OpenContinue()
	{
		conti.SetActive(true);

		int	contiDia = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.ContinueValue).Value / 1000;
		contiButton.isEnabled = Infomation.shared.Dia >= contiDia;
		
		contiAni.Play("Ani_UI_Scale_Up");
		
		StartCoroutine("Continue");
	}
	
	/// <summary>
	/// After the scale-up finishes, shows 9 down to 0 one second apart (ten seconds in all), then
	/// closes without revival.
	/// </summary>
	IEnumerator Continue()
	{
		contiGageBase.fillAmount = 1.0f;
		contiGageHurry.fillAmount = 1.0f;
		
		while (contiAni.isPlaying)
		{
			yield return null;
		}
		
		int	count = 9;
		
		StartCoroutine("ContinueGageAni", count);

		while(0 <= count)
		{
			contiCount.text = count.ToString();

			yield return new WaitForSeconds(1.0f);

			--count;
		}
		
		StartCoroutine("CloseContinue", false);
	}

	/// <summary>
	/// count is never changed inside the loop, so this runs until CloseContinue or ContinuePlay
	/// stops it. The gauges drain from 1 over count + 1 seconds: 10 s for 9.
	/// </summary>
	IEnumerator ContinueGageAni(int count)
	{
		float	maxCount = count + 1;
		float	nowCount = maxCount;
		
		while (0 < count)
		{
			nowCount -= Time.deltaTime;
			
			contiGageBase.fillAmount = nowCount / maxCount;
			contiGageHurry.fillAmount = nowCount / maxCount;
			
			yield return null;
		}
	}

	/// <summary>
	/// Stops both timers; on revival plays the dia animation and sound first. After the scale-down
	/// it either revives the player or resumes the game and ends the death.
	/// </summary>
	IEnumerator CloseContinue(bool bRevival)
	{
		StopCoroutine("Continue");
		StopCoroutine("ContinueGageAni");

		if (bRevival == true)
		{
			contiDiaUseAni.SetActive(true);

			SoundManager.shared.SFXPlay(contiSound);
			
			Animation	diaUse = contiDiaUseAni.transform.FindChild ("Ani").GetComponent<Animation>();
			while (diaUse.isPlaying == true)
			{
				yield return null;
			}
			
			contiDiaUseAni.SetActive(false);
		}
		
		contiAni.Play("Ani_UI_Scale_Down");
		
		while (contiAni.isPlaying)
		{
			yield return null;
		}
		
		conti.SetActive(false);
		
		if (bRevival == true)
		{
			player.ContinueRevival();
		}
		else
		{
			game.GamePause(false);
			player.DieEnd();
		}
	}

	/// <summary>
	/// Checks the dia again; with too few nothing happens and the countdown keeps running.
	/// </summary>
	public void ContinuePlay()
	{
		int	contiDia = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.ContinueValue).Value / 1000;
		
		if (Infomation.shared.Dia >= contiDia)
		{
			StopCoroutine("ContinueGageAni");
			StopCoroutine("Continue");
			
			Player_ProtocolHandler.SEND_STAGE_REVIVAL();
			StartCoroutine("RecvStageRevival");
		}
	}
	
	/// <summary>
	/// Only Fail shows the error popup; any other state after Wait applies the money change and
	/// closes with revival.
	/// </summary>
	IEnumerator RecvStageRevival()
	{
		while (Player_ProtocolHandler.State == NetworkState.Wait)
		{
			yield return null;
		}

		if (Player_ProtocolHandler.State == NetworkState.Fail)
		{
			PopupManager.instance.PopupSet(PopupType.Button1, data.GetString(100104), Player_ProtocolHandler.errorMsg, true, Infomation.shared.GoTitle);
		}
		else
		{
			infomation.SetMoney(Player_ProtocolHandler.changeMoney, false, false);
			
			StartCoroutine("CloseContinue", true);

			Player_ProtocolHandler.changeMoney = null;
		}
	}
	
	/// <summary>
	/// Closes the panel without revival, as when the countdown runs out.
	/// </summary>
	public void ContinueGiveUp()
	{
		StartCoroutine("CloseContinue", false);
	}

	public void AniHPbar()
	{
		aniHpbar.Play();
	}
	
	/// <summary>
	/// The skill button's position inside the potion group, added to the group's own position.
	/// </summary>
	public Vector3 GetSkillBtnPos ()
	{
		return btnPotion.localPosition + btnSkill1.localPosition;
	}

	/// <summary>
	/// Clearing shared stops later readers of UIManager.shared from reaching this destroyed
	/// component.
	/// </summary>
	void OnDestroy()
	{
		shared = null;
		
		missionClearSound = null;
		missionFailSound = null;

		normalTreasureSound = null;
		rareTreasureSound = null;
		epicTreasureSound = null;
		
		hpBar = null;
		warningHp = null;
		mpBar = null;
		hp = null;
		mp = null;
		gold = null;
		key = null;
		score = null;
		hpNum = null;
		mpNum = null;
		objNavi = null;
		objBoss = null;
		spriteBoss = null;
		spriteGold = null;
		spriteKey = null;
		spritehpPotion = null;
		spritempPotion = null;
		goldTS = null;
		keyTS = null;
		frame = null;
		stage = null;
		alarmHP = null;
		alarmMP = null;
		tsHpPotion = null;
		tsMpPotion = null;
		characterBubble = null;
		stageText = null;
		naviPoint = null;
		naviEnd = null;
		naviGage = null;
		naviTime = null;
		missionIcons = null;
		missionLabels = null;
		missionAni = null;
		missionClear = null;
		missionFail = null;
		startItemIcons = null;
		result = null;
		timeText = null;
		timeAni = null;
		skillCoolTime = null;
		skill2CoolTime = null;
		indicator = null;
		indicator_dummy = null;
		pointMode = null;
		playerBuffIcon = null;
		playerBuffText = null;
		option = null;
		optionBtnCol = null;
		btnPotion = null;
		btnSkill1 = null;
		btnSkill2 = null;
		btnOption = null;
		btnAuto = null;
		missionBubble = null;
		normalGame = null;
		accelGame = null;
		skillTextObj = null;
		skillText = null;
		sfxHP = null;
		treasure = null;
		treasureAnimator = null;
		treasureObject = null;
		treasureText = null;
		treasureGrade2 = null;
		treasureGrade3 = null;
		banner = null;
		bannerTitle = null;
		bannerText = null;
		conti = null;
		contiAni = null;
		contiCount = null;
		contiGageBase = null;
		contiGageHurry = null;
		contiButton = null;
		contiButtonName = null;
		contiButtonDiaNum = null;
		giveupButtonName = null;
		contiDiaUseAni = null;
		skill2Particle = null;
		aniHpbar = null;
		
	}
}
