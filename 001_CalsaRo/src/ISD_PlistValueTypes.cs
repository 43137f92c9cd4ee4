/*
 * Value kinds a plist entry can hold, from String at zero to Dictionary at five.
 */
using UnityEngine;

public enum ISD_PlistValueTypes {	
	String = 0,
	Integer = 1,
	Float = 2,
	Boolean = 3,
	Array = 4,
	Dictionary = 5
}
