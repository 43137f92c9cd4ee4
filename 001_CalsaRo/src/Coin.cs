/*
 * A collectible coin that scrolls along the stage and is collected by a tap or by touching the
 * player, dropping items and playing a sound. CoinSet readies a pooled coin for reuse: it stops
 * the tweens, copies the record, rolls the speed, reads the touch-bonus ratios and restores
 * position, scale and alpha. Update moves the coin until Die marks it dead. Die replays the
 * collect tweens and drops items, and DieEnd hides the object.
 */
using UnityEngine;

public class Coin : MonoBehaviour {

    private CalsaRo.IGMonster myinfo = new CalsaRo.IGMonster();

    /// <summary>
    /// Set by Die; it stops movement and tap collection until CoinSet clears it.
    /// </summary>
    private bool bDie = false;
    
    /// <summary>
    /// Holds the current press state and decides whether Die gives the tap drops.
    /// </summary>
    private bool bPress = false;

    private float fStageSpeed = 1.0f;

    private Vector3 vStart = new Vector3(1350, -521, -10);

    private Transform myTransform;

	private float moveSpeed;

	private float fMoveSpeed;

    private AudioClip dieSound;

	private BoxCollider box;

    private UISprite sprite;

	private Game game;

	private Player player;

	/// <summary>
	/// Bonus ratios as whole percents: a global weight of 30000 divided by 1000 gives 30.
	/// </summary>
	private int touchBonusRatio;
	
	private int touchBonusActionRatio;

    private TweenPosition tp;
    private TweenAlpha ta;

    // Use this for initialization
    void Start () {
		
		game = Game.shared;
		
		if(Infomation.shared.bAccel)
		{			
			fMoveSpeed = Infomation.shared.accelMonsterMoveSpeed;
		}
		else
		{
			fMoveSpeed = Infomation.shared.MonsterMoveSpeed;
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
		if(game != null && game.GetGameState() == GameState.Pause)
		{
			return;
		}

		if(!bDie)
		{
            myTransform.Translate((fStageSpeed * fMoveSpeed * moveSpeed) * Time.deltaTime, 0, 0);
        }
	}

    /// <summary>
    /// Must run before the first Update, since it sets myTransform. The tweens are switched off
    /// here and restarted by Die.
    /// </summary>
    public void CoinSet(CalsaRo.IGMonster info)
    {
        if (box == null)
        {
            box = GetComponent<BoxCollider>();
        }

        if (sprite == null)
        {
            sprite = transform.FindChild("Coin").GetComponent<UISprite>();
        }

        if (player == null)
        {
            player = Player.shared;
        }

        if (tp == null)
        {
            tp = transform.FindChild("Coin").GetComponent<TweenPosition>();
        }

        if (ta == null)
        {
            ta = transform.FindChild("Coin").GetComponent<TweenAlpha>();
        }

        if (tp.enabled == true)
        {
            tp.enabled = false;
        }

        if (ta.enabled == true)
        {
            ta.enabled = false;
        }

        var fields = info.GetType().GetFields(System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
        foreach (var field in fields)
        {
            field.SetValue(myinfo, field.GetValue(info));
        }

        // Integer Random.Range excludes Speed_Max, so 1000 and 2000 give speeds from 1.0 to 1.999.
        int nSpeed = Random.Range(myinfo.Speed_Min, myinfo.Speed_Max);
        moveSpeed = nSpeed / 1000f;

        touchBonusActionRatio = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.TouchBonusActionRatio).Value / 1000;
        touchBonusRatio = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.TouchBonusRatio).Value / 1000;

        transform.FindChild("Coin").localPosition = Vector3.zero;
        Vector3 scale = Vector3.one;
        // MonsterScale is in thousandths: 1500 gives a scale of 1.5 on x and y, and z stays 1.
        scale.x = scale.x * myinfo.MonsterScale / 1000f;
        scale.y = scale.y * myinfo.MonsterScale / 1000f;

        transform.localScale = scale;

        sprite.alpha = 1.0f;
        transform.localPosition = vStart;
        
        gameObject.SetActive(true);

        if(dieSound == null)
        {
            dieSound = (AudioClip)Resources.Load(DataManager.Inst.IGResourcePath.Get(myinfo.Monster_DieSound).Path);
        }


        box.enabled = true;

        bDie = false;
        bPress = false;

        myTransform = transform;
    }

    void Die()
    {
        // Switching off the collider first stops further taps and player contacts from reaching
        // Die.
        box.enabled = false;

        tp.ResetToBeginning();
        tp.enabled = true;

        ta.ResetToBeginning();
        ta.enabled = true;
        
        if(bPress)
        {
            int randomValue = 0;
            
            // The roll is 0 to 100; with a ratio of 30, rolls 0 to 29 give the bonus effect and
            // bonus drop, which is 30 chances in 101.
            randomValue = Random.Range(0, 101);
            
            if(randomValue < touchBonusActionRatio)
            {
                FXManager.shared.EffectPlay( FXType.Bonus, transform.localPosition);

                DropManager.shared.ItemDrop(myinfo, transform.localPosition, true, false, false);
            }
            else
            {
                DropManager.shared.ItemDrop(myinfo, transform.localPosition, false, false, false);
            }

        }

        if (myinfo.Type == CalsaRo.IGTypeMONSTERTYPE.BIGGOLD.Key)
        {
            Player.shared.PetEmotion(EmotionType.P_GetBigGold);
        }

        // This drop happens on every death, whether by tap or by contact, with bPress passed as
        // its flag.
        DropManager.shared.ItemDrop(myinfo, transform.localPosition, bPress, false, true);

		SoundManager.shared.SFXPlay(dieSound);

		bDie = true;
		
		// Clearing bPress keeps a later contact from counting as a tap.
		bPress = false;
    }

    /// <summary>
    /// Records the press state; only a press-down on a live coin counts toward the coin-touch
    /// mission and collects the coin.
    /// </summary>
    void OnPress(bool b)
    {
		if( player == null )
		{
			return;
		}
		
		bPress = b;
		
		if(bPress == false)
			return;

		if( bDie == false )
		{
			player.AddMission(CalsaRo.IGTypeMISSIONCONDITIONTYPE.COINTOUCHUP.Key, 1);

			Die();
		}
    }
	
	/// <summary>
	/// Hides the coin after collection, leaving it ready for CoinSet.
	/// </summary>
	public void DieEnd()
	{
		gameObject.SetActive(false);
	}

	void OnTriggerEnter(Collider col )
    {
		// Any collider tagged Player collects the coin, using bPress as it currently stands, which
		// is normally false.
		if (col.gameObject.tag == "Player")
		{
			Die();
        }
    }

    public void SpeedChange(float speed)
    {
        fStageSpeed = speed;
    }

    void OnDestroy()
    {
        myinfo = null;
        dieSound = null;
        box = null;
        sprite = null;
		game = null;
        player = null;
    }
}
