/*
 * Forwards trigger and press events from a child collider to the Monster on its parent or
 * grandparent, handling contacts only while the game state is Processed. Touch queries are passed
 * through to that Monster unchanged.
 */
using UnityEngine;

public class MonsterCollision : MonoBehaviour 
{
	private Monster monster;
	private Game game;
	private bool trigger;
	
	void Start () 
	{
		// Checks the parent first, then the grandparent, so this collider may sit one or two
		// levels below the Monster.
		monster = transform.parent.GetComponent<Monster>();
		if( monster == null )
			monster = transform.parent.parent.GetComponent<Monster>();
		
		game = Game.shared;
	}
	void OnEnable () 
	{
		// Cleared on each enable so a reused object does not start with a leftover contact from
		// its previous use.
		trigger = false;
	}
	void OnTriggerEnter( Collider col )
	{
		if(game.GetGameState () != GameState.Processed)
			return;
		
		if(col.CompareTag("Player"))
		{
			// Marks that the player contact was already reported here, so the next OnTriggerStay
			// skips one report instead of sending a second CollisionCharacter for the same touch.
			trigger = true;
			monster.CollisionCharacter();
		}
		if(col.CompareTag("skill"))
			monster.CollisionSkill();
		
		if(col.CompareTag("ActiveSkill"))
			monster.CollisionActiveSkill();
	}
	void OnTriggerStay( Collider col )
	{
		if(monster.State != MonsterState.Move || game.GetGameState () != GameState.Processed)
			return;
		
		if(col.CompareTag("Player"))
		{
			if(trigger == false)
				monster.CollisionCharacter();
			else
				trigger = false;
		}
	}
	void OnPress( bool b)
	{
		monster.Press( b );
	}
	public bool GetTouch()
	{
		return monster.GetTouch();
	}
	public bool Touch()
	{
		return monster.Touch();
	}
	public MonsterState GetMonsterState()
	{
		return monster.GetState();
	}
	void OnDestroy()
	{
		monster = null;
		game = null;
	}
}
