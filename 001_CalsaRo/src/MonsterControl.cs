/*
 * Manages a stage's pools of pre-built monsters, chests, coins, bombs, walls, angels, demons,
 * sanctuaries and damage labels that sit under this transform. Awake instantiates the Object and
 * Box groups for the stage's clear type, and Start then sorts the children into per-kind lists,
 * deactivating several kinds. MonsterGen looks up a monster record, rolls its spawn chance and
 * hands it to the first inactive object of the matching pool, so an object's active flag is what
 * marks it as in use. Other methods find the leftmost live enemy, broadcast speed and pause
 * changes, show damage numbers, and raise angel or demon odds for a limited time.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using CalsaRo;

public class MonsterControl : MonoBehaviour 
{
	private const int minX = 100;
	private const int maxX = 100;
	private const int minY = 100;
	private const int maxY = 250;
	private const int minFont = 20;
	private const int maxFont = 35;
	
	/// <summary>
	/// Set in Awake and cleared in OnDestroy, so other scripts reach the current stage's controller
	/// through it.
	/// </summary>
	public static MonsterControl shared;
	private List<GameObject> MonsterList = new List<GameObject>();
	private List<GameObject> BoxList = new List<GameObject>();
	private List<GameObject> Angel = new List<GameObject>();
	private List<GameObject> Demon = new List<GameObject>();
	private List<GameObject> Sanctuary = new List<GameObject>();
	private List<GameObject> LabelList = new List<GameObject>();
	private List<GameObject> CriLabelList = new List<GameObject>();
	private List<GameObject> CoinList = new List<GameObject>();
	private List<GameObject> ObjectList = new List<GameObject>();
	private List<GameObject> BombList = new List<GameObject>();
	private List<GameObject> WallList = new List<GameObject>();
	
	/// <summary>
	/// Per-mille bonus added to an angel's spawn chance in MonsterGen; AngelSpawnTimer changes it
	/// for a while and then puts it back.
	/// </summary>
	public int angelProb = 0;
	public int demonProb = 0;
	
	public GameObject boss;
	/// <summary>
	/// Fallback lookup used by MonsterGen when DataManager has no record for the requested index.
	/// </summary>
	public IGContainer<IGMonster> monsterTable = new IGContainer<IGMonster>();
	private IGStage stageInfo;
	
	/// <summary>
	/// Scratch counters shared by the per-list loop methods; Start and the float MonsterGen
	/// overload declare their own i instead.
	/// </summary>
	private int size;
	private int i;
	
	void Awake()
	{
		shared = this;
		stageInfo = DataManager.Inst.IGStage.Get(Infomation.shared.stageID);
		
		GameObject obj = null;
		GameObject tBoxObj = null;

		// Defense-attack stages get their own Object and Box prefabs.
		if(stageInfo.ClearType == IGTypeCLEARTYPE.DEFENSEATTACK.Key)
		{
			obj = (GameObject) Object.Instantiate(AssetBundleManager.Instance.GetCommon("Def_Object"));
			tBoxObj = (GameObject) Object.Instantiate(AssetBundleManager.Instance.GetCommon("Def_Box"));
		}
		else
		{
			obj = (GameObject) Object.Instantiate(AssetBundleManager.Instance.GetCommon("Object"));
			tBoxObj = (GameObject) Object.Instantiate(AssetBundleManager.Instance.GetCommon("Box"));
		}
		
		// Both groups are renamed to the same names whichever prefab was chosen, because Start
		// finds them by "Object" and "Box"; they are placed at this transform's origin with unit
		// scale.
		obj.name = "Object";
		obj.transform.parent = this.transform;
		obj.transform.localPosition = Vector3.zero;
		obj.transform.localScale = Vector3.one;
		
		tBoxObj.name = "Box";
		tBoxObj.transform.parent = this.transform;
		tBoxObj.transform.localPosition = Vector3.zero;
		tBoxObj.transform.localScale = Vector3.one;
	}
	void Start () 
	{
		int i = 0;
		int count = transform.childCount;
		GameObject childObject = null;
		
		// Only direct children are scanned, matched by substring in this order, so a name
		// containing both "Angel" and "Demon" goes to Angel.
		for( i = 0 ; i < count ; ++i )
		{
			childObject = transform.GetChild(i).gameObject;
			if( childObject.name.Contains( "Angel" ) )
			{
				childObject.SetActive(false);
				Angel.Add( childObject );
			}
			else if( childObject.name.Contains( "Demon" ) )
			{
				childObject.SetActive(false);
				Demon.Add( childObject );
			}
			else if( childObject.name.Contains( "SANCTUARY" ) )
			{
				childObject.SetActive(false);
				Sanctuary.Add( childObject );
			}
		}
		
		// Each named group must exist as a child: FindChild yields null when it is missing and
		// reading childCount would then throw. Box, Coin and Monster children keep their current
		// active state, unlike the groups below.
		Transform tParent = transform.FindChild( "Box" );
		count = tParent.childCount;
		for( i = 0 ; i < count ; ++i )
		{
			BoxList.Add( tParent.GetChild(i).gameObject );
		}
		
		tParent = transform.FindChild( "Coin" );
		count = tParent.childCount;
		for( i = 0 ; i < count ; ++i )
		{
			CoinList.Add( tParent.GetChild(i).gameObject );
		}
		
		tParent = transform.FindChild( "Monster" );
		count = tParent.childCount;
		for( i = 0 ; i < count ; ++i )
		{
			MonsterList.Add( tParent.GetChild(i).gameObject );
		}
		
		tParent = transform.FindChild( "Label" );
		count = tParent.childCount;
		for( i = 0 ; i < count ; ++i )
		{
			// Children whose names contain neither "Label" nor "Critical" are not pooled; a name
			// containing both counts as a normal label.
			if( tParent.GetChild(i).name.Contains( "Label" ) )
				LabelList.Add( tParent.GetChild(i).gameObject );
			else if( tParent.GetChild(i).name.Contains( "Critical" ) )
				CriLabelList.Add( tParent.GetChild(i).gameObject );
		}
		
		tParent = transform.FindChild( "Object" );
		count = tParent.childCount;
		for( i = 0 ; i < count ; ++i )
		{
			childObject = tParent.GetChild(i).gameObject;
			childObject.SetActive(false);
			ObjectList.Add( childObject.gameObject );
		}
		
		tParent = transform.FindChild( "BOMB" );
		count = tParent.childCount;
		for( i = 0 ; i < count ; ++i )
		{
			childObject = tParent.GetChild(i).gameObject;
			childObject.SetActive(false);
			BombList.Add( childObject.gameObject );
		}
		
		tParent = transform.FindChild( "Wall" );
		count = tParent.childCount;
		for( i = 0 ; i < count ; ++i )
		{
			childObject = tParent.GetChild(i).gameObject;
			childObject.SetActive(false);
			WallList.Add( childObject.gameObject );
		}
	}
	
	/// <summary>
	/// Prob is a per-mille spawn chance. Index 0 means no spawn, and Prob of 0 or 1000 skips the
	/// roll, so both spawn unconditionally.
	/// </summary>
	public void MonsterGen( int monsterIndex , int Prob )
	{
		if( monsterIndex == 0 )
			return;
		
		IGMonster monsterInfo = DataManager.Inst.IGMonster.Get( monsterIndex );
		if( monsterInfo == null )
		{
			monsterInfo = monsterTable.Get(monsterIndex);
			if( monsterInfo == null )
			{
				Debug.LogError( "monster index null  " + monsterIndex );
				return;
			}
		}
		
		if( Prob != 1000 && Prob != 0 )
		{
			// The integer overload excludes its upper bound, giving 0 to 1000. A normal monster
			// spawns only when iRandom is below Prob: with Prob 300 that is 0..299. An angel with
			// Prob 300 and angelProb 200 spawns when iRandom is below 500.
			int iRandom = Random.Range( 0 , 1001 );

			if( monsterInfo.Type != IGTypeMONSTERTYPE.ANGEL.Key &&
			   monsterInfo.Type != IGTypeMONSTERTYPE.DEMON.Key &&
			   Prob <= iRandom )
				return;
			
			if( monsterInfo.Type == IGTypeMONSTERTYPE.ANGEL.Key &&
			   Prob + angelProb <= iRandom )
				return;
			
			if( monsterInfo.Type == IGTypeMONSTERTYPE.DEMON.Key &&
			   Prob + demonProb <= iRandom )
				return;
		}
			
		// In each pooled branch only the first inactive object gets the record; when every object
		// of that pool is active, the spawn is dropped silently.
		if( monsterInfo.Type == IGTypeMONSTERTYPE.ANGEL.Key )
		{
			foreach( GameObject angel in Angel )
			{
				if( angel.activeSelf == false )
				{
					angel.GetComponent<Angel_Demon>().SetAngel( monsterInfo , stageInfo );
					break;
				}
			}
		}
		else if( monsterInfo.Type == IGTypeMONSTERTYPE.DEMON.Key )
		{
			foreach( GameObject demon in Demon )
			{
				if( demon.activeSelf == false )
				{
					demon.GetComponent<Angel_Demon>().SetDemon( monsterInfo , stageInfo );
					break;
				}
			}
		}
		else if( monsterInfo.Type == IGTypeMONSTERTYPE.CHEST.Key || 
		         monsterInfo.Type == IGTypeMONSTERTYPE.BIGCHEST.Key || 
		         monsterInfo.Type == IGTypeMONSTERTYPE.TRAPCHEST.Key )
		{
			foreach( GameObject Box in BoxList )
			{
				if( Box.activeSelf == false )
				{
					Box.GetComponent<Box>().SetBox( monsterInfo );
					break;
				}
			}
		}
		else if( monsterInfo.Type == IGTypeMONSTERTYPE.WARNING.Key )
		{
			// A warning spawns no object: during the boss-warning tutorial step it starts the
			// tutorial, otherwise it plays the warning effect if the UI effect layer exists.
			if( Infomation.shared.tutorialStep == TutorialStep.BossWarnning )
			{
				Game.shared.TutorialStart();
			}
			else if( UIEffect.shared != null )
			{
				UIEffect.shared.EffectPlay( UIEffectType.Warning , string.Empty , 0 );
			}
		}
		else if( monsterInfo.Type == IGTypeMONSTERTYPE.BOSS.Key )
		{
			// The boss is a single assigned object rather than a pool entry.
			boss.SetActive(true);
		}
		else if( monsterInfo.Type == IGTypeMONSTERTYPE.OBJECT.Key )
		{
			foreach( GameObject Obj in ObjectList )
			{
				if( Obj.activeSelf == false )
				{
					Obj.GetComponent<Monster>().MonsterGen( monsterInfo );
					break;
				}
			}
		}
		else if( monsterInfo.Type == IGTypeMONSTERTYPE.SANCTUARY.Key )
		{
			// Sanctuaries are picked by matching the object name to the record's sprite resource
			// path, not by their active flag.
			string path = DataManager.Inst.IGResourcePath.Get( monsterInfo.Monster_Sprite ).Path;
			foreach( GameObject sanct in Sanctuary )
			{
				if( sanct.name == path )
				{
					sanct.GetComponent<Sanctuary>().MonsterGen( monsterInfo );
					break;
				}
			}
		}
		else if( monsterInfo.Type == IGTypeMONSTERTYPE.BOMBBOTTOM.Key || 
		         monsterInfo.Type == IGTypeMONSTERTYPE.BOMBMID.Key || 
		         monsterInfo.Type == IGTypeMONSTERTYPE.BOMBTOP.Key )
		{
			foreach( GameObject bomb in BombList )
			{
				if( bomb.activeSelf == false )
				{
					bomb.GetComponent<Bomb>().MonsterGen( monsterInfo );
					break;
				}
			}
		}
		else if( monsterInfo.Type == IGTypeMONSTERTYPE.GOLD.Key || 
		         monsterInfo.Type == IGTypeMONSTERTYPE.BIGGOLD.Key )
		{
			foreach( GameObject coin in CoinList )
			{
				if( coin.activeSelf == false )
				{
					coin.GetComponent<Coin>().CoinSet( monsterInfo );
					break;
				}
			}
		}
		else if( monsterInfo.Type == IGTypeMONSTERTYPE.WALL.Key )
		{
			foreach( GameObject wall in WallList )
			{
				if( wall.activeSelf == false )
				{
					wall.GetComponent<Monster>().MonsterGen( monsterInfo );
					break;
				}
			}
		}
		else if( monsterInfo.Type == IGTypeMONSTERTYPE.BANNER.Key )
		{
			Game.shared.TutorialBanner();
		}
		else
		{
			// Every type not handled above falls through to the general monster pool.
			foreach( GameObject monster in MonsterList )
			{
				if( monster.activeSelf == false )
				{
					monster.GetComponent<Monster>().MonsterGen( monsterInfo );
					break;
				}
			}
		}
	}
	
	/// <summary>
	/// Spawns the monster num times with Prob 1000, so no roll is made; the count is truncated, so
	/// 2.7 spawns two and anything below 1 spawns none.
	/// </summary>
	public void MonsterGen( int monsterIndex , float num )
	{
		int TempNum = (int)num;
		for( int i = 0 ; i < TempNum ; ++i )
		{
			MonsterGen( monsterIndex , 1000 );
		}
	}
	
	/// <summary>
	/// Returns the position of the leftmost live target (smallest local x): active MonsterList
	/// entries excluding non-enemy types, then active walls, then an active boss; Vector3.zero when
	/// there is none.
	/// </summary>
	public Vector3 GetFrontMonsterPos()
	{
		Vector3 vec3 = Vector3.zero;
		
		GameObject Temp = null;
		bool bChange;
		int iTemp;
		Monster monster;
		// Passes repeat until one changes nothing. With x values 5, 3, 8 the first pass moves Temp
		// from 5 to 3, and the second pass finds nothing smaller and exits.
		while(true)
		{
			bChange = false;
			foreach( GameObject obj in MonsterList )
			{
				monster = obj.GetComponent<Monster>();
				if( obj.activeSelf && monster != null )
				{
					iTemp = obj.GetComponent<Monster>().GetMonsterType();
					
					if( iTemp == IGTypeMONSTERTYPE.ANGEL.Key ||
					   iTemp == IGTypeMONSTERTYPE.DEMON.Key ||
					   iTemp == IGTypeMONSTERTYPE.CHEST.Key ||
					   iTemp == IGTypeMONSTERTYPE.ENDBOX.Key ||
						iTemp == IGTypeMONSTERTYPE.SANCTUARY.Key ||
					   iTemp == IGTypeMONSTERTYPE.GOLD.Key || 
					   iTemp == IGTypeMONSTERTYPE.OBJECT.Key )
						continue;
					
					if( Temp == null )
						Temp = obj;
					
					if( obj.transform.localPosition.x < Temp.transform.localPosition.x )
					{
						Temp = obj;
						bChange = true;
					}
				}
			}
			if(!bChange)
				break;
		}
		
		// A wall replaces the current pick only when strictly further left, or when no monster
		// qualified.
		foreach( GameObject obj in WallList )
		{
			if( obj.activeSelf )
			{
				if( Temp != null )
				{
					if( obj.transform.localPosition.x < Temp.transform.localPosition.x )
					{
						Temp = obj;
					}
				}
				else
				{
					Temp = obj;
				}
			}
		}
		
		// With no monster or wall, the boss position is used if the boss is active, otherwise
		// zero.
		if(Temp == null)
		{
			if( boss != null && boss.activeSelf )
			{
				vec3 = boss.transform.localPosition;
				return vec3;
			}
			else
			{
				return vec3;
			}
		}
		// The boss wins only when strictly left of the pick; otherwise the pick's own GetPosition
		// is returned, which walls can supply since they carry a Monster component.
		if(boss != null && boss.activeSelf )
		{
			if( Temp != null )
			{
				if( boss.transform.localPosition.x < Temp.transform.localPosition.x )
				{
					vec3 = boss.transform.localPosition;
					return vec3;
				}
			}
			else
			{
				return boss.transform.localPosition;
			}
		}
			
		vec3 = Temp.GetComponent<Monster>().GetPosition();
		return vec3;
	}
	
	/// <summary>
	/// Same leftmost search as GetFrontMonsterPos but without walls; returns the chosen Monster
	/// component, or null when neither a monster nor an active boss exists.
	/// </summary>
	public Monster GetFrontMonster()
	{
		Vector3 vec3 = Vector3.zero;
		
		GameObject Temp = null;
		bool bChange;
		int iTemp;
		while(true)
		{
			bChange = false;
			foreach( GameObject obj in MonsterList )
			{
				if( obj.activeSelf && obj.GetComponent<Monster>() != null )
				{
					iTemp = obj.GetComponent<Monster>().GetMonsterType();
					
					if( iTemp == IGTypeMONSTERTYPE.ANGEL.Key ||
					   iTemp == IGTypeMONSTERTYPE.DEMON.Key ||
					   iTemp == IGTypeMONSTERTYPE.CHEST.Key ||
					   iTemp == IGTypeMONSTERTYPE.ENDBOX.Key ||
						iTemp == IGTypeMONSTERTYPE.SANCTUARY.Key ||
					   iTemp == IGTypeMONSTERTYPE.GOLD.Key || 
					   iTemp == IGTypeMONSTERTYPE.OBJECT.Key )
						continue;
					
					if( Temp == null )
						Temp = obj;
					
					if( obj.transform.localPosition.x < Temp.transform.localPosition.x )
					{
						Temp = obj;
						bChange = true;
					}
				}
			}
			if(!bChange)
				break;
		}
		
		if( boss != null && boss.gameObject.activeSelf)
		{
			if( Temp != null )
			{
				if( boss.transform.localPosition.x < Temp.transform.localPosition.x )
				{
					Temp = boss;
				}
			}
			else
			{
				Temp = boss;
			}
		}
		
		if(Temp == null)
			return null;
		
		vec3 = Temp.GetComponent<Monster>().GetPosition();
		return Temp.GetComponent<Monster>();
	}
	
	/// <summary>
	/// Applies to every pooled object in these lists whether active or not; angels and demons are
	/// left to AngelSpeedChange and DemonSpeedChange, which touch only active ones.
	/// </summary>
	public void SpeedChange( float speed )
	{
		foreach( GameObject obj in MonsterList )
		{
			obj.GetComponent<Monster>().SpeedChange( speed );
		}
		foreach( GameObject obj in ObjectList )
		{
			obj.GetComponent<Monster>().SpeedChange( speed );
		}
		foreach( GameObject obj in BoxList )
		{
			obj.GetComponent<Box>().SpeedChange( speed );
		}
		foreach( GameObject obj in Sanctuary )
		{
			obj.GetComponent<Sanctuary>().SpeedChange( speed );
		}
		foreach( GameObject obj in BombList )
		{
			obj.GetComponent<Bomb>().SpeedChange( speed );
		}
		foreach( GameObject obj in CoinList )
		{
			obj.GetComponent<Coin>().SpeedChange( speed );
		}
		foreach( GameObject obj in WallList )
		{
			obj.GetComponent<Monster>().SpeedChange( speed );
		}
	}
	
	/// <summary>
	/// Shows the damage text on the first free label of the requested kind; if all are in use,
	/// nothing is shown.
	/// </summary>
	public void Damage( string damage , Vector3 vPos , bool bCri = false)
	{
		Transform tLabel = null;
		if( bCri == true )
		{
			foreach( GameObject obj in CriLabelList )
			{
				if( obj.activeSelf == false )
				{
					Transform tempT = obj.transform.FindChild("Text");
					tempT.GetComponent<UILabel>().text = damage;
					
					// Range 1 to 4 excludes 4, so one of three critical animation clips is picked
					// at random.
					int rand = Random.Range( 1 , 4 );
					string anistring = string.Format("Ani_CriticalFont_0{0}",rand);
					tempT.GetComponent<Animation>().Play( anistring );
					
					obj.transform.localPosition = vPos;
					obj.SetActive(true);
					break;
				}
			}
		}
		else
		{
			foreach( GameObject obj in LabelList )
			{
				if( obj.activeSelf == false )
				{
					tLabel = obj.transform.FindChild( "Text" );
					tLabel.GetComponent<UILabel>().text = damage;
					
					TweenPosition temp = obj.GetComponent<TweenPosition>();
					temp.ResetToBeginning();
					
					// vPos is a copy, so these shifts stay local. The label drifts right: for
					// vPos.x 0 it starts at 100 and ends between 150 and 199.
					vPos.x += 100.0f;
					temp.from = vPos;
					
					int num = Random.Range(50,100);
					vPos.x += num;
					temp.to = vPos;
					
					obj.transform.localPosition = temp.from;
					temp.enabled = true;
					
					temp = tLabel.GetComponent<TweenPosition>();
					temp.ResetToBeginning();
					
					// The inner text tween runs from +minY to -minY, and size and red colour are
					// reset on every use because labels are reused.
					temp.from.y = minY;
					temp.to.y = -minY;
					
					tLabel.GetComponent<UILabel>().fontSize = minFont;
					tLabel.GetComponent<UILabel>().color = new Color(1.0f,0.1254902f,0.1254902f);
					temp.enabled = true;
					
					obj.SetActive(true);
					break;
				}
			}
		}
	}
	public void AngelSpeedChange( float speed )
	{
		foreach( GameObject obj in Angel )
		{
			if( obj.activeSelf )
				obj.GetComponent<Angel_Demon>().SpeedChange( speed );
		}
	}
	
	public void DemonSpeedChange( float speed )
	{
		foreach( GameObject obj in Demon )
		{
			if( obj.activeSelf )
				obj.GetComponent<Angel_Demon>().SpeedChange( speed );
		}
	}
	
	/// <summary>
	/// Deactivating the label returns it to its pool for Damage to reuse.
	/// </summary>
	public void LabelEnd(GameObject obj)
	{
		obj.SetActive(false);
	}
	
	/// <summary>
	/// Damages only active entries whose record is of OBJECT type; the effect plays once even if
	/// nothing was hit.
	/// </summary>
	public void AllDamageObject(int damage)
	{
		Monster m;
		size = ObjectList.Count;
		for(i = 0 ; i < size ; ++i )
		{
			m = ObjectList[i].GetComponent<Monster>();
			if(ObjectList[i].activeSelf && m.GetMonsterInfo().Type == IGTypeMONSTERTYPE.OBJECT.Key )
			{
				m.AllDamage(damage);
			}
		}
		
		FXManager.shared.EffectPlay(FXType.AllDamage,Vector3.zero);
	}
	
	/// <summary>
	/// Only active demons take the damage; the shared all-damage effect plays regardless.
	/// </summary>
	public void AllDamageDemon(int damage)
	{
		size = Demon.Count;
		for(i = 0 ; i < size ; ++i )
		{
			if(Demon[i].activeSelf )
			{
				Demon[i].GetComponent<Angel_Demon>().AllDamage(damage);
			}
		}
		
		FXManager.shared.EffectPlay(FXType.AllDamage,Vector3.zero);
	}
	
	
	/// <summary>
	/// Only active entries whose record is of WALL type take the damage.
	/// </summary>
	public void AllDamageWall(int damage)
	{
		Monster m;
		size = WallList.Count;
		for(i = 0 ; i < size ; ++i )
		{
			m = WallList[i].GetComponent<Monster>();
			if(WallList[i].activeSelf && m.GetMonsterInfo().Type == IGTypeMONSTERTYPE.WALL.Key )
			{
				m.AllDamage(damage);
			}
		}
		
		FXManager.shared.EffectPlay(FXType.AllDamage,Vector3.zero);
	}
	
	/// <summary>
	/// Pauses or resumes every angel and demon, active or not, and turns bomb sphere colliders off
	/// while paused so bombs cannot be triggered.
	/// </summary>
	public void SetAngelSpeed( bool pause )
	{
		size = Angel.Count;
		for( i = 0 ; i < size ; ++i )
		{
			Angel[i].GetComponent<Angel_Demon>().SetPause(pause);
		}
		
		size = Demon.Count;
		for( i = 0 ; i < size ; ++i )
		{
			Demon[i].GetComponent<Angel_Demon>().SetPause(pause);
		}
		
		size = BombList.Count;
		for( i = 0 ; i < size ; ++i )
		{
			BombList[i].GetComponent<SphereCollider>().enabled = !pause;
		}
	}
	
	/// <summary>
	/// Reports whether an enemy remains: an active boss or any active MonsterList entry other than
	/// an end box; walls, objects, chests and coins are not counted.
	/// </summary>
	public bool MonsterCheck()
	{
		if( boss != null && boss.activeSelf )
		{
			return true;
		}
		
		size = MonsterList.Count;
		for( i = 0 ; i < size ; ++ i )
		{
			if( MonsterList[i].activeSelf )
			{
				if(MonsterList[i].GetComponent<Monster>().GetMonsterInfo().Type != IGTypeMONSTERTYPE.ENDBOX.Key)
				{
					return true;
				}
			}
		}
		return false;
	}

	public void MonsterEmotion()
	{
		size = MonsterList.Count;
		for( i = 0 ; i < size ; ++ i )
		{
			if( MonsterList[i].activeSelf )
			{
				MonsterList[i].GetComponent<Monster>().Emotion( EmotionType.M_CharacterDie );
			}
		}
	}

	/// <summary>
	/// value needs at least three entries: [0] a fixed probability, [1] a multiplier used when [0]
	/// is zero, and [2] the duration in seconds.
	/// </summary>
	public void AngelSpawnControl( float[] value )
	{
		StartCoroutine("AngelSpawnTimer",value);
	}
	
	IEnumerator AngelSpawnTimer( float[] value )
	{
		
		// Example: angelProb 100 and value {0, 0.5, 10} gives 150 for ten seconds of unpaused
		// play, then 100 again. If two timers overlap, each restores the value it saw at its
		// start, so the one finishing last decides the result.
		int prob = angelProb;
		if( value[0] != 0 )
		{
			angelProb = (int)value[0];
		}
		else
		{
			angelProb += (int)(prob * value[1]);
		}
		float _Timer = 0;
		float _CheckValue = value[2];
		while(true)
		{
			GameState _State = Game.shared.GetGameState();
			// Paused frames add nothing to the timer, so only unpaused play time counts toward the
			// duration.
			if( _State == GameState.Pause )
			{
				yield return null;
				continue;
			}
			
			// Leaving early on deactivation or game end skips the restore, so the changed
			// probability stays.
			if( this.gameObject.activeSelf == false || _State == GameState.EndMotion || _State == GameState.End )
				break;
			
			_Timer += Time.deltaTime;
			if( _Timer < _CheckValue )
			{
				yield return null;
				continue;
			}
			
			angelProb = prob;
			break;
		}
	}
	
	public void DemonSpawnControl( float[] value )
	{
		StartCoroutine("DemonSpawnTimer",value);
	}
	
	IEnumerator DemonSpawnTimer( float[] value )
	{
		int prob = demonProb;
		if( value[0] != 0 )
		{
			demonProb = (int)value[0];
		}
		else
		{
			// Reads the value through shared, which is this instance's unchanged demonProb while
			// shared points here.
			demonProb += (int)(shared.demonProb * value[1]);
		}
		float _Timer = 0;
		float _CheckValue = value[2];
		while(true)
		{
			GameState _State = Game.shared.GetGameState();
			if( _State == GameState.Pause )
			{
				yield return null;
				continue;
			}
			
			if( this.gameObject.activeSelf == false || _State == GameState.EndMotion || _State == GameState.End )
				break;
			
			_Timer += Time.deltaTime;
			if( _Timer < _CheckValue )
			{
				yield return null;
				continue;
			}
			
			demonProb = prob;
			break;
		}
	}
	
	/// <summary>
	/// Clears the static reference so later callers do not reach a destroyed controller, then
	/// empties and drops the pools.
	/// </summary>
	void OnDestroy()
	{
		shared = null;
		boss = null;
		MonsterList.Clear();
		BoxList.Clear();
		Angel.Clear();
		Demon.Clear();
		Sanctuary.Clear();
		LabelList.Clear();
		CoinList.Clear();
		ObjectList.Clear();
		BombList.Clear();
		WallList.Clear();
		
		MonsterList = null;
		BoxList = null;
		Angel = null;
		Demon = null;
		Sanctuary = null;
		LabelList = null;
		CoinList = null;
		ObjectList = null;
		BombList = null;
		WallList = null;
		monsterTable = null;
	}
}
