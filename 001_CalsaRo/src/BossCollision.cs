/*
 * Relays trigger events and taps from the boss's collider child to the Boss component two levels
 * up, acting on triggers only while the game is in the Processed state.
 */
using UnityEngine;

public class BossCollision : MonoBehaviour {
    Game game;
    private Boss boss;

    public bool trigger;
    // Use this for initialization
    void Start()
    {
        boss = transform.parent.parent.GetComponent<Boss>();

        if (game == null) { game = Game.shared; }

    }

    void OnEnable()
    {
        trigger = false;
        Vector3 v3Size = GetComponent<BoxCollider>().size;
        v3Size.z = 8f;
        GetComponent<BoxCollider>().size = v3Size;
    }

    void OnTriggerEnter(Collider col)
    {
        if ((int)game.GetGameState() != (int)GameState.Processed) return;

        if (col.CompareTag("Player"))
        {
            // Records that OnTriggerEnter already reported this player contact.
            trigger = true;
            boss.CollisionCharacter();
        }
        if (col.CompareTag("skill"))
        {
            boss.CollisionSkill();
        }
		if(col.CompareTag("ActiveSkill"))
		{
			boss.CollisionActiveSkill();
		}
    }

    void OnTriggerStay(Collider col)
    {
        if ((int)boss.State != (int)MonsterState.Move || (int)game.GetGameState() != (int)GameState.Processed) return;

        if (col.CompareTag("Player"))
        {
            // The first Stay after entry only clears the flag; later Stay frames while the boss is
            // moving report the contact every frame.
            if (!trigger)
            {
                boss.CollisionCharacter(); 
            }
            else
            {
                trigger = false;
            }
        }
    }

    public bool Touch()
    {
      return boss.Touch();
    }
}
