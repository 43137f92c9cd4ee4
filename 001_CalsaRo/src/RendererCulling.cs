/*
 * Each frame, shows this object's renderer only while the UI main camera is within 3 units of it,
 * and hides it otherwise.
 */
using UnityEngine;

public class RendererCulling : MonoBehaviour 
{
	void Update () 
	{
		if(UICamera.mainCamera == null)
			return;
		
		if (gameObject.renderer == null)
			return;

		if((UICamera.mainCamera.transform.position - transform.position).magnitude < 3.0f)
		{
			if(!gameObject.renderer.enabled)
				gameObject.renderer.enabled = true;
		}
		else
		{
			if(gameObject.renderer.enabled)
				gameObject.renderer.enabled = false;
		}
	}
}
