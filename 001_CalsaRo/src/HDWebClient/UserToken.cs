/*
 * Bundles an untyped message object with an array of target objects.
 */
using UnityEngine;



namespace HDWebClient
{
	public struct UserToken
	{
		public object msg;
		public object [] targetObjects;
	}
}
