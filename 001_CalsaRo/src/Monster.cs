/*
 * Runs one pooled enemy, obstacle or pickup in a side-scrolling lane. MonsterGen loads a table
 * record into the reused instance and sets up its sprite, collider, layering, HP, passive list and
 * emotion balloons. Update then walks it left or flies it along a Bezier knockback arc, ticks
 * bleed and poison, and checks timed passives once a second. Contact, touches and skills go
 * through SkillAction into SkillProcess, which spends damage on shield then HP, applies status
 * timers or hands buffs to the player, drop and info managers. Die gives rewards, missions and
 * passives, then Reset clears per-life state, stops coroutines, parks the object and deactivates
 * it for the next spawn.
 */
using UnityEngine;
using System.Collections;
using CalsaRo;
using System.Collections.Generic;
using System.Reflection;

/// <summary>
/// The same pooled object is spawned again and again. Any value that must not carry over from a
/// previous life is either copied again in MonsterGen or cleared in Reset, so a new field usually
/// needs a line in one of the two.
/// </summary>
public class Monster : MonoBehaviour
{
	/// <summary>
	/// Interval in seconds between SchedulePassiveCheck runs. Update subtracts it from passiveTime
	/// with a decrement, so it only works as written while it stays 1.
	/// </summary>
	protected const float passiveCheckTime = 1.0f;
	public UISprite monsterSprite;
	public GameObject objHP;
	public UISprite sprHp;
	public AnimationCurve ani1;
	public AnimationCurve ani2;

	public Transform myTransform;
	public GameObject objVeteranHP;
	public UISprite sprVeteranHP;

	/// <summary>
	/// Length of the knockback flight in seconds, replaced in Start from infomation. Dividing
	/// fRunTime by it gives the 0 to 1 curve parameter for Bezier2D.
	/// </summary>
	protected float fKnockbackTime = 1;
	protected float fMoveSpeed;
	/// <summary>
	/// Stage-wide speed multiplier set through SpeedChange. It is zeroed for the object named
	/// Dummy, so that object never walks.
	/// </summary>
	protected float fStageSpeed = 1;
	public MonsterState State;
	/// <summary>
	/// State to enter when the current knockback lands. Freeze and Stun set it while the monster is
	/// airborne, KnockbackEnd applies it and sets it back to None, and a value other than None
	/// makes FreezeControl and StunControl refuse new effects.
	/// </summary>
	public MonsterState nextState = MonsterState.None;

	protected Game game;
	protected Player player;
	protected FXManager effect;
	protected Infomation infomation;
	protected UIManager UImanager;
	protected MonsterControl center;
	/// <summary>
	/// One record instance kept for the object's lifetime. MonsterGen overwrites its fields from
	/// the table record, and the stat timers edit it in place, so buffs change this copy and not
	/// the caller's record.
	/// </summary>
	protected IGMonster myinfo = new IGMonster();
	protected DropManager drop;

	protected IGContainer<IGGlobalWeight> globalWeight;

	/// <summary>
	/// Control points of the current knockback curve: start, end and two handles, rebuilt by
	/// KnockBack and AirKnockBack.
	/// </summary>
	protected Vector3 vStartPos;
	protected Vector3 vEndPos;
	protected Vector2 vBezierPos1;
	protected Vector2 vBezierPos2;
	protected float fRunTime;
	/// <summary>
	/// tp is the root TweenPosition that plays push slides. tween is the TweenPosition on the child
	/// named Monster, which FreezeTimer turns on while the monster is frozen.
	/// </summary>
	protected TweenPosition tp;
	protected TweenPosition tween;

	/// <summary>
	/// Set by Press. Die reads it to decide the wall-kill mission, the object bonus drop roll, and
	/// the knockback-death sound with its special drop.
	/// </summary>
	protected bool bPress = false;
	protected bool bScale = false;
	/// <summary>
	/// Current HP. The maximum is myinfo.MonsterHP. Damage paths take shield first and subtract
	/// only what is left over.
	/// </summary>
	protected int iHpNow;
	private float fDistanceCheckX;
	private float fDistanceCheckY;

	/// <summary>
	/// Flat and ratio damage bonuses that PDmgTimer adds and later takes back out. Reset zeroes
	/// them, because StopAllCoroutines can end the timer before it subtracts.
	/// </summary>
	public int pdmg;
	public float pdmgRatio;

	public int criValue;
	public float criValueRatio;

	/// <summary>
	/// Extra physical damage this monster takes. In the pdamage formula it is applied after the
	/// player's own bonuses: a ratio of 0.2 and a flat 5 turn 100 into 125.
	/// </summary>
	protected int hitPDmg;
	protected float hitPDmgRatio;

	/// <summary>
	/// Magic counterpart of hitPDmg, used only by the mdamage formulas.
	/// </summary>
	protected int hitMDmg;
	protected float hitMDmgRatio;

	protected bool bKnockbackStart;

	/// <summary>
	/// While true, physical hits show "$" and deal nothing. PAtkImmune sets it for a duration and
	/// Reset clears it.
	/// </summary>
	protected bool patkImmune;
	protected bool matkImmune;

	/// <summary>
	/// Damage absorbed before HP. ShieldControl replaces the value instead of adding to it, and
	/// Reset clears it.
	/// </summary>
	protected int shield;

	/// <summary>
	/// Critical bonus as a fraction: a global weight of 500 becomes 0.5, so a physical crit adds
	/// half of the rolled damage.
	/// </summary>
	protected float playerCridmg;

	protected int HPdrainValue;
	protected float HPdrainValueRatio;

	/// <summary>
	/// bleedingDmg is the sum of every running bleed timer's per-second amount. bleedingTimer
	/// counts down to the next tick.
	/// </summary>
	protected int bleedingDmg;
	protected float bleedingTimer;

	protected int poisonDmg;
	protected float poisonTimer;

	/// <summary>
	/// passiveTime collects frame time toward the next one-second check. passiveTimeCount counts
	/// checks since a TIME passive last fired.
	/// </summary>
	protected float passiveTime;
	protected int passiveTimeCount;
	/// <summary>
	/// Only passives that fire on HP thresholds or on a timer are kept here. Event-triggered ones
	/// are looked up each time in PassiveCheck.
	/// </summary>
	protected List<IGSkill> passiveSkills = new List<IGSkill>();

	/// <summary>
	/// Every TweenColor on the sprite. Once-style tweens play the hit flash, and Loop-style tweens
	/// carry the poison or bleed tint.
	/// </summary>
	protected TweenColor[] spriteColor;

	protected AudioClip attackSound;
	protected AudioClip dieSound;
	AudioClip knockbackSound;
	AudioClip knockbackDieSound;

	private DataManager data;

	GameObject buffObj;
	UILabel buffText;
	/// <summary>
	/// While bBuff is true, Update counts buffTextTimer up and hides the buff label once it reaches
	/// buffTextTime.
	/// </summary>
	bool bBuff;
	float buffTextTime;
	float buffTextTimer;

	/// <summary>
	/// Emotion balloons keyed by type. They are built on the first non-object spawn and kept for
	/// later spawns, since the child objects do not change.
	/// </summary>
	private Dictionary<EmotionType, GameObject> dicEmotion = new Dictionary<EmotionType, GameObject>();
	/// <summary>
	/// Cooldown gate for Emotion. Showing a balloon clears it, and Update sets it again after
	/// emotionLimit seconds.
	/// </summary>
	bool bEmotion = true;

	/// <summary>
	/// Touches landed during the current knockback. maxCombo caps the count, and KnockbackEnd and
	/// Reset zero it.
	/// </summary>
	protected int combo;
	protected int maxCombo;
	/// <summary>
	/// Right edge of the sprite in parent space. Update resets the monster once this goes below 0,
	/// that is, once the sprite has fully left the left side.
	/// </summary>
	float myX;
	float deltaTime;

	private Vector3 monsterSpritePos = new Vector3(0f, 0f, 0f);

	GameObject buffIcon;

	/// <summary>
	/// While true, Update does nothing. Reset clears it.
	/// </summary>
	protected bool bDie;

	/// <summary>
	/// Makes the first-battle tutorial trigger in CollisionCharacter start only once per object.
	/// </summary>
	bool bTutorial;

	/// <summary>
	/// Percent chance of the object bonus drop, compared in Die against a roll of 0 to 100.
	/// </summary>
	int touchBonusActionRatio;

	GameObject objTouch;

	/// <summary>
	/// emotionTimer counts the balloon cooldown up to emotionLimit seconds.
	/// </summary>
	float emotionTimer;
	float emotionLimit;

	string noTouch;

	/// <summary>
	/// Spread applied to raw attack before defense. A weight of 100 becomes 0.1, so damage rolls
	/// between 90% and 110% of its base. A zero value is looked up again on every Start and
	/// MonsterGen.
	/// </summary>
	float patkDeviation;
	float matkDeviation;

	/// <summary>
	/// Speed rolled at each spawn from the record's range, then multiplied by fMoveSpeed and
	/// fStageSpeed in Update.
	/// </summary>
	public float moveSpeed;
	/// <summary>
	/// Sprite size in pixels after MakePixelPerfect and before MonsterScale is applied.
	/// </summary>
	private Vector2 vSize;

	/// <summary>
	/// Only the push tween is cached here. Everything else is resolved lazily, because MonsterGen
	/// can run before Start.
	/// </summary>
	void Awake()
	{
		tp = this.GetComponent<TweenPosition>();
	}

	/// <summary>
	/// Each reference is filled only when still null, so values already set by an earlier
	/// MonsterGen are kept. After that it reads the speed, knockback and combo settings and finds
	/// optional child objects.
	/// </summary>
	void Start()
	{
		if (player == null)
		{
			player = Player.shared;
		}
		if (infomation == null)
		{
			infomation = Infomation.shared;
		}
		if (UImanager == null)
		{
			UImanager = UIManager.shared;
		}
		if (drop == null)
		{
			drop = DropManager.shared;
		}
		if (effect == null)
		{
			effect = FXManager.shared;
		}
		if (center == null)
		{
			// Expects to sit two levels below the object that holds MonsterControl. Damage numbers
			// and the monster count go through that component.
			center = transform.parent.parent.GetComponent<MonsterControl>();
		}
		if (game == null)
		{
			game = Game.shared;
		}
		if (data == null)
		{
			data = DataManager.Inst;
		}
		if (globalWeight == null)
		{
			globalWeight = data.IGGlobalWeight;
		}
		if (patkDeviation == 0f)
		{
			patkDeviation = globalWeight.Get((int)GlobalWeightKey.PAtkDeviation).Value / 1000f;
		}
		if (matkDeviation == 0f)
		{
			matkDeviation = globalWeight.Get((int)GlobalWeightKey.MAtkDeviation).Value / 1000f;
		}
		if (knockbackSound == null)
		{
			// Both knockback sounds are loaded once per object and never cleared in Reset, unlike
			// the per-record attack and die sounds.
			knockbackSound = Resources.Load(data.IGResourcePath.Get(140006).Path) as AudioClip;
		}
		if (knockbackDieSound == null)
		{
			knockbackDieSound = Resources.Load(data.IGResourcePath.Get(140007).Path) as AudioClip;
		}

		fKnockbackTime = infomation.KnockbackTime;
		// Monsters spawned while acceleration is active take the faster base speed. The value is
		// read only here, so later changes reach a pooled object only on its next Start.
		if (infomation.bAccel)
		{
			fMoveSpeed = infomation.accelMonsterMoveSpeed;
		}
		else
		{
			fMoveSpeed = infomation.MonsterMoveSpeed;
		}
		playerCridmg = globalWeight.Get((int)GlobalWeightKey.CritDamageRatio).Value / 1000.0f;
		// Only the object named Monster fetches its buff label here. The Dummy stays in place
		// because both speed factors become zero, and then Update's Translate adds nothing.
		if (this.gameObject.name == "Monster")
		{
			buffObj = transform.FindChild("Buff_Name").gameObject;
			buffText = buffObj.transform.FindChild("Label").GetComponent<UILabel>();
		}
		else if (this.gameObject.name == "Dummy")
		{
			fMoveSpeed = 0f;
			fStageSpeed = 0f;
		}
		// Integer division: a weight of 3000 allows 3 combo touches per knockback, and 3500 also
		// gives 3.
		maxCombo = globalWeight.Get((int)GlobalWeightKey.MaxKnockbackTouchCombo).Value / 1000;
		touchBonusActionRatio = globalWeight.Get((int)GlobalWeightKey.TouchBonusActionRatio).Value / 1000;
		noTouch = data.GetString(100152);

		// The touch-focus marker is optional. Every later use checks objTouch for null.
		var t = transform.FindChild("KnuckBack_Focus");
		if (t != null)
		{
			objTouch = t.gameObject;
		}
	}

	/// <summary>
	/// Loads a record into this pooled object and prepares it for a new life. The early part also
	/// repeats Start's lazy lookups, because a fresh object may be spawned before its Start has
	/// run.
	/// </summary>
	public void MonsterGen(IGMonster info)
	{
		State = MonsterState.Move;

		// Copies every field of the record, public and private, into the kept myinfo object. Stat
		// timers can then change myinfo without touching the table's record, and a new spawn
		// overwrites any stat changes left from the last life.
		FieldInfo[] fieldInfos = info.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
		foreach (FieldInfo fieldInfo in fieldInfos)
			fieldInfo.SetValue(myinfo, fieldInfo.GetValue(info));

		if (myinfo == null)
			return;

		// Hides a touch marker that may still be showing from a knockback in the previous life.
		if (objTouch != null && objTouch.activeSelf)
		{
			objTouch.SetActive(false);
		}

		if (spriteColor == null && monsterSprite != null)
		{
			spriteColor = monsterSprite.GetComponents<TweenColor>();
		}
		if(player == null)
		{
			player = Player.shared;
		}
		if (infomation == null)
		{
			infomation = Infomation.shared;
		}
		if (UImanager == null)
		{
			UImanager = UIManager.shared;
		}
		if (drop == null)
		{
			drop = DropManager.shared;
		}
		if (effect == null)
		{
			effect = FXManager.shared;
		}
		if (center == null)
		{
			center = transform.parent.parent.GetComponent<MonsterControl>();
		}
		if (game == null)
		{
			game = Game.shared;
		}
		if (data == null)
		{
			data = DataManager.Inst;
		}
		if (globalWeight == null)
		{
			globalWeight = data.IGGlobalWeight;
		}
		if (patkDeviation == 0f)
		{
			patkDeviation = globalWeight.Get((int)GlobalWeightKey.PAtkDeviation).Value / 1000f;
		}
		if (matkDeviation == 0f)
		{
			matkDeviation = globalWeight.Get((int)GlobalWeightKey.MAtkDeviation).Value / 1000f;
		}
		// Stops hit-flash and tint tweens so colours from the previous life do not carry into this
		// spawn.
		if (spriteColor != null)
		{
			foreach (TweenColor c in spriteColor)
			{
				if (c.enabled)
				{
					c.enabled = false;
				}
			}
		}

		// Freeze uses this tween. Objects have no child named Monster, so they skip the lookup.
		if (myinfo.Type != IGTypeMONSTERTYPE.OBJECT.Key && tween == null)
		{
			tween = transform.FindChild("Monster").GetComponent<TweenPosition>();
		}
		bPress = false;
		// Integer Random.Range leaves out the maximum: a range of 100 to 200 rolls 100 to 199,
		// giving speeds of 0.1 to 0.199.
		int rand = Random.Range(myinfo.Speed_Min, myinfo.Speed_Max);
		moveSpeed = rand / 1000.0f;
		// Zero means no sound. Reset nulls both clips, so a record without a sound does not
		// inherit one from the previous spawn.
		if (myinfo.Monster_AttackSound != 0)
		{
			attackSound = Resources.Load(data.IGResourcePath.Get(myinfo.Monster_AttackSound).Path) as AudioClip;
		}
		if (myinfo.Monster_DieSound != 0)
		{
			dieSound = Resources.Load(data.IGResourcePath.Get(myinfo.Monster_DieSound).Path) as AudioClip;
		}

		Vector3 v = Vector3.zero;
		Vector3 vPos = myTransform.localPosition;
		// End boxes become an invisible 300 by 300 touch area on the default layer with a deep
		// collider. They return before HP, passives and emotions are set up.
		if (myinfo.Type == IGTypeMONSTERTYPE.ENDBOX.Key)
		{
			monsterSprite.atlas = null;
			monsterSprite.width = 300;
			monsterSprite.height = 300;
			monsterSprite.gameObject.layer = 0;

			NGUITools.UpdateWidgetCollider(monsterSprite.gameObject);
			v = monsterSprite.GetComponent<BoxCollider>().size;
			v.z = 10.0f;
			monsterSprite.GetComponent<BoxCollider>().size = v;

			if(objHP != null)
				objHP.SetActive(false);
			this.gameObject.SetActive(true);
			return;
		}
		else if (myinfo.Type == IGTypeMONSTERTYPE.OBJECT.Key)
		{
			// Objects keep their sprite under Ani/Sprite, so monsterSprite is pointed there for
			// this life.
			monsterSprite = transform.FindChild("Ani/Sprite").GetComponent<UISprite>();
		}

		// The buff label is fetched lazily for any non-object that Start did not cover, and starts
		// hidden.
		if (myinfo.Type != IGTypeMONSTERTYPE.OBJECT.Key && buffObj == null)
		{
			buffObj = transform.FindChild("Buff_Name").gameObject;
			buffText = buffObj.transform.FindChild("Label").GetComponent<UILabel>();
			if (buffObj.activeSelf)
			{
				buffObj.SetActive(false);
			}
		}
		if (myinfo.Monster_Atlas != 0)
		{
			monsterSprite.atlas = AssetBundleManager.Instance.GetAtlas(myinfo.Monster_Atlas);
		}
		// The size is forced small first so MakePixelPerfect resizes the widget to the new
		// sprite's native size rather than keeping the old dimensions.
		if (myinfo.Monster_Sprite != 0)
		{
			monsterSprite.spriteName = data.IGResourcePath.Get(myinfo.Monster_Sprite).Path;
			monsterSprite.width = 10;
			monsterSprite.height = 10;
			monsterSprite.MakePixelPerfect();
		}
		// MonsterScale is in thousandths: a native size of 200 by 150 at 1200 becomes 240 by 180.
		vSize = monsterSprite.localSize;
		monsterSprite.width = (int)(vSize.x*myinfo.MonsterScale/1000);
		monsterSprite.height = (int)(vSize.y*myinfo.MonsterScale/1000);
		// The collider is refitted to the scaled sprite and given a fixed depth of 8.
		NGUITools.UpdateWidgetCollider(monsterSprite.gameObject);
		v = monsterSprite.GetComponent<BoxCollider>().size;
		v.z = 8;
		monsterSprite.GetComponent<BoxCollider>().size = v;
		// The idle squash tween is switched off first so it can be set up again only for the types
		// that use it.
		TweenScale tscale = monsterSprite.GetComponent<TweenScale>();
		if (tscale != null)
		{
			tscale.enabled = false;
		}

		// Walking enemies get a looping vertical squash between 94% and 106% over 0.6 s. Depth and
		// z are set per type so walls draw in front of enemies and chests behind them.
		if (myinfo.Type == IGTypeMONSTERTYPE.MONSTER.Key || myinfo.Type == IGTypeMONSTERTYPE.BOSS.Key || myinfo.Type == IGTypeMONSTERTYPE.VETERAN.Key)
		{
			tscale.animationCurve = ani1;
			tscale.from = new Vector3(1f, 0.94f, 1f);
			tscale.to = new Vector3(1f, 1.06f, 1f);
			tscale.duration = 0.6f;
			tscale.style = UITweener.Style.Loop;
			tscale.enabled = true;

			monsterSprite.depth = 0;
			vPos.z = -1f;
			myTransform.localPosition = vPos;
		}
		else if (myinfo.Type == IGTypeMONSTERTYPE.WALL.Key)
		{
			monsterSprite.depth = 2;
			vPos.z = -2f;
			myTransform.localPosition = vPos;
		}
		else if (myinfo.Type == IGTypeMONSTERTYPE.CHEST.Key)
		{
			monsterSprite.depth = -1;
			vPos.z = 0f;
			myTransform.localPosition = vPos;
		}
		
		// The normal HP bar starts hidden. hpRefresh shows it on the first damage.
		if(objHP != null)
			objHP.SetActive(false);

		// Veterans use their own bar, placed at the sprite's local x plus half its width. The buff
		// label moves to the same x and keeps its own y.
		if (myinfo.Type == IGTypeMONSTERTYPE.VETERAN.Key)
		{
			objVeteranHP.SetActive(true);
			objHP.SetActive(false);

			vPos = objVeteranHP.transform.localPosition;
			vPos.x = monsterSprite.transform.localPosition.x + monsterSprite.localSize.x / 2f;
			objVeteranHP.transform.localPosition = vPos;

			vPos.y = buffObj.transform.localPosition.y;
			buffObj.transform.localPosition = vPos;
		}
		// The normal bar and the buff label are placed the same way. For a veteran this block runs
		// too, so the label ends up at the same x either way.
		if(objHP != null)
		{
			vPos = objHP.transform.localPosition;
			vPos.x = monsterSprite.transform.localPosition.x + monsterSprite.localSize.x / 2f;
			objHP.transform.localPosition = vPos;

			vPos.y = buffObj.transform.localPosition.y;
			buffObj.transform.localPosition = vPos;
		}

		// Puts the sprite back at the object's origin in normal colour, undoing offsets from
		// knockback or death animations in the previous life.
		monsterSprite.transform.localPosition = monsterSpritePos;
		monsterSprite.color = Color.white;

		// HP starts full. Passing true keeps the normal bar hidden until the first hit.
		iHpNow = myinfo.MonsterHP;
		hpRefresh(true);

		// passiveSkill is cleared on each pass, so a slot with id 0 adds nothing. Only
		// HP-threshold and timed skills are kept for the once-per-second check.
		// Event-triggered ones are looked up again in PassiveCheck.
		passiveSkills.Clear();
		IGSkill passiveSkill;
		// Walks the five passive slots. Slot value 0 means empty and adds nothing.
		for (int i = 0; i < 5; i++)
		{
			passiveSkill = null;
			if (i == 0 && myinfo.Passive_Skill1 != 0)
			{
				passiveSkill = data.IGSkill.Get(myinfo.Passive_Skill1);
			}
			else if (i == 1 && myinfo.Passive_Skill2 != 0)
			{
				passiveSkill = data.IGSkill.Get(myinfo.Passive_Skill2);
			}
			else if (i == 2 && myinfo.Passive_Skill3 != 0)
			{
				passiveSkill = data.IGSkill.Get(myinfo.Passive_Skill3);
			}
			else if (i == 3 && myinfo.Passive_Skill4 != 0)
			{
				passiveSkill = data.IGSkill.Get(myinfo.Passive_Skill4);
			}
			else if (i == 4 && myinfo.Passive_Skill5 != 0)
			{
				passiveSkill = data.IGSkill.Get(myinfo.Passive_Skill5);
			}
			if (passiveSkill != null && (passiveSkill.UseType1 == IGTypeSKILLUSETYPE.HPPLUS.Key ||
				passiveSkill.UseType1 == IGTypeSKILLUSETYPE.HPMINUS.Key ||
				passiveSkill.UseType1 == IGTypeSKILLUSETYPE.TIME.Key))
			{
				passiveSkills.Add(passiveSkill);
			}
		}

		// The debuff icon sits at half the sprite width and 40 above its top. It is hidden by
		// default.
		if (buffIcon == null)
		{
			var t = transform.FindChild("BuffIcon");
			if (t != null)
			{
				buffIcon = t.gameObject;
			}
		}
		if (buffIcon != null)
		{
			vPos = buffIcon.transform.localPosition;
			vPos.x = monsterSprite.width / 2;
			vPos.y = monsterSprite.height + 40;
			buffIcon.transform.localPosition = vPos;
			buffIcon.SetActive(false);
		}
		// Records with a debuff icon show it for their whole life. Reset hides it again.
		if (myinfo.DebuffIcon != 0)
		{
			buffIcon.GetComponent<UISprite>().spriteName = data.IGResourcePath.Get(myinfo.DebuffIcon).Path;
			buffIcon.SetActive(true);
		}

		//감정표현 맵핑
		if (myinfo.Type != IGTypeMONSTERTYPE.OBJECT.Key && dicEmotion.Count == 0)
		{
			dicEmotion.Add(EmotionType.M_CharacterCri, myTransform.FindChild("Emo_Angry").gameObject);
			dicEmotion.Add(EmotionType.M_MonsterRegen, myTransform.FindChild("Emo_Music").gameObject);
			dicEmotion.Add(EmotionType.M_CharacterAttack, myTransform.FindChild("Emo_Annoy").gameObject);
			dicEmotion.Add(EmotionType.M_CharacterDie, myTransform.FindChild("Emo_Happy").gameObject);
			// Cooldown between balloons in seconds, from a weight in thousandths: 3000 gives 3 s.
			emotionLimit = globalWeight.Get((int)GlobalWeightKey.EmotionCollTime).Value / 1000f;
		}
		//감정표현 오브젝트 초기화
		if (myinfo.Type == IGTypeMONSTERTYPE.MONSTER.Key || myinfo.Type == IGTypeMONSTERTYPE.VETERAN.Key)
		{
			// Every balloon is placed three quarters across the sprite and at its top edge. Only
			// ordinary monsters and veterans show them.
			var subDic = dicEmotion.GetEnumerator();
			vPos = Vector2.zero;
			vPos.x = monsterSprite.width - (monsterSprite.width/4);
			vPos.y = monsterSprite.height;
			while (subDic.MoveNext())
			{
				subDic.Current.Value.transform.localPosition = vPos;
			}
		}
		this.gameObject.SetActive(true);

		// A wall on the listed tutorial stage starts the wall tutorial after one unpaused second.
		if (infomation.tutorialStep == TutorialStep.Wall && infomation.stageID == 10031 && myinfo.Type == IGTypeMONSTERTYPE.WALL.Key)
		{
			StartCoroutine(Tutorial(1f));
		}

		// Runs the spawn balloon roll. It still depends on the cooldown and the table probability
		// in Emotion.
		if (myinfo.Type == IGTypeMONSTERTYPE.MONSTER.Key || myinfo.Type == IGTypeMONSTERTYPE.VETERAN.Key)
		{
			Emotion(EmotionType.M_MonsterRegen);
		}
	}

	/// <summary>
	/// Waits the given number of unpaused seconds, then hands this monster to the tutorial. It
	/// disables the option button's collider first.
	/// </summary>
	IEnumerator Tutorial(float time)
	{
		if (game == null)
		{
			game = Game.shared;
		}
		game.tutorialStart = true;
		UImanager.OptionBoxCollider(false);

		float _Timer = 0.0f;
		float _CheckValue = time;
		while (true)
		{
			// Paused frames do not advance the timer. Deactivation or the game ending stops the
			// wait, and then the tutorial never starts.
			GameState _State = Game.shared.GetGameState();
			if (_State == GameState.Pause)
			{
				yield return null;
				continue;
			}

			if (!this.gameObject.activeSelf || _State == GameState.EndMotion || _State == GameState.End)
			{
				break;
			}
			
			_Timer += Time.deltaTime;
			if (_Timer < _CheckValue)
			{
				yield return null;
				continue;
			}
			
			game.tutorial.mon = this;
			game.tutorial.TutorialStart();
			break;
		}
	}

	/// <summary>
	/// Per-frame driver. It does nothing while the game is paused or bDie is set.
	/// </summary>
	void Update ()
	{
		if (game != null && game.GetGameState() == GameState.Pause)
		{
			return;
		}

		if (bDie)
		{
			return;
		}
		myX = myTransform.localPosition.x + monsterSprite.width;
		deltaTime = Time.deltaTime;
		// Once the sprite's right edge passes x 0 the monster is recycled without any death
		// rewards.
		if (myX < 0f)
		{
			Reset();
			return;
		}
		else if (State == MonsterState.Knockback)
		{
			// The fraction is taken before adding this frame's time, so the last frame may stop
			// short of 1. KnockbackEnd then snaps y to the landing line.
			myTransform.localPosition = Bezier2D(vStartPos, vBezierPos1, vBezierPos2, vEndPos, fRunTime / fKnockbackTime);
			fRunTime += deltaTime;
			if (fKnockbackTime <= fRunTime)
			{
				KnockbackEnd();
			}
		}
		else
		{
			// Walking covers knockback-free states such as Move, Push, Stun and Freeze alike. The
			// three speed factors multiply, so a zero in any of them stops the monster.
			myTransform.Translate(fStageSpeed * fMoveSpeed * moveSpeed * Time.deltaTime, 0, 0);
		}

		// The timer starts at 0, so the first bleed tick lands on the first frame after bleeding
		// begins, and later ticks come one second apart.
		if (bleedingDmg != 0)
		{
			bleedingTimer -= deltaTime;
			if (bleedingTimer <= 0)
			{
				// Adding one second instead of setting it keeps the overshoot, so ticks stay one
				// second apart on average whatever the frame rate.
				bleedingTimer++;
				iHpNow -= bleedingDmg;
				center.Damage(bleedingDmg.ToString(), GetMyCenterPosition());
				if (iHpNow <= 0)
				{
					Die();
					return;
				}
			}
		}

		// Poison ticks the same way as bleed, on its own timer. Both can hit in one frame, and
		// each checks for death.
		if (poisonDmg != 0)
		{
			poisonTimer -= deltaTime;
			if (poisonTimer <= 0)
			{
				poisonTimer++;
				iHpNow -= poisonDmg;
				center.Damage(poisonDmg.ToString(), GetMyCenterPosition());
				if (iHpNow <= 0)
				{
					Die();
					return;
				}
			}
		}
		// Subtracting one instead of zeroing keeps the remainder. Passive checks then run once per
		// game second even with uneven frame times.
		passiveTime += deltaTime;
		if(passiveCheckTime <= passiveTime)
		{
			SchedulePassiveCheck();
			passiveTime--;
		}

		// Hides the buff label once its duration has passed. A new BuffText call restarts this
		// count.
		if (bBuff)
		{
			buffTextTimer += deltaTime;
			if (buffTextTime <= buffTextTimer)
			{
				bBuff = false;
				buffObj.SetActive(false);
			}
		}

		// Re-opens the balloon gate emotionLimit seconds after the last balloon.
		if (!bEmotion)
		{
			emotionTimer += deltaTime;
			if (emotionLimit <= emotionTimer)
			{
				bEmotion = true;
				emotionTimer = 0f;
			}
		}
	}
	/// <summary>
	/// Applies a stage-wide speed multiplier on top of the spawn speed.
	/// </summary>
	public void SpeedChange(float speed)
	{
		fStageSpeed = speed;
	}
	public MonsterState GetState()
	{
		return State;
	}
	/// <summary>
	/// Cubic Bezier in polynomial form. The three coefficients add up to v3 minus v0, so time 0
	/// returns v0 and time 1 returns v3. z is fixed at -1 to keep the monster on its draw layer.
	/// </summary>
	public Vector3 Bezier2D(Vector2 v0, Vector2 v1, Vector2 v2, Vector3 v3, float time)
	{
		Vector3 vReturn = Vector3.zero;

		float ax = 3.0f * (v1.x - v0.x);
		float bx = 3.0f * (v2.x - v1.x) - ax;
		float cx = v3.x - v0.x - ax - bx;
		float ay = 3.0f * (v1.y - v0.y);
		float by = 3.0f * (v2.y - v1.y) - ay;
		float cy = v3.y- v0.y - ay - by;

		float squared = time * time;
		float cubed = squared * time;

		vReturn.x = (cx * cubed) + (bx * squared) + (ax * time) + v0.x;
		vReturn.y = (cy * cubed) + (by * squared) + (ay * time) + v0.y;
		vReturn.z = -1f;
		return vReturn;
	}

	/// <summary>
	/// Starts a knockback flight. Stunned or frozen monsters are not knocked back, but the push
	/// tween is stopped first either way so it cannot fight the arc.
	/// </summary>
	public void KnockBack()
	{
		if (tp != null)
		{
			if (tp.enabled)
			{
				tp.enabled = false;
			}
		}

		if (State == MonsterState.Stun || State == MonsterState.Freeze)
		{
			return;
		}

		State = MonsterState.Knockback;
		fRunTime = 0;

		// Start at x 400, y -522, with distances 200 and 150: end at (600, -522), handles at (500,
		// -372) and (600, -372). The curve rises, moves forward and lands level with where it
		// started.
		vStartPos = myTransform.localPosition;
		vStartPos.z = -1;
		vEndPos = vStartPos;
		vEndPos.x += infomation.KnockbackDistanceX;
		vBezierPos1.x = vStartPos.x + (infomation.KnockbackDistanceX / 2f);
		vBezierPos1.y = vStartPos.y + infomation.KnockbackDistanceY;
		vBezierPos2.x = vEndPos.x;
		vBezierPos2.y = vBezierPos1.y;

		SoundManager.shared.SFXPlay(knockbackSound);
		// Lets the player's knockback passives run before the touch marker appears.
		player.PassiveCheck(IGTypeSKILLUSETYPE.KNOCKBACK.Key);

		// Only the listed record indices show the touch marker, centred on the sprite, while
		// airborne.
		switch (myinfo.Index)
		{
			case 10001:
			case 10002:
			case 10003:
			case 10004:
			case 10005:
			case 7001:
			case 7002:
			case 7003:
			case 7004:
			case 8001:
			case 8002:
			case 8003:
			case 8004:
			case 9001:
			case 9002:
			case 9003:
			case 9004:
			case 3001:
			case 3002:
			case 4001:
			case 4002:
			case 5001:
			case 5002:
			case 6001:
			case 6002:
			case 10301:
			case 10302:
			case 2001:
			case 2301:
			case 3301:
			case 4301:
			case 5301:
			case 6301:
			case 7301:
			case 8301:
			case 9301:
				if (objTouch != null)
				{
					Vector3 v = Vector3.zero;
					v.x = monsterSprite.width / 2;
					v.y = monsterSprite.height / 2;
					objTouch.transform.localPosition = v;

					objTouch.SetActive(true);
				}
				break;
		}

		// During the knockback-combo tutorial the first knockback of this record index opens the
		// tutorial after a short gap.
		if (myinfo.Index == 1002 && infomation.tutorialStep == TutorialStep.KnockbackCombo)
		{
			game.tutorial.mon = this;
			game.touchDef.SetActive(true);
			StartCoroutine("TutorialGap");
		}
	}

	/// <summary>
	/// Tutorial version of Touch. It applies one combo touch, then unpauses the game and restores
	/// the option button.
	/// </summary>
	public void TutorialTouch()
	{
		IGSkill skill = player.GetTouchInfo();
		if (State == MonsterState.Knockback)
		{
			if (maxCombo <= combo || myinfo.Immune_Touch != 0)
				return;
			
			combo++;
			SkillAction(player.GetPlayerInfo(), skill);
			effect.KnockbackEffectPlay(GetMyCenterPosition());
			player.MonsterKnockbackCombo();
		}
		if (iHpNow <= 0)
		{
			effect.EffectPlay(FXType.AirComboFinish, GetMyCenterPosition());
			Die();
		}

		// The tutorial paused the game before this touch, so it is unpaused here even when the
		// touch was refused.
		game.GamePause(false);
		UImanager.OptionBoxCollider(true);
		if (infomation.tutorialStep == TutorialStep.KnockbackTouch)
		{
			game.touchDef.SetActive(true);
			StartCoroutine("TutorialGap");
		}
	}

	/// <summary>
	/// Keeps the touch blocker up for 0.3 s, then pauses the game and moves the tutorial forward.
	/// </summary>
	IEnumerator TutorialGap()
	{
		yield return new WaitForSeconds(0.3f);
		game.touchDef.SetActive(false);
		game.GamePause(true);
		game.TutorialStart();
	}

	/// <summary>
	/// Slides the monster PushDistance along x with the root tween. PushEnd restores the walking
	/// state when the slide ends.
	/// </summary>
	public void Push()
	{
		Vector3 vPos = myTransform.localPosition;

		tp.from = vPos;
		vPos.x += infomation.PushDistance;
		tp.to = vPos;
		tp.ResetToBeginning();
		// The handler is added only when the tween has none, so repeated pushes do not stack
		// PushEnd calls.
		if (tp.onFinished.Count == 0)
		{
			tp.AddOnFinished(PushEnd);
		}
		tp.enabled = true;
	}
	/// <summary>
	/// Same slide with a given distance, used by the move effect. The tween is rewound before from
	/// and to are set.
	/// </summary>
	public void Push(float distance)
	{
		Vector3 vPos = myTransform.localPosition;
		tp.ResetToBeginning();

		tp.from = vPos;
		vPos.x += distance;
		tp.to = vPos;
		if (tp.onFinished.Count == 0)
		{
			tp.AddOnFinished(PushEnd);
		}
		tp.enabled = true;
	}
	/// <summary>
	/// Stun and Freeze outlast the push, so only other states go back to Move. y is snapped to
	/// -522, the line that every arc lands on and Reset uses.
	/// </summary>
	public void PushEnd()
	{
		if (State != MonsterState.Stun && State != MonsterState.Freeze)
		{
			State = MonsterState.Move;
		}
		
		Vector3 vPos = myTransform.localPosition;
		vPos.y = -522;
		myTransform.localPosition = vPos;
	}
	/// <summary>
	/// Touch or effect knockback while already airborne. It restarts the arc from the current
	/// height, lands on -522, and uses half the usual height. State stays Knockback and fRunTime
	/// restarts, so Update flies the new curve.
	/// </summary>
	void AirKnockBack()
	{
		if (0 < myinfo.Immune_Touch)
		{
			return;
		}

		fRunTime = 0;
		
		vStartPos = myTransform.localPosition;
		vStartPos.z = -1;
		vEndPos = vStartPos;
		vEndPos.x += infomation.KnockbackDistanceX;
		vEndPos.y = -522f;
		vBezierPos1.x = vStartPos.x + (infomation.KnockbackDistanceX / 2f);
		vBezierPos1.y = vStartPos.y + infomation.KnockbackDistanceY * 0.5f;
		vBezierPos2.x = vEndPos.x;
		vBezierPos2.y = vBezierPos1.y;
	}
	/// <summary>
	/// Lands the monster. It enters any state queued during the flight, showing the stun marker if
	/// needed, otherwise Move, and clears the combo and the touch marker.
	/// </summary>
	public void KnockbackEnd()
	{
		if (nextState != MonsterState.None)
		{
			State = nextState;
			if (nextState == MonsterState.Stun)
			{
				StunEffect();
			}
			nextState = MonsterState.None;
		}
		else
		{
			State = MonsterState.Move;
		}
		combo = 0;

		Vector3 vPos = myTransform.localPosition;
		vPos.y = -522;
		myTransform.localPosition = vPos;

		if (objTouch != null)
		{
			if (objTouch.activeSelf)
			{
				objTouch.SetActive(false);
			}
		}
	}
	/// <summary>
	/// Rolls the monster's physical attack within plus or minus 20%. Integer Random.Range gives -20
	/// to 19, so PAtk 50 lands between 40 and 49, and the result is never below 1.
	/// </summary>
	public int GetDmg()
	{
		int rand = Random.Range(-20, 20);

		float dmg = myinfo.MonsterPAtk + (myinfo.MonsterPAtk * (rand / 100f));
		if (dmg < 1)
		{
			dmg = 1;
		}
		
		return (int)dmg;
	}
	/// <summary>
	/// Sets the fill to current over maximum HP, for example 30 of 120 gives 0.25. A veteran fills
	/// its own bar. Otherwise the normal bar appears on the first call with bGen false.
	/// </summary>
	protected void hpRefresh(bool bGen)
	{
		if (myinfo.Type == IGTypeMONSTERTYPE.VETERAN.Key)
		{
			sprVeteranHP.fillAmount = (float)iHpNow / (float)myinfo.MonsterHP;
		}
		else if(objHP != null && sprHp != null)
		{
			if (!bGen && !objHP.activeSelf)
			{
				objHP.SetActive(true);
			}
			
			sprHp.fillAmount = (float)iHpNow / (float)myinfo.MonsterHP;
		}
	}
	
	/// <summary>
	/// Plays one of three death animations picked at random, waits for it to finish, then recycles
	/// the monster. It ends the delayed game if an end box was reached and no monsters remain.
	/// </summary>
	IEnumerator ResetDelay()
	{
		Animation ani = monsterSprite.GetComponent<Animation>();
		int rand = Random.Range(0, 3);

		print((MonsterTouchDieAniName)rand);

		ani.Play(((MonsterTouchDieAniName)rand).ToString());

		while (ani.isPlaying)
		{
			yield return null;
		}
		Reset();
		if (player.endbox && !center.MonsterCheck())
		{
			NGUIDebug.Log("Player DelayGame End");
			player.DelayGameEnd();
		}
	}

	/// <summary>
	/// Handles rewards, missions, challenges and passives for a kill, then recycles the monster.
	/// Most of it runs before Reset because Reset sets State to Die and clears the flags read here.
	/// </summary>
	protected void Die()
	{
		int rand = 0;

		if (myinfo.Type == IGTypeMONSTERTYPE.WALL.Key)
		{
			effect.EffectPlay(FXType.PotBroken, GetMyCenterPosition());
			if (bPress)
			{
				player.AddMission(IGTypeMISSIONCONDITIONTYPE.WALLKILLUP.Key, 1);
			}
		}
		else if (myinfo.Type == IGTypeMONSTERTYPE.OBJECT.Key)
		{
			if (bPress)
			{
				// Range 0 to 101 rolls 0 to 100. With a ratio of 30, values 0 to 29 win, so 30 of
				// 101 outcomes give the extra bonus drop on top of the normal one.
				rand = Random.Range(0, 101);
				if (rand < touchBonusActionRatio)
				{
					effect.EffectPlay(FXType.Bonus, GetMyCenterPosition());
					drop.ItemDrop(myinfo, GetMyCenterPosition(), true);
				}
			}
			effect.EffectPlay(FXType.PotBroken, GetMyCenterPosition());
			drop.ItemDrop(myinfo, GetMyCenterPosition());
		}
		// Normal-drop monsters killed by a touch while airborne get the knockback-death sound and
		// a different drop call. Other kills drop normally.
		if (myinfo.Type != IGTypeMONSTERTYPE.OBJECT.Key && myinfo.DropType == IGTypeMONSTERDROPTYPE.NORMAL.Key)
		{
			if (State == MonsterState.Knockback && bPress)
			{
				SoundManager.shared.SFXPlay(knockbackDieSound);
				drop.ItemDrop(myinfo, GetMyCenterPosition(), false, true);
			}
			else
			{
				drop.ItemDrop(myinfo, GetMyCenterPosition());
			}
		}

		// The die sound chance is in thousandths: a probability of 250 plays it for rolls 0 to
		// 249.
		if (dieSound != null)
		{
			rand = Random.Range(0, 1000);
			if (rand < myinfo.Monster_DieSoundProb)
			{
				SoundManager.shared.SFXPlay(dieSound);
			}
		}
		// Bosses are hidden off to the right and trigger slow motion. They return before the kill
		// combo, challenge and Reset steps below.
		if (myinfo.Type == IGTypeMONSTERTYPE.MONSTER.Key || myinfo.Type == IGTypeMONSTERTYPE.BOSS.Key)
		{
			effect.EffectPlay(FXType.MonsterDie, GetMyCenterPosition());
			if (myinfo.Type == IGTypeMONSTERTYPE.BOSS.Key)
			{
				UImanager.SaveChallenge(IGTypeCHALLENGECONDITION.KILLBOSS, 0);
				transform.localPosition = new Vector3(1500f, -522f, -1);
				this.gameObject.SetActive(false);
				player.SlowMotion();
				return;
			}
		}
		if (myinfo.Type == IGTypeMONSTERTYPE.MONSTER.Key || myinfo.Type == IGTypeMONSTERTYPE.WALL.Key
			|| myinfo.Type == IGTypeMONSTERTYPE.VETERAN.Key)
		{
			player.MonsterKillCombo();
		}
		if (myinfo.Type != IGTypeMONSTERTYPE.OBJECT.Key)
		{
			UImanager.SaveChallenge(IGTypeCHALLENGECONDITION.KILLMONSTER, 0);
		}
		else if (myinfo.Type == IGTypeMONSTERTYPE.OBJECT.Key)
		{
			UImanager.SaveChallenge(IGTypeCHALLENGECONDITION.BROKENPOT, 0);
			player.PetEmotion(EmotionType.P_ObjectKill);
		}


		// State is still Knockback here because Reset has not run yet, so airborne kills are
		// counted.
		if (State == MonsterState.Knockback)
		{
			player.AddMission(IGTypeMISSIONCONDITIONTYPE.KNOCKBACKKILLUP.Key, 1);
		}
		
		if (myinfo.Type == IGTypeMONSTERTYPE.MONSTER.Key)
		{
			player.PassiveCheck(IGTypeSKILLUSETYPE.KILLMON.Key);
		}
		else if(myinfo.Type == IGTypeMONSTERTYPE.OBJECT.Key)
		{
			player.PassiveCheck(IGTypeSKILLUSETYPE.KILLOBJECT.Key);
		}
		else if (myinfo.Type == IGTypeMONSTERTYPE.VETERAN.Key)
		{
			player.PassiveCheck(IGTypeSKILLUSETYPE.KILLVETERAN.Key);
		}
		// Death passives run while State is not yet Die. SkillProcess refuses to run once State is
		// Die.
		PassiveCheck(IGTypeSKILLUSETYPE.DEATH.Key);
		
		Reset();

		// After an end box is reached, the last kill ends the delayed game.
		if (player.endbox && !center.MonsterCheck())
		{
			NGUIDebug.Log("Player DelayGame End");
			player.DelayGameEnd();
		}
	}

	/// <summary>
	/// Returns the object to the pool. It clears visual and combat state, parks it at x 1280 and
	/// deactivates it.
	/// </summary>
	void Reset()
	{
		// Bosses are never recycled here. Die hides them itself.
		if (myinfo.Type == IGTypeMONSTERTYPE.BOSS.Key)
		{
			return;
		}
		// An end box marks the end as reached. In time attack the game is won and the reset goes
		// on. Otherwise, with no monsters left, the player's game ends and the object stays as it
		// is.
		if (myinfo.Type == IGTypeMONSTERTYPE.ENDBOX.Key)
		{
			Player.shared.endbox = true;
			if(UIManager.shared.bTimeAttack)
			{
				game.GameEnd(true, GameEndState.Win);
			}
			else if(!MonsterControl.shared.MonsterCheck())
			{
				Player.shared.GameEnd();
				return;
			}
		}

		if (monsterSprite != null)
		{
			monsterSprite.transform.localRotation = Quaternion.identity;
			monsterSprite.transform.localPosition = Vector3.zero;
			monsterSprite.transform.localScale = new Vector3(1, 1, 1);
			monsterSprite.color = Color.white;

			TweenScale ts = monsterSprite.GetComponent<TweenScale>();
			if (ts != null)
			{
				ts.enabled = false;
			}
		}
		if (tp != null)
		{
			tp.enabled = false;
		}
		if (buffIcon != null)
		{
			buffIcon.SetActive(false);
		}
		if (tween != null)
		{
			tween.enabled = false;
		}
		// Per-life modifiers are zeroed here because StopAllCoroutines below ends their timers
		// before those timers subtract their changes.
		attackSound = null;
		dieSound = null;
		pdmg = 0;
		pdmgRatio = 0;
		criValue = 0;
		criValueRatio = 0;
		hitPDmg = 0;
		hitPDmgRatio = 0;
		hitMDmg = 0;
		hitMDmgRatio = 0;
		bKnockbackStart = false;
		patkImmune = false;
		matkImmune = false;
		bScale = false;
		base.transform.localScale = new Vector3(1, 1, 1);
		bEmotion = true;

		bDie = false;
		shield = 0;
		combo = 0;

		HPdrainValue = 0;
		HPdrainValueRatio = 0f;

		bleedingDmg = 0;
		bleedingTimer = 0f;

		poisonDmg = 0;
		poisonTimer = 0f;

		passiveTime = 0f;
		passiveTimeCount = 0;

		// Die makes SkillProcess, PassiveSkillProcess and Touch ignore this object until
		// MonsterGen sets Move again.
		State = MonsterState.Die;
		nextState = MonsterState.None;
		bKnockbackStart = false;
		myTransform.localPosition = new Vector3(1280, -522, -1);
		// Only the object named Monster is expected to have a Stun child.
		if (this.gameObject.name == "Monster")
		{
			transform.FindChild("Stun").gameObject.SetActive(false);
		}

		var subDic = dicEmotion.GetEnumerator();
		while (subDic.MoveNext())
		{
			subDic.Current.Value.SetActive(false);
		}

		if (objVeteranHP != null)
		{
			objVeteranHP.SetActive(false);
		}

		if(objHP != null) objHP.SetActive(false);
		if (buffObj != null)
		{
			buffObj.SetActive(false);
		}
		// Stops every buff, status and tutorial coroutine. Stat changes left in myinfo are
		// overwritten when MonsterGen copies the next record.
		StopAllCoroutines();
		this.gameObject.SetActive(false);
	}

	/// <summary>
	/// Horizontal centre of the sprite in parent space, for aiming player skills. Only the root's x
	/// is added, so the result keeps the sprite's own y and z. Bosses return their root position.
	/// </summary>
	public Vector3 GetPosition()
	{		
		Vector3 v = Vector3.zero;
		if (myinfo.Type == IGTypeMONSTERTYPE.BOSS.Key)
		{
			return base.transform.localPosition;
		}
		v = monsterSprite.transform.localPosition;
		v.x += monsterSprite.width / 2;
		v.x += myTransform.localPosition.x;

		return v;
	}

	/// <summary>
	/// Like GetPosition but adds the whole root position, so y and z are in parent space too.
	/// </summary>
	public Vector3 GetMyPosition()
	{
		if (myinfo.Type == IGTypeMONSTERTYPE.BOSS.Key)
		{
			return base.transform.localPosition;
		}
		Vector3 v = monsterSprite.transform.localPosition;
		v.x += monsterSprite.width / 2;
		v += base.transform.localPosition;

		return v;
	}

	/// <summary>
	/// Visual centre for effects and damage numbers: half the sprite size in from its origin,
	/// lowered by 40. Bosses and the three bomb types use their root position instead.
	/// </summary>
	public Vector3 GetMyCenterPosition()
	{
		Vector3 v = Vector3.zero;
		if (myinfo.Type == IGTypeMONSTERTYPE.BOSS.Key)
		{
			v = base.transform.localPosition;
			return v;
		}
		else if (myinfo.Type == IGTypeMONSTERTYPE.BOMBTOP.Key ||
			myinfo.Type == IGTypeMONSTERTYPE.BOMBMID.Key ||
			myinfo.Type == IGTypeMONSTERTYPE.BOMBBOTTOM.Key)
		{
			return base.transform.localPosition;
		}
		v = monsterSprite.transform.localPosition;
		v.x += monsterSprite.width / 2;
		v.y += monsterSprite.height / 2 - 40;
		v += base.transform.localPosition;

		return v;
	}

	public int GetMonsterType()
	{
		return myinfo.Type;
	}
	public IGMonster GetMonsterInfo()
	{
		return myinfo;
	}

	/// <summary>
	/// Records whether a touch is held. Only walls and objects take touch damage here, and walls
	/// are skipped during the wall tutorial. A release changes nothing but the flag.
	/// </summary>
	public void Press(bool b)
	{
		bPress = b;

		if (!bPress)
		{
			return;
		}

		if (infomation.tutorialStep == TutorialStep.Wall && myinfo.Type == IGTypeMONSTERTYPE.WALL.Key)
		{
			return;
		}
		if (myinfo.Type != IGTypeMONSTERTYPE.WALL.Key && myinfo.Type != IGTypeMONSTERTYPE.OBJECT.Key)
		{
			return;
		}
		IGSkill skill = player.GetTouchInfo();
		
		SkillAction(player.GetPlayerInfo(), skill);
		if (iHpNow <= 0)
		{
			Die();
			// The touch-kill challenge is saved after Die, so the wall has already been recycled
			// by then.
			if(myinfo.Type == IGTypeMONSTERTYPE.WALL.Key)
			{
				UImanager.SaveChallenge(IGTypeCHALLENGECONDITION.TOUCHKILLWALL, 0);
			}
		}
	}

	/// <summary>
	/// Same checks as Touch without side effects: paused game, end boxes, combo cap and touch
	/// immunity during knockback refuse.
	/// </summary>
	public bool GetTouch()
	{
		if (game.GetGameState() == GameState.Pause || myinfo.Type == IGTypeMONSTERTYPE.ENDBOX.Key)
		{
			return false;
		}
		if (State == MonsterState.Knockback)
		{
			if (maxCombo <= combo || myinfo.Immune_Touch != 0)
				return false;
		}
		return true;
	}

	/// <summary>
	/// Handles a tap. Airborne monsters take a combo hit and return true. Walking monsters,
	/// veterans and bosses aim the player's target skill and return true. Other cases return false
	/// unless a kill finishes them.
	/// </summary>
	public bool Touch()
	{
		if (game.GetGameState() == GameState.Pause || myinfo.Type == IGTypeMONSTERTYPE.ENDBOX.Key)
		{
			return false;
		}
		bool isCritical = false;
		IGSkill skill = player.GetTouchInfo();
		if (State == MonsterState.Knockback)
		{
			if (maxCombo <= combo || myinfo.Immune_Touch != 0)
				return isCritical;
			
			combo++;
			SkillAction(player.GetPlayerInfo(), skill);
			effect.KnockbackEffectPlay(GetMyCenterPosition());
			player.MonsterKnockbackCombo();
			isCritical = true;
		}
		else if (State != MonsterState.Knockback && State != MonsterState.Die)
		{
			if(myinfo.Type == IGTypeMONSTERTYPE.MONSTER.Key 
				|| myinfo.Type == IGTypeMONSTERTYPE.VETERAN.Key
				|| myinfo.Type == IGTypeMONSTERTYPE.BOSS.Key)
			{
				player.TargetSkill(GetPosition());
				return true;
			}
		}
		if (iHpNow <= 0)
		{
			effect.EffectPlay(FXType.AirComboFinish, GetMyCenterPosition());
			Die();
		}
		return isCritical;
	}

	/// <summary>
	/// Player body contact. Chests and sanctuaries are ignored, gold and objects are collected at
	/// once, walls break, and other enemies take the basic attack and get pushed back.
	/// </summary>
	public void CollisionCharacter()
	{
		if (myinfo.Type == IGTypeMONSTERTYPE.CHEST.Key || myinfo.Type == IGTypeMONSTERTYPE.SANCTUARY.Key)
		{
			return;
		}
		else if (myinfo.Type == IGTypeMONSTERTYPE.GOLD.Key || myinfo.Type == IGTypeMONSTERTYPE.OBJECT.Key)
		{
			Die();
			return;
		}
		// Called before the wall check, so the player's skill logic sees walls too. A true result
		// skips the basic attack below.
		bool playerSkillFlag = player.PlayerSkill(this);
		if (myinfo.Type == IGTypeMONSTERTYPE.WALL.Key)
		{
			player.Emotion(EmotionType.C_WallCollision);
			player.AddMission(IGTypeMISSIONCONDITIONTYPE.WALLCLASHDOWN.Key, 1);
			Die();
			return;
		}
		if (playerSkillFlag || State == MonsterState.Die || myinfo.Type == IGTypeMONSTERTYPE.ENDBOX.Key)
		{
			return;
		}
		// The basic attack uses the skill record named by the player's atk_skill.
		IGSkill skill = data.IGSkill.Get(player.GetPlayerInfo().atk_skill);

		bool isCritical = SkillAction(player.GetPlayerInfo(), skill);

		if (myinfo.Type != IGTypeMONSTERTYPE.GOLD.Key || myinfo.Type != IGTypeMONSTERTYPE.ENDBOX.Key)
		{
			if (isCritical)
			{
				effect.EffectPlay(FXType.CriticalDmg1, GetMyCenterPosition());
			}
			else
			{
				// Non-critical hits pick one of two damage effects at random.
				int r = Random.Range(0, 2);
				FXType type;
				if (r == 0)
				{
					type = FXType.MonsterDamege1;
				}
				else
				{
					type = FXType.MonsterDamege2;
				}
				effect.EffectPlay(type, GetMyCenterPosition());
			}
			if (attackSound != null)
			{
			    int rand = Random.Range(0, 1000);
			    if (rand < myinfo.Monster_AttackSoundProb)
			    {
			        SoundManager.shared.SFXPlay(attackSound);
			    }
			}
		}

		if (iHpNow <= 0)
		{
			Die();
		}
		// Living enemies that are not airborne slide back. Stunned and frozen ones keep their
		// state during the slide, and PushEnd keeps it as well.
		if (0 < iHpNow && State != MonsterState.Knockback && myinfo.Type == IGTypeMONSTERTYPE.MONSTER.Key ||
			(0 < iHpNow && State != MonsterState.Knockback && myinfo.Type == IGTypeMONSTERTYPE.BOSS.Key) ||
			(0 < iHpNow && State != MonsterState.Knockback && myinfo.Type == IGTypeMONSTERTYPE.VETERAN.Key))
		{
			if (State != MonsterState.Stun && State != MonsterState.Freeze)
			{
				State = MonsterState.Push;
				Push();
			}
			else
			{
				Push();
			}
		}
		// The first contact on the listed tutorial stage pauses the game and opens the battle
		// tutorial once.
		if (infomation.stageID == 10001 && infomation.tutorialStep == TutorialStep.NormalBattle && !bTutorial)
		{
			bTutorial = true;
			game.GamePause(true);
			game.tutorial.mon = this;
			game.TutorialStart();
		}
	}

	/// <summary>
	/// Hit by the player's normal skill. Chests, end boxes and gold are immune, and kills credit
	/// skill emotions and wall missions before Die.
	/// </summary>
	public void CollisionSkill()
	{
		if (myinfo.Type == IGTypeMONSTERTYPE.CHEST.Key || myinfo.Type == IGTypeMONSTERTYPE.ENDBOX.Key ||
			myinfo.Type == IGTypeMONSTERTYPE.GOLD.Key)
		{
			return;
		}
		IGSkill playerSkillInfo = player.GetSkillInfo();

		PlayerInfo info = player.GetPlayerInfo();
		SkillAction(info, playerSkillInfo);
		if (iHpNow <= 0)
		{
			if (myinfo.Type == IGTypeMONSTERTYPE.MONSTER.Key || myinfo.Type == IGTypeMONSTERTYPE.VETERAN.Key)
			{
				player.Emotion(EmotionType.C_SkillKiller);
			}
			if(myinfo.Type == IGTypeMONSTERTYPE.WALL.Key)
			{
				player.AddMission(IGTypeMISSIONCONDITIONTYPE.WALLKILLUP.Key, 1);
			}
			Die();
		}
	}

	/// <summary>
	/// Same as CollisionSkill but uses the player's active skill record.
	/// </summary>
	public void CollisionActiveSkill()
	{
		if (myinfo.Type == IGTypeMONSTERTYPE.CHEST.Key || myinfo.Type == IGTypeMONSTERTYPE.ENDBOX.Key ||
			myinfo.Type == IGTypeMONSTERTYPE.GOLD.Key)
		{
			return;
		}
		IGSkill playerSkillInfo = player.GetActiveSkill();

		PlayerInfo info = player.GetPlayerInfo();
		SkillAction(info, playerSkillInfo);
		if (iHpNow <= 0)
		{
			if (myinfo.Type == IGTypeMONSTERTYPE.MONSTER.Key || myinfo.Type == IGTypeMONSTERTYPE.VETERAN.Key)
			{
				player.Emotion(EmotionType.C_SkillKiller);
			}

			if (myinfo.Type == IGTypeMONSTERTYPE.WALL.Key)
			{
				player.AddMission(IGTypeMISSIONCONDITIONTYPE.WALLKILLUP.Key, 1);
			}
			Die();
		}
	}

	/// <summary>
	/// Applies one effect slot to this monster or forwards it to the player, drop or info managers.
	/// It returns true only for a critical damage roll. Dead monsters, empty slots and a dead
	/// player do nothing.
	/// </summary>
	protected bool SkillProcess(PlayerInfo info, EffectType type, int value, float valueRatio, float duration, BuffType buffType, int strIndex, int buffIcon)
	{
		float fDamage = 0;
		float temp = 0;
		float temp2 = 0;
		string hitText = string.Empty;
		int rand = 0;

		if (State == MonsterState.Die
			|| type == EffectType.none
			|| player.GetPlayerDie())
		{
			return false;
		}
		
		// Shared argument layout for every timer and manager call: [0] flat value, [1] ratio, [2]
		// duration in seconds, [3] buff text string id.
		float[] arrayValue = new float[4];
		arrayValue[0] = value;
		arrayValue[1] = valueRatio;
		arrayValue[2] = duration;
		arrayValue[3] = strIndex;
		bool criticalFlag = false;
		switch (type)
		{
			case EffectType.pdamage:
				// Immune monsters, or a defense of -1, show "$", play a plain hit sound and end
				// the call before any bonus, drain or passive check.
				if(patkImmune || myinfo.MonsterPDef == -1)
				{
					hitText = "$";
					center.Damage(hitText, GetMyCenterPosition(), criticalFlag);
					player.AttackSoundPlay(false);
					return false;
				}
				// Worked example: patk 100, ratio 0.5, value 10 gives 160. A deviation of 0.1
				// rolls within 144 to 176, say 150. Minus defense 20 gives 130. pdmgRatio 0.1 and
				// pdmg 5 give 148, and the hit and type bonuses follow the same pattern.
				fDamage = info.patk + (info.patk * arrayValue[1]) + value;
				temp = fDamage * (1.0f - patkDeviation);
				temp2 = fDamage * (1.0f + patkDeviation);
				fDamage = Random.Range(temp, temp2);
				fDamage = (int)fDamage - myinfo.MonsterPDef;
				fDamage += fDamage*info.pdmgRatio + info.pdmg;
				fDamage += fDamage * hitPDmgRatio + hitPDmg;

				if (myinfo.Type == IGTypeMONSTERTYPE.MONSTER.Key)
				{
					fDamage += fDamage * player.DmgMonsterValueRatio + player.DmgMonsterValue;
				}
				else if (myinfo.Type == IGTypeMONSTERTYPE.BOSS.Key)
				{
					fDamage += fDamage * player.DmgBossValueRatio + player.DmgBossValue;
				}
				else if (myinfo.Type == IGTypeMONSTERTYPE.OBJECT.Key)
				{
					fDamage += fDamage * player.DmgObjectValueRatio + player.DmgObjectValue;
				}
				else if (myinfo.Type == IGTypeMONSTERTYPE.WALL.Key)
				{
					fDamage += fDamage * player.DmgWallValueRatio + player.DmgWallValue;
				}
				else if (myinfo.Type == IGTypeMONSTERTYPE.DEMON.Key)
				{
					fDamage += fDamage * player.DmgDemonValueRatio + player.DmgDemonValue;
				}

				// Crit chance is in thousandths. With crit damage 0.5, 148 gains 74 plus 74 times
				// criValueRatio plus criValue.
				rand = Random.Range(0, 1000);
				if (rand < info.cri)
				{
					float criDmg = fDamage*playerCridmg;
					fDamage += criDmg + (criDmg * info.criValueRatio) + info.criValue;
					player.AttackSoundPlay(true);
					player.PassiveCheck(IGTypeSKILLUSETYPE.CRIT.Key);
					criticalFlag = true;
				}
				else
				{
					player.AttackSoundPlay(false);
				}
				// Defense can push the value to zero or below. The clamp keeps every landed hit at
				// 1 or more.
				if (fDamage < 1)
				{
					fDamage = 1;
				}
				// Player drains use the full damage, even when the shield absorbs it all.
				player.HPdrain((int)fDamage);
				player.MPdrain((int)fDamage);
				
				// A shield of 0 with 148 damage leaves -148, so HP drops by 148. A shield of 200
				// drops to 52, HP is untouched, and the number shown is 0.
				shield -= (int)fDamage;
				if (shield < 0)
				{
					fDamage = (shield * -1);
					iHpNow -= (int)fDamage;
					shield = 0;
				}
				else
				{
					fDamage = 0;
				}
				
				hitText = ((int)fDamage).ToString();
				
				player.PassiveCheck(IGTypeSKILLUSETYPE.PATK.Key);
				PassiveCheck(IGTypeSKILLUSETYPE.PHIT.Key);
				if (myinfo.Type == IGTypeMONSTERTYPE.MONSTER.Key)
				{
					player.PassiveCheck(IGTypeSKILLUSETYPE.ATKMON.Key);
				}
				else if (myinfo.Type == IGTypeMONSTERTYPE.OBJECT.Key)
				{
					player.PassiveCheck(IGTypeSKILLUSETYPE.ATKOBJECT.Key);
				}
				else if (myinfo.Type == IGTypeMONSTERTYPE.VETERAN.Key)
				{
					player.PassiveCheck(IGTypeSKILLUSETYPE.ATKVETERAN.Key);
				}
				else if (myinfo.Type == IGTypeMONSTERTYPE.BOSS.Key)
				{
					player.PassiveCheck(IGTypeSKILLUSETYPE.ATKBOSS.Key);
				}
				else if (myinfo.Type == IGTypeMONSTERTYPE.WALL.Key)
				{
					player.PassiveCheck(IGTypeSKILLUSETYPE.ATKWALL.Key);
				}
				// Drop-per-hit records drop on every physical hit, dead or not.
				if (myinfo.DropType == IGTypeMONSTERDROPTYPE.P_HIT.Key)
				{
					
					drop.ItemDrop(myinfo, GetMyCenterPosition());
				}
				if (myinfo.Type == IGTypeMONSTERTYPE.MONSTER.Key || myinfo.Type == IGTypeMONSTERTYPE.VETERAN.Key)
				{
					Emotion(EmotionType.M_CharacterAttack);
				}
				Hit();
				break;
			// Touch damage also uses physical attack and defense. It applies tdmg bonuses and no
			// incoming hit modifiers, and touch-immune monsters skip it.
			case EffectType.tdamage:
				if (0 < myinfo.Immune_Touch)
				{
					break;
				}
				fDamage = info.patk + (info.patk * arrayValue[1]) + value;
				temp = fDamage * (1.0f - patkDeviation);
				temp2 = fDamage * (1.0f + patkDeviation);
				fDamage = Random.Range(temp, temp2);
				fDamage = (int)fDamage - myinfo.MonsterPDef;

				fDamage += fDamage*info.tdmgRatio + info.tdmg;

				if (myinfo.Type == IGTypeMONSTERTYPE.MONSTER.Key)
				{
					fDamage += fDamage * player.DmgMonsterValueRatio + player.DmgMonsterValue;
				}
				else if (myinfo.Type == IGTypeMONSTERTYPE.BOSS.Key)
				{
					fDamage += fDamage * player.DmgBossValueRatio + player.DmgBossValue;
				}
				else if (myinfo.Type == IGTypeMONSTERTYPE.OBJECT.Key)
				{
					fDamage += fDamage * player.DmgObjectValueRatio + player.DmgObjectValue;
				}
				else if (myinfo.Type == IGTypeMONSTERTYPE.WALL.Key)
				{
					fDamage += fDamage * player.DmgWallValueRatio + player.DmgWallValue;
				}
				else if (myinfo.Type == IGTypeMONSTERTYPE.DEMON.Key)
				{
					fDamage += fDamage * player.DmgDemonValueRatio + player.DmgDemonValue;
				}

				rand = Random.Range(0, 1000);
				if (rand < info.cri)
				{
					// Crit multiplies instead of adding a separate part: 100 at 0.5 becomes 150. A
					// ratio of 0.1 and a flat 5 then give 170, where the physical path gives 160
					// for the same inputs.
					fDamage *= 1f + playerCridmg;
					fDamage += (fDamage * info.criValueRatio) + info.criValue;
					player.AttackSoundPlay(true);
					player.PassiveCheck(IGTypeSKILLUSETYPE.CRIT.Key);
					criticalFlag = true;
				}
				else
				{
					player.AttackSoundPlay(false);
				}
				if (fDamage < 1)
				{
					fDamage = 1;
				}

				shield -= (int)fDamage;

				if (shield < 0)
				{
					fDamage = (shield * -1);
					iHpNow -= (int)fDamage;
					shield = 0;
				}
				else
				{
					fDamage = 0;
				}
				
				hitText = ((int)fDamage).ToString();
				
				player.PassiveCheck(IGTypeSKILLUSETYPE.TOUCH.Key);
				PassiveCheck(IGTypeSKILLUSETYPE.THIT.Key);
				if (myinfo.Type == IGTypeMONSTERTYPE.MONSTER.Key)
				{
					player.PassiveCheck(IGTypeSKILLUSETYPE.ATKMON.Key);
				}
				else if (myinfo.Type == IGTypeMONSTERTYPE.OBJECT.Key)
				{
					player.PassiveCheck(IGTypeSKILLUSETYPE.ATKOBJECT.Key);
				}
				else if (myinfo.Type == IGTypeMONSTERTYPE.VETERAN.Key)
				{
					player.PassiveCheck(IGTypeSKILLUSETYPE.ATKVETERAN.Key);
				}
				else if (myinfo.Type == IGTypeMONSTERTYPE.BOSS.Key)
				{
					player.PassiveCheck(IGTypeSKILLUSETYPE.ATKBOSS.Key);
				}
				else if (myinfo.Type == IGTypeMONSTERTYPE.WALL.Key)
				{
					player.PassiveCheck(IGTypeSKILLUSETYPE.ATKWALL.Key);
				}
				if (myinfo.DropType == IGTypeMONSTERDROPTYPE.TOUCH.Key)
				{
					drop.ItemDrop(myinfo, GetMyCenterPosition());
				}
				Hit();
				break;
			// Magic damage mirrors the physical path with magic stats. The label is set before the
			// shield takes its share, and when the shield covers the whole hit it keeps what is
			// left.
			case EffectType.mdamage:
				if (matkImmune || myinfo.MonsterMDef == -1)
				{
					hitText = "$";
					center.Damage(hitText, GetMyCenterPosition(), criticalFlag);
					return false;
				}
				fDamage = info.matk + (info.matk * arrayValue[1]) + value;
				temp = fDamage * (1.0f - matkDeviation);
				temp2 = fDamage * (1.0f + matkDeviation);
				fDamage = Random.Range(temp, temp2);
				fDamage = (int)fDamage - myinfo.MonsterMDef;

				fDamage += fDamage*info.mdmgRatio + info.mdmg;

				fDamage += fDamage * hitMDmgRatio + hitMDmg;

				if (myinfo.Type == IGTypeMONSTERTYPE.MONSTER.Key)
				{
					fDamage += fDamage * player.DmgMonsterValueRatio + player.DmgMonsterValue;
				}
				else if (myinfo.Type == IGTypeMONSTERTYPE.BOSS.Key)
				{
					fDamage += fDamage * player.DmgBossValueRatio + player.DmgBossValue;
				}
				else if (myinfo.Type == IGTypeMONSTERTYPE.OBJECT.Key)
				{
					fDamage += fDamage * player.DmgObjectValueRatio + player.DmgObjectValue;
				}
				else if (myinfo.Type == IGTypeMONSTERTYPE.WALL.Key)
				{
					fDamage += fDamage * player.DmgWallValueRatio + player.DmgWallValue;
				}
				else if (myinfo.Type == IGTypeMONSTERTYPE.DEMON.Key)
				{
					fDamage += fDamage * player.DmgDemonValueRatio + player.DmgDemonValue;
				}

				rand = Random.Range(0, 1000);

				if (rand < info.cri)
				{
					fDamage *= 1f + playerCridmg;
					fDamage += (fDamage * info.criValueRatio) + info.criValue;
					player.PassiveCheck(IGTypeSKILLUSETYPE.CRIT.Key);
					criticalFlag = true;
				}

				if (fDamage < 1)
				{
					fDamage = 1;
				}
				player.HPdrain((int)fDamage);
				player.MPdrain((int)fDamage);

				hitText = ((int)fDamage).ToString();

				shield -= (int)fDamage;
				if (shield < 0)
				{
					fDamage = (shield * -1);
					iHpNow -= (int)fDamage;
					shield = 0;
				}
				player.PassiveCheck(IGTypeSKILLUSETYPE.MATK.Key);
				PassiveCheck(IGTypeSKILLUSETYPE.MHIT.Key);
				if (myinfo.Type == IGTypeMONSTERTYPE.MONSTER.Key)
				{
					player.PassiveCheck(IGTypeSKILLUSETYPE.ATKMON.Key);
				}
				else if (myinfo.Type == IGTypeMONSTERTYPE.OBJECT.Key)
				{
					player.PassiveCheck(IGTypeSKILLUSETYPE.ATKOBJECT.Key);
				}
				else if (myinfo.Type == IGTypeMONSTERTYPE.VETERAN.Key)
				{
					player.PassiveCheck(IGTypeSKILLUSETYPE.ATKVETERAN.Key);
				}
				else if (myinfo.Type == IGTypeMONSTERTYPE.BOSS.Key)
				{
					player.PassiveCheck(IGTypeSKILLUSETYPE.ATKBOSS.Key);
				}
				else if (myinfo.Type == IGTypeMONSTERTYPE.WALL.Key)
				{
					player.PassiveCheck(IGTypeSKILLUSETYPE.ATKWALL.Key);
				}
				if (myinfo.DropType == IGTypeMONSTERDROPTYPE.M_HIT.Key)
				{
					drop.ItemDrop(myinfo,GetMyCenterPosition());
				}

				if (myinfo.Type == IGTypeMONSTERTYPE.MONSTER.Key || myinfo.Type == IGTypeMONSTERTYPE.VETERAN.Key)
				{
					Emotion(EmotionType.M_CharacterAttack);
				}
				Hit();
				break;
			// Knockback-immune, stunned and frozen monsters are skipped. Airborne ones are
			// relaunched instead of rolling.
			case EffectType.knockback:
				if (0 < myinfo.Immune_Knockback || State == MonsterState.Stun || State == MonsterState.Freeze)
				{
					break;
				}
				if (State != MonsterState.Knockback)
				{
					// The ratio arrives divided by 1000, so this turns it back into thousandths:
					// 0.3 gives a 30% chance on its own. Without a ratio, player knockBack 100,
					// value 50 and record chance 150 add up to 300, also 30%.
					valueRatio = valueRatio*1000f;
					rand = Random.Range(0, 1000);
					if(valueRatio != 0f)
					{
						if(rand < valueRatio)
						{
							KnockBack();
						}
					}
					else
					if (rand < info.knockBack + value + myinfo.KnockbackProb)
					{
						KnockBack();
					}
				}
				else
				{
					AirKnockBack();
				}
				break;
				
			// From here most cases pass the slot to player, drop or info systems. Only the target,
			// stun, freeze, bleed, poison, scale and move cases act on this monster.
			case EffectType.hitdmgcontrolmonster:
				player.HitDmgControlMonster(type, value, valueRatio,
											duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.hitdmgcontrolwall:
				player.HitDmgControlWall(type, value, valueRatio,
										 duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.hitdmgcontrolobject:
				player.HitDmgControlObject(type, value, valueRatio,
										   duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.hitdmgcontroldemon:
				player.HitDmgControlDemon(type, value, valueRatio,
										  duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.hitdmgcontrolboss:
				player.HitDmgControlBoss(type, value, valueRatio,
										 duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.skillchange:
				player.SkillChange(arrayValue);
				break;
			case EffectType.hpdrain:
				player.HPdrainControl(type, value, valueRatio,
									  duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.mpdrain:
				player.MPdrainControl(type, value, valueRatio,
									  duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.patkcontrol:
				player.PAtkControl(type, value, valueRatio,
								   duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.matkcontrol:
				player.MAtkcontrol(type, value, valueRatio,
								   duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.targetpatkcontrol:
				// Started by name with the argument array, so these timers can be run through the
				// string overload.
				StartCoroutine("TargetPAtkControl", arrayValue);
				break;
			case EffectType.targetmatkcontrol:
				StartCoroutine("TargetMAtkControl", arrayValue);
				break;
			case EffectType.hitpdmgcontrol:
				player.HitPdmgcontrol(type, value, valueRatio,
									  duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.targethitpdmgcontrol:
				HitPDmgControl(arrayValue);
				break;
			case EffectType.targethitmdmgcontrol:
				HitMDmgControl(arrayValue);
				break;
			case EffectType.pdefcontrol:
				player.PDefcontrol(type, value, valueRatio,
								   duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.targetpdefcontrol:
				PDefControl(arrayValue);
				break;
			case EffectType.targetmdefcontrol:
				MDefControl(arrayValue);
				break;
			case EffectType.patkimmune:
				player.PatkImmune(type, value, valueRatio,
								  duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.criticalcontrol:
				player.CriticalControl(type, value, valueRatio,
									   duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.dodgecontrol:
				player.DodgeControl(type, value, valueRatio,
									duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.knockbackcontrol:
				player.KnockbackControl(type, value, valueRatio,
										duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.pdmgcontrol:
				player.PDmgControl(type, value, valueRatio,
								   duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.mdmgcontrol:
				player.MdmgControl(type, value, valueRatio,
								   duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.criticaldmgcontrol:
				player.CriticalDmgControl(type, value, valueRatio,
										  duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.tdmgcontrol:
				player.TdmgControl(type, value, valueRatio,
								   duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.targetpdmgcontrol:
				PDmgControl(arrayValue);
				break;
			case EffectType.hpcontrol:
				player.HPcontrol(value, arrayValue[1]);
				break;
			case EffectType.mpcontrol:
				player.MPcontrol(value, arrayValue[1]);
				break;
			case EffectType.maxhpcontrol:
				player.MaxHPcontrol(type, value, valueRatio,
									duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.maxmpcontrol:
				player.MaxMPcontrol(type, value, valueRatio,
									duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.mpspendcontrol:
				player.MPspendControl(type, value, valueRatio,
									  duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.shield:
				player.ShieldControl(type, value, valueRatio,
									 duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.hppotionrecoverycontrol:
				player.HPpotionRecoveryControl(type, value, valueRatio,
											   duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.mppotionrecoverycontrol:
				player.MPpotionRecoveryControl(type, value, valueRatio,
											   duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.stun:
				StunControl(arrayValue);
				break;
			case EffectType.freeze:
				FreezeControl(arrayValue);
				break;
			case EffectType.bleeding:
				BleedingControl(arrayValue);
				break;
			case EffectType.poison:
				PoisonControl(arrayValue);
				break;
			case EffectType.speedcontrol:
				player.SpeedControl(type, value, valueRatio,
									duration, buffType, strIndex, buffIcon);
				break;
			// While airborne, move relaunches a full knockback arc. Otherwise the monster slides
			// by the flat value.
			case EffectType.move:
				if (State == MonsterState.Knockback)
				{
					KnockBack();
				}
				else
				{
					State = MonsterState.Push;
					Push(arrayValue[0]);
				}
				break;
			// Skipped while the distance buff is already active, so it does not stack.
			case EffectType.collisiondistancecontrol:
				if (infomation.PushDistanceBuff)
				{
					break;
				}
				infomation.CollisionDistance(arrayValue);
				effect.EffectPlay(FXType.KnockBack_UP, Vector3.zero);
				break;
			case EffectType.knockbackdistancecontrol:
				if (infomation.KnockbackBuff)
				{
					break;
				}
				infomation.KnockbackDistance(arrayValue);
				effect.EffectPlay(FXType.KnockBack_UP, Vector3.zero);
				break;
			case EffectType.scalecontrol:
				player.ScaleControl(type, value, valueRatio,
									duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.targetscalecontrol:
				ScaleControl(arrayValue);
				break;
			case EffectType.skilluse:
				SkillUse(value, valueRatio);
				break;
			case EffectType.angelspawncontrol:
				MonsterControl.shared.AngelSpawnControl(arrayValue);
				effect.EffectPlay(FXType.Angel_Up, Vector3.zero);
				break;
			case EffectType.demonspawncontrol:
				MonsterControl.shared.DemonSpawnControl(arrayValue);
				break;
			case EffectType.monstergoldcontrol:
				drop.MonstergoldControl(arrayValue);
				effect.EffectPlay(FXType.Gold_UP, Vector3.zero);
				break;
			case EffectType.chestgoldcontrol:
				drop.ChestgoldControl(arrayValue);
				effect.EffectPlay(FXType.Gold_UP, Vector3.zero);
				break;
			case EffectType.angelgoldcontrol:
				drop.AngelgoldControl(arrayValue);
				effect.EffectPlay(FXType.Gold_UP, Vector3.zero);
				break;
			case EffectType.demongoldcontrol:
				drop.DemongoldControl(arrayValue);
				effect.EffectPlay(FXType.Gold_UP, Vector3.zero);
				break;
			case EffectType.goldcontrol:
				drop.GoldControl(arrayValue);
				effect.EffectPlay(FXType.Gold_UP, Vector3.zero);
				break;
			case EffectType.pointcriticaldropcontrol:
				drop.PointcridropControl(arrayValue);
				effect.EffectPlay(FXType.Lucky_UP, Vector3.zero);
				break;
			case EffectType.goldcriticaldropcontrol:
				drop.GoldcridropControl(arrayValue);
				effect.EffectPlay(FXType.Lucky_UP, Vector3.zero);
				break;
			case EffectType.potioncriticaldropcontrol:
				drop.PotioncridropControl(arrayValue);
				effect.EffectPlay(FXType.Lucky_UP, Vector3.zero);
				break;
			case EffectType.keycriticaldropcontrol:
				drop.KeycridropControl(arrayValue);
				effect.EffectPlay(FXType.Lucky_UP, Vector3.zero);
				break;
			case EffectType.criticaldropcontrol:
				drop.CriticaldropControl(arrayValue);
				effect.EffectPlay(FXType.Lucky_UP, Vector3.zero);
				break;
			case EffectType.monsterpointcontrol:
				drop.MonsterPointControl(arrayValue);
				effect.EffectPlay(FXType.Score_UP, Vector3.zero);
				break;
			case EffectType.chestpointcontrol:
				drop.ChestPointControl(arrayValue);
				effect.EffectPlay(FXType.Score_UP, Vector3.zero);
				break;
			case EffectType.angelpointcontrol:
				drop.AngelPointControl(arrayValue);
				effect.EffectPlay(FXType.Score_UP, Vector3.zero);
				break;
			case EffectType.demonpointcontrol:
				drop.DemonPointControl(arrayValue);
				effect.EffectPlay(FXType.Score_UP, Vector3.zero);
				break;
			case EffectType.combopointcontrol:
				player.ComboPointControl(type, value, valueRatio,
										 duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.pointcontrol:
				drop.PointControl(arrayValue);
				effect.EffectPlay(FXType.Score_UP, Vector3.zero);
				break;
			case EffectType.monsterkeydropcontrol:
				drop.MonsterKeyDropControl(arrayValue);
				effect.EffectPlay(FXType.Key_UP, Vector3.zero);
				break;
			case EffectType.chestkeydropcontrol:
				drop.ChestKeyDropControl(arrayValue);
				effect.EffectPlay(FXType.Key_UP, Vector3.zero);
				break;
			case EffectType.angelkeydropcontrol:
				drop.AngelKeyDropControl(arrayValue);
				effect.EffectPlay(FXType.Key_UP, Vector3.zero);
				break;
			case EffectType.demonkeydropcontrol:
				drop.DemonKeyDropControl(arrayValue);
				effect.EffectPlay(FXType.Key_UP, Vector3.zero);
				break;
			case EffectType.keydropcontrol:
				drop.TotalKeyDropControl(arrayValue);
				effect.EffectPlay(FXType.Key_UP, Vector3.zero);
				break;
			case EffectType.monsterpotiondropcontrol:
				drop.MonsterPotionDropControl(arrayValue);
				effect.EffectPlay(FXType.Potion_UP, Vector3.zero);
				break;
			case EffectType.chestpotiondropcontrol:
				drop.ChestPotionDropControl(arrayValue);
				effect.EffectPlay(FXType.Potion_UP, Vector3.zero);
				break;
			case EffectType.angelpotiondropcontrol:
				drop.AngelPotionDropControl(arrayValue);
				effect.EffectPlay(FXType.Potion_UP, Vector3.zero);
				break;
			case EffectType.demonpotiondropcontrol:
				drop.DemonPotionDropControl(arrayValue);
				effect.EffectPlay(FXType.Potion_UP, Vector3.zero);
				break;
			case EffectType.potiondropcontrol:
				drop.PotionControl(arrayValue);
				effect.EffectPlay(FXType.Potion_UP, Vector3.zero);
				break;
			case EffectType.hpregencontrol:
				player.HpRegenControl(type, value, valueRatio,
									  duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.mpregencontrol:
				player.MpRegenControl(type, value, valueRatio,
									  duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.dmgcontrolmonster:
				player.DmgMonsterControl(type, value, valueRatio,
										 duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.dmgcontrolboss:
				player.DmgBossControl(type, value, valueRatio,
									  duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.dmgcontrolobject:
				player.DmgObjectControl(type, value, valueRatio,
										duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.dmgcontrolwall:
				player.DmgWallControl(type, value, valueRatio,
									  duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.dmgcontroldemon:
				player.DmgDemonControl(type, value, valueRatio,
									   duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.removedebuff:
				player.RemoveDebuff();
				break;
			case EffectType.AllIgnoreDebuff:
				player.AllIgnoreDebuff(type, value, valueRatio,
									   duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.ignoreDebuff:
				player.IgnoreDebuff(type, value, valueRatio,
									duration, buffType, strIndex, buffIcon);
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
			case EffectType.hpPotionCountUp:
				UImanager.HpPotionRefresh(value);
				break;
			case EffectType.mpPotionCountUp:
				UImanager.MpPotionRefresh(value);
				break;
			case EffectType.keyCountUp:
				player.AddKey(value);
				break;
			case EffectType.skillradiuscontrol:
				player.SkillRadiusControl(type, value, valueRatio,
										  duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.B_damage:
				player.B_Damage(value, valueRatio);
				break;
		}
		// Gold and end boxes show no number and return false even after a critical roll.
		if (myinfo.Type == IGTypeMONSTERTYPE.GOLD.Key || myinfo.Type == IGTypeMONSTERTYPE.ENDBOX.Key)
		{
			return false;
		}
		// Sanctuaries show no number. The number is shown for each damaging slot, so a multi-slot
		// skill can show several.
		if (string.Empty != hitText && myinfo.Type != IGTypeMONSTERTYPE.SANCTUARY.Key && center != null)
		{
			center.Damage(hitText, GetMyCenterPosition(), criticalFlag);
		}
		if(myinfo.Type == IGTypeMONSTERTYPE.BOSS.Key)
		{
			UImanager.BossHP(iHpNow, myinfo.MonsterHP);
		}
		if (criticalFlag)
		{
			Emotion(EmotionType.M_CharacterCri);
		}
		hpRefresh(false);
		return criticalFlag;
	}

	/// <summary>
	/// Runs all five effect slots of a skill through the passive path. Ratios and durations are
	/// divided by 1000, as in SkillAction.
	/// </summary>
	public void PassiveSkillAction(PlayerInfo info, IGSkill skill)
	{
		PassiveSkillProcess(info, (EffectType)skill.Effect1_Type, skill.Effect1_Value, skill.Effect1_ValueRatio / 1000f,
		                    skill.Effect1_Duration / 1000f, (BuffType)skill.BuffType, skill.BuffString, skill.BuffIcon);
		PassiveSkillProcess(info, (EffectType)skill.Effect2_Type, skill.Effect2_Value, skill.Effect2_ValueRatio / 1000f,
		                    skill.Effect2_Duration / 1000f, (BuffType)skill.BuffType, skill.BuffString, skill.BuffIcon);
		PassiveSkillProcess(info, (EffectType)skill.Effect3_Type, skill.Effect3_Value, skill.Effect3_ValueRatio / 1000f,
		                    skill.Effect3_Duration / 1000f, (BuffType)skill.BuffType, skill.BuffString, skill.BuffIcon);
		PassiveSkillProcess(info, (EffectType)skill.Effect4_Type, skill.Effect4_Value, skill.Effect4_ValueRatio / 1000f,
		                    skill.Effect4_Duration / 1000f, (BuffType)skill.BuffType, skill.BuffString, skill.BuffIcon);
		PassiveSkillProcess(info, (EffectType)skill.Effect5_Type, skill.Effect5_Value, skill.Effect5_ValueRatio / 1000f,
		                    skill.Effect5_Duration / 1000f, (BuffType)skill.BuffType, skill.BuffString, skill.BuffIcon);
	}

	/// <summary>
	/// Passive version of SkillProcess with no return value. Its damage paths leave out the
	/// player's attack-type and hit passive checks (and touch damage also leaves out CRIT), and it
	/// also handles angel and demon speed effects.
	/// </summary>
	protected void PassiveSkillProcess(PlayerInfo info, EffectType type, int value, float valueRatio, float duration, BuffType buffType, int strIndex, int buffIcon)
	{
		float fDamage = 0;
		float temp = 0;
		float temp2 = 0;
		string hitText = string.Empty;
		int rand = 0;
		bool criticalFlag = false;

		if (State == MonsterState.Die
			|| type == EffectType.none
			|| player.GetPlayerDie())
		{
			return;
		}
		
		float[] arrayValue = new float[4];
		arrayValue[0] = value;
		arrayValue[1] = valueRatio;
		arrayValue[2] = duration;
		arrayValue[3] = strIndex;
		switch (type)
		{
			case EffectType.pdamage:
				if (patkImmune || myinfo.MonsterPDef == -1)
				{
					hitText = "$";
					center.Damage(hitText, GetMyCenterPosition(),criticalFlag);
					player.AttackSoundPlay(false);
					return;
				}
					fDamage = info.patk + (info.patk * arrayValue[1]) + value;
				temp = fDamage * (1.0f - patkDeviation);
				temp2 = fDamage * (1.0f + patkDeviation);
				fDamage = Random.Range(temp, temp2);
				fDamage = (int)fDamage - myinfo.MonsterPDef;
				fDamage += fDamage*info.pdmgRatio + info.pdmg;
				fDamage += fDamage * hitPDmgRatio + hitPDmg;

				if (IGTypeMONSTERTYPE.MONSTER.Key == myinfo.Type)
				{
					fDamage += fDamage * player.DmgMonsterValueRatio + player.DmgMonsterValue;
				}
				else if (IGTypeMONSTERTYPE.BOSS.Key == myinfo.Type)
				{
					fDamage += fDamage * player.DmgBossValueRatio + player.DmgBossValue;
				}
				else if (IGTypeMONSTERTYPE.OBJECT.Key == myinfo.Type)
				{
					fDamage += fDamage * player.DmgObjectValueRatio + player.DmgObjectValue;
				}
				else if (IGTypeMONSTERTYPE.WALL.Key == myinfo.Type)
				{
					fDamage += fDamage * player.DmgWallValueRatio + player.DmgWallValue;
				}
				else if (IGTypeMONSTERTYPE.DEMON.Key == myinfo.Type)
				{
					fDamage += fDamage * player.DmgDemonValueRatio + player.DmgDemonValue;
				}

				rand = Random.Range(0, 1000);
				if (rand < info.cri)
				{
					float criDmg = fDamage*playerCridmg;
					fDamage += criDmg + (criDmg * info.criValueRatio) + info.criValue;
					player.AttackSoundPlay(true);
					player.PassiveCheck(IGTypeSKILLUSETYPE.CRIT.Key);
					criticalFlag = true;
				}
				else
				{
					player.AttackSoundPlay(false);
				}
				if (fDamage < 1)
				{
					fDamage = 1;
				}
				player.HPdrain((int)fDamage);
				player.MPdrain((int)fDamage);
				
				shield -= (int)fDamage;

				if (shield < 0)
				{
					fDamage = (shield * -1);
					iHpNow -= (int)fDamage;
					shield = 0;
				}
				else
				{
					fDamage = 0;
				}
				
				hitText = ((int)fDamage).ToString();
				
				if (myinfo.DropType == IGTypeMONSTERDROPTYPE.P_HIT.Key)
				{
					
					drop.ItemDrop(myinfo, GetMyCenterPosition());
				}
				
				if (myinfo.Type == IGTypeMONSTERTYPE.MONSTER.Key || myinfo.Type == IGTypeMONSTERTYPE.VETERAN.Key)
				{
					Emotion(EmotionType.M_CharacterAttack);
				}
				Hit();
				break;
			case EffectType.tdamage:
				if (0 < myinfo.Immune_Touch)
				{
					break;
				}
				fDamage = info.patk + (info.patk * arrayValue[1]) + value;
				temp = fDamage * (1.0f - patkDeviation);
				temp2 = fDamage * (1.0f + patkDeviation);
				fDamage = Random.Range(temp, temp2);
				fDamage = (int)fDamage - myinfo.MonsterPDef;
				fDamage += fDamage*info.tdmgRatio + info.tdmg;

				if (IGTypeMONSTERTYPE.MONSTER.Key == myinfo.Type)
				{
					fDamage += fDamage * player.DmgMonsterValueRatio + player.DmgMonsterValue;
				}
				else if (IGTypeMONSTERTYPE.BOSS.Key == myinfo.Type)
				{
					fDamage += fDamage * player.DmgBossValueRatio + player.DmgBossValue;
				}
				else if (IGTypeMONSTERTYPE.OBJECT.Key == myinfo.Type)
				{
					fDamage += fDamage * player.DmgObjectValueRatio + player.DmgObjectValue;
				}
				else if (IGTypeMONSTERTYPE.WALL.Key == myinfo.Type)
				{
					fDamage += fDamage * player.DmgWallValueRatio + player.DmgWallValue;
				}
				else if (IGTypeMONSTERTYPE.DEMON.Key == myinfo.Type)
				{
					fDamage += fDamage * player.DmgDemonValueRatio + player.DmgDemonValue;
				}


				rand = Random.Range(0, 1000);
				if (rand < info.cri)
				{
					fDamage *= 1f+playerCridmg;
					fDamage += (fDamage * info.criValueRatio) + info.criValue;
					player.AttackSoundPlay(true);
					criticalFlag = true;
				}
				else
				{
					player.AttackSoundPlay(false);
				}
				if (fDamage < 1)
				{
					fDamage = 1;
				}
				
				shield -= (int)fDamage;
				
				if (shield < 0)
				{
					fDamage = (shield * -1);
					iHpNow -= (int)fDamage;
					shield = 0;
				}
				else
				{
					fDamage = 0;
				}
				
				hitText = ((int)fDamage).ToString();
				
				if (myinfo.Type == IGTypeMONSTERTYPE.MONSTER.Key)
				{
					player.PassiveCheck(IGTypeSKILLUSETYPE.ATKMON.Key);
				}
				else if (myinfo.Type == IGTypeMONSTERTYPE.OBJECT.Key)
				{
					player.PassiveCheck(IGTypeSKILLUSETYPE.ATKOBJECT.Key);
				}
				else if (myinfo.Type == IGTypeMONSTERTYPE.VETERAN.Key)
				{
					player.PassiveCheck(IGTypeSKILLUSETYPE.ATKVETERAN.Key);
				}
				else if (myinfo.Type == IGTypeMONSTERTYPE.BOSS.Key)
				{
					player.PassiveCheck(IGTypeSKILLUSETYPE.ATKBOSS.Key);
				}
				else if (myinfo.Type == IGTypeMONSTERTYPE.WALL.Key)
				{
					player.PassiveCheck(IGTypeSKILLUSETYPE.ATKWALL.Key);
				}
				if (myinfo.DropType == IGTypeMONSTERDROPTYPE.TOUCH.Key)
				{
					drop.ItemDrop(myinfo, GetMyCenterPosition());
				}
				Hit();
				break;
			case EffectType.mdamage:
				if (matkImmune || myinfo.MonsterMDef == -1)
				{
					hitText = "$";
					center.Damage(hitText, GetMyCenterPosition(),criticalFlag);
					return;
				}
				fDamage = info.matk + (info.matk * arrayValue[1]) + value;
				temp = fDamage * (1.0f - matkDeviation);
				temp2 = fDamage * (1.0f + matkDeviation);
				fDamage = Random.Range(temp, temp2);
				fDamage = (int)fDamage - myinfo.MonsterMDef;
				fDamage += fDamage*info.mdmgRatio + info.mdmg;

				fDamage += fDamage * hitMDmgRatio + hitMDmg;

				if (IGTypeMONSTERTYPE.MONSTER.Key == myinfo.Type)
				{
					fDamage += fDamage * player.DmgMonsterValueRatio + player.DmgMonsterValue;
				}
				else if (IGTypeMONSTERTYPE.BOSS.Key == myinfo.Type)
				{
					fDamage += fDamage * player.DmgBossValueRatio + player.DmgBossValue;
				}
				else if (IGTypeMONSTERTYPE.OBJECT.Key == myinfo.Type)
				{
					fDamage += fDamage * player.DmgObjectValueRatio + player.DmgObjectValue;
				}
				else if (IGTypeMONSTERTYPE.WALL.Key == myinfo.Type)
				{
					fDamage += fDamage * player.DmgWallValueRatio + player.DmgWallValue;
				}
				else if (IGTypeMONSTERTYPE.DEMON.Key == myinfo.Type)
				{
					fDamage += fDamage * player.DmgDemonValueRatio + player.DmgDemonValue;
				}
				
				rand = Random.Range(0, 1000);
				if (rand < info.cri)
				{
					fDamage *= 1f+playerCridmg;
					fDamage += (fDamage * info.criValueRatio) + info.criValue;
					criticalFlag = true;
				}
				
				if (fDamage < 1)
				{
					fDamage = 1;
				}
				player.HPdrain((int)fDamage);
				player.MPdrain((int)fDamage);
				
				hitText = ((int)fDamage).ToString();

				shield -= (int)fDamage;
				
				if (shield < 0)
				{
					fDamage = (shield * -1);
					iHpNow -= (int)fDamage;
					shield = 0;
				}
				if (myinfo.DropType == IGTypeMONSTERDROPTYPE.M_HIT.Key)
				{
					drop.ItemDrop(myinfo, GetMyCenterPosition());
				}

				if (myinfo.Type == IGTypeMONSTERTYPE.MONSTER.Key || myinfo.Type == IGTypeMONSTERTYPE.VETERAN.Key)
				{
					Emotion(EmotionType.M_CharacterAttack);
				}
				Hit();
				break;
			case EffectType.knockback:
				if (0 < myinfo.Immune_Knockback || State == MonsterState.Stun || State == MonsterState.Freeze)
				{
					break;
				}
				if (State != MonsterState.Knockback)
				{
					valueRatio = valueRatio*1000f;
					rand = Random.Range(0, 1000);
					if(valueRatio != 0f)
					{
						if(rand < valueRatio)
						{
							KnockBack();
						}
					}
					else
					if (rand < info.knockBack + value + myinfo.KnockbackProb)
					{
						KnockBack();
					}
				}
				else
				{
					AirKnockBack();
				}

				break;
			case EffectType.hitdmgcontrolmonster:
				player.HitDmgControlMonster(type, value, valueRatio,
											duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.hitdmgcontrolwall:
				player.HitDmgControlWall(type, value, valueRatio,
										 duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.hitdmgcontrolobject:
				player.HitDmgControlObject(type, value, valueRatio,
										   duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.hitdmgcontroldemon:
				player.HitDmgControlDemon(type, value, valueRatio,
										  duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.hitdmgcontrolboss:
				player.HitDmgControlBoss(type, value, valueRatio,
										 duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.skillchange:
				player.SkillChange(arrayValue);
				break;
			case EffectType.hpdrain:
				player.HPdrainControl(type, value, valueRatio,
									  duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.mpdrain:
				player.MPdrainControl(type, value, valueRatio,
									  duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.patkcontrol:
				player.PAtkControl(type, value, valueRatio,
								   duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.matkcontrol:
				player.MAtkcontrol(type, value, valueRatio,
								   duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.targetpatkcontrol:
				StartCoroutine("TargetPAtkControl", arrayValue);
				break;
			case EffectType.targetmatkcontrol:
				StartCoroutine("TargetMAtkControl", arrayValue);
				break;
			case EffectType.hitpdmgcontrol:
				player.HitPdmgcontrol(type, value, valueRatio,
									  duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.targethitpdmgcontrol:
				HitPDmgControl(arrayValue);
				break;
			case EffectType.targethitmdmgcontrol:
				HitMDmgControl(arrayValue);
				break;
			case EffectType.pdefcontrol:
				player.PDefcontrol(type, value, valueRatio,
								   duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.targetpdefcontrol:
				PDefControl(arrayValue);
				break;
			case EffectType.targetmdefcontrol:
				MDefControl(arrayValue);
				break;
			case EffectType.patkimmune:
				player.PatkImmune(type, value, valueRatio,
								  duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.criticalcontrol:
				player.CriticalControl(type, value, valueRatio,
									   duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.dodgecontrol:
				player.DodgeControl(type, value, valueRatio,
									duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.knockbackcontrol:
				player.KnockbackControl(type, value, valueRatio,
										duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.pdmgcontrol:
				player.PDmgControl(type, value, valueRatio,
								   duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.mdmgcontrol:
				player.MdmgControl(type, value, valueRatio,
								   duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.criticaldmgcontrol:
				player.CriticalDmgControl(type, value, valueRatio,
										  duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.tdmgcontrol:
				player.TdmgControl(type, value, valueRatio,
								   duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.targetpdmgcontrol:
				PDmgControl(arrayValue);
				break;
			case EffectType.hpcontrol:
				player.HPcontrol(value, arrayValue[1]);
				break;
			case EffectType.mpcontrol:
				player.MPcontrol(value, arrayValue[1]);
				break;
			case EffectType.maxhpcontrol:
				player.MaxHPcontrol(type, value, valueRatio,
									duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.maxmpcontrol:
				player.MaxMPcontrol(type, value, valueRatio,
									duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.mpspendcontrol:
				player.MPspendControl(type, value, valueRatio,
									  duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.shield:
				player.ShieldControl(type, value, valueRatio,
									 duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.hppotionrecoverycontrol:
				player.HPpotionRecoveryControl(type, value, valueRatio,
											   duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.mppotionrecoverycontrol:
				player.MPpotionRecoveryControl(type, value, valueRatio,
											   duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.stun:
				StunControl(arrayValue);
				break;
			case EffectType.freeze:
				FreezeControl(arrayValue);
				break;
			case EffectType.bleeding:
				BleedingControl(arrayValue);
				break;
			case EffectType.poison:
				PoisonControl(arrayValue);
				break;
			case EffectType.speedcontrol:
				player.SpeedControl(type, value, valueRatio,
									duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.move:
				if (State == MonsterState.Knockback)
				{
					KnockBack();
				}
				else
				{
					State = MonsterState.Push;
					Push(arrayValue[0]);
				}
				break;
			case EffectType.collisiondistancecontrol:
				if (infomation.PushDistanceBuff)
				{
					break;
				}
				infomation.CollisionDistance(arrayValue);
				effect.EffectPlay(FXType.KnockBack_UP, Vector3.zero);
				break;
			case EffectType.knockbackdistancecontrol:
				if (infomation.KnockbackBuff)
				{
					break;
				}
				infomation.KnockbackDistance(arrayValue);
				effect.EffectPlay(FXType.KnockBack_UP, Vector3.zero);
				break;
			case EffectType.scalecontrol:
				player.ScaleControl(type, value, valueRatio,
									duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.targetscalecontrol:
				ScaleControl(arrayValue);
				break;
			case EffectType.skilluse:
				SkillUse(value, valueRatio);
				break;
			// These two speed effects are handled only on the passive path.
			case EffectType.angelspeedcontrol:
				infomation.AngelSpeedControl(arrayValue);
				break;
			case EffectType.demonspeedcontrol:
				infomation.DemonSpeedControl(arrayValue);
				break;
			case EffectType.angelspawncontrol:
				MonsterControl.shared.AngelSpawnControl(arrayValue);
				effect.EffectPlay(FXType.Angel_Up, Vector3.zero);
				break;
			case EffectType.demonspawncontrol:
				MonsterControl.shared.DemonSpawnControl(arrayValue);
				break;
			case EffectType.monstergoldcontrol:
				drop.MonstergoldControl(arrayValue);
				effect.EffectPlay(FXType.Gold_UP, Vector3.zero);
				break;
			case EffectType.chestgoldcontrol:
				drop.ChestgoldControl(arrayValue);
				effect.EffectPlay(FXType.Gold_UP, Vector3.zero);
				break;
			case EffectType.angelgoldcontrol:
				drop.AngelgoldControl(arrayValue);
				effect.EffectPlay(FXType.Gold_UP, Vector3.zero);
				break;
			case EffectType.demongoldcontrol:
				drop.DemongoldControl(arrayValue);
				effect.EffectPlay(FXType.Gold_UP, Vector3.zero);
				break;
			case EffectType.goldcontrol:
				drop.GoldControl(arrayValue);
				effect.EffectPlay(FXType.Gold_UP, Vector3.zero);
				break;
			case EffectType.pointcriticaldropcontrol:
				drop.PointcridropControl(arrayValue);
				effect.EffectPlay(FXType.Lucky_UP, Vector3.zero);
				break;
			case EffectType.goldcriticaldropcontrol:
				drop.GoldcridropControl(arrayValue);
				effect.EffectPlay(FXType.Lucky_UP, Vector3.zero);
				break;
			case EffectType.potioncriticaldropcontrol:
				drop.PotioncridropControl(arrayValue);
				effect.EffectPlay(FXType.Lucky_UP, Vector3.zero);
				break;
			case EffectType.keycriticaldropcontrol:
				drop.KeycridropControl(arrayValue);
				effect.EffectPlay(FXType.Lucky_UP, Vector3.zero);
				break;
			case EffectType.criticaldropcontrol:
				drop.CriticaldropControl(arrayValue);
				effect.EffectPlay(FXType.Lucky_UP, Vector3.zero);
				break;
			case EffectType.monsterpointcontrol:
				drop.MonsterPointControl(arrayValue);
				effect.EffectPlay(FXType.Score_UP, Vector3.zero);
				break;
			case EffectType.chestpointcontrol:
				drop.ChestPointControl(arrayValue);
				effect.EffectPlay(FXType.Score_UP, Vector3.zero);
				break;
			case EffectType.angelpointcontrol:
				drop.AngelPointControl(arrayValue);
				effect.EffectPlay(FXType.Score_UP, Vector3.zero);
				break;
			case EffectType.demonpointcontrol:
				drop.DemonPointControl(arrayValue);
				effect.EffectPlay(FXType.Score_UP, Vector3.zero);
				break;
			case EffectType.combopointcontrol:
				player.ComboPointControl(type, value, valueRatio,
										 duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.pointcontrol:
				drop.PointControl(arrayValue);
				effect.EffectPlay(FXType.Score_UP, Vector3.zero);
				break;
			case EffectType.monsterkeydropcontrol:
				drop.MonsterKeyDropControl(arrayValue);
				effect.EffectPlay(FXType.Key_UP, Vector3.zero);
				break;
			case EffectType.chestkeydropcontrol:
				drop.ChestKeyDropControl(arrayValue);
				effect.EffectPlay(FXType.Key_UP, Vector3.zero);
				break;
			case EffectType.angelkeydropcontrol:
				drop.AngelKeyDropControl(arrayValue);
				effect.EffectPlay(FXType.Key_UP, Vector3.zero);
				break;
			case EffectType.demonkeydropcontrol:
				drop.DemonKeyDropControl(arrayValue);
				effect.EffectPlay(FXType.Key_UP, Vector3.zero);
				break;
			case EffectType.keydropcontrol:
				drop.TotalKeyDropControl(arrayValue);
				effect.EffectPlay(FXType.Key_UP, Vector3.zero);
				break;
			case EffectType.monsterpotiondropcontrol:
				drop.MonsterPotionDropControl(arrayValue);
				effect.EffectPlay(FXType.Potion_UP, Vector3.zero);
				break;
			case EffectType.chestpotiondropcontrol:
				drop.ChestPotionDropControl(arrayValue);
				effect.EffectPlay(FXType.Potion_UP, Vector3.zero);
				break;
			case EffectType.angelpotiondropcontrol:
				drop.AngelPotionDropControl(arrayValue);
				effect.EffectPlay(FXType.Potion_UP, Vector3.zero);
				break;
			case EffectType.demonpotiondropcontrol:
				drop.DemonPotionDropControl(arrayValue);
				effect.EffectPlay(FXType.Potion_UP, Vector3.zero);
				break;
			case EffectType.potiondropcontrol:
				drop.PotionControl(arrayValue);
				effect.EffectPlay(FXType.Potion_UP, Vector3.zero);
				break;
			case EffectType.hpregencontrol:
				player.HpRegenControl(type, value, valueRatio,
									  duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.mpregencontrol:
				player.MpRegenControl(type, value, valueRatio,
									  duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.dmgcontrolmonster:
				player.DmgMonsterControl(type, value, valueRatio,
										 duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.dmgcontrolboss:
				player.DmgBossControl(type, value, valueRatio,
									  duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.dmgcontrolobject:
				player.DmgObjectControl(type, value, valueRatio,
										duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.dmgcontrolwall:
				player.DmgWallControl(type, value, valueRatio,
									  duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.dmgcontroldemon:
				player.DmgDemonControl(type, value, valueRatio,
									   duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.removedebuff:
				player.RemoveDebuff();
				break;
			case EffectType.AllIgnoreDebuff:
				player.AllIgnoreDebuff(type, value, valueRatio,
									   duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.ignoreDebuff:
				player.IgnoreDebuff(type, value, valueRatio,
									duration, buffType, strIndex, buffIcon);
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
			case EffectType.hpPotionCountUp:
				UImanager.HpPotionRefresh(value);
				break;
			case EffectType.mpPotionCountUp:
				UImanager.MpPotionRefresh(value);
				break;
			case EffectType.keyCountUp:
				player.AddKey(value);
				break;
			case EffectType.skillradiuscontrol:
				player.SkillRadiusControl(type, value, valueRatio,
										  duration, buffType, strIndex, buffIcon);
				break;
			case EffectType.B_damage:
				player.B_Damage(value, valueRatio);
				break;
		}
		if (myinfo.Type == IGTypeMONSTERTYPE.GOLD.Key || myinfo.Type == IGTypeMONSTERTYPE.ENDBOX.Key)
		{
			return;
		}

		if (string.Empty != hitText && myinfo.Type != IGTypeMONSTERTYPE.SANCTUARY.Key)
		{
			center.Damage(hitText, GetMyCenterPosition(),criticalFlag);
		}

		if(myinfo.Type == IGTypeMONSTERTYPE.BOSS.Key)
		{
			UImanager.BossHP(iHpNow, myinfo.MonsterHP);
		}
		if (criticalFlag)
		{
			Emotion(EmotionType.M_CharacterCri);
		}
		hpRefresh(false);
	}

	/// <summary>
	/// Flat damage from area effects, with no shield or defense. HP is clamped to 0 before Die, so
	/// the bar never shows a negative fill.
	/// </summary>
	public void AllDamage(int damage)
	{
		iHpNow -= damage;
		if (iHpNow <= 0)
		{
			iHpNow = 0;
			Die();
		}
		hpRefresh(false);
	}

	/// <summary>
	/// Runs once a second. HP threshold passives fire on every check while their condition holds.
	/// TIME passives fire when the count of checks reaches their interval.
	/// </summary>
	protected void SchedulePassiveCheck()
	{
		passiveTimeCount++;
		int _PassiveSkillCount = passiveSkills.Count;
		if (_PassiveSkillCount == 0)
		{
			return;
		}
		for(int i = 0; i < _PassiveSkillCount; i++)
		{
			if (passiveSkills[i].UseType1 == IGTypeSKILLUSETYPE.HPPLUS.Key)
			{
				// HPPLUS fires while HP percent is at or above the parameter. At 80 of 100 HP with
				// a parameter of 70, it fires every second until HP drops below 70.
				if (passiveSkills[i].UseTypeParam1 <= (float)iHpNow / myinfo.MonsterHP * 100)
				{
					PassiveSkill(passiveSkills[i]);
				}
			}
			else if (passiveSkills[i].UseType1 == IGTypeSKILLUSETYPE.HPMINUS.Key)
			{
				if ((float)iHpNow / myinfo.MonsterHP * 100 <= passiveSkills[i].UseTypeParam1)
				{
					PassiveSkill(passiveSkills[i]);
				}
			}
			else if (passiveSkills[i].UseType1 == IGTypeSKILLUSETYPE.TIME.Key)
			{
				// The interval is in milliseconds: 5000 fires after 5 checks. The counter is
				// shared, so when one TIME passive fires the count restarts for all of them.
				if (passiveSkills[i].UseTypeParam1 / 1000 <= passiveTimeCount)
				{
					passiveTimeCount = 0;
					PassiveSkill(passiveSkills[i]);
				}
			}
		}
	}

	/// <summary>
	/// Event trigger for passives. Each slot whose first use type matches rolls its parameter in
	/// thousandths: 250 fires on a quarter of events.
	/// </summary>
	public void PassiveCheck(int skillFlag)
	{
		IGSkill passiveSkill = new IGSkill();
		for (int i = 0; i < 5; i++)
		{
			passiveSkill = null;
			if (i == 0 && myinfo.Passive_Skill1 != 0)
			{
				passiveSkill = data.IGSkill.Get(myinfo.Passive_Skill1);
			}
			else if (i == 1 && myinfo.Passive_Skill2 != 0)
			{
				passiveSkill = data.IGSkill.Get(myinfo.Passive_Skill2);
			}
			else if (i == 2 && myinfo.Passive_Skill3 != 0)
			{
				passiveSkill = data.IGSkill.Get(myinfo.Passive_Skill3);
			}
			else if (i == 3 && myinfo.Passive_Skill4 != 0)
			{
				passiveSkill = data.IGSkill.Get(myinfo.Passive_Skill4);
			}
			else if (i == 4 && myinfo.Passive_Skill5 != 0)
			{
				passiveSkill = data.IGSkill.Get(myinfo.Passive_Skill5);
			}
			if(passiveSkill != null && passiveSkill.UseType1 == skillFlag)
			{
				int rand = Random.Range(0, 1000);
				if (rand < passiveSkill.UseTypeParam1)
				{
					PassiveSkill(passiveSkill);
				}
			}
		}
	}

	/// <summary>
	/// A passive fires unless it has a second condition. That condition is checked against HP
	/// before the player applies the skill with this monster as the source.
	/// </summary>
	private void PassiveSkill(IGSkill skill)
	{
		
		PlayerInfo info = player.GetPlayerInfo();
		if (skill.UseType2 == IGTypeSKILLUSETYPE.NONE.Key)
		{
			player.SkillAction(this, myinfo, skill);
			
		}
		else if (PassiveSkillCheck(skill.UseType2, skill.UseTypeParam2))
		{
			player.SkillAction(this, myinfo, skill);
		}
	}

	/// <summary>
	/// Parameters here are thousandths of maximum HP, unlike the percent used in
	/// SchedulePassiveCheck. At 1000 HP a parameter of 300 means 300 HP. Types other than the two
	/// HP types always fail.
	/// </summary>
	private bool PassiveSkillCheck(int type, int param)
	{
		
		if (type == IGTypeSKILLUSETYPE.HPPLUS.Key)
		{
			if (myinfo.MonsterHP * (param / 1000f) <= iHpNow)
			{
				return true;
			}
		}
		else if (type == IGTypeSKILLUSETYPE.HPMINUS.Key)
		{
			if (iHpNow <= myinfo.MonsterHP  * (param / 1000f))
			{
				return true;
			}
		}
		return false;
	}


	/// <summary>
	/// Every slot is processed even after one crits. The result is true if any slot rolled a crit.
	/// </summary>
	public bool SkillAction(PlayerInfo info, IGSkill skill)
	{
		var _IsRun = new bool[5];
		_IsRun[0] = SkillProcess(info, (EffectType)skill.Effect1_Type,
								 skill.Effect1_Value, skill.Effect1_ValueRatio / 1000f, skill.Effect1_Duration / 1000f,
								 (BuffType)skill.BuffType, skill.BuffString, skill.BuffIcon);
		_IsRun[1] = SkillProcess(info, (EffectType)skill.Effect2_Type,
								 skill.Effect2_Value, skill.Effect2_ValueRatio / 1000f, skill.Effect2_Duration / 1000f,
								 (BuffType)skill.BuffType, skill.BuffString, skill.BuffIcon);
		_IsRun[2] = SkillProcess(info, (EffectType)skill.Effect3_Type,
								 skill.Effect3_Value, skill.Effect3_ValueRatio / 1000f, skill.Effect3_Duration / 1000f,
								 (BuffType)skill.BuffType, skill.BuffString, skill.BuffIcon);
		_IsRun[3] = SkillProcess(info, (EffectType)skill.Effect4_Type,
								 skill.Effect4_Value, skill.Effect4_ValueRatio / 1000f, skill.Effect4_Duration / 1000f,
								 (BuffType)skill.BuffType, skill.BuffString, skill.BuffIcon);
		_IsRun[4] = SkillProcess(info, (EffectType)skill.Effect5_Type,
								 skill.Effect5_Value, skill.Effect5_ValueRatio / 1000f, skill.Effect5_Duration / 1000f,
								 (BuffType)skill.BuffType, skill.BuffString, skill.BuffIcon);

		var length = _IsRun.Length;
		bool b = false;
		for (int i = 0; i < length; i++)
		{
			if (_IsRun[i])
			{
				b = true;
			}
		}
		return b;
	}

	/// <summary>
	/// Plays the hit flash. It is skipped when maximum HP is zero or less, and while frozen,
	/// bleeding or poisoned, so their tints are not cut off.
	/// </summary>
	public void Hit()
	{
		if (myinfo.MonsterHP <= 0 || State == MonsterState.Freeze ||
			bleedingDmg != 0 || poisonDmg != 0)
		{
			return;
		}

		if (myinfo.Type == IGTypeMONSTERTYPE.VETERAN.Key || myinfo.Type == IGTypeMONSTERTYPE.MONSTER.Key)
		{
			string sprName = monsterSprite.spriteName;
			// The flash uses a sprite variant with "_W" added to the name. HitEnd removes it when
			// the Once tweens finish.
			if (!sprName.Contains("_W"))
			{
				sprName = sprName + "_W";
				monsterSprite.spriteName = sprName;
			}
			foreach (TweenColor c in spriteColor)
			{
				if (c.style == UITweener.Style.Once)
				{
					c.SetOnFinished(HitEnd);
					c.ResetToBeginning();
					c.enabled = true;
				}
			}
		}
	}
	/// <summary>
	/// Removes the last two characters when the name contains "_W". The suffix is added only at the
	/// end of the name.
	/// </summary>
	public void HitEnd()
	{
		string sprName = monsterSprite.spriteName;
		
		if (!sprName.Contains("_W"))
		{
			return;
		}
		else
		{
			sprName = sprName.Remove(sprName.Length - 2);
			monsterSprite.spriteName = sprName;
		}
	}

	public void MonsterGen(int value, float valueRatio)
	{
		MonsterControl.shared.MonsterGen(value, valueRatio);
	}
	/// <summary>
	/// Rolls the ratio in thousandths. The named skill is passed to the player if it is the
	/// player's current skill, otherwise it runs on this monster through the passive path.
	/// </summary>
	public void SkillUse(int value, float valueRatio)
	{
		valueRatio = valueRatio*1000f;
		int rand = Random.Range(0, 1000);
		if(rand < valueRatio)
		{
			IGSkill skill = data.IGSkill.Get(value);
			PlayerInfo info = player.GetPlayerInfo();
			if(value == player.GetSkillInfo().Index)
			{
				player.PassiveSkillAction();
			}
			else
			PassiveSkillAction(info, skill);
		}

	}
	/// <summary>
	/// The bScale flag keeps a second scale effect from stacking while one is active.
	/// </summary>
	public void ScaleControl(float[] arr)
	{
		if(!bScale)
			StartCoroutine("ScaleTimer", arr);
	}
	/// <summary>
	/// Grows the root by the ratio on x and y: 0.5 turns a scale of 1 into 1.5. It returns to 1
	/// after the duration.
	/// </summary>
	private IEnumerator ScaleTimer(float[] value)
	{
		bScale = true;

		Vector3 v = base.transform.localScale;
		v.x += v.x * value[1];
		v.y += v.y * value[1];
		base.transform.localScale = v;

		BuffText((int)value[3], value[2]);
		
		float _Timer = 0f;
		float _CheckValue = value[2];
		while (true)
		{
			GameState _State = Game.shared.GetGameState();
			if (_State == GameState.Pause)
			{
				yield return null;
				continue;
			}

			if (!this.gameObject.activeSelf || _State == GameState.EndMotion || _State == GameState.End)
			{
				break;
			}
			
			_Timer += Time.deltaTime;
			if (_Timer < _CheckValue)
			{
				yield return null;
				continue;
			}
			
			bScale = false;
			base.transform.localScale = new Vector3(1, 1, 1);
			break;
		}
	}

	/// <summary>
	/// Heals the monster by a share of the damage plus a flat amount, capped at maximum HP. With
	/// both values zero it does nothing.
	/// </summary>
	public void HPdrain(int damage)
	{
		if (HPdrainValue == 0 && HPdrainValueRatio == 0f)
			return;
		iHpNow += (int)(damage*HPdrainValueRatio + HPdrainValue);
		
		if (myinfo.MonsterHP < iHpNow)
		{
			iHpNow = myinfo.MonsterHP;
		}
		hpRefresh(false);
	}

	/// <summary>
	/// Cancels any running hit flash and removes the "_W" sprite so the poison tint can show, then
	/// starts a separate timer. Repeated poisons stack.
	/// </summary>
	private void PoisonControl(float[] arr)
	{
		StartCoroutine("PoisonTimer", arr);

		foreach (TweenColor c in spriteColor)
		{
			if (c.style == UITweener.Style.Once)
			{
				c.enabled = false;
				HitEnd();
			}
		}
	}
	/// <summary>
	/// Adds player patk times ratio plus flat to the per-second poison: 100, 0.2 and 5 give 25. The
	/// same captured amount is removed later, so changes to player attack do not unbalance the
	/// total.
	/// </summary>
	private IEnumerator PoisonTimer(float[] value)
	{
		float buffValue = player.GetPlayerInfo().patk * value[1];
		buffValue += value[0];
		poisonDmg += (int)buffValue;

		foreach (TweenColor c in spriteColor)
		{
			if (c.style == UITweener.Style.Loop)
			{
				c.from = new Color(0.94f, 1f, 0.80f);
				c.to = new Color(0.19f, 0.764f, 0.0f);
				c.enabled = true;
			}
		}

		BuffText((int)value[3], value[2]);
		float _Timer = 0f;
		float _CheckValue = value[2];
		while (true)
		{
			GameState _State = Game.shared.GetGameState();
			if (_State == GameState.Pause)
			{
				yield return null;
				continue;
			}

			if (!this.gameObject.activeSelf || _State == GameState.EndMotion || _State == GameState.End)
			{
				break;
			}
			
			_Timer += Time.deltaTime;
			if (_Timer < _CheckValue)
			{
				yield return null;
				continue;
			}
			
			poisonDmg -= (int)buffValue;

			monsterSprite.color = Color.white;

			foreach (TweenColor c in spriteColor)
			{
				if (c.style == UITweener.Style.Loop)
				{
					c.enabled = false;
				}
			}
			break;
		}
	}
	/// <summary>
	/// Same as PoisonControl but for bleeding, with a yellow-to-red tint.
	/// </summary>
	private void BleedingControl(float[] arr)
	{
		StartCoroutine("BleedingTimer", arr);

		foreach (TweenColor c in spriteColor)
		{
			if (c.style == UITweener.Style.Once)
			{
				c.enabled = false;
				HitEnd();
			}
		}
	}
	private IEnumerator BleedingTimer(float[] value)
	{
		float buffValue = player.GetPlayerInfo().patk * value[1];
		buffValue += value[0];
		bleedingDmg += (int)buffValue;

		foreach (TweenColor c in spriteColor)
		{
			if (c.style == UITweener.Style.Loop)
			{
				c.from = new Color(1f, 0.90f, 0.0f);
				c.to = new Color(1f, 0.039f, 0.039f);
				c.enabled = true;
			}
		}

		BuffText((int)value[3], value[2]);
		float _Timer = 0f;
		float _CheckValue = value[2];
		while (true)
		{
			GameState _State = Game.shared.GetGameState();
			if (_State == GameState.Pause)
			{
				yield return null;
				continue;
			}

			if (!this.gameObject.activeSelf || _State == GameState.EndMotion || _State == GameState.End)
			{
				break;
			}
			
			_Timer += Time.deltaTime;
			if (_Timer < _CheckValue)
			{
				yield return null;
				continue;
			}

			bleedingDmg -= (int)buffValue;
			
			monsterSprite.color = Color.white;
			
			foreach (TweenColor c in spriteColor)
			{
				if (c.style == UITweener.Style.Loop)
				{
					c.enabled = false;
				}
			}
			break;
		}
	}

	/// <summary>
	/// Freezes now, or after landing if airborne. It is refused while already frozen or while
	/// another state is queued. The timer starts at once either way, so flight time counts toward
	/// the duration.
	/// </summary>
	private void FreezeControl(float[] arr)
	{
		if (State != MonsterState.Freeze && nextState == MonsterState.None)
		{
			if (State == MonsterState.Knockback)
			{
				nextState = MonsterState.Freeze;
			}
			else
			{
				State = MonsterState.Freeze;
			}
			StartCoroutine("FreezeTimer", arr);

			if (myinfo.Type != IGTypeMONSTERTYPE.BOSS.Key)
			{
				foreach (TweenColor c in spriteColor)
				{
					if (c.style == UITweener.Style.Once)
					{
						c.enabled = false;
						HitEnd();
					}
				}
			}
		}
	}
	/// <summary>
	/// Monsters and veterans swap the idle squash for the child position tween and turn blue. After
	/// the duration they go back to Move, even if they were also stunned meanwhile.
	/// </summary>
	private IEnumerator FreezeTimer(float[] value)
	{
		TweenScale ts = this.monsterSprite.GetComponent<TweenScale>();
		if (myinfo.Type == IGTypeMONSTERTYPE.MONSTER.Key || myinfo.Type == IGTypeMONSTERTYPE.VETERAN.Key)
		{
			ts.enabled = false;
			tween.enabled = true;
			monsterSprite.color = new Color(0.0f, 0.784f, 1.0f);
		}

		BuffText((int)value[3], value[2]);

		float _Timer = 0f;
		float _CheckValue = value[2];
		while (true)
		{
			GameState _State = Game.shared.GetGameState();
			if (_State == GameState.Pause)
			{
				yield return null;
				continue;
			}

			if (!this.gameObject.activeSelf || _State == GameState.EndMotion || _State == GameState.End)
			{
				break;
			}
			
			_Timer += Time.deltaTime;
			if (_Timer < _CheckValue)
			{
				yield return null;
				continue;
			}

			State = MonsterState.Move;

			if (myinfo.Type == IGTypeMONSTERTYPE.MONSTER.Key || myinfo.Type == IGTypeMONSTERTYPE.VETERAN.Key)
			{
				ts.enabled = true;
				tween.enabled = false;
				monsterSprite.color = Color.white;
			}
			break;
		}
	}
	/// <summary>
	/// Same queuing rules as FreezeControl, for stun. The marker appears now, or through
	/// KnockbackEnd when queued.
	/// </summary>
	private void StunControl(float[] arr)
	{
		if (State != MonsterState.Stun && nextState == MonsterState.None)
		{
			if(State == MonsterState.Knockback)
			{
				nextState = MonsterState.Stun;
			}
			else
			{
				State = MonsterState.Stun;
			}
			StartCoroutine("StunTimer", arr);
		}
	}
	/// <summary>
	/// Places the stun marker centred above the sprite, 30 pixels over its top.
	/// </summary>
	private void StunEffect()
	{
		GameObject stun = transform.FindChild("Stun").gameObject;
		Vector2 v = Vector2.zero;
		v.x = monsterSprite.width / 2;
		v.y = monsterSprite.height + 30;
		stun.transform.localPosition = v;
		stun.SetActive(true);
	}
	/// <summary>
	/// For monsters and bosses this uses the child Monster tween in place of the idle squash, and
	/// undoes the swap when the stun ends.
	/// </summary>
	private IEnumerator StunTimer(float[] value)
	{
		TweenScale ts = this.monsterSprite.GetComponent<TweenScale>();
		TweenPosition tp = this.transform.FindChild("Monster").GetComponent<TweenPosition>();
		if (myinfo.Type == IGTypeMONSTERTYPE.MONSTER.Key || myinfo.Type == IGTypeMONSTERTYPE.BOSS.Key)
		{
			ts.enabled = false;
			tp.enabled = true;
		}
		BuffText((int)value[3], value[2]);
		StunEffect();
		float _Timer = 0f;
		float _CheckValue = value[2];
		while (true)
		{
			GameState _State = Game.shared.GetGameState();
			if (_State == GameState.Pause)
			{
				yield return null;
				continue;
			}

			if (!this.gameObject.activeSelf || _State == GameState.EndMotion || _State == GameState.End)
			{
				break;
			}
			
			_Timer += Time.deltaTime;
			if (_Timer < _CheckValue)
			{
				yield return null;
				continue;
			}

			State = MonsterState.Move;
			if (myinfo.Type == IGTypeMONSTERTYPE.MONSTER.Key || myinfo.Type == IGTypeMONSTERTYPE.BOSS.Key)
			{
				ts.enabled = true;
				tp.enabled = false;
			}
			this.transform.FindChild("Stun").gameObject.SetActive(false);
			break;
		}
	}
	/// <summary>
	/// Sets the shield to a share of maximum HP plus a flat amount: 1000 HP at 0.1 plus 50 gives
	/// 150.
	/// </summary>
	public void ShieldControl(float[] arr)
	{
		shield = (int)(myinfo.MonsterHP*arr[1] + arr[0]);
	}
	/// <summary>
	/// Heals by a share of maximum HP plus a flat amount, capped at maximum HP, and shows the buff
	/// label.
	/// </summary>
	public void HPcontrol(int value, float valueRatio, float[] arr)
	{
		iHpNow += (int)(myinfo.MonsterHP*valueRatio) + value;
		if (myinfo.MonsterHP < iHpNow)
		{
			iHpNow = myinfo.MonsterHP;
		}
		hpRefresh(false);
		BuffText((int)arr[3], arr[2]);
	}
	public void CriticalControl(float[] arr)
	{
		StartCoroutine("CriticalTimer", arr);
	}
	/// <summary>
	/// The change is worked out once from the current stat and the same amount is removed later:
	/// crit 80 with 0.25 plus 10 adds 30 and later takes 30 away.
	/// </summary>
	private IEnumerator CriticalTimer(float[] value)
	{
		float buff = myinfo.MonsterCrit*value[1] + value[0];
		myinfo.MonsterCrit += (int)buff;
		BuffText((int)value[3], value[2]);
		float _Timer = 0f;
		float _CheckValue = value[2];
		while (true)
		{
			GameState _State = Game.shared.GetGameState();
			if (_State == GameState.Pause)
			{
				yield return null;
				continue;
			}

			if (!this.gameObject.activeSelf || _State == GameState.EndMotion || _State == GameState.End)
			{
				break;
			}
			
			_Timer += Time.deltaTime;
			if (_Timer < _CheckValue)
			{
				yield return null;
				continue;
			}

			myinfo.MonsterCrit -= (int)buff;

			break;
		}
	}
	public void CriticalDmgControl(float[] arr)
	{
		StartCoroutine("CriticalDmgTimer", arr);
	}
	/// <summary>
	/// Adds flat and ratio critical bonuses and removes them after the duration. Reset zeroes them
	/// if the timer is cut short.
	/// </summary>
	private IEnumerator CriticalDmgTimer(float[] value)
	{
		criValue += (int)value[0];
		criValueRatio += value[1];
		BuffText((int)value[3], value[2]);
		float _Timer = 0f;
		float _CheckValue = value[2];
		while (true)
		{
			GameState _State = Game.shared.GetGameState();
			if (_State == GameState.Pause)
			{
				yield return null;
				continue;
			}

			if (!this.gameObject.activeSelf || _State == GameState.EndMotion || _State == GameState.End)
			{
				break;
			}
			
			_Timer += Time.deltaTime;
			if (_Timer < _CheckValue)
			{
				yield return null;
				continue;
			}

			criValue -= (int)value[0];
			criValueRatio -= value[1];
			break;
		}
	}
	/// <summary>
	/// Same add-then-remove pattern on myinfo's magic attack. The next MonsterGen overwrites the
	/// field, which covers timers stopped early.
	/// </summary>
	private IEnumerator TargetMAtkControl(float[] value)
	{
		float buff = myinfo.MonsterMAtk*value[1] + value[0];
		myinfo.MonsterMAtk += (int)buff;
		BuffText((int)value[3], value[2]);
		float _Timer = 0f;
		float _CheckValue = value[2];
		while (true)
		{
			GameState _State = Game.shared.GetGameState();
			if (_State == GameState.Pause)
			{
				yield return null;
				continue;
			}

			if (!this.gameObject.activeSelf || _State == GameState.EndMotion || _State == GameState.End)
			{
				break;
			}
			
			_Timer += Time.deltaTime;
			if (_Timer < _CheckValue)
			{
				yield return null;
				continue;
			}

			myinfo.MonsterMAtk -= (int)buff;

			break;
		}
	}
	private IEnumerator TargetPAtkControl(float[] value)
	{
		float buff = myinfo.MonsterPAtk*value[1] + value[0];
		myinfo.MonsterPAtk += (int)buff;
		BuffText((int)value[3], value[2]);
		float _Timer = 0f;
		float _CheckValue = value[2];
		while (true)
		{
			GameState _State = Game.shared.GetGameState();
			if (_State == GameState.Pause)
			{
				yield return null;
				continue;
			}

			if (!this.gameObject.activeSelf || _State == GameState.EndMotion || _State == GameState.End)
			{
				break;
			}
			
			_Timer += Time.deltaTime;
			if (_Timer < _CheckValue)
			{
				yield return null;
				continue;
			}

			myinfo.MonsterPAtk -= (int)buff;

			break;
		}
	}
	public void MDefControl(float[] arr)
	{
		StartCoroutine("MDefTimer", arr);
	}
	/// <summary>
	/// Raises magic defense for the duration, using the same add-then-remove pattern.
	/// </summary>
	private IEnumerator MDefTimer(float[] value)
	{
		float buff = myinfo.MonsterMDef*value[1] + value[0];
		myinfo.MonsterMDef += (int)buff;
		BuffText((int)value[3], value[2]);
		float _Timer = 0f;
		float _CheckValue = value[2];
		while (true)
		{
			GameState _State = Game.shared.GetGameState();
			if (_State == GameState.Pause)
			{
				yield return null;
				continue;
			}

			if (!this.gameObject.activeSelf || _State == GameState.EndMotion || _State == GameState.End)
			{
				break;
			}
			
			_Timer += Time.deltaTime;
			if (_Timer < _CheckValue)
			{
				yield return null;
				continue;
			}

			myinfo.MonsterMDef -= (int)buff;

			break;
		}
	}
	public void PAtkControl(float[] arr)
	{
		StartCoroutine("PAtkTimer", arr);
	}
	private IEnumerator PAtkTimer(float[] value)
	{
		float buff = myinfo.MonsterPAtk*value[1] + value[0];
		myinfo.MonsterPAtk += (int)buff;
		BuffText((int)value[3], value[2]);
		float _Timer = 0f;
		float _CheckValue = value[2];
		while (true)
		{
			GameState _State = Game.shared.GetGameState();
			if (_State == GameState.Pause)
			{
				yield return null;
				continue;
			}

			if (!this.gameObject.activeSelf || _State == GameState.EndMotion || _State == GameState.End)
			{
				break;
			}
			
			_Timer += Time.deltaTime;
			if (_Timer < _CheckValue)
			{
				yield return null;
				continue;
			}

			myinfo.MonsterPAtk -= (int)buff;

			break;
		}
	}

	public void HitPDmgControl(float[] arr)
	{
		StartCoroutine("HitPDmgTimer", arr);
	}
	/// <summary>
	/// Adds incoming physical damage modifiers for the duration. Several timers stack because each
	/// removes only its own amount.
	/// </summary>
	private IEnumerator HitPDmgTimer(float[] value)
	{
		hitPDmg += (int)value[0];
		hitPDmgRatio += value[1];
		BuffText((int)value[3], value[2]);
		float _Timer = 0f;
		float _CheckValue = value[2];
		while (true)
		{
			GameState _State = Game.shared.GetGameState();
			if (_State == GameState.Pause)
			{
				yield return null;
				continue;
			}

			if (!this.gameObject.activeSelf || _State == GameState.EndMotion || _State == GameState.End)
			{
				break;
			}
			
			_Timer += Time.deltaTime;
			if (_Timer < _CheckValue)
			{
				yield return null;
				continue;
			}

			hitPDmg -= (int)value[0];
			hitPDmgRatio -= value[1];
			break;
		}
	}
	public void HitMDmgControl(float[] arr)
	{
		StartCoroutine("HitMDmgTimer", arr);
	}
	private IEnumerator HitMDmgTimer(float[] value)
	{
		hitMDmg += (int)value[0];
		hitMDmgRatio += value[1];
		BuffText((int)value[3], value[2]);
		float _Timer = 0f;
		float _CheckValue = value[2];
		while (true)
		{
			GameState _State = Game.shared.GetGameState();
			if (_State == GameState.Pause)
			{
				yield return null;
				continue;
			}

			if (!this.gameObject.activeSelf || _State == GameState.EndMotion || _State == GameState.End)
			{
				break;
			}
			
			_Timer += Time.deltaTime;
			if (_Timer < _CheckValue)
			{
				yield return null;
				continue;
			}

			hitMDmg -= (int)value[0];
			hitMDmgRatio -= value[1];
			break;
		}
	}
	public void PDefControl(float[] arr)
	{
		StartCoroutine("PDefTimer", arr);
	}
	private IEnumerator PDefTimer(float[] value)
	{
		float buff = myinfo.MonsterPDef*value[1] + value[0];
		myinfo.MonsterPDef += (int)buff;
		BuffText((int)value[3], value[2]);
		float _Timer = 0f;
		float _CheckValue = value[2];
		while (true)
		{
			GameState _State = Game.shared.GetGameState();
			if (_State == GameState.Pause)
			{
				yield return null;
				continue;
			}

			if (!this.gameObject.activeSelf || _State == GameState.EndMotion || _State == GameState.End)
			{
				break;
			}
			
			_Timer += Time.deltaTime;
			if (_Timer < _CheckValue)
			{
				yield return null;
				continue;
			}

			myinfo.MonsterPDef -= (int)buff;

			break;
		}
	}
	public void PatkImmune(float[] arr)
	{
		// Stopping by name before the start ends the running timer, so a refresh runs its own.
		if (patkImmune)
		{
			StopCoroutine("PAtkImmune");
		}
		StartCoroutine("PAtkImmune", arr);
	}
	/// <summary>
	/// Blocks physical damage until the duration ends. Leaving early through deactivation keeps the
	/// flag until Reset clears it.
	/// </summary>
	private IEnumerator PAtkImmune(float[] value)
	{
		patkImmune = true;
		BuffText((int)value[3], value[2]);
		float _Timer = 0f;
		float _CheckValue = value[2];
		while (true)
		{
			GameState _State = Game.shared.GetGameState();
			if (_State == GameState.Pause)
			{
				yield return null;
				continue;
			}

			if (!this.gameObject.activeSelf || _State == GameState.EndMotion || _State == GameState.End)
			{
				break;
			}
			
			_Timer += Time.deltaTime;
			if (_Timer < _CheckValue)
			{
				yield return null;
				continue;
			}

			patkImmune = false;

			break;
		}
	}
	/// <summary>
	/// The string overload of StopCoroutine only stops coroutines started by name, which is why
	/// MAtkImmune is started by name.
	/// </summary>
	public void MatkImmune(float[] arr)
	{
		if (matkImmune)
		{
			StopCoroutine("MAtkImmune");
		}
		StartCoroutine("MAtkImmune", arr);
	}
	private IEnumerator MAtkImmune(float[] value)
	{
		matkImmune = true;
		BuffText((int)value[3], value[2]);
		float _Timer = 0f;
		float _CheckValue = value[2];
		while (true)
		{
			GameState _State = Game.shared.GetGameState();
			if (_State == GameState.Pause)
			{
				yield return null;
				continue;
			}

			if (!this.gameObject.activeSelf || _State == GameState.EndMotion || _State == GameState.End)
			{
				break;
			}
			
			_Timer += Time.deltaTime;
			if (_Timer < _CheckValue)
			{
				yield return null;
				continue;
			}

			matkImmune = false;

			break;
		}
	}
	public void PDmgControl(float[] arr)
	{
		StartCoroutine("PDmgTimer", arr);
	}
	private IEnumerator PDmgTimer(float[] value)
	{
		pdmg += (int)value[0];
		pdmgRatio += value[1];
		BuffText((int)value[3], value[2]);
		float _Timer = 0f;
		float _CheckValue = value[2];
		while (true)
		{
			GameState _State = Game.shared.GetGameState();
			if (_State == GameState.Pause)
			{
				yield return null;
				continue;
			}

			if (!this.gameObject.activeSelf || _State == GameState.EndMotion || _State == GameState.End)
			{
				break;
			}
			
			_Timer += Time.deltaTime;
			if (_Timer < _CheckValue)
			{
				yield return null;
				continue;
			}

			pdmg -= (int)value[0];
			pdmgRatio -= value[1];
			break;
		}
	}
	/// <summary>
	/// Shows the table string for the buff and restarts the hide timer. A string id of 0, or no
	/// label on this object, shows nothing.
	/// </summary>
	protected void BuffText(int strIndex, float duration)
	{
		if(strIndex == 0 || buffText == null)
		{
			return;
		}
		string str = data.GetString(strIndex);
		if (buffObj != null && !buffObj.activeSelf)
		{
			buffObj.SetActive(true);
		}
		bBuff = true;
		buffTextTime = duration;
		buffTextTimer = 0f;
		buffText.text = str;
	}

	/// <summary>
	/// Shows a balloon for monsters and veterans only, with the table probability in thousandths,
	/// then closes the gate until the cooldown passes.
	/// </summary>
	public void Emotion(EmotionType type)
	{
		if (!bEmotion)
		{
			return;
		}
		if (myinfo.Type != IGTypeMONSTERTYPE.MONSTER.Key && myinfo.Type != IGTypeMONSTERTYPE.VETERAN.Key)
		{
			return;
		}
		IGEmotion emotion = data.IGEmotion.Get((int)type);

		int rand = Random.Range(0, 1000);

		if (rand < emotion.EmotionProb)
		{
			bEmotion = false;

			GameObject obj = dicEmotion[type];
			// Turning an already visible balloon off and on runs its enable handling again instead
			// of leaving it as it is.
			if (obj.activeSelf)
			{
				obj.SetActive(false);
				obj.SetActive(true);
			}
			else
			{
				obj.SetActive(true);
			}
		}
	}

	/// <summary>
	/// Drops references to scene objects, managers and clips when the object is destroyed.
	/// </summary>
	void OnDestroy()
	{
		myinfo = null;

		monsterSprite = null;
		objHP = null;
		sprHp = null;
		ani1 = null;
		ani2 = null;

		myTransform = null;
		objVeteranHP = null;
		sprVeteranHP = null;

		game = null;
		player = null;
		effect = null;
		infomation = null;
		UImanager = null;
		center = null;
		myinfo = null;
		drop = null;
		globalWeight = null;

		tp = null;
		tween = null;

		attackSound = null;
		dieSound = null;
		knockbackSound = null;
		knockbackDieSound = null;
	}
}
