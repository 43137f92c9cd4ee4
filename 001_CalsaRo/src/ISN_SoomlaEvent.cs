/*
 * Action lifecycle events are numbered from one, so zero matches no member.
 */
using UnityEngine;


//--------------------------------------
//  ENUM
//--------------------------------------

public enum ISN_SoomlaEvent {
	STARTED		= 1,
	FINISHED	= 2,
	CANCELLED   = 3,
	FAILED      = 4
}
