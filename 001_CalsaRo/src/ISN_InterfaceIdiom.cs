/*
 * Device idiom; Undefined is -1, so the default zero reads as Phone.
 */
using UnityEngine;


//--------------------------------------
//  ENUM
//--------------------------------------

public enum ISN_InterfaceIdiom {
	Phone = 0,
	Pad = 1,
	Undefined = -1
}
