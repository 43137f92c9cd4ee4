/*
 * Social actions, numbered from zero in declaration order.
 */
using UnityEngine;


//--------------------------------------
//  ENUM
//--------------------------------------

public enum ISN_SoomlaAction {
	UPDATE_STATUS,
	UPDATE_STORY,
	UPLOAD_IMAGE,
	GET_CONTACTS,
	GET_FEED
}
