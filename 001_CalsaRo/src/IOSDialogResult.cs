/*
 * Dialog outcomes; YES is zero, so a default value reads as YES.
 */
using UnityEngine;

public enum IOSDialogResult  {	
	YES =  0,
	NO = 1,
	RATED = 2,
	REMIND = 3,
	DECLINED = 4
}
