/*
 * Hides the assigned target, or this object when no target is set.
 */
using UnityEngine;

public class AnimatorClose : MonoBehaviour {
	public GameObject target;
	public void ObjActiveFalse()  {
		if (target != null) {
			target.SetActive(false);
		} else {
			gameObject.SetActive(false);
		}
	}
   
	void OnDestroy () {
       target = null;
	}
}
