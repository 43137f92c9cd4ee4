/*
 * Animation-end hooks: End runs an optional delegate, and AvtiveFalse hides the parent and, for a
 * parent whose name contains Tutorial while the player is alive, pauses the game and starts the
 * tutorial at certain steps.
 */
using UnityEngine;

public class AnimatorEnd : MonoBehaviour {
   
   public EventDelegate aniEnd;
   public GameObject parent;

   
    public void End()
    {
	   if (aniEnd != null) {
			aniEnd.Execute ();
		}
   
    }
	public void AvtiveFalse()  {
		if (parent != null) {
	        parent.SetActive(false);
	        if(parent.name.Contains("Tutorial"))
	        {
	           if(Player.shared.bDie)return;

              // Only these six steps hand control to the tutorial; any other step just leaves the
              // parent hidden.
              switch((TutorialStep)Infomation.shared.tutorialStep)
	           {
                    case TutorialStep.Timeattackmode : case TutorialStep.TrapBox: case TutorialStep.Skill1_Open: 
	               case TutorialStep.Potion_Open:    case TutorialStep.AutoPlay_Open: case TutorialStep.Pointmode:
                        Game.shared.touchDef.SetActive(false);
		                Game.shared.GamePause(true);
		                Game.shared.TutorialStart();
                   break;
	           }      	
	        }
		}
	} 

	void OnDestroy(){
       aniEnd = null;
	   parent = null;
	}
}
