/*
 * Popup layouts told apart by button count, one or two.
 */
using UnityEngine;

public enum PopupType
{
	Button1 = 0, Button2 = 1
}
