/*
 * Network event kinds and request states; the default NetworkState is Wait.
 */
using UnityEngine;
using System.Net.Sockets;

public enum eNetEventType 
{	
	SendFail = 0,
	RecvCompleted = 1, 
	RecvDataDispatch = 2,
	SendTimeout = 3,
}

public enum NetworkState
{
	Wait,
	Fail,
	Success,
	Delay,
}
