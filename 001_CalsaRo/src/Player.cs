using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using CalsaRo;
using ProtoDataModel;

/// <summary>
/// The hero of a stage, added to the character model by IngameCharacter. It holds the hero's stats
/// (PlayerInfo: Infomation's stats, the character level row and the pet level row added up), HP and
/// MP, keys, gold and points of the stage, the stage's mission values, the skills and the timed
/// buffs and debuffs the skill effects put on it.
/// Monsters hit the hero through PlayerSkill (their attack skill) and SkillAction (their passive
/// skills); the hero's effects reach it through the XxxControl methods, each taking the effect's
/// flat value, its ratio (already divided by 1000) and its duration in seconds.
/// </summary>
public class Player : MonoBehaviour
{
	public static Player shared = null;

	public AudioClip attackSound;
	public AudioClip criticalSound;

	// Indexes of the monster kinds in the Dmg and HitDmg arrays.
	const int MONSTER = 0, BOSS = 1, OBJECT = 2, WALL = 3, DEMON = 4;

	delegate void Control(EffectType type, int value, float valueRatio, float duration, BuffType buffType, int strIndex, int buffIcon);

	/// <summary>
	/// A buff or debuff that is running; undo puts the stat back, once.
	/// </summary>
	class RunningBuff
	{
		public BuffType type;
		public System.Action undo;
		public bool done;
	}

	private PlayerInfo info;
	private float hp;
	private float mp;

	private IGSkill touchSkill;
	private IGSkill skill;
	private IGSkill baseSkill;
	private IGSkill activeSkill;
	private bool skillCool = false;
	private bool skill2Cool = false;
	private int skillDisable = 0;
	private float skillRadius = 1f;

	private int key = 0;
	private int gold = 0;
	private int point = 0;

	private List<int> missionKey = new List<int>();
	private int[] missionValue = new int[0];

	private int[] dmgValue = new int[5];
	private float[] dmgRatio = new float[5];
	private int[] hitDmgValue = new int[5];
	private float[] hitDmgRatio = new float[5];
	private int hitPDmg = 0;
	private float hitPDmgRatio = 0f;
	private int hpDrainValue = 0;
	private float hpDrainRatio = 0f;
	private int mpDrainValue = 0;
	private float mpDrainRatio = 0f;
	private int mpSpendValue = 0;
	private float mpSpendRatio = 0f;
	private int hpPotionValue = 0;
	private float hpPotionRatio = 0f;
	private int mpPotionValue = 0;
	private float mpPotionRatio = 0f;
	private int comboPointValue = 0;
	private float comboPointRatio = 0f;
	private int shield = 0;
	private int patkImmune = 0;
	private int ignoreDebuff = 0;
	private float stageSpeed = 1f;
	private bool bScale = false;

	private List<RunningBuff> buffs = new List<RunningBuff>();
	private Dictionary<EffectType, Control> controls;
	private Dictionary<EffectType, Control> targetControls;

	private int killCombo = 0;
	private float lastKillTime = -100f;
	private int airCombo = 0;
	private float lastAirTime = -100f;
	private bool revivalItem = false;
	private float regenTime = 0f;
	private float passiveTime = 0f;
	private int passiveTimeCount = 0;
	private float emotionTimer = 0f;
	private List<GameObject> contacts = new List<GameObject>();
	private List<Collider> sweeps = new List<Collider>(); // skills' effects the next physics step sweeps

	private DataManager data;
	private IGContainer<IGGlobalWeight> globalWeight;
	private Animator animator;

	public bool bAuto { get; set; }
	public bool bMissionAuto { get; set; }
	public bool endbox { get; set; }
	public bool bDie { get; private set; }
	public bool bRevival { get; private set; }

	public int DmgMonsterValue { get { return dmgValue[MONSTER]; } }
	public float DmgMonsterValueRatio { get { return dmgRatio[MONSTER]; } }
	public int DmgBossValue { get { return dmgValue[BOSS]; } }
	public float DmgBossValueRatio { get { return dmgRatio[BOSS]; } }
	public int DmgObjectValue { get { return dmgValue[OBJECT]; } }
	public float DmgObjectValueRatio { get { return dmgRatio[OBJECT]; } }
	public int DmgWallValue { get { return dmgValue[WALL]; } }
	public float DmgWallValueRatio { get { return dmgRatio[WALL]; } }
	public int DmgDemonValue { get { return dmgValue[DEMON]; } }
	public float DmgDemonValueRatio { get { return dmgRatio[DEMON]; } }

	/// <summary>
	/// The x where the hero's front is; a boss walks up to it.
	/// </summary>
	public float frontPosX { get { return transform.localPosition.x; } }

	void Awake()
	{
		shared = this;
		data = DataManager.Inst;
		globalWeight = data.IGGlobalWeight;
		animator = GetComponentInChildren<Animator>();

		controls = new Dictionary<EffectType, Control>
		{
			{ EffectType.patkcontrol, PAtkControl }, { EffectType.matkcontrol, MAtkcontrol }, { EffectType.pdefcontrol, PDefcontrol },
			{ EffectType.criticalcontrol, CriticalControl }, { EffectType.dodgecontrol, DodgeControl }, { EffectType.knockbackcontrol, KnockbackControl },
			{ EffectType.pdmgcontrol, PDmgControl }, { EffectType.mdmgcontrol, MdmgControl }, { EffectType.tdmgcontrol, TdmgControl },
			{ EffectType.criticaldmgcontrol, CriticalDmgControl }, { EffectType.hitpdmgcontrol, HitPdmgcontrol }, { EffectType.patkimmune, PatkImmune },
			{ EffectType.maxhpcontrol, MaxHPcontrol }, { EffectType.maxmpcontrol, MaxMPcontrol }, { EffectType.mpspendcontrol, MPspendControl },
			{ EffectType.shield, ShieldControl }, { EffectType.hppotionrecoverycontrol, HPpotionRecoveryControl }, { EffectType.mppotionrecoverycontrol, MPpotionRecoveryControl },
			{ EffectType.hpdrain, HPdrainControl }, { EffectType.mpdrain, MPdrainControl }, { EffectType.speedcontrol, SpeedControl },
			{ EffectType.scalecontrol, ScaleControl }, { EffectType.skillradiuscontrol, SkillRadiusControl }, { EffectType.combopointcontrol, ComboPointControl },
			{ EffectType.hpregencontrol, HpRegenControl }, { EffectType.mpregencontrol, MpRegenControl },
			{ EffectType.dmgcontrolmonster, DmgMonsterControl }, { EffectType.dmgcontrolboss, DmgBossControl }, { EffectType.dmgcontrolobject, DmgObjectControl },
			{ EffectType.dmgcontrolwall, DmgWallControl }, { EffectType.dmgcontroldemon, DmgDemonControl },
			{ EffectType.hitdmgcontrolmonster, HitDmgControlMonster }, { EffectType.hitdmgcontrolboss, HitDmgControlBoss }, { EffectType.hitdmgcontrolobject, HitDmgControlObject },
			{ EffectType.hitdmgcontrolwall, HitDmgControlWall }, { EffectType.hitdmgcontroldemon, HitDmgControlDemon },
			{ EffectType.ignoreDebuff, IgnoreDebuff }, { EffectType.AllIgnoreDebuff, AllIgnoreDebuff },
		};
		// A monster's "target" effects work on the hero.
		targetControls = new Dictionary<EffectType, Control>
		{
			{ EffectType.targetpatkcontrol, PAtkControl }, { EffectType.targetmatkcontrol, MAtkcontrol }, { EffectType.targetpdefcontrol, PDefcontrol },
			{ EffectType.targetcriticalcontrol, CriticalControl }, { EffectType.targethitpdmgcontrol, HitPdmgcontrol }, { EffectType.targetpdmgcontrol, PDmgControl },
			{ EffectType.targetmdmgcontrol, MdmgControl }, { EffectType.targetcriticaldmgcontrol, CriticalDmgControl }, { EffectType.targetmpspendcontrol, MPspendControl },
			{ EffectType.targetspeedcontrol, SpeedControl }, { EffectType.targetscalecontrol, ScaleControl }, { EffectType.targetskillradiuscontrol, SkillRadiusControl },
		};

		SetPlayerInfo();
		SetMission();
	}

	/// <summary>
	/// Waits one frame so the HUD has set itself up, then shows HP, MP and the skill buttons.
	/// </summary>
	IEnumerator Start()
	{
		yield return null;

		UIManager ui = UIManager.shared;
		ui.SetHp(info.hpMax);
		ui.SetMp(info.mpMax);
		ui.KeyRefresh(key);
		if (activeSkill != null)
		{
			ui.SetSkill2(activeSkill);
		}
		ui.SetButtonCenter(activeSkill != null);
	}

	void SetPlayerInfo()
	{
		Infomation infomation = Infomation.shared;
		IGCharacterLevel chaLevel = data.GetCharacterLevel(infomation.chaInfo.Index, infomation.GetSelectCharacterLv());
		IGPetLevel petLevel = null;
		if (infomation.petInfo != null)
		{
			petLevel = data.GetPetLevel(infomation.petInfo.Index, infomation.GetSelectPetLv());
		}

		info.hpMax = infomation.HP + chaLevel.HP;
		info.mpMax = infomation.MP + chaLevel.MP;
		info.patk = infomation.patk + chaLevel.PAtk;
		info.matk = infomation.matk + chaLevel.MAtk;
		info.pdef = infomation.PDef + chaLevel.PDef;
		info.cri = infomation.Critical + chaLevel.Crit;
		info.dodge = infomation.Dodge + chaLevel.Dodge;
		info.knockBack = infomation.Knockback;
		info.hpRegen = infomation.HpRegen;
		info.mpRegen = infomation.MpRegen;
		info.atk_skill = chaLevel.Atk_Skill;
		info.touch_skill = chaLevel.Touch_Skill;
		info.active_skill1 = chaLevel.Active_Skill1;
		info.active_skill2 = chaLevel.Active_Skill2;
		info.passive_skill1 = chaLevel.Passive_Skill1;
		if (petLevel != null)
		{
			info.hpMax += petLevel.HP;
			info.mpMax += petLevel.MP;
			info.patk += petLevel.PAtk;
			info.matk += petLevel.MAtk;
			info.pdef += petLevel.PDef;
			info.cri += petLevel.Critical;
			info.dodge += petLevel.Dodge;
			info.passive_skill2 = petLevel.Skill1;
			info.passive_skill3 = petLevel.Skill2;
		}

		touchSkill = data.IGSkill.Get(info.touch_skill);
		baseSkill = data.IGSkill.Get(info.active_skill1);
		skill = baseSkill;
		activeSkill = data.IGSkill.Get(info.active_skill2);
		info.skillMp = baseSkill == null ? 0 : baseSkill.NeedMP;

		hp = info.hpMax;
		mp = info.mpMax;

		IGStage stage = data.IGStage.Get(infomation.stageID);
		key = stage.StartKey;
		if (infomation.startItemList.Contains(IGTypeUSEITEM.STARTITEMKEY.Key))
		{
			key += stage.StartItemKey;
		}
		revivalItem = infomation.startItemList.Contains(IGTypeUSEITEM.STARTITEMREVIVAL.Key);
	}

	/// <summary>
	/// The missions of the stage not achieved yet, in the order the HUD lists them (3 down to 1, or
	/// 6 down to 4 in the fast mode), so GetMissionValue lines up with the HUD's mission icons.
	/// </summary>
	void SetMission()
	{
		Infomation infomation = Infomation.shared;
		IGMission mission = infomation.GetStageMission();
		PD_Stage stage = infomation.GetStageInfo();
		int[] conditions = { mission.MissionCondition1, mission.MissionCondition2, mission.MissionCondition3, mission.MissionCondition4, mission.MissionCondition5, mission.MissionCondition6 };
		int first = infomation.bAccel ? 6 : 3;

		missionKey.Clear();
		for (int i = first; first - 3 < i; --i)
		{
			if (stage.StageMission.Contains((sbyte)i) == false)
			{
				missionKey.Add(conditions[i - 1]);
			}
		}
		missionValue = new int[missionKey.Count];

		int[] startItems = { IGTypeUSEITEM.STARTITEMSHIELD.Key, IGTypeUSEITEM.STARTITEMBUFF.Key, IGTypeUSEITEM.STARTITEMPOTION.Key, IGTypeUSEITEM.STARTITEMKEY.Key, IGTypeUSEITEM.STARTITEMANGEL.Key, IGTypeUSEITEM.STARTITEMREVIVAL.Key };
		int[] startMissions = { IGTypeMISSIONCONDITIONTYPE.STARTITEMSHIELDUSE.Key, IGTypeMISSIONCONDITIONTYPE.STARTITEMBUFFUSE.Key, IGTypeMISSIONCONDITIONTYPE.STARTITEMPOTIONUSE.Key, IGTypeMISSIONCONDITIONTYPE.STARTITEMKEYUSE.Key, IGTypeMISSIONCONDITIONTYPE.STARTITEMANGELUSE.Key, IGTypeMISSIONCONDITIONTYPE.STARTITEMREVIVALUSE.Key };
		for (int i = 0; i < missionKey.Count; i++)
		{
			if (missionKey[i] == IGTypeMISSIONCONDITIONTYPE.CHARACTEREQUIP.Key)
			{
				missionValue[i] = GetCharacterIndex();
			}
			for (int j = 0; j < startItems.Length; j++)
			{
				if (missionKey[i] == startMissions[j] && infomation.startItemList.Contains(startItems[j]))
				{
					missionValue[i] = 1;
				}
			}
		}
	}

	void Update()
	{
		Game game = Game.shared;
		if (game == null || game.GetGameState() != GameState.Processed || bDie)
		{
			return;
		}

		float deltaTime = Time.deltaTime;

		if (Input.GetMouseButtonDown(0))
		{
			TouchFront();
		}

		// HP and MP come back by their regen every whole second.
		regenTime += deltaTime;
		if (1f <= regenTime)
		{
			regenTime -= 1f;
			if (hp < info.hpMax || mp < info.mpMax)
			{
				hp = Mathf.Min(info.hpMax, hp + info.hpRegen);
				mp = Mathf.Min(info.mpMax, mp + info.mpRegen);
				UIManager.shared.HpRefresh((int)hp);
				UIManager.shared.MpRefresh(mp);
			}
		}

		// The HP, MP and timed passives are looked at once a second, as a monster's are.
		passiveTime += deltaTime;
		if (1f <= passiveTime)
		{
			passiveTime -= 1f;
			SchedulePassiveCheck();
		}

		emotionTimer -= deltaTime;

		if (bAuto)
		{
			AutoPlay();
		}
	}

	/// <summary>
	/// Auto play drinks a potion when HP is under half or MP is short of a skill, and uses the
	/// skills as soon as they are ready.
	/// </summary>
	void AutoPlay()
	{
		UIManager ui = UIManager.shared;
		if (hp < info.hpMax * 0.5f && 0 < ui.GetHpPotion())
		{
			ui.HpPotion();
		}
		if (mp < GetSkillMp() && 0 < ui.GetMpPotion())
		{
			ui.MpPotion();
		}
		if (!skillCool && GetSkillMp() <= mp && skillDisable == 0)
		{
			Skill();
		}
		if (activeSkill != null && !skill2Cool && skillDisable == 0)
		{
			Skill2();
		}
	}

	// ----------------------------------- Touches and contact

	/// <summary>
	/// A touch on the field lands on the monster in front of the hero: its Touch, as its collider
	/// (MonsterCollision, BossCollision for the boss) hands it on, when it would take one (GetTouch).
	/// </summary>
	void TouchFront()
	{
		Monster front = MonsterControl.shared.GetFrontMonster();
		if (front == null || !front.GetTouch())
			return;
		Boss boss = front as Boss;
		if (boss != null)
			boss.Touch();
		else
			front.Touch();
	}

	/// <summary>
	/// The hero's trigger (its collider, tagged "Player"). There is no physics engine here, so what has come up to
	/// the hero (a monster's collider, a coin, a demon) gets OnTriggerEnter, then OnTriggerStay each frame while it
	/// stays there, as the physics would send them.
	/// </summary>
	void Contact()
	{
		Collider body = GetComponent<BoxCollider>();
		float front = FieldX(transform);
		List<GameObject> now = new List<GameObject>();
		foreach (GameObject other in Triggers())
		{
			if (front < FieldX(other.transform))
				continue;
			now.Add(other);
			other.SendMessage(contacts.Contains(other) ? "OnTriggerStay" : "OnTriggerEnter", body, SendMessageOptions.DontRequireReceiver);
		}
		contacts = now;
	}

	/// <summary>
	/// The physics step, which comes after the Start of what came up on the field since the last one: the skills'
	/// effects that came up sweep the field, and the hero's trigger meets what has come up to it.
	/// </summary>
	void FixedUpdate()
	{
		foreach (Collider effect in sweeps.ToArray())
			Sweep(effect);
		sweeps.Clear();
		Game game = Game.shared;
		if (game != null && game.GetGameState() == GameState.Processed && !bDie)
			Contact();
	}

	/// <summary>
	/// A skill's effect sweeps the field ahead of the hero: what is there gets its collider (tagged "skill" or
	/// "ActiveSkill") once.
	/// </summary>
	void Sweep(Collider effect)
	{
		float front = FieldX(transform);
		foreach (GameObject other in Triggers())
		{
			float x = FieldX(other.transform);
			if (front <= x && x <= Screen.width)
				other.SendMessage("OnTriggerEnter", effect, SendMessageOptions.DontRequireReceiver);
		}
	}

	/// <summary>
	/// The objects on the field whose scripts take trigger messages, with their collider on.
	/// </summary>
	List<GameObject> Triggers()
	{
		List<GameObject> found = new List<GameObject>();
		foreach (System.Type type in new[] { typeof(MonsterCollision), typeof(BossCollision), typeof(Coin), typeof(Angel_Demon) })
		{
			foreach (Component c in FindObjectsOfType(type))
			{
				Collider col = c.GetComponent<Collider>();
				if (col == null || col.enabled)
					found.Add(c.gameObject);
			}
		}
		return found;
	}

	/// <summary>
	/// The x of a transform on the field (MonsterControl's frame, where monsters come in at Screen.width).
	/// </summary>
	float FieldX(Transform t)
	{
		Transform field = MonsterControl.shared.transform;
		return (t.position.x - field.position.x) / field.lossyScale.x;
	}

	// ----------------------------------- Info

	public PlayerInfo GetPlayerInfo()
	{
		return info;
	}

	public IGSkill GetTouchInfo()
	{
		return touchSkill;
	}

	/// <summary>
	/// The skill of the first skill button (a skillchange effect may have swapped it).
	/// </summary>
	public IGSkill GetSkillInfo()
	{
		return skill;
	}

	/// <summary>
	/// The skill of the second skill button, or null for a character that has none.
	/// </summary>
	public IGSkill GetActiveSkill()
	{
		return activeSkill;
	}

	public bool GetPlayerDie()
	{
		return bDie;
	}

	public int GetCharacterIndex()
	{
		return Infomation.shared.chaInfo.Index;
	}

	public int GetGold()
	{
		return gold;
	}

	public Vector3 GetCenterPos()
	{
		return transform.localPosition;
	}

	public List<int> GetMissionKey()
	{
		return missionKey;
	}

	public int[] GetMissionValue()
	{
		return missionValue;
	}

	// ----------------------------------- Missions, keys, gold, points

	/// <summary>
	/// Counts toward the stage's missions of that condition. Remaining counts, totals and the hero
	/// worn are set to the value given, combos keep their best, auto use is a flag, and everything
	/// else adds the value up.
	/// </summary>
	public void AddMission(int condition, int value)
	{
		bool found = false;
		for (int i = 0; i < missionKey.Count; i++)
		{
			if (missionKey[i] != condition)
				continue;

			found = true;
			if (condition == IGTypeMISSIONCONDITIONTYPE.NOAUTOUSE.Key)
			{
				missionValue[i] = bMissionAuto ? 1 : 0;
			}
			else if (condition == IGTypeMISSIONCONDITIONTYPE.ANGELCOMBO.Key
				|| condition == IGTypeMISSIONCONDITIONTYPE.KNOCKBACKCOMBO.Key
				|| condition == IGTypeMISSIONCONDITIONTYPE.MONSTERKILLCOMBO.Key)
			{
				missionValue[i] = Mathf.Max(missionValue[i], value);
			}
			else if (condition == IGTypeMISSIONCONDITIONTYPE.KEYREMAINUP.Key || condition == IGTypeMISSIONCONDITIONTYPE.KEYREMAINDOWN.Key
				|| condition == IGTypeMISSIONCONDITIONTYPE.HPPOTIONREMAINUP.Key || condition == IGTypeMISSIONCONDITIONTYPE.HPPOTIONREMAINDOWN.Key
				|| condition == IGTypeMISSIONCONDITIONTYPE.MPPOTIONREMAINUP.Key || condition == IGTypeMISSIONCONDITIONTYPE.MPPOTIONREMAINDOWN.Key
				|| condition == IGTypeMISSIONCONDITIONTYPE.POINT.Key || condition == IGTypeMISSIONCONDITIONTYPE.POINTGETTIMEOUT.Key
				|| condition == IGTypeMISSIONCONDITIONTYPE.GOLDUP.Key || condition == IGTypeMISSIONCONDITIONTYPE.CHARACTEREQUIP.Key)
			{
				missionValue[i] = value;
			}
			else
			{
				missionValue[i] += value;
			}
		}

		if (found && UIManager.shared != null)
		{
			UIManager.shared.MissionIcon(condition, missionValue, false);
		}
	}

	public void AddKey(int num)
	{
		key += num;
		UIManager.shared.KeyRefresh(key);
	}

	public void MinusKey(int num)
	{
		key = Mathf.Max(0, key - num);
		UIManager.shared.KeyRefresh(key);
	}

	/// <summary>
	/// Opens a chest with num keys: false, and nothing spent, when the hero has fewer.
	/// </summary>
	public bool useKey(int num)
	{
		if (key < num)
		{
			return false;
		}
		key -= num;
		UIManager.shared.KeyRefresh(key);
		AddMission(IGTypeMISSIONCONDITIONTYPE.BOXOPENUP.Key, 1);
		AddMission(IGTypeMISSIONCONDITIONTYPE.BOXOPENDOWN.Key, 1);
		PassiveCheck(IGTypeSKILLUSETYPE.OPENCHEST.Key);
		return true;
	}

	public void AddGold(int num)
	{
		gold += num;
		UIManager.shared.GoldRefresh(gold);
		AddMission(IGTypeMISSIONCONDITIONTYPE.GOLDUP.Key, gold);
	}

	public void AddPoint(int num)
	{
		point += num;
		UIManager.shared.PointRefresh(point);
		AddMission(IGTypeMISSIONCONDITIONTYPE.POINT.Key, point);
		AddMission(IGTypeMISSIONCONDITIONTYPE.POINTGETTIMEOUT.Key, point);
	}

	// ----------------------------------- Combos

	/// <summary>
	/// Kills less than KillComboThreshold seconds apart (global weight 22) make a combo; from the
	/// second kill on each adds KillComboPoint points (weight 21) and any combo point buff.
	/// </summary>
	public void MonsterKillCombo()
	{
		float threshold = globalWeight.Get((int)GlobalWeightKey.KillComboThreshold).Value / 1000f;
		if (threshold < Time.time - lastKillTime)
		{
			killCombo = 0;
		}
		lastKillTime = Time.time;
		killCombo++;
		if (killCombo < 2)
			return;

		AddPoint(ComboPoint(globalWeight.Get((int)GlobalWeightKey.KillComboPoint).Value / 1000));
		AddMission(IGTypeMISSIONCONDITIONTYPE.MONSTERKILLCOMBO.Key, killCombo);
		UIEffect.shared.EffectPlay(UIEffectType.MonsterKillComboLabel, killCombo.ToString());
		Emotion(EmotionType.C_KillCombo, killCombo);
	}

	/// <summary>
	/// Touches on monsters in the air, each within the knockback time of the one before, make an
	/// air combo; from AircomboThreshold touches on (weight 24) each adds AirComboPoint (weight 23).
	/// </summary>
	public void MonsterKnockbackCombo()
	{
		if (Infomation.shared.KnockbackTime < Time.time - lastAirTime)
		{
			airCombo = 0;
		}
		lastAirTime = Time.time;
		airCombo++;
		AddMission(IGTypeMISSIONCONDITIONTYPE.KNOCKBACKCOMBO.Key, airCombo);
		if (airCombo < globalWeight.Get((int)GlobalWeightKey.AircomboThreshold).Value / 1000)
			return;

		AddPoint(ComboPoint(globalWeight.Get((int)GlobalWeightKey.AirComboPoint).Value / 1000));
		UIEffect.shared.EffectPlay(UIEffectType.AirCombo, airCombo.ToString());
		Emotion(EmotionType.C_AirCombo, airCombo);
	}

	int ComboPoint(int basePoint)
	{
		return (int)(basePoint + basePoint * comboPointRatio + comboPointValue);
	}

	// ----------------------------------- HP and MP

	/// <summary>
	/// A share of max HP plus a flat amount; a negative amount hurts.
	/// </summary>
	public void HPcontrol(int value, float valueRatio)
	{
		SetHP(hp + info.hpMax * valueRatio + value);
	}

	public void MPcontrol(int value, float valueRatio)
	{
		SetMP(mp + info.mpMax * valueRatio + value);
	}

	/// <summary>
	/// While a drain buff runs, a hit the hero lands gives back part of its damage as HP.
	/// </summary>
	public void HPdrain(int damage)
	{
		if (hpDrainValue == 0 && hpDrainRatio == 0f)
			return;
		SetHP(hp + damage * hpDrainRatio + hpDrainValue);
	}

	public void MPdrain(int damage)
	{
		if (mpDrainValue == 0 && mpDrainRatio == 0f)
			return;
		SetMP(mp + damage * mpDrainRatio + mpDrainValue);
	}

	/// <summary>
	/// True while a potion would do nothing: HP full, or the hero dead.
	/// </summary>
	public bool HpCheck()
	{
		return bDie || info.hpMax <= hp;
	}

	public bool MpCheck()
	{
		return bDie || info.mpMax <= mp;
	}

	/// <summary>
	/// A potion gives back HppotionRecovery of max HP (global weight 12, in thousandths) and any
	/// potion buff; the HP it leaves is returned for the HUD.
	/// </summary>
	public int HpPotion()
	{
		float recovery = info.hpMax * globalWeight.Get((int)GlobalWeightKey.HppotionRecovery).Value / 1000f;
		hp = Mathf.Min(info.hpMax, hp + recovery + recovery * hpPotionRatio + hpPotionValue);
		AddMission(IGTypeMISSIONCONDITIONTYPE.HPPOTIONUSEUP.Key, 1);
		AddMission(IGTypeMISSIONCONDITIONTYPE.HPPOTIONUSEDOWN.Key, 1);
		PassiveCheck(IGTypeSKILLUSETYPE.USEHPPOTION.Key);
		FXManager.shared.EffectPlay(FXType.HpPosion, Vector3.zero);
		return (int)hp;
	}

	public int MpPotion()
	{
		float recovery = info.mpMax * globalWeight.Get((int)GlobalWeightKey.MppotionRecovery).Value / 1000f;
		mp = Mathf.Min(info.mpMax, mp + recovery + recovery * mpPotionRatio + mpPotionValue);
		AddMission(IGTypeMISSIONCONDITIONTYPE.MPPOTIONUSEUP.Key, 1);
		AddMission(IGTypeMISSIONCONDITIONTYPE.MPPOTIONUSEDOWN.Key, 1);
		PassiveCheck(IGTypeSKILLUSETYPE.USEMPPOTION.Key);
		FXManager.shared.EffectPlay(FXType.MpPosion, Vector3.zero);
		return (int)mp;
	}

	/// <summary>
	/// A bomb the hero touched goes off on it: a flat amount and a share of max HP.
	/// </summary>
	public void B_Damage(int value, float valueRatio)
	{
		Hurt(value + info.hpMax * valueRatio);
	}

	void SetHP(float value)
	{
		hp = Mathf.Clamp(value, 0f, info.hpMax);
		UIManager.shared.HpRefresh((int)hp);
		if (hp <= 0f)
		{
			Die();
		}
	}

	void SetMP(float value)
	{
		mp = Mathf.Clamp(value, 0f, info.mpMax);
		UIManager.shared.MpRefresh(mp);
	}

	/// <summary>
	/// Damage after defence: the shield takes it first and only what is left lowers HP.
	/// </summary>
	void Hurt(float damage)
	{
		if (bDie || bRevival)
			return;

		shield -= (int)damage;
		if (0 <= shield)
		{
			return;
		}
		damage = -shield;
		shield = 0;
		ShieldObject(false);

		SetHP(hp - damage);
		UIManager.shared.AniHPbar();
		Emotion(EmotionType.C_CharacterHp);
		Hit();
	}

	// ----------------------------------- Monster attacks

	/// <summary>
	/// A monster ran into the hero: its attack skill works on the hero. True when the hero is dead
	/// after it, so the hero's own hit back is not made.
	/// </summary>
	public bool PlayerSkill(Monster monster)
	{
		IGMonster monsterInfo = monster.GetMonsterInfo();
		MonsterSkill(monsterInfo, data.IGSkill.Get(monsterInfo.Atk_Skill), monster, null);
		return bDie;
	}

	public bool PlayerSkill(Angel_Demon demon)
	{
		IGMonster monsterInfo = demon.GetMonsterInfo();
		MonsterSkill(monsterInfo, data.IGSkill.Get(monsterInfo.Atk_Skill), null, demon);
		return bDie;
	}

	/// <summary>
	/// A trap chest that was opened.
	/// </summary>
	public bool PlayerSkill(IGMonster monsterInfo)
	{
		MonsterSkill(monsterInfo, data.IGSkill.Get(monsterInfo.Atk_Skill), null, null);
		return bDie;
	}

	/// <summary>
	/// A monster's passive skill went off.
	/// </summary>
	public void SkillAction(Monster monster, IGMonster monsterInfo, IGSkill monsterSkill)
	{
		MonsterSkill(monsterInfo, monsterSkill, monster, null);
	}

	public void SkillAction(Angel_Demon demon, IGMonster monsterInfo, IGSkill monsterSkill)
	{
		MonsterSkill(monsterInfo, monsterSkill, null, demon);
	}

	void MonsterSkill(IGMonster monsterInfo, IGSkill monsterSkill, Monster monster, Angel_Demon demon)
	{
		if (monsterSkill == null || bDie)
			return;

		MonsterEffect(monsterInfo, monsterSkill, (EffectType)monsterSkill.Effect1_Type, monsterSkill.Effect1_Value, monsterSkill.Effect1_ValueRatio / 1000f, monsterSkill.Effect1_Duration / 1000f, monster, demon);
		MonsterEffect(monsterInfo, monsterSkill, (EffectType)monsterSkill.Effect2_Type, monsterSkill.Effect2_Value, monsterSkill.Effect2_ValueRatio / 1000f, monsterSkill.Effect2_Duration / 1000f, monster, demon);
		MonsterEffect(monsterInfo, monsterSkill, (EffectType)monsterSkill.Effect3_Type, monsterSkill.Effect3_Value, monsterSkill.Effect3_ValueRatio / 1000f, monsterSkill.Effect3_Duration / 1000f, monster, demon);
		MonsterEffect(monsterInfo, monsterSkill, (EffectType)monsterSkill.Effect4_Type, monsterSkill.Effect4_Value, monsterSkill.Effect4_ValueRatio / 1000f, monsterSkill.Effect4_Duration / 1000f, monster, demon);
		MonsterEffect(monsterInfo, monsterSkill, (EffectType)monsterSkill.Effect5_Type, monsterSkill.Effect5_Value, monsterSkill.Effect5_ValueRatio / 1000f, monsterSkill.Effect5_Duration / 1000f, monster, demon);
	}

	/// <summary>
	/// One effect of a monster's skill: damage and "target" effects work on the hero, the rest on
	/// the monster itself.
	/// </summary>
	void MonsterEffect(IGMonster monsterInfo, IGSkill monsterSkill, EffectType type, int value, float valueRatio, float duration, Monster monster, Angel_Demon demon)
	{
		if (type == EffectType.none || bDie)
			return;

		BuffType buffType = (BuffType)monsterSkill.BuffType;
		float[] arr = { value, valueRatio, duration, monsterSkill.BuffString };
		Control control;

		switch (type)
		{
			case EffectType.pdamage:
			case EffectType.mdamage:
				int damage = MonsterDamage(monsterInfo, type, value, valueRatio, monster);
				if (0 < damage)
				{
					if (monster != null) monster.HPdrain(damage);
					if (demon != null) demon.HPdrain(damage);
				}
				break;
			case EffectType.manaburn:
				SetMP(mp - (info.mpMax * valueRatio + value));
				break;
			case EffectType.keycountdown:
				MinusKey(value);
				break;
			case EffectType.hppotioncountdown:
				UIManager.shared.MinusHpPotion(value);
				break;
			case EffectType.mppotioncountdown:
				UIManager.shared.MinusMpPotion(value);
				break;
			case EffectType.skilldisable:
				TimedBuff(BuffType.debuff, duration, monsterSkill.BuffString, monsterSkill.BuffIcon,
					delegate { skillDisable++; UIManager.shared.SkillDisable(true); },
					delegate { skillDisable--; UIManager.shared.SkillDisable(0 < skillDisable); });
				break;
			default:
				if (targetControls.TryGetValue(type, out control))
				{
					control(type, value, valueRatio, duration, BuffType.debuff, monsterSkill.BuffString, monsterSkill.BuffIcon);
				}
				else if (monster != null)
				{
					MonsterSelfEffect(monster, type, value, valueRatio, arr);
				}
				else if (demon != null)
				{
					DemonSelfEffect(demon, type, value, valueRatio, arr);
				}
				break;
		}
	}

	/// <summary>
	/// A monster's hit: its attack (a Monster rolls its own ±20%) with the effect's ratio and flat
	/// part, less the hero's defence for a physical hit, then the hero's hit-damage buffs; a roll on
	/// MonsterCrit (per thousand) multiplies it by MonsterCriDamageRatio. The hero may dodge (per
	/// thousand) and takes nothing while immune to physical hits. Returns the damage dealt.
	/// </summary>
	int MonsterDamage(IGMonster monsterInfo, EffectType type, int value, float valueRatio, Monster monster)
	{
		if (Random.Range(0, 1000) < info.dodge)
		{
			PassiveCheck(IGTypeSKILLUSETYPE.DODGE.Key);
			return 0;
		}

		float damage;
		if (type == EffectType.pdamage)
		{
			if (0 < patkImmune)
				return 0;
			float atk = monster != null ? monster.GetDmg() : monsterInfo.MonsterPAtk;
			damage = atk + atk * valueRatio + value - info.pdef;
			damage += damage * hitPDmgRatio + hitPDmg;
		}
		else
		{
			damage = monsterInfo.MonsterMAtk + monsterInfo.MonsterMAtk * valueRatio + value;
		}

		int kind = Kind(monsterInfo.Type);
		if (0 <= kind)
		{
			damage += damage * hitDmgRatio[kind] + hitDmgValue[kind];
		}
		if (Random.Range(0, 1000) < monsterInfo.MonsterCrit)
		{
			damage *= globalWeight.Get((int)GlobalWeightKey.MonsterCriDamageRatio).Value / 1000f;
		}
		if (damage < 1f)
		{
			damage = 1f;
		}

		PassiveCheck(type == EffectType.pdamage ? IGTypeSKILLUSETYPE.PHIT.Key : IGTypeSKILLUSETYPE.MHIT.Key);
		Hurt(damage);
		return (int)damage;
	}

	/// <summary>
	/// The index in the Dmg/HitDmg arrays of a monster type, or -1 for the types without one.
	/// </summary>
	int Kind(int monsterType)
	{
		if (monsterType == IGTypeMONSTERTYPE.MONSTER.Key || monsterType == IGTypeMONSTERTYPE.VETERAN.Key) return MONSTER;
		if (monsterType == IGTypeMONSTERTYPE.BOSS.Key) return BOSS;
		if (monsterType == IGTypeMONSTERTYPE.OBJECT.Key) return OBJECT;
		if (monsterType == IGTypeMONSTERTYPE.WALL.Key) return WALL;
		if (monsterType == IGTypeMONSTERTYPE.DEMON.Key) return DEMON;
		return -1;
	}

	void MonsterSelfEffect(Monster monster, EffectType type, int value, float valueRatio, float[] arr)
	{
		switch (type)
		{
			case EffectType.hpcontrol: monster.HPcontrol(value, valueRatio, arr); break;
			case EffectType.shield: monster.ShieldControl(arr); break;
			case EffectType.patkcontrol: monster.PAtkControl(arr); break;
			case EffectType.pdefcontrol: monster.PDefControl(arr); break;
			case EffectType.mdefcontrol: monster.MDefControl(arr); break;
			case EffectType.criticalcontrol: monster.CriticalControl(arr); break;
			case EffectType.criticaldmgcontrol: monster.CriticalDmgControl(arr); break;
			case EffectType.pdmgcontrol: monster.PDmgControl(arr); break;
			case EffectType.hitpdmgcontrol: monster.HitPDmgControl(arr); break;
			case EffectType.hitmdmgcontrol: monster.HitMDmgControl(arr); break;
			case EffectType.patkimmune: monster.PatkImmune(arr); break;
			case EffectType.matkimmune: monster.MatkImmune(arr); break;
			case EffectType.scalecontrol: monster.ScaleControl(arr); break;
			case EffectType.monsterspawn: monster.MonsterGen(value, valueRatio); break;
			case EffectType.skilluse: monster.SkillUse(value, valueRatio); break;
		}
	}

	void DemonSelfEffect(Angel_Demon demon, EffectType type, int value, float valueRatio, float[] arr)
	{
		switch (type)
		{
			case EffectType.hpcontrol: demon.HPcontrol(value, valueRatio); break;
			case EffectType.shield: demon.ShieldControl(arr); break;
			case EffectType.patkcontrol: demon.PAtkControl(arr); break;
			case EffectType.pdefcontrol: demon.PDefControl(arr); break;
			case EffectType.mdefcontrol: demon.MDefControl(arr); break;
			case EffectType.criticalcontrol: demon.CriticalControl(arr); break;
			case EffectType.criticaldmgcontrol: demon.CriticalDmgControl(arr); break;
			case EffectType.pdmgcontrol: demon.PDmgControl(arr); break;
			case EffectType.hitpdmgcontrol: demon.HitPDmgControl(arr); break;
			case EffectType.hitmdmgcontrol: demon.HitMDmgControl(arr); break;
			case EffectType.patkimmune: demon.PatkImmune(arr); break;
			case EffectType.matkimmune: demon.MatkImmune(arr); break;
			case EffectType.scalecontrol: demon.ScaleControl(arr); break;
			case EffectType.monsterspawn: demon.MonsterGen(value, valueRatio); break;
			case EffectType.skilluse: demon.SkillUse(value, valueRatio); break;
		}
	}

	// ----------------------------------- Passive skills

	/// <summary>
	/// The hero's passives (its character's, its pet's) of an event: each goes off on a roll per
	/// thousand against UseTypeParam1, if its second condition holds.
	/// </summary>
	public void PassiveCheck(int skillFlag)
	{
		int[] passives = { info.passive_skill1, info.passive_skill2, info.passive_skill3, info.passive_skill4, info.passive_skill5 };
		for (int i = 0; i < passives.Length; i++)
		{
			IGSkill passive = passives[i] == 0 ? null : data.IGSkill.Get(passives[i]);
			if (passive != null && passive.UseType1 == skillFlag && Random.Range(0, 1000) < passive.UseTypeParam1)
			{
				PassiveSkill(passive);
			}
		}
	}

	/// <summary>
	/// HP and MP passives go off while the share of max (in thousandths) holds; timed ones every
	/// UseTypeParam1 milliseconds.
	/// </summary>
	void SchedulePassiveCheck()
	{
		passiveTimeCount++;
		int[] passives = { info.passive_skill1, info.passive_skill2, info.passive_skill3, info.passive_skill4, info.passive_skill5 };
		for (int i = 0; i < passives.Length; i++)
		{
			IGSkill passive = passives[i] == 0 ? null : data.IGSkill.Get(passives[i]);
			if (passive == null)
				continue;

			if (passive.UseType1 == IGTypeSKILLUSETYPE.TIME.Key)
			{
				if (0 < passive.UseTypeParam1 && passiveTimeCount % Mathf.Max(1, passive.UseTypeParam1 / 1000) == 0)
				{
					PassiveSkill(passive);
				}
			}
			else if (passive.UseType1 == IGTypeSKILLUSETYPE.HPPLUS.Key || passive.UseType1 == IGTypeSKILLUSETYPE.HPMINUS.Key
				|| passive.UseType1 == IGTypeSKILLUSETYPE.MPPLUS.Key || passive.UseType1 == IGTypeSKILLUSETYPE.MPMINUS.Key)
			{
				if (PassiveSkillCheck(passive.UseType1, passive.UseTypeParam1))
				{
					PassiveSkill(passive);
				}
			}
		}
	}

	bool PassiveSkillCheck(int type, int param)
	{
		if (type == IGTypeSKILLUSETYPE.HPPLUS.Key) return info.hpMax * (param / 1000f) <= hp;
		if (type == IGTypeSKILLUSETYPE.HPMINUS.Key) return hp <= info.hpMax * (param / 1000f);
		if (type == IGTypeSKILLUSETYPE.MPPLUS.Key) return info.mpMax * (param / 1000f) <= mp;
		if (type == IGTypeSKILLUSETYPE.MPMINUS.Key) return mp <= info.mpMax * (param / 1000f);
		return true;
	}

	/// <summary>
	/// A passive works on the monster nearest the hero, which hands the hero's own buffs back to
	/// it; with no monster there only the buffs take effect.
	/// </summary>
	void PassiveSkill(IGSkill passive)
	{
		if (passive.UseType2 != IGTypeSKILLUSETYPE.NONE.Key && !PassiveSkillCheck(passive.UseType2, passive.UseTypeParam2))
			return;

		Monster front = MonsterControl.shared == null ? null : MonsterControl.shared.GetFrontMonster();
		if (front != null)
		{
			front.PassiveSkillAction(info, passive);
			return;
		}
		SelfEffect(passive, (EffectType)passive.Effect1_Type, passive.Effect1_Value, passive.Effect1_ValueRatio / 1000f, passive.Effect1_Duration / 1000f);
		SelfEffect(passive, (EffectType)passive.Effect2_Type, passive.Effect2_Value, passive.Effect2_ValueRatio / 1000f, passive.Effect2_Duration / 1000f);
		SelfEffect(passive, (EffectType)passive.Effect3_Type, passive.Effect3_Value, passive.Effect3_ValueRatio / 1000f, passive.Effect3_Duration / 1000f);
		SelfEffect(passive, (EffectType)passive.Effect4_Type, passive.Effect4_Value, passive.Effect4_ValueRatio / 1000f, passive.Effect4_Duration / 1000f);
		SelfEffect(passive, (EffectType)passive.Effect5_Type, passive.Effect5_Value, passive.Effect5_ValueRatio / 1000f, passive.Effect5_Duration / 1000f);
	}

	void SelfEffect(IGSkill passive, EffectType type, int value, float valueRatio, float duration)
	{
		Control control;
		if (type == EffectType.hpcontrol)
			HPcontrol(value, valueRatio);
		else if (type == EffectType.mpcontrol)
			MPcontrol(value, valueRatio);
		else if (controls.TryGetValue(type, out control))
			control(type, value, valueRatio, duration, (BuffType)passive.BuffType, passive.BuffString, passive.BuffIcon);
	}

	/// <summary>
	/// A monster's skilluse effect picked the hero's own skill: it goes off free.
	/// </summary>
	public void PassiveSkillAction()
	{
		SkillObject("Move/Skill_Action");
	}

	// ----------------------------------- Skills

	int GetSkillMp()
	{
		return Mathf.Max(0, (int)(info.skillMp + info.skillMp * mpSpendRatio + mpSpendValue));
	}

	/// <summary>
	/// The first skill button: it costs the skill's MP and cools down for its CoolTime.
	/// </summary>
	public bool Skill()
	{
		if (bDie || skill == null || skillCool || 0 < skillDisable || mp < GetSkillMp())
			return false;

		SetMP(mp - GetSkillMp());
		skillCool = true;
		UIManager.shared.SkillUse(skill.CoolTime / 1000f);
		if (skill.CoolTime <= 0)
			skillCool = false;

		AddMission(IGTypeMISSIONCONDITIONTYPE.SKILLUSEUP.Key, 1);
		AddMission(IGTypeMISSIONCONDITIONTYPE.SKILLUSEDOWN.Key, 1);
		SkillObject("Move/Skill_Action");
		if (animator != null)
			animator.Play("Skill");
		return true;
	}

	/// <summary>
	/// The second skill button (the character's active skill): no MP, a cool-down.
	/// </summary>
	public bool Skill2()
	{
		if (bDie || activeSkill == null || skill2Cool || 0 < skillDisable)
			return false;

		skill2Cool = true;
		UIManager.shared.Skill2Use(activeSkill.CoolTime / 1000f);
		if (activeSkill.CoolTime <= 0)
			skill2Cool = false;

		AddMission(IGTypeMISSIONCONDITIONTYPE.SKILLUSEUP.Key, 1);
		AddMission(IGTypeMISSIONCONDITIONTYPE.SKILLUSEDOWN.Key, 1);
		SkillObject("Move/ActiveSkill_Action");
		return true;
	}

	/// <summary>
	/// Starts the skill's effect object over, sized by the skill radius buffs; the monsters it
	/// sweeps through take the skill (their collision with the "skill" tag).
	/// </summary>
	void SkillObject(string path)
	{
		Transform skillTrans = transform.FindChild(path);
		if (skillTrans == null)
			return;
		skillTrans.localScale = new Vector3(skillRadius, skillRadius, 1f);
		skillTrans.gameObject.SetActive(false);
		skillTrans.gameObject.SetActive(true);
		sweeps.Add(skillTrans.GetComponent<Collider>());
	}

	public void SkillCoolTimeComplet()
	{
		skillCool = false;
		UIEffect.shared.EffectPlay(UIEffectType.SkillCootime_Complet);
	}

	public void Skill2CoolTimeComplet()
	{
		skill2Cool = false;
		UIEffect.shared.EffectPlay(UIEffectType.SkillCootime_Complet);
	}

	/// <summary>
	/// A touch on a monster walking in: the touch skill hits the monster standing there (the front
	/// one), which its knockback effect may throw in the air.
	/// </summary>
	public void TargetSkill(Vector3 pos)
	{
		FXManager.shared.KnockbackEffectPlay(pos);
		Monster front = MonsterControl.shared.GetFrontMonster();
		if (front != null && front.GetPosition() == pos)
		{
			front.SkillAction(info, touchSkill);
		}
	}

	/// <summary>
	/// skillchange: arr {skill id, ratio, seconds}. The first button uses that skill for the time.
	/// </summary>
	public void SkillChange(float[] arr)
	{
		IGSkill changed = data.IGSkill.Get((int)arr[0]);
		if (changed == null)
			return;
		TimedBuff(BuffType.buff, arr[2], 0, 0, delegate { skill = changed; }, delegate { skill = baseSkill; });
	}

	// ----------------------------------- Timed effects

	/// <summary>
	/// Puts a buff or debuff on for duration seconds of unpaused play. A debuff is refused while a
	/// debuff ignore runs. The buff's text and icon show on the HUD while any runs.
	/// </summary>
	void TimedBuff(BuffType buffType, float duration, int strIndex, int buffIcon, System.Action apply, System.Action undo)
	{
		if (buffType == BuffType.debuff && 0 < ignoreDebuff)
			return;

		apply();
		RunningBuff buff = new RunningBuff();
		buff.type = buffType;
		buff.undo = undo;
		buffs.Add(buff);

		if (strIndex != 0 || buffIcon != 0)
		{
			string iconName = buffIcon == 0 ? string.Empty : data.IGResourcePath.Get(buffIcon).Path;
			UIManager.shared.PlayerBuffIcon(true, strIndex, iconName);
			UIManager.shared.PlayerBuffText();
		}
		StartCoroutine(BuffTimer(duration, buff));
	}

	IEnumerator BuffTimer(float duration, RunningBuff buff)
	{
		float _Timer = 0f;
		while (true)
		{
			GameState _State = Game.shared.GetGameState();
			if (_State == GameState.Pause)
			{
				yield return null;
				continue;
			}
			if (_State == GameState.EndMotion || _State == GameState.End)
			{
				break;
			}

			_Timer += Time.deltaTime;
			if (_Timer < duration)
			{
				yield return null;
				continue;
			}
			break;
		}
		EndBuff(buff);
	}

	void EndBuff(RunningBuff buff)
	{
		if (buff.done)
			return;
		buff.done = true;
		buff.undo();
		buffs.Remove(buff);
		if (buffs.Count == 0 && UIManager.shared != null)
		{
			UIManager.shared.PlayerBuffIcon(false);
		}
	}

	/// <summary>
	/// Ends every debuff running now.
	/// </summary>
	public void RemoveDebuff()
	{
		RunningBuff[] running = buffs.ToArray();
		for (int i = 0; i < running.Length; i++)
		{
			if (running[i].type == BuffType.debuff)
			{
				EndBuff(running[i]);
			}
		}
	}

	public void IgnoreDebuff(EffectType type, int value, float valueRatio, float duration, BuffType buffType, int strIndex, int buffIcon)
	{
		TimedBuff(buffType, duration, strIndex, buffIcon, delegate { ignoreDebuff++; }, delegate { ignoreDebuff--; });
	}

	/// <summary>
	/// Ends the debuffs running and refuses new ones for the time.
	/// </summary>
	public void AllIgnoreDebuff(EffectType type, int value, float valueRatio, float duration, BuffType buffType, int strIndex, int buffIcon)
	{
		RemoveDebuff();
		IgnoreDebuff(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
	}

	// Stats raised by their own share plus a flat amount, and lowered by the same at the end.

	public void PAtkControl(EffectType type, int value, float valueRatio, float duration, BuffType buffType, int strIndex, int buffIcon)
	{
		int buff = (int)(info.patk * valueRatio + value);
		TimedBuff(buffType, duration, strIndex, buffIcon, delegate { info.patk += buff; }, delegate { info.patk -= buff; });
	}

	public void MAtkcontrol(EffectType type, int value, float valueRatio, float duration, BuffType buffType, int strIndex, int buffIcon)
	{
		int buff = (int)(info.matk * valueRatio + value);
		TimedBuff(buffType, duration, strIndex, buffIcon, delegate { info.matk += buff; }, delegate { info.matk -= buff; });
	}

	public void PDefcontrol(EffectType type, int value, float valueRatio, float duration, BuffType buffType, int strIndex, int buffIcon)
	{
		int buff = (int)(info.pdef * valueRatio + value);
		TimedBuff(buffType, duration, strIndex, buffIcon, delegate { info.pdef += buff; }, delegate { info.pdef -= buff; });
	}

	public void CriticalControl(EffectType type, int value, float valueRatio, float duration, BuffType buffType, int strIndex, int buffIcon)
	{
		int buff = (int)(info.cri * valueRatio + value);
		TimedBuff(buffType, duration, strIndex, buffIcon, delegate { info.cri += buff; }, delegate { info.cri -= buff; });
	}

	public void DodgeControl(EffectType type, int value, float valueRatio, float duration, BuffType buffType, int strIndex, int buffIcon)
	{
		int buff = (int)(info.dodge * valueRatio + value);
		TimedBuff(buffType, duration, strIndex, buffIcon, delegate { info.dodge += buff; }, delegate { info.dodge -= buff; });
	}

	public void KnockbackControl(EffectType type, int value, float valueRatio, float duration, BuffType buffType, int strIndex, int buffIcon)
	{
		int buff = (int)(info.knockBack * valueRatio + value);
		TimedBuff(buffType, duration, strIndex, buffIcon, delegate { info.knockBack += buff; }, delegate { info.knockBack -= buff; });
	}

	public void HpRegenControl(EffectType type, int value, float valueRatio, float duration, BuffType buffType, int strIndex, int buffIcon)
	{
		float buff = info.hpRegen * valueRatio + value;
		TimedBuff(buffType, duration, strIndex, buffIcon, delegate { info.hpRegen += buff; }, delegate { info.hpRegen -= buff; });
	}

	public void MpRegenControl(EffectType type, int value, float valueRatio, float duration, BuffType buffType, int strIndex, int buffIcon)
	{
		float buff = info.mpRegen * valueRatio + value;
		TimedBuff(buffType, duration, strIndex, buffIcon, delegate { info.mpRegen += buff; }, delegate { info.mpRegen -= buff; });
	}

	/// <summary>
	/// Max HP up or down for the time; HP above a lowered max is cut to it.
	/// </summary>
	public void MaxHPcontrol(EffectType type, int value, float valueRatio, float duration, BuffType buffType, int strIndex, int buffIcon)
	{
		int buff = (int)(info.hpMax * valueRatio + value);
		TimedBuff(buffType, duration, strIndex, buffIcon, delegate { MaxHP(buff); }, delegate { MaxHP(-buff); });
	}

	void MaxHP(int change)
	{
		info.hpMax += change;
		hp = Mathf.Min(hp, info.hpMax);
		UIManager.shared.HpRefresh((int)hp, info.hpMax);
	}

	public void MaxMPcontrol(EffectType type, int value, float valueRatio, float duration, BuffType buffType, int strIndex, int buffIcon)
	{
		int buff = (int)(info.mpMax * valueRatio + value);
		TimedBuff(buffType, duration, strIndex, buffIcon, delegate { MaxMP(buff); }, delegate { MaxMP(-buff); });
	}

	void MaxMP(int change)
	{
		info.mpMax += change;
		mp = Mathf.Min(mp, info.mpMax);
		UIManager.shared.MpRefresh(mp, info.mpMax);
	}

	// Stats kept as a flat amount and a ratio (PlayerInfo's pairs), both added for the time.

	public void PDmgControl(EffectType type, int value, float valueRatio, float duration, BuffType buffType, int strIndex, int buffIcon)
	{
		TimedBuff(buffType, duration, strIndex, buffIcon, delegate { info.pdmg += value; info.pdmgRatio += valueRatio; }, delegate { info.pdmg -= value; info.pdmgRatio -= valueRatio; });
	}

	public void MdmgControl(EffectType type, int value, float valueRatio, float duration, BuffType buffType, int strIndex, int buffIcon)
	{
		TimedBuff(buffType, duration, strIndex, buffIcon, delegate { info.mdmg += value; info.mdmgRatio += valueRatio; }, delegate { info.mdmg -= value; info.mdmgRatio -= valueRatio; });
	}

	public void TdmgControl(EffectType type, int value, float valueRatio, float duration, BuffType buffType, int strIndex, int buffIcon)
	{
		TimedBuff(buffType, duration, strIndex, buffIcon, delegate { info.tdmg += value; info.tdmgRatio += valueRatio; }, delegate { info.tdmg -= value; info.tdmgRatio -= valueRatio; });
	}

	public void CriticalDmgControl(EffectType type, int value, float valueRatio, float duration, BuffType buffType, int strIndex, int buffIcon)
	{
		TimedBuff(buffType, duration, strIndex, buffIcon, delegate { info.criValue += value; info.criValueRatio += valueRatio; }, delegate { info.criValue -= value; info.criValueRatio -= valueRatio; });
	}

	/// <summary>
	/// The physical damage the hero takes.
	/// </summary>
	public void HitPdmgcontrol(EffectType type, int value, float valueRatio, float duration, BuffType buffType, int strIndex, int buffIcon)
	{
		TimedBuff(buffType, duration, strIndex, buffIcon, delegate { hitPDmg += value; hitPDmgRatio += valueRatio; }, delegate { hitPDmg -= value; hitPDmgRatio -= valueRatio; });
	}

	public void HPdrainControl(EffectType type, int value, float valueRatio, float duration, BuffType buffType, int strIndex, int buffIcon)
	{
		TimedBuff(buffType, duration, strIndex, buffIcon, delegate { hpDrainValue += value; hpDrainRatio += valueRatio; }, delegate { hpDrainValue -= value; hpDrainRatio -= valueRatio; });
	}

	public void MPdrainControl(EffectType type, int value, float valueRatio, float duration, BuffType buffType, int strIndex, int buffIcon)
	{
		TimedBuff(buffType, duration, strIndex, buffIcon, delegate { mpDrainValue += value; mpDrainRatio += valueRatio; }, delegate { mpDrainValue -= value; mpDrainRatio -= valueRatio; });
	}

	/// <summary>
	/// The MP a skill costs.
	/// </summary>
	public void MPspendControl(EffectType type, int value, float valueRatio, float duration, BuffType buffType, int strIndex, int buffIcon)
	{
		TimedBuff(buffType, duration, strIndex, buffIcon, delegate { mpSpendValue += value; mpSpendRatio += valueRatio; }, delegate { mpSpendValue -= value; mpSpendRatio -= valueRatio; });
	}

	public void HPpotionRecoveryControl(EffectType type, int value, float valueRatio, float duration, BuffType buffType, int strIndex, int buffIcon)
	{
		TimedBuff(buffType, duration, strIndex, buffIcon, delegate { hpPotionValue += value; hpPotionRatio += valueRatio; }, delegate { hpPotionValue -= value; hpPotionRatio -= valueRatio; });
	}

	public void MPpotionRecoveryControl(EffectType type, int value, float valueRatio, float duration, BuffType buffType, int strIndex, int buffIcon)
	{
		TimedBuff(buffType, duration, strIndex, buffIcon, delegate { mpPotionValue += value; mpPotionRatio += valueRatio; }, delegate { mpPotionValue -= value; mpPotionRatio -= valueRatio; });
	}

	public void ComboPointControl(EffectType type, int value, float valueRatio, float duration, BuffType buffType, int strIndex, int buffIcon)
	{
		TimedBuff(buffType, duration, strIndex, buffIcon, delegate { comboPointValue += value; comboPointRatio += valueRatio; }, delegate { comboPointValue -= value; comboPointRatio -= valueRatio; });
	}

	// The damage the hero deals to, and takes from, each kind of monster.

	public void DmgMonsterControl(EffectType type, int value, float valueRatio, float duration, BuffType buffType, int strIndex, int buffIcon) { Dmg(dmgValue, dmgRatio, MONSTER, value, valueRatio, duration, buffType, strIndex, buffIcon); }
	public void DmgBossControl(EffectType type, int value, float valueRatio, float duration, BuffType buffType, int strIndex, int buffIcon) { Dmg(dmgValue, dmgRatio, BOSS, value, valueRatio, duration, buffType, strIndex, buffIcon); }
	public void DmgObjectControl(EffectType type, int value, float valueRatio, float duration, BuffType buffType, int strIndex, int buffIcon) { Dmg(dmgValue, dmgRatio, OBJECT, value, valueRatio, duration, buffType, strIndex, buffIcon); }
	public void DmgWallControl(EffectType type, int value, float valueRatio, float duration, BuffType buffType, int strIndex, int buffIcon) { Dmg(dmgValue, dmgRatio, WALL, value, valueRatio, duration, buffType, strIndex, buffIcon); }
	public void DmgDemonControl(EffectType type, int value, float valueRatio, float duration, BuffType buffType, int strIndex, int buffIcon) { Dmg(dmgValue, dmgRatio, DEMON, value, valueRatio, duration, buffType, strIndex, buffIcon); }
	public void HitDmgControlMonster(EffectType type, int value, float valueRatio, float duration, BuffType buffType, int strIndex, int buffIcon) { Dmg(hitDmgValue, hitDmgRatio, MONSTER, value, valueRatio, duration, buffType, strIndex, buffIcon); }
	public void HitDmgControlBoss(EffectType type, int value, float valueRatio, float duration, BuffType buffType, int strIndex, int buffIcon) { Dmg(hitDmgValue, hitDmgRatio, BOSS, value, valueRatio, duration, buffType, strIndex, buffIcon); }
	public void HitDmgControlObject(EffectType type, int value, float valueRatio, float duration, BuffType buffType, int strIndex, int buffIcon) { Dmg(hitDmgValue, hitDmgRatio, OBJECT, value, valueRatio, duration, buffType, strIndex, buffIcon); }
	public void HitDmgControlWall(EffectType type, int value, float valueRatio, float duration, BuffType buffType, int strIndex, int buffIcon) { Dmg(hitDmgValue, hitDmgRatio, WALL, value, valueRatio, duration, buffType, strIndex, buffIcon); }
	public void HitDmgControlDemon(EffectType type, int value, float valueRatio, float duration, BuffType buffType, int strIndex, int buffIcon) { Dmg(hitDmgValue, hitDmgRatio, DEMON, value, valueRatio, duration, buffType, strIndex, buffIcon); }

	void Dmg(int[] values, float[] ratios, int kind, int value, float valueRatio, float duration, BuffType buffType, int strIndex, int buffIcon)
	{
		TimedBuff(buffType, duration, strIndex, buffIcon, delegate { values[kind] += value; ratios[kind] += valueRatio; }, delegate { values[kind] -= value; ratios[kind] -= valueRatio; });
	}

	/// <summary>
	/// The shield is set, not added: a share of max HP plus a flat amount, for the time.
	/// </summary>
	public void ShieldControl(EffectType type, int value, float valueRatio, float duration, BuffType buffType, int strIndex, int buffIcon)
	{
		int amount = (int)(info.hpMax * valueRatio + value);
		TimedBuff(buffType, duration, strIndex, buffIcon, delegate { shield = amount; ShieldObject(true); }, delegate { shield = 0; ShieldObject(false); });
	}

	void ShieldObject(bool active)
	{
		Transform shieldTrans = transform.FindChild("Move/Shield");
		if (shieldTrans != null)
		{
			shieldTrans.gameObject.SetActive(active);
		}
	}

	/// <summary>
	/// No physical hit hurts the hero for the time.
	/// </summary>
	public void PatkImmune(EffectType type, int value, float valueRatio, float duration, BuffType buffType, int strIndex, int buffIcon)
	{
		TimedBuff(buffType, duration, strIndex, buffIcon, delegate { patkImmune++; }, delegate { patkImmune--; });
	}

	/// <summary>
	/// The stage runs faster (or slower) by the ratio: the background and every monster.
	/// </summary>
	public void SpeedControl(EffectType type, int value, float valueRatio, float duration, BuffType buffType, int strIndex, int buffIcon)
	{
		TimedBuff(buffType, duration, strIndex, buffIcon, delegate { StageSpeed(valueRatio); }, delegate { StageSpeed(-valueRatio); });
	}

	void StageSpeed(float change)
	{
		stageSpeed += change;
		MonsterControl.shared.SpeedChange(stageSpeed);
		BackgroundMove[] backgrounds = (BackgroundMove[])FindObjectsOfType(typeof(BackgroundMove));
		for (int i = 0; i < backgrounds.Length; i++)
		{
			backgrounds[i].SetStageSpeed(stageSpeed);
		}
	}

	/// <summary>
	/// One scale change at a time; the hero goes back to its size at the end.
	/// </summary>
	public void ScaleControl(EffectType type, int value, float valueRatio, float duration, BuffType buffType, int strIndex, int buffIcon)
	{
		if (bScale)
			return;
		Vector3 scale = transform.localScale;
		TimedBuff(buffType, duration, strIndex, buffIcon,
			delegate { bScale = true; transform.localScale = new Vector3(scale.x + scale.x * valueRatio, scale.y + scale.y * valueRatio, scale.z); },
			delegate { bScale = false; transform.localScale = scale; });
	}

	public void SkillRadiusControl(EffectType type, int value, float valueRatio, float duration, BuffType buffType, int strIndex, int buffIcon)
	{
		TimedBuff(buffType, duration, strIndex, buffIcon, delegate { skillRadius += valueRatio; }, delegate { skillRadius -= valueRatio; });
	}

	// ----------------------------------- Die, revival, stage end

	/// <summary>
	/// The hero falls: with a revival start item it stands up again at once, else the game pauses
	/// and the continue prompt opens.
	/// </summary>
	void Die()
	{
		if (bDie || Infomation.shared.noDie)
			return;

		bDie = true;
		FXManager.shared.EffectPlay(FXType.CharacterDie, GetCenterPos());
		MonsterControl.shared.MonsterEmotion();
		PetEmotion(EmotionType.P_CharacterDie);
		if (animator != null)
			animator.Play("Die");

		if (revivalItem)
		{
			revivalItem = false;
			ContinueRevival();
			return;
		}
		Game.shared.GamePause(true);
		UIManager.shared.OpenContinue();
	}

	/// <summary>
	/// Back with full HP and MP; monsters stop coming in for the revival's two seconds.
	/// </summary>
	public void ContinueRevival()
	{
		Game.shared.GamePause(false);
		bDie = false;
		SetHP(info.hpMax);
		SetMP(info.mpMax);
		FXManager.shared.EffectPlay(FXType.Revival_front, GetCenterPos());
		FXManager.shared.EffectPlay(FXType.Revival_rear, GetCenterPos());
		IdleAnimation();
		StartCoroutine(Revival(2f));
	}

	IEnumerator Revival(float time)
	{
		bRevival = true;
		yield return new WaitForSeconds(time);
		bRevival = false;
	}

	/// <summary>
	/// The player gave up the continue: the stage is lost.
	/// </summary>
	public void DieEnd()
	{
		Game.shared.GameEnd(false, GameEndState.CharacterDie);
	}

	/// <summary>
	/// The end box passed with no monster left: the stage is won.
	/// </summary>
	public void GameEnd()
	{
		if (bDie)
			return;
		Game.shared.GameEnd(true, GameEndState.Win);
	}

	/// <summary>
	/// The last monster died after the end box: the stage is won once its death has played.
	/// </summary>
	public void DelayGameEnd()
	{
		StartCoroutine(EndDelay(1f));
	}

	/// <summary>
	/// The boss died: its fall plays, then the stage is won.
	/// </summary>
	public void SlowMotion()
	{
		StartCoroutine(EndDelay(1f));
	}

	IEnumerator EndDelay(float time)
	{
		yield return new WaitForSeconds(time);
		GameEnd();
	}

	// ----------------------------------- Look and sound

	public void IdleAnimation()
	{
		if (animator != null)
			animator.Play("Idle");
	}

	/// <summary>
	/// The hero's entrance grows it from nothing to its size.
	/// </summary>
	public void ScaleAniLerp()
	{
		StartCoroutine(ScaleLerp(transform.localScale, 0.3f));
	}

	IEnumerator ScaleLerp(Vector3 scale, float time)
	{
		float _Timer = 0f;
		while (_Timer < time)
		{
			transform.localScale = scale * (_Timer / time);
			_Timer += Time.deltaTime;
			yield return null;
		}
		transform.localScale = scale;
	}

	public void Hit()
	{
		if (animator != null)
			animator.Play("Hit");
	}

	public void AttackSoundPlay(bool critical)
	{
		SoundManager.shared.SFXPlay(critical ? criticalSound : attackSound);
	}

	/// <summary>
	/// The hero's speech bubble of that kind shows on a roll per thousand (IGEmotion), at most once
	/// every EmotionCollTime seconds; count is shown with it when above 0.
	/// </summary>
	public void Emotion(EmotionType type)
	{
		Emotion(type, 0);
	}

	public void Emotion(EmotionType type, int count)
	{
		if (0f < emotionTimer)
			return;
		if (ShowEmotion(transform.parent.GetComponent<IngameCharacter>().emotion, type, count))
		{
			emotionTimer = globalWeight.Get((int)GlobalWeightKey.EmotionCollTime).Value / 1000f;
		}
	}

	public void PetEmotion(EmotionType type)
	{
		if (Game.shared.objPet != null)
		{
			ShowEmotion(Game.shared.petEmotion, type, 0);
		}
	}

	bool ShowEmotion(GameObject emotion, EmotionType type, int count)
	{
		IGEmotion row = data.IGEmotion.Get((int)type);
		if (emotion == null || row == null || row.EmotionProb <= Random.Range(0, 1000))
			return false;

		Transform label = emotion.transform.FindChild("Label");
		if (label != null)
		{
			label.GetComponent<UILabel>().text = 0 < count ? count.ToString() : string.Empty;
		}
		Transform face = emotion.transform.FindChild(type.ToString());
		GameObject shown = face != null ? face.gameObject : emotion;
		shown.SetActive(false);
		shown.SetActive(true);
		return true;
	}

	void OnDestroy()
	{
		if (shared == this)
			shared = null;
		attackSound = null;
		criticalSound = null;
		buffs.Clear();
	}
}
