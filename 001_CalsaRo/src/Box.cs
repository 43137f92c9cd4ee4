/*
 * A chest that scrolls across the stage and opens on a tap: normal chests spend keys to drop
 * items, and trap chests take keys and apply a skill to the player. SetBox must run before each
 * reuse; it caches singletons and components, copies the monster record, rolls a speed, sets the
 * sprite and spawn point and enables the collider. Update moves the box on each unpaused frame and
 * hides it past the left edge. OnPress, or TutorialTouch during the chest tutorial, opens it.
 * SkillAction sends a skill's five effect slots through SkillProcess, which routes each type to
 * its Player, Infomation or MonsterControl handler.
 */
using UnityEngine;
using System.Collections;

public class Box : MonoBehaviour {

    public AudioClip openSound;
	public AudioClip notKeySound;

	/// <summary>
	/// Stage-wide speed multiplier set through SpeedChange; it starts at 1, so until it is changed
	/// the box moves at its own speed.
	/// </summary>
	private float fStageSpeed = 1.0f;

    public UISprite boxSprite;

	public ParticleSystem particle;
	public ParticleSystem trapParticle;

	/// <summary>
	/// Private record copy filled in SetBox from the public instance fields declared on the record
	/// type; every opening and drop decision reads from it.
	/// </summary>
	private CalsaRo.IGMonster info = new CalsaRo.IGMonster();

    private AudioClip trapOpenSound;

    private Transform myTransform;

	private Player player;
	private Game game;

    private UIPlaySound sound;

	/// <summary>
	/// Per-box speed rolled in SetBox from Speed_Min and Speed_Max and divided by 1000.
	/// </summary>
	private float moveSpeed;

	/// <summary>
	/// Global monster speed, taken from the accelerated or the normal value in Infomation depending
	/// on bAccel when SetBox runs.
	/// </summary>
	private float fMoveSpeed;

    /// <summary>
    /// Spawn point in local coordinates that SetBox moves the box to on every reuse.
    /// </summary>
    private Vector3 genPos = new Vector3(1280f, -523f, 0);
	
	/// <summary>
	/// Local offset of the first child, used as the base of the drop position.
	/// </summary>
	private Vector3 vBoxPos;

    private BoxCollider collider;

    /// <summary>
    /// Keys a trap chest takes when tapped.
    /// </summary>
    private int trapchestKey = 0;
	
    /// <summary>
    /// Prepares a pooled box for a new run from the given record and activates it. It must run
    /// before Update, because Update reads myTransform and the speeds set here.
    /// </summary>
    public void SetBox(CalsaRo.IGMonster mi)
    {
		if(player == null)
		{
			player = Player.shared;
		}

		if(game == null)
		{
			game = Game.shared;
		}

        if (collider == null)
        {
            collider = GetComponent<BoxCollider>();
        }

		myTransform = transform;
		vBoxPos = transform.GetChild(0).localPosition;
        collider.enabled = true;
        transform.localPosition = genPos;
		// Integer division truncates: a weight value of 2500 gives 2 keys, and 999 gives 0.
		trapchestKey = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.TrapChestKeyCount).Value / 1000;
		sound = GetComponent<UIPlaySound>();

		// fMoveSpeed is fixed at spawn, so a later change to bAccel does not affect boxes that are
		// already moving.
		if(Infomation.shared.bAccel)
		{
			fMoveSpeed = Infomation.shared.accelMonsterMoveSpeed;
		}
		else
		{
			fMoveSpeed = Infomation.shared.MonsterMoveSpeed;
		}

        // Only public instance fields declared directly on the record's runtime type are copied;
        // inherited fields and properties keep whatever info already held.
        var fields = mi.GetType().GetFields(System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
        foreach (var field in fields)
        {
            field.SetValue(info, field.GetValue(mi));
        }

        // Integer Random.Range excludes the maximum: Speed_Min 2000 and Speed_Max 3000 give t from
        // 2000 to 2999, so moveSpeed is 2.0 to 2.999.
        int t = Random.Range(info.Speed_Min, info.Speed_Max);
        moveSpeed = t / 1000f;

		boxSprite.atlas = AssetBundleManager.Instance.GetAtlas(info.Monster_Atlas);
		boxSprite.spriteName = DataManager.Inst.IGResourcePath.Get(info.Monster_Sprite).Path;
		// MakePixelPerfect sizes the sprite to its art, and that width and height later drive the
		// off-screen check and the drop and effect positions.
		boxSprite.MakePixelPerfect();

        gameObject.SetActive(true);

        // In this tutorial stage and step the collider is switched off so taps cannot reach the
        // box, and the tutorial starts after a one-second delay.
        if (Infomation.shared.stageID == 10005 && Infomation.shared.tutorialStep == TutorialStep.Box)
        {
            collider.enabled = false;
            StartCoroutine(Tutorial(1f));
        }

        // Sounds load only on first use and are kept across reuses of this object.
        if (openSound == null)
        {
            openSound = (AudioClip)Resources.Load(DataManager.Inst.IGResourcePath.Get(190001).Path);
        }

        if (trapOpenSound == null)
        {
            trapOpenSound = (AudioClip)Resources.Load(DataManager.Inst.IGResourcePath.Get(150004).Path);
        }
    }

	// Update is called once per frame
	void Update ()
	{
		// While the game is paused the box neither moves nor hides.
		if (game != null && game.GetGameState() == GameState.Pause)
		{
			return;
		}

		// The box hides once x falls below -20 minus the sprite width, for example -120 for a
		// sprite 100 wide; the Translate below still runs in that frame.
		if (myTransform.localPosition.x < -20 - boxSprite.width)
        {
			gameObject.SetActive(false);
        }

		// The step per frame is the product of stage, global and per-box speed times frame time,
		// for example 1 × 200 × 2.5 × 0.016 = 8 units.
		myTransform.Translate((fStageSpeed * fMoveSpeed * moveSpeed) * Time.deltaTime, 0 , 0);
	}
	
	/// <summary>
	/// Sets the stage multiplier, which Update uses from its next frame on.
	/// </summary>
	public void SpeedChange(float speed)
	{
		fStageSpeed = speed;
	}
	
	/// <summary>
	/// Press handler that acts only on press-down. A chest costs 1 key, a big chest 3, a trap chest
	/// trapchestKey, and any other type 0.
	/// </summary>
	void OnPress(bool press)
	{
		// Together with the pause check below, this ignores every tap while the tutorial step is
		// Box, paused or not; in that step the box is opened through TutorialTouch.
		if(Infomation.shared.tutorialStep == TutorialStep.Box &&	game.GetGameState() != GameState.Pause)
		{
			return;
		}

		if(game.GetGameState() == GameState.Pause)
		{
			return;
		}

		// Release events do nothing, so one tap opens the box at most once.
		if(press == false)
			return;

		int key = 0;

		if(info.Type == CalsaRo.IGTypeMONSTERTYPE.CHEST.Key)
		{
			key = 1;
		}
		else if(info.Type == CalsaRo.IGTypeMONSTERTYPE.BIGCHEST.Key)
		{
			key = 3;
		}
		else if (info.Type == CalsaRo.IGTypeMONSTERTYPE.TRAPCHEST.Key)
		{
			key = trapchestKey;
		}

		// A trap chest takes keys through MinusKey without checking that the player has enough,
		// then applies its own record as a player skill.
		if (info.Type == CalsaRo.IGTypeMONSTERTYPE.TRAPCHEST.Key)
		{
			player.MinusKey(key);
			player.PlayerSkill(info);

            // The opened art is found by swapping CLOSE for OPEN in the sprite name, so a name
            // ending in _CLOSE becomes _OPEN; a name without CLOSE stays as it is.
            string path = boxSprite.spriteName.Replace("CLOSE", "OPEN");
            boxSprite.spriteName = path;

            trapParticle.Play();

            sound.audioClip = trapOpenSound;

            sound.Play();

            // With the collider off, no further taps reach this box until SetBox enables it again.
            collider.enabled = false;
        }
		else
		{
			// The result of useKey decides whether the chest opens and drops items or only the
			// no-key sound plays.
			if(player.useKey(key))
			{
				DropManager.shared.ItemDrop(info, GetMyCenterPosition(), false, false, false);
                UIManager.shared.SaveChallenge(CalsaRo.IGTypeCHALLENGECONDITION.OPENBOX, 0);

                string path = boxSprite.spriteName.Replace("CLOSE", "OPEN");

				boxSprite.spriteName = path;

				particle.Play();

				sound.audioClip = openSound;

				sound.Play();

                collider.enabled = false;

                player.Emotion(EmotionType.C_ChestOpen, 0);
            }
            else
            {
				sound.audioClip = notKeySound;
				
				sound.Play();
			}
		}
	}

	/// <summary>
	/// Returns the drop point: the child offset, plus half the sprite size, plus the box's local
	/// position. With vBoxPos (10, 0), a 101×80 sprite and position (500, -523), integer halving
	/// gives 50 and 40, so the result is (560, -483, 0).
	/// </summary>
	private Vector3 GetMyCenterPosition()
	{
		Vector3 retVec = vBoxPos;
		
		retVec.x += boxSprite.width / 2;
		retVec.y += boxSprite.height / 2;
		
		retVec += transform.localPosition;
		
		return retVec;
	}

    /// <summary>
    /// Marks the tutorial as started and disables the option buttons at once, then after the delay
    /// hands this box to the tutorial controller; TutorialTouch turns the buttons back on.
    /// </summary>
    IEnumerator Tutorial(float time)
    {
        Game.shared.tutorialStart = true;
        UIManager.shared.OptionBoxCollider(false);

        yield return new WaitForSeconds(time);

        Game.shared.tutorial.box = this;
        Game.shared.tutorial.TutorialStart();
    }

    /// <summary>
    /// Tutorial path for opening a normal chest: it always asks for one key and runs the same drop,
    /// challenge, sprite, particle and sound steps, without the player emotion. The option buttons
    /// are re-enabled whether or not a key was spent.
    /// </summary>
    public void TutorialTouch()
    {
        if (player.useKey(1))
        {
            DropManager.shared.ItemDrop(info, GetMyCenterPosition(), false, false, false);
            UIManager.shared.SaveChallenge(CalsaRo.IGTypeCHALLENGECONDITION.OPENBOX, 0);
            string path = boxSprite.spriteName.Replace("CLOSE", "OPEN");

            boxSprite.spriteName = path;

            particle.Play();

            sound.audioClip = openSound;

            sound.Play();

            collider.enabled = false;
        }
        else
        {
            sound.audioClip = notKeySound;

            sound.Play();
        }

        UIManager.shared.OptionBoxCollider(true);
    }

    /// <summary>
    /// Position of the chest-open effect: local position plus the offset of the Eff_ChestOpen
    /// child, lowered by 42, then moved by half the sprite size. That child must exist, because its
    /// localPosition is read without a null check.
    /// </summary>
    public Vector3 GetPosition()
    {
        Vector3 pos = this.transform.localPosition;

        pos += this.transform.FindChild("Eff_ChestOpen").localPosition;
        
        pos.y -= 42f;

        pos.x += boxSprite.width / 2;
        pos.y += boxSprite.height / 2;

        return pos;
    }

    /// <summary>
    /// Applies the skill's five effect slots in order. Ratios and durations are stored in
    /// thousandths, so a ratio of 250 becomes 0.25 and a duration of 3000 becomes 3.0. All slots
    /// share the skill's buff type, string and icon, and an unused slot has an effect only if its
    /// type matches a case.
    /// </summary>
    public void SkillAction(PlayerInfo info, CalsaRo.IGSkill skill)
    {
        SkillProcess(info, (EffectType)skill.Effect1_Type, skill.Effect1_Value, skill.Effect1_ValueRatio / 1000f, skill.Effect1_Duration / 1000f, (BuffType)skill.BuffType, skill.BuffString, skill.BuffIcon);
        SkillProcess(info, (EffectType)skill.Effect2_Type, skill.Effect2_Value, skill.Effect2_ValueRatio / 1000f, skill.Effect2_Duration / 1000f, (BuffType)skill.BuffType, skill.BuffString, skill.BuffIcon);
        SkillProcess(info, (EffectType)skill.Effect3_Type, skill.Effect3_Value, skill.Effect3_ValueRatio / 1000f, skill.Effect3_Duration / 1000f, (BuffType)skill.BuffType, skill.BuffString, skill.BuffIcon);
        SkillProcess(info, (EffectType)skill.Effect4_Type, skill.Effect4_Value, skill.Effect4_ValueRatio / 1000f, skill.Effect4_Duration / 1000f, (BuffType)skill.BuffType, skill.BuffString, skill.BuffIcon);
        SkillProcess(info, (EffectType)skill.Effect5_Type, skill.Effect5_Value, skill.Effect5_ValueRatio / 1000f, skill.Effect5_Duration / 1000f, (BuffType)skill.BuffType, skill.BuffString, skill.BuffIcon);
    }

    /// <summary>
    /// Routes one effect to its handler by type; the switch has no default, so types without a case
    /// are ignored. Most player handlers take the full parameter set, and handlers that expect an
    /// array get floatArray.
    /// </summary>
    private void SkillProcess(PlayerInfo info, EffectType type, int value, float valueRatio, float duration, BuffType buffType, int strIndex, int buffIcon, bool bPush = false)
    {
        CalsaRo.IGContainer<CalsaRo.IGGlobalWeight> global = DataManager.Inst.IGGlobalWeight;
        string String = string.Empty;
        float[] floatArray;

        // Packs value, ratio and duration in that order; hpcontrol and mpcontrol read only index
        // 1, the ratio.
        floatArray = new float[3] { value, valueRatio, duration };

        switch (type)
        {
            case EffectType.hitdmgcontrolmonster:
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

            case EffectType.skillchange:
                player.SkillChange(floatArray);
                break;

            case EffectType.hpdrain:
                player.HPdrainControl(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;

            case EffectType.mpdrain:
                player.MPdrainControl(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;

            case EffectType.patkcontrol:
                player.PAtkControl(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;

            case EffectType.matkcontrol:
                player.MAtkcontrol(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;

            case EffectType.hitpdmgcontrol:
                player.HitPdmgcontrol(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;

            case EffectType.pdefcontrol:
                player.PDefcontrol(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;

            case EffectType.patkimmune:
                player.PatkImmune(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;

            case EffectType.criticalcontrol:
                player.CriticalControl(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;

            case EffectType.dodgecontrol:
                player.DodgeControl(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;

            case EffectType.knockbackcontrol:
                player.KnockbackControl(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;

            case EffectType.pdmgcontrol:
                player.PDmgControl(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;

            case EffectType.mdmgcontrol:
                player.MdmgControl(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;

            case EffectType.criticaldmgcontrol:
                player.CriticalDmgControl(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;

            case EffectType.tdmgcontrol:
                player.TdmgControl(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;

            case EffectType.hpcontrol:
                player.HPcontrol(value, floatArray[1]);
                break;

            case EffectType.mpcontrol:
                player.MPcontrol(value, floatArray[1]);
                break;

            case EffectType.maxhpcontrol:
                player.MaxHPcontrol(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;

            case EffectType.maxmpcontrol:
                player.MaxMPcontrol(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;

            case EffectType.mpspendcontrol:
                player.MPspendControl(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;

            case EffectType.shield:
                player.ShieldControl(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;

            case EffectType.hppotionrecoverycontrol:
                player.HPpotionRecoveryControl(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;

            case EffectType.mppotionrecoverycontrol:
                player.MPpotionRecoveryControl(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;

            case EffectType.bleeding:
                // Bleeding and poison run as coroutines on this component, started by name with
                // floatArray as their one argument, so they stop if this object is deactivated or
                // destroyed.
                StartCoroutine("BleedingTimer", floatArray);
                break;

            case EffectType.poison:
                StartCoroutine("PoisonTimer", floatArray);
                break;

            case EffectType.speedcontrol:
                player.SpeedControl(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;

            case EffectType.scalecontrol:
                player.ScaleControl(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;

            case EffectType.angelspeedcontrol:
                Infomation.shared.AngelSpeedControl(floatArray);
                break;

            case EffectType.demonspawncontrol:
                MonsterControl.shared.DemonSpawnControl(floatArray);
                break;

            case EffectType.demonspeedcontrol:
                Infomation.shared.DemonSpeedControl(floatArray);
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

            case EffectType.ignoreDebuff:
                player.IgnoreDebuff(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;

            case EffectType.allDamageObject:
                // Area effects go to MonsterControl and use only the flat value.
                MonsterControl.shared.AllDamageObject(value);
                break;

            case EffectType.allDamageWall:
                MonsterControl.shared.AllDamageWall(value);
                break;

            case EffectType.allDamageDemon:
                MonsterControl.shared.AllDamageDemon(value);
                break;

            case EffectType.keyCountUp:
                // Adds the raw value as keys.
                player.AddKey(value);
                break;

            case EffectType.skillradiuscontrol:
                player.SkillRadiusControl(type, value, valueRatio, duration, buffType, strIndex, buffIcon);
                break;
        }
    }
	
	/// <summary>
	/// Drops the references to clips, sprite, particles, record and shared singletons when the
	/// object is destroyed.
	/// </summary>
	void OnDestroy()
	{
        openSound = null;
        notKeySound = null;
        trapOpenSound = null;
        boxSprite = null;
        particle = null;
        trapParticle = null;
        info = null;
		sound = null;
		player = null;
		game = null;
	}
}
