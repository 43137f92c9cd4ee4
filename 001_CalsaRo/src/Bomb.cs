/*
 * A bomb monster that drifts left and, when tapped, fires its attack skill using the player's
 * data, plays sounds and effects, and swaps to an explosion child. MonsterGen must run before use:
 * it caches scene references and children, copies the stat row into myinfo by reflection, rolls a
 * speed and places the bomb in one of three lanes. Update moves it until it leaves the screen or,
 * after detonation, waits for the explosion particles to finish before deactivating. During the
 * bomb tutorial step a coroutine pauses the game after one second of unpaused play.
 */
using UnityEngine;
using System.Collections;
using System.Reflection;

public class Bomb : Monster
{
    private GameObject ani;
    private GameObject bomb;
    private ParticleSystem particleBomb;

    private AudioSource idle;
    private AudioClip touchSound;

    private Vector3  prefabScale = new Vector3(0.7f, 0.7f, 1f);

    void Awake()
    {
        if (idle == null)
        {
            idle = GetComponent<AudioSource>();
            idle.clip = (AudioClip)Resources.Load(DataManager.Inst.IGResourcePath.Get(150031).Path);
        }

        if (touchSound == null)
        {
            touchSound = (AudioClip)Resources.Load(DataManager.Inst.IGResourcePath.Get(150032).Path);
        }

    }

    void OnPress()
    {
        // Game states with a numeric value of 2 or more ignore taps.
        if (2 <= (int)game.GetGameState()) return;
        // A press while bPress is set only clears the flag and returns without detonating.
        if (bPress) { bPress = false; return; }

        bPress = true;

        collider.enabled = false;
        bDie = true;
        SkillAction(player.GetPlayerInfo(), DataManager.Inst.IGSkill.Get(myinfo.Atk_Skill));
        idle.enabled = false;

        if (touchSound != null)
            SoundManager.shared.SFXPlay(touchSound);

        FXManager.shared.EffectPlay(FXType.Bomb, player.GetCenterPos());
        FXManager.shared.EffectPlay(FXType.BombTouch, Vector3.zero);

        bomb.SetActive(false);
        ani.SetActive(true);
    }

    void Update()
    {
        if (game != null && game.GetGameState() == GameState.Pause) return;

        if (!bDie)
        {
            myTransform.Translate(fStageSpeed * fMoveSpeed * moveSpeed * Time.deltaTime, 0f, 0f);
            if (myTransform.localPosition.x < -150f)
            {
                gameObject.SetActive(false);
            }
        }
        else
        {
			// After detonation the object stays active until the Charge_Light particles stop
			// playing.
			if (!particleBomb.isPlaying)
				gameObject.SetActive(false);
		}
    }

    public void MonsterGen(CalsaRo.IGMonster info)
    {
        if (infomation == null) { infomation = Infomation.shared; }
        if (game == null) { game = Game.shared; }

        if (player == null) { player = Player.shared; }
        if (myTransform == null) { myTransform = transform; }
        if (ani == null) { ani = transform.FindChild("BOOM").gameObject; }

         if (particleBomb == null) { particleBomb = ani.transform.FindChild("Charge_Light").GetComponent<ParticleSystem>(); }
         if (bomb == null) { bomb = transform.FindChild("Ani_Bomb").gameObject; }

        State = MonsterState.Move;
        
        // Every instance field of the stat row, public or private, is copied onto myinfo.
        FieldInfo[] infos = info.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);

        for (int index = 0; index < infos.Length; ++index)
        {
            infos[index].SetValue(myinfo, infos[index].GetValue(info));
        }
        if (myinfo == null) return;
	
		if(Infomation.shared.bAccel)
		{
			fMoveSpeed = Infomation.shared.accelMonsterMoveSpeed;
		}
		else
		{
			fMoveSpeed = Infomation.shared.MonsterMoveSpeed;
		}
		
        // Speeds are stored in thousandths: Speed_Min 500 and Speed_Max 1500 give a moveSpeed from
        // 0.5 up to just under 1.5, because the integer Random.Range excludes its max.
        int iRandomSpeed = Random.Range(myinfo.Speed_Min, myinfo.Speed_Max);
        moveSpeed = iRandomSpeed / 1000.0f;

        collider.enabled = true;
        iHpNow = myinfo.MonsterHP;
                    
        bDie = false;
        // MonsterScale is also in thousandths; 1000 keeps the prefab's 0.7 scale.
        float scale = myinfo.MonsterScale / (float)1000;
        transform.localScale = new Vector3(prefabScale.x * scale, prefabScale.y * scale, 1f);

        float y = 0;
        // The lane type picks the y offset; any other type spawns at y = 0.
        if (myinfo.Type == CalsaRo.IGTypeMONSTERTYPE.BOMBTOP.Key)
        {
            y = -140f;
        }
        else if (myinfo.Type == CalsaRo.IGTypeMONSTERTYPE.BOMBMID.Key)
        {
            y = -295f;
        }
        else if (myinfo.Type == CalsaRo.IGTypeMONSTERTYPE.BOMBBOTTOM.Key)
        {
            y = -450f;
        }

        idle.enabled = true;

        idle.mute = !infomation.SFX;
        idle.volume = infomation.SFXvalue;

        // Spawns off the right edge at x = 1360; Update hides it once x passes -150.
        transform.localPosition = new Vector3(1360f, y, -5f);

        ani.SetActive(false);
        bomb.SetActive(true);

        gameObject.SetActive(true);

		if(infomation.tutorialStep == TutorialStep.Bomb)
			StartCoroutine(Tutorial(1f));
    }
    public void SpeedChange(float speed)
    {
        fStageSpeed = speed;
    }

	/// <summary>
	/// Counts only unpaused time and stops early if the bomb is hidden or the game is ending;
	/// otherwise it hands itself to the tutorial, pauses the game and re-enables the option box
	/// collider.
	/// </summary>
	System.Collections.IEnumerator Tutorial(float time) 
	{
		if (game == null) game = Game.shared;                
		GetComponent<SphereCollider>().enabled =  false;
		game.tutorialStart = true;
		
		UImanager.OptionBoxCollider(false);
		
		float _Timer = 0f;
		float _CheckValue = time;
		
		while(true)
		{
			GameState _State = game.GetGameState();
			
			if(_State == GameState.Pause) { yield return null;  continue;}
			
			if (!gameObject.activeSelf || _State == GameState.EndMotion || _State == GameState.End) break;
			
			_Timer += Time.deltaTime;
			
			if(_Timer < _CheckValue)
			{
				yield return null;
				continue;
			}
			
			game.tutorial.mon = this;
			game.GamePause(true);
			game.tutorial.TutorialStart();
			
			UImanager.OptionBoxCollider(true);
			break;
			
		}
	}

    void OnDestroy()
    {
        idle = null;
        touchSound = null;
    }
}
