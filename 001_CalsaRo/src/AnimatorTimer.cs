/*
 * Hides this object's parent when its animation ends.
 */
using UnityEngine;

public class AnimatorTimer : MonoBehaviour {

   public void AniEnd()
   {
      transform.parent.gameObject.SetActive(false);
   }
}
