/*
 * Image encoding used when loading from the gallery: PNG is zero and JPEG is one.
 */
using UnityEngine;


//--------------------------------------
//  ENUM
//--------------------------------------

public enum IOSGalleryLoadImageFormat {	
	PNG = 0,
	JPEG = 1
}
