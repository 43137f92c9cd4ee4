using UnityEngine;
using System;
using ProtoBuf;

/*
 *  DStructure - Part Type
 *  부위 종류 
 */

public enum PartType{
	/// <summary>
	/// Values start at 1, and end is 7, one past shoes.
	/// </summary>
	weapon = 1, sub = 2, helmet = 3, body = 4, belt = 5, shoes = 6, end = 7
}
