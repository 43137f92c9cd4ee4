/*
 * Yes is zero and No is one, the reverse of the usual boolean-to-integer mapping.
 */
using UnityEngine;


//--------------------------------------
//  ENUM
//--------------------------------------

public enum ISN_Bool {
	Yes = 0,
	No =1
}
