/*
 * Restarts the open or close scale tween from its beginning.
 */
using UnityEngine;

public class PopupTween : MonoBehaviour
{
	public TweenScale open;
	public TweenScale close;

	public void Open()
	{
		open.ResetToBeginning();
		open.enabled = true;
	}

	public void Close()
	{
		close.ResetToBeginning();
		close.enabled = true;
	}
}
