/*
 * Where an image is picked from: the library, an album or the camera.
 */
using UnityEngine;

public enum ISN_ImageSource {
	Library = 0,
	Album = 1,
	Camera =2
}
