/*
 * Social network providers, each fixed at an explicit value from zero to eleven.
 */
using UnityEngine;


public enum ISN_SoomlaProvider {
	FACEBOOK=0,
	FOURSQUARE=1,
	GOOGLE=2,
	LINKEDIN=3,
	MYSPACE=4,
	TWITTER=5,
	YAHOO=6,
	SALESFORCE=7,
	YAMMER=8,
	RUNKEEPER=9,
	INSTAGRAM=10,
	FLICKR=11
}
