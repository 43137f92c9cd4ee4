/*
 * A boss monster that advances across the field, reacts to taps and collisions through its
 * BossCollision child, and takes periodic bleed and poison damage. SetBoss must run first: it
 * fills cached managers, copies the stat row into myinfo by reflection, loads optional sounds,
 * rolls speed and sets HP. Update then either follows a knockback Bezier curve or walks forward,
 * applies damage-over-time ticks, and runs the passive check once per second of unpaused time.
 */
using UnityEngine;
using System.Collections;
using System.Reflection;

public class Boss : Monster
{
    private float myCenterY, playerFrontX;
    private BossCollision collision;
    private BoxCollider collider;

    public void SetBoss(CalsaRo.IGMonster info)
    {
        if (player == null) { player = Player.shared; }

        if (infomation == null) { infomation = Infomation.shared; }
        if (UImanager == null) { UImanager = UIManager.shared; }
        if (drop == null) { drop = DropManager.shared; }

        if (effect == null) { effect = FXManager.shared; }
        if (center == null) { center = transform.parent.GetComponent<MonsterControl>(); }
        if (game == null) { game = Game.shared; }

        FieldInfo[] infos = info.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);

        for (int index = 0; index < infos.Length; ++index)
        {
            infos[index].SetValue(myinfo, infos[index].GetValue(info));
        }

        // A sound id of 0 means none, so no clip is loaded.
        if (myinfo.Monster_AttackSound != 0)
        {
            attackSound = (AudioClip)Resources.Load(DataManager.Inst.IGResourcePath.Get(myinfo.Monster_AttackSound).Path);
        }

        if (myinfo.Monster_DieSound != 0)
        {
            dieSound = (AudioClip)Resources.Load(DataManager.Inst.IGResourcePath.Get(myinfo.Monster_DieSound).Path);
        }

        int iRandomSpeed = Random.Range(myinfo.Speed_Min, myinfo.Speed_Max);
        moveSpeed = iRandomSpeed / 1000.0f;

        myTransform = transform;

        objHP = null;
        sprHp = null;

        fKnockbackTime = infomation.KnockbackTime;

        if (infomation.bAccel)
        {
            fMoveSpeed = infomation.accelMonsterMoveSpeed;
        }
        else
        {
            fMoveSpeed = infomation.MonsterMoveSpeed;
        }

        playerCridmg = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.CritDamageRatio).Value / 1000;

        iHpNow = myinfo.MonsterHP;
        hpRefresh(true);

        tp = GetComponent<TweenPosition>();

        collision = GetComponentInChildren<BossCollision>();
        collider = collision.GetComponent<BoxCollider>();

        // Half the texture height, added to localPosition.y by GetMyCenterPosition to place damage
        // numbers and effects at the body's middle.
        myCenterY = GetComponentInChildren<UITexture>().height / 2;
    }

    // Update is called once per frame
    void Update()
    {
        if (game != null && game.GetGameState() == GameState.Pause) return;

        if (State == MonsterState.Knockback)
        {
            // Progress t = fRunTime / fKnockbackTime runs from 0 to 1; for example, 0.25 s into a
            // 0.5 s knockback samples the curve at 0.5.
            myTransform.localPosition = Bezier2D(vStartPos, vBezierPos1, vBezierPos2, vEndPos, fRunTime / fKnockbackTime);
            fRunTime += Time.deltaTime;
            if (fKnockbackTime <= fRunTime)
            {
                KnockbackEnd();
            }
        }
        else
        {
            myTransform.Translate(fStageSpeed * fMoveSpeed * moveSpeed * Time.deltaTime, 0f, 0f);
        }

        // The player's front x is read on unpaused frames until it is no longer zero.
        if (playerFrontX == 0f)
        {
            playerFrontX = player.frontPosX; 
        }
		if (bleedingDmg != 0)
		{
			bleedingTimer -= Time.deltaTime;
			if (bleedingTimer <= 0f)
			{
				// Adding one rather than resetting keeps a one-second cadence: a timer at -0.02
				// becomes 0.98.
				bleedingTimer++;
				iHpNow -= bleedingDmg;
				center.Damage(bleedingDmg.ToString(), GetMyCenterPosition(), false);
				if (iHpNow <= 0)
				{
					Die();
					return;
				}
			}
		}
		// Poison ticks the same way as bleeding, on its own timer.
		if (poisonDmg != 0)
		{
			poisonTimer -= Time.deltaTime;
			if (poisonTimer <= 0f)
			{
				poisonTimer++;
				iHpNow -= poisonDmg;
				center.Damage(poisonDmg.ToString(), GetMyCenterPosition(), false);
				if (iHpNow <= 0)
				{
					Die();
					return;
				}
			}
		}

        passiveTime += Time.deltaTime;
        if (1f <= passiveTime)
        {
            SchedulePassiveCheck();
            // Subtracting keeps leftover time, so 1.03 s becomes 0.03 s rather than zero.
            passiveTime -= 1f;
        }
    }
    //-------------------------------------------------------------------------------------------------------
    // 얼리기.
    //-------------------------------------------------------------------------------------------------------
    void FreezeControl(float[] arr)
    {
        // Ignored if already frozen or a follow-up state is queued; during knockback the freeze is
        // deferred through nextState.
        if (State != MonsterState.Freeze && nextState == MonsterState.None)
        {
            if (State == MonsterState.Knockback) nextState = MonsterState.Freeze;
            else State = MonsterState.Freeze;

            StartCoroutine("FreezeTimer", arr);
        }
    }

    System.Collections.IEnumerator FreezeTimer(float[] value)
    {
        // Applies a cyan freeze tint to the SpriteRenderer that FindObjectOfType returns; it is
        // set back to white when the freeze ends.
        FindObjectOfType<SpriteRenderer>().color = new Color(0f, 200f / 255f, 1f);
        // value[2] is both the displayed duration and the timer length; value[3] is passed to
        // BuffText as an int.
        BuffText((int)value[3], value[2]);

        float _Timer = 0f;
        float _CheckValue = value[2];

        while (true)
        {
            GameState _State = Game.shared.GetGameState();

            if (_State == GameState.Pause) { yield return null; continue; }
            if (!gameObject.activeSelf || _State == GameState.EndMotion || _State == GameState.End) break;

            _Timer += Time.deltaTime;
            if (_Timer < _CheckValue)
            {
                yield return null;
                continue;
            }
            State = MonsterState.Move;
            FindObjectOfType<SpriteRenderer>().color = Color.white;
            break;
        } // while
    }

    public bool Touch()
    {
        if (game.GetGameState() == GameState.Pause || myinfo.Type == CalsaRo.IGTypeMONSTERTYPE.ENDBOX.Key) return false;

        bool yes = false;

        CalsaRo.IGSkill pi = player.GetTouchInfo();

        // During knockback each tap juggles the boss: up to maxCombo hits, none if it is
        // touch-immune, each applying the touch skill and counting a combo.
        if (State == MonsterState.Knockback)
        {
            if (maxCombo <= combo || myinfo.Immune_Touch != 0) return yes;
            combo++;
            SkillAction(player.GetPlayerInfo(), pi);
            effect.KnockbackEffectPlay(GetMyCenterPosition());
            player.MonsterKnockbackCombo();
            yes = true;
        }
        else if (State != MonsterState.Knockback && State != MonsterState.Die)
        {
            player.TargetSkill(GetPosition());

            return true;
        }

        // A juggle hit that empties HP finishes the boss with the air-combo effect.
        if (iHpNow <= 0)
        {
                effect.EffectPlay(FXType.AirComboFinish, GetMyCenterPosition());
                Die();            
        }

        return yes;
    }
    public Vector3 GetMyCenterPosition()
    {
        Vector3 result = transform.localPosition;
        result.y += myCenterY;
        return result;
    }

    //데미지를 주는 보스몬스터 처치
    public void DieCommend()
    {
        Die();
    }
}
