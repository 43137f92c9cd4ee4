/*
 * Picker display modes are numbered from one, so zero matches no member.
 */
using UnityEngine;


//--------------------------------------
//  ENUM
//--------------------------------------

public enum IOSDateTimePickerMode {
	Time = 1,
	Date = 2,
	DateAndTime = 3,
	CountdownTimer = 4
}
