/*
 * Builds an in-game stage scene from the stage row selected by Infomation.stageID, then times the
 * spawning of monster note groups. Awake instantiates the background and front prefabs, may enable
 * one random color child and one random weather child, and prepares the boss and the pet. Start
 * loads the note list, background music and speed, and spawns the first group. Update then adds
 * scaled frame time to noteTimer and calls StageNote each time the current gap has passed.
 * GamePause shifts startTime so paused time is left out of GetStageTime, and GameEnd runs EndDelay
 * once, which leads to the Title scene for guests and to the result screen otherwise.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using CalsaRo;
using HDWebClientTest.GameContants;

public class Game : MonoBehaviour
{
	/// <summary>
	/// Set in Awake and cleared in OnDestroy, so other components reach the live instance through
	/// it.
	/// </summary>
	public static Game shared = null;
	public Tutorial tutorial = null;
	public GameObject touchDef = null;
	public GameObject petEmotion = null;
	public GameObject objPet = null;

	/// <summary>
	/// Update spawns notes only while (int)state is below 1; EndDelay, GamePause and SetGameState
	/// change it.
	/// </summary>
	private GameState state;
	/// <summary>
	/// Holds the state from before a pause so that unpausing can restore it.
	/// </summary>
	private GameState saveState;
	/// <summary>
	/// Note groups used in order by StageNote, with stageCount as the index of the next group.
	/// </summary>
	private List<StageInfo>	stageNote = null;
	private MonsterControl monster = null;
	private IGStage stageInfo = null;
	private int stageCount = 0;
	/// <summary>
	/// Reference time for GetStageTime; it is pushed forward by paused time and shifted in Update
	/// when lerpGenTime is not 1.
	/// </summary>
	private float startTime;
	private float stageTime;
	private float noteTimer;
	/// <summary>
	/// Delay before the next group, taken from the nextTime of the last node in the group spawned
	/// before.
	/// </summary>
	private float stageNoteTime = 0.0f;
	public int angelComboValue = 0;
	private float pauseStartTime;
	private float pauseTime;
	private float stageSpeed;
	private float deltaTime = 0.0f;
	/// <summary>
	/// Multiplier on note timing, where 1 means real time; accel mode in Start and SetLerpTime
	/// replace it.
	/// </summary>
	private float lerpGenTime = 1.0f;
	/// <summary>
	/// Set at the start of EndDelay so that a second GameEnd call returns early.
	/// </summary>
	private bool gameEnd = false;							
	IGContainer<IGMonster> monsterTable = new IGContainer<IGMonster>();
	public bool tutorialStart = false;
	/// <summary>
	/// True when the loaded level is named "Stage"; Awake, Start and Update then skip all stage
	/// logic.
	/// </summary>
	private bool testStage = false;
	
	bool defense = false;
	
	private Infomation infomation
	{
		get { return Infomation.shared; }
	}

	Animation ani = null;

	void Awake()
	{
		SceneManager.Instance.ParticleResize();
		shared = this;
		
		useGUILayout = false;

        if (Application.loadedLevelName == "Stage")
        {
            testStage = true;
            return;
        }

		ani = gameObject.GetComponent<Animation>();
		transform.FindChild("Character").GetComponent<IngameCharacter>().init();

		GameObject inst = null;

		// Every step below depends on this stage row.
		stageInfo = DataManager.Inst.IGStage.Get(infomation.stageID);

		inst = (GameObject)Instantiate((AssetBundleManager.Instance.GetStage(stageInfo.StagePrefabName) as GameObject));
		inst.name = stageInfo.StagePrefabName;
		inst.transform.parent = transform;
		inst.transform.localPosition = Vector3.zero;
		inst.transform.localScale = Vector3.one;

		// The roll is per mille: Random.Range(0, 1000) gives 0 to 999, so a ColorProb of 250
		// passes 250 times in 1000. The integer Range(1, i+1) then picks a slot number from 1 to i
		// among the first i slots.
		int colorProb = stageInfo.ColorProb;
		int temp;
		int i;
		int j;
		if (colorProb != 0)
		{
			temp = UnityEngine.Random.Range(0, 1000);
			if (temp < colorProb)
			{
				i = 0;
				j = 0;
				if (stageInfo.Color01 != IGTypeSTAGECOLOR.NONE.Key) i++;
				if (stageInfo.Color02 != IGTypeSTAGECOLOR.NONE.Key) i++;
				if (stageInfo.Color03 != IGTypeSTAGECOLOR.NONE.Key) i++;
				if (stageInfo.Color04 != IGTypeSTAGECOLOR.NONE.Key) i++;
				if (stageInfo.Color05 != IGTypeSTAGECOLOR.NONE.Key) i++;
				if (i != 0) j = UnityEngine.Random.Range(1, i+1);
				// Turns the slot number into that slot's color key; if no slot was counted, j
				// stays 0.
				switch (j)
				{
				case 1: j = stageInfo.Color01; break;
				case 2: j = stageInfo.Color02; break;
				case 3: j = stageInfo.Color03; break;
				case 4: j = stageInfo.Color04; break;
				case 5: j = stageInfo.Color05; break;
				}
				// The key is matched against each known color to find the child of BG_COLOR named
				// by its FieldName, and only that child is enabled.
				Transform trans = inst.transform.FindChild("BG_COLOR");
				Transform getTrans = null;
				if (j == IGTypeSTAGECOLOR.COLOR_01.Key) getTrans = trans.FindChild(IGTypeSTAGECOLOR.COLOR_01.FieldName);
				else if (j == IGTypeSTAGECOLOR.COLOR_02.Key) getTrans = trans.FindChild(IGTypeSTAGECOLOR.COLOR_02.FieldName);
				else if (j == IGTypeSTAGECOLOR.COLOR_03.Key) getTrans = trans.FindChild(IGTypeSTAGECOLOR.COLOR_03.FieldName);
				else if (j == IGTypeSTAGECOLOR.COLOR_04.Key) getTrans = trans.FindChild(IGTypeSTAGECOLOR.COLOR_04.FieldName);
				else if (j == IGTypeSTAGECOLOR.COLOR_05.Key) getTrans = trans.FindChild(IGTypeSTAGECOLOR.COLOR_05.FieldName);
				else if (j == IGTypeSTAGECOLOR.COLOR_06.Key) getTrans = trans.FindChild(IGTypeSTAGECOLOR.COLOR_06.FieldName);
				if (getTrans != null) getTrans.gameObject.SetActive(true);
			}
		}
		inst = (GameObject)Instantiate((AssetBundleManager.Instance.GetStage(stageInfo.StageFrontPrefabName) as GameObject));
		inst.name = stageInfo.StageFrontPrefabName;
		inst.transform.parent = transform;
		inst.transform.localPosition = Vector3.zero;
		inst.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);

		// Uses the same per-mille roll and slot pick as the color step, applied to the weather
		// children of BG_front1.
		int weatherProb = stageInfo.WeatherProb;
		if (weatherProb != 0)
		{
			temp = UnityEngine.Random.Range(0, 1000);
			if (temp < weatherProb)
			{
				i = 0;
				j = 0;
				if (stageInfo.WeatherPrefab01 != IGTypeSTAGEWEATHER.NONE.Key) i++;
				if (stageInfo.WeatherPrefab02 != IGTypeSTAGEWEATHER.NONE.Key) i++;
				if (stageInfo.WeatherPrefab03 != IGTypeSTAGEWEATHER.NONE.Key) i++;
				if (stageInfo.WeatherPrefab04 != IGTypeSTAGEWEATHER.NONE.Key) i++;
				if (stageInfo.WeatherPrefab05 != IGTypeSTAGEWEATHER.NONE.Key) i++;
				if (i != 0) j = UnityEngine.Random.Range(1, i+1);
				switch (j)
				{
				case 1: j = stageInfo.WeatherPrefab01; break;
				case 2: j = stageInfo.WeatherPrefab02; break;
				case 3: j = stageInfo.WeatherPrefab03; break;
				case 4: j = stageInfo.WeatherPrefab04; break;
				case 5: j = stageInfo.WeatherPrefab05; break;
				}
				Transform getTrans = null;
				Transform trans = inst.transform.FindChild("BG_front1");
				if (j == IGTypeSTAGEWEATHER.WEATHER_BLIZZARD.Key) getTrans = trans.FindChild(IGTypeSTAGEWEATHER.WEATHER_BLIZZARD.FieldName);
				else if (j == IGTypeSTAGEWEATHER.WEATHER_BREEZE.Key) getTrans = trans.FindChild(IGTypeSTAGEWEATHER.WEATHER_BREEZE.FieldName);
				else if (j == IGTypeSTAGEWEATHER.WEATHER_FIREFLY.Key) getTrans = trans.FindChild(IGTypeSTAGEWEATHER.WEATHER_FIREFLY.FieldName);
				else if (j == IGTypeSTAGEWEATHER.WEATHER_FLOWER.Key) getTrans = trans.FindChild(IGTypeSTAGEWEATHER.WEATHER_FLOWER.FieldName);
				else if (j == IGTypeSTAGEWEATHER.WEATHER_LEAF.Key) getTrans = trans.FindChild(IGTypeSTAGEWEATHER.WEATHER_LEAF.FieldName);
				else if (j == IGTypeSTAGEWEATHER.WEATHER_MAGMADUST.Key) getTrans = trans.FindChild(IGTypeSTAGEWEATHER.WEATHER_MAGMADUST.FieldName);
				else if (j == IGTypeSTAGEWEATHER.WEATHER_RAIN.Key) getTrans = trans.FindChild(IGTypeSTAGEWEATHER.WEATHER_RAIN.FieldName);
				else if (j == IGTypeSTAGEWEATHER.WEATHER_SANDSTORM.Key) getTrans = trans.FindChild(IGTypeSTAGEWEATHER.WEATHER_SANDSTORM.FieldName);
				else if (j == IGTypeSTAGEWEATHER.WEATHER_SNOW.Key) getTrans = trans.FindChild(IGTypeSTAGEWEATHER.WEATHER_SNOW.FieldName);
				if (getTrans != null) getTrans.gameObject.SetActive(true);
			}
		}

		
		monster = MonsterControl.shared;
		// The note file's monster table is used for spawning and as the fallback source for the
		// boss.
		monster.monsterTable = AssetBundleManager.Instance.GetStageMonster(stageInfo.StageNoteFile);
		
		// For boss stages the boss comes from DataManager.IGMonster or, failing that, from the
		// stage's monster table. It is created under MonsterControl, left inactive and stored in
		// monster.boss.
		if (stageInfo.ClearType == IGTypeCLEARTYPE.BOSS.Key || stageInfo.ClearType == IGTypeCLEARTYPE.BOSSTIMEATTACK.Key)
		{
			IGMonster temp2 = DataManager.Inst.IGMonster.Get(stageInfo.BossIndex);
			if (temp2 == null) {
				temp2 = monster.monsterTable.Get(stageInfo.BossIndex);
			}
			
			if (temp2 == null) {
				NGUIDebug.Log("boss monster is null. index = " + stageInfo.BossIndex);
			}
			
			inst = (GameObject)Instantiate((AssetBundleManager.Instance.GetBoss(DataManager.Inst.IGResourcePath.Get(temp2.Monster_Sprite).Path) as GameObject));
			inst.transform.parent = monster.transform;
			
			inst.transform.localPosition = new Vector3(1500, -522, -1);
			inst.transform.localScale = new Vector3(1, 1, 1);
			inst.GetComponent<Boss>().SetBoss(temp2);
			inst.SetActive(false);
			monster.boss = inst;
		}

		// Without pet info, Awake stops here and no pet is set up.
		if(Infomation.shared.petInfo == null)
			return;

		GameObject prefab = AssetBundleManager.Instance.GetPet(Infomation.shared.petInfo.PetResources) as GameObject;
		// The prefab's scale and position are saved and set again after AddChild, so the pet keeps
		// the prefab's layout.
		Vector3 localScale = prefab.transform.localScale;
		Vector3 localPosition =prefab.transform.localPosition;
		Transform baseObj = this.transform.FindChild("Pet");
		objPet = NGUITools.AddChild(baseObj.gameObject, prefab) ;
		Transform petTransform = objPet.transform;
		petTransform.localScale = localScale;
		petTransform.localPosition = localPosition;
		objPet = petTransform.gameObject;
		// petEmotion is moved under the pet's Sprite/PositionEmotion and zeroed so it follows the
		// pet.
		petEmotion.transform.parent = objPet.transform.FindChild(@"Sprite/PositionEmotion");
		petEmotion.transform.localPosition = Vector3.zero;
	}
		
	void Start()
	{
		if (testStage) return;
		// GetAngelDemonAniClip reads its clips from this AniClip child.
		ani = transform.FindChild("AniClip").GetComponent<Animation>();
		this.stageNote = AssetBundleManager.Instance.GetStageNotes(stageInfo.StageNoteFile);
		AudioClip aud = (UnityEngine.AudioClip)AssetBundleManager.Instance.GetInGameBGM(DataManager.Inst.IGResourcePath.Get(stageInfo.StageBGM).Path);
		SoundManager.shared.BGMPlay(aud);	
		
		infomation.KnockbackBuff = false;
		// The global weights are divided by 1000 to get the knockback distances.
		infomation.KnockbackDistanceX = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.KnockbackX).Value / 1000;
		infomation.KnockbackDistanceY = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.KnockbackY).Value / 1000;
		
		if (infomation.bAccel)
		{
			// Example: a SpeedModeRate of 3000 gives a stageSpeed of 3.0, and with a
			// BackgroundMoveSpeed of -1.5, lerpGenTime becomes 2.0.
			stageSpeed = stageInfo.SpeedModeRate / 1000.0f;
			lerpGenTime = (stageSpeed / infomation.BackgroundMoveSpeed) * -1.0f;
		}
		else
			stageSpeed = stageInfo.StageSpeed / 1000.0f;

		this.startTime = Time.time;
		// startTime and stageTime together feed GetStageTime.
		this.stageTime = AssetBundleManager.Instance.GetStageTime(stageInfo.StageNoteFile);
		
		// Spawns the first group at once and sets stageNoteTime for Update.
		StageNote();
		
		// 튜토리얼중 자동모드가 나와야 하는 곳에서 나오게 하는 부분
		if (infomation.tutorialStep == TutorialStep.AutoPlay_Open && infomation.stageID == 10004)  touchDef.SetActive(true);
	}
	
	/// <summary>
	/// In defense-attack stages, hides the smog effects on pets whose AirType is 0, and loads
	/// stageInfo first if it has not been set yet.
	/// </summary>
	public void IdleAnimation()
	{
		if (stageInfo == null) stageInfo = DataManager.Inst.IGStage.Get(infomation.stageID);
		if (stageInfo.ClearType == IGTypeCLEARTYPE.DEFENSEATTACK.Key) {
			if (infomation.petInfo.AirType == 0) {
				objPet.transform.FindChild("Sprite/Effect_Front/Smog_Front").gameObject.SetActive(false);
				objPet.transform.FindChild("Sprite/Effect_Front/Smog_Back").gameObject.SetActive(false);
			}
		}
	}

	/// <summary>
	/// Returns progress in per mille, capped at 1000: 30 s elapsed in a 60 s stage gives 500.
	/// </summary>
	public int GetStageTime()
	{
		float curTime = Time.time;
		int gameTime = (int)(((curTime - startTime) / stageTime) * 1000.0f);
		
		if (gameTime > 1000) gameTime = 1000;
		return gameTime;
	}

	void Update()
	{
		if (testStage) return;
		// Sits before the state check, so the touch effect plays even while paused or ended.
		if (Input.GetMouseButtonDown(0)) {
			UIEffect.shared.EffectPlay(UIEffectType.Touch);
		}
		if ((int)state >= 1) return;
		
		deltaTime = Time.deltaTime;
		
		// With lerpGenTime at 2, startTime moves back by deltaTime each frame, so GetStageTime
		// runs at double speed; at 1 it is unchanged.
		startTime -= (lerpGenTime-1.0f) * deltaTime;
		noteTimer += deltaTime * lerpGenTime;
		
		if (!Player.shared.bRevival && stageNoteTime <= noteTimer && stageCount < stageNote.Count)
		{		
			// Subtracting rather than resetting keeps the overshoot: with a gap of 0.5 and a timer
			// of 0.53, 0.03 carries over.
			noteTimer -= stageNoteTime;
			StageNote();
		}
	}
	
	/// <summary>
	/// Calls MonsterGen for each node of the current group and leaves stageNoteTime at the last
	/// node's nextTime. stageCount must be in range; Update checks this before calling.
	/// </summary>
	private void StageNote()
	{
		int count = stageNote[stageCount].node.Count;
		for (int i=0; i<count; i++)
		{
			monster.MonsterGen(stageNote[stageCount].node[i].spawnIndex, stageNote[stageCount].node[i].prob);
			stageNoteTime = stageNote[stageCount].node[i].nextTime;
		}
		stageCount++;
	}

    public void GameEnd(bool victory, GameEndState endState)
    {
		if (gameEnd) return;
		NGUIDebug.Log("Game GameEnd      " + gameEnd);
		transform.FindChild("FX_front").gameObject.SetActive(false);
		StartCoroutine(EndDelay(victory, endState));
	}

	/// <summary>
	/// gameEnd is set before the 2-second wait, so any GameEnd call during the wait returns early.
	/// </summary>
	IEnumerator EndDelay(bool victory, GameEndState endState)
	{
		NGUIDebug.Log("Game EndDelay");
		gameEnd = true;
		state = GameState.EndMotion;
		yield return new WaitForSeconds(2.0f);
		if (infomation.guestLogin)
		{
			infomation.guestLogin = false;
			infomation.stageID = 0;
			SceneManager.Instance.LoadSceneAsync("Title");
		}
		else
		{
			angelComboValue = 0;
			state = GameState.End;
			UIManager.shared.Result(victory, endState);
		}
    }

    /// <summary>
    /// Pausing records the time and the prior state only once. Unpausing adds the paused time to
    /// startTime, with a pauseStartTime of 0 meaning none was recorded. The monster angel speed is
    /// updated in both cases.
    /// </summary>
    public void GamePause(bool b)
    {
        if (b)
        {
			if (state != GameState.Pause)
			{
				pauseStartTime = Time.time;
				saveState = state;
				state = GameState.Pause;
			}
        }
        else
        {
			if (state == GameState.Pause)
			{
				if (pauseStartTime != 0)
				{
					pauseTime = Time.time - pauseStartTime;
					startTime += pauseTime;
					pauseStartTime = 0;
				}
			state = saveState;
			}
        }

		monster.SetAngelSpeed(b);
    }

    public void TutorialStart()
    {
		tutorialStart = true;
		tutorial.TutorialStart();
    }

    public void TutorialEnd()
    {
        GamePause(false);
		tutorialStart = false;
    }

    public void TutorialBanner()
    {
		tutorial.Banner();
    }

    public void SetGameState(GameState setState)
    {
        state = setState;
    }

    /// <summary>
    /// true starts StageGiveUp by name; false simply resumes play.
    /// </summary>
    public void GoMain(bool b)
    {
        if (b)
        {
            StartCoroutine("StageGiveUp");
        }
        else
        {
            GamePause(false);
        }
    }

    /// <summary>
    /// Sends the give-up request and checks each frame until the network state leaves Wait, then
    /// clears the purchase flag and start items and loads Main.
    /// </summary>
    IEnumerator StageGiveUp()
    {
		UIManager.shared.TutorialStepReset();
        Player_ProtocolHandler.SEND_STAGE_GIVE_UP(Infomation.shared.stageID);

        while (Player_ProtocolHandler.State == NetworkState.Wait)
        {
            yield return null;
        }

        infomation.buyInduced = false;
        infomation.startItemList.Clear();
		SceneManager.Instance.LoadSceneAsync("Main", true, true, 2);
    }

    /// <summary>
    /// Affects both note timing and GetStageTime, because Update uses lerpGenTime for both.
    /// </summary>
    public void SetLerpTime(float lerpTime)
    {
		lerpGenTime = lerpTime;
    }

    public float GetStageSpeed()
    {
        return stageSpeed;
    }

    public GameState GetGameState()
    {
        return state;
    }

    public bool GetGameEnd()
    {
        return gameEnd;
    }
	
	public AnimationClip GetAngelDemonAniClip(string pathName)
	{
		AnimationClip clip = ani.GetClip(pathName);
		
		// The comparison goes through UnityEngine.Object, so Unity's own equality decides what
		// counts as null.
		if ((UnityEngine.Object)clip == (UnityEngine.Object)null)
		{
			return null;
		}
		
		return clip;
	}
	
	void OnDestroy()
	{
		// Clearing the static field keeps other code from reaching a destroyed instance through
		// Game.shared.
		shared = null;
		tutorial = null;
		touchDef = null;
		petEmotion = null;
		objPet = null;
	}
}
