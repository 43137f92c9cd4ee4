/*
 * Declares the network layer's shared types: callback delegates for outgoing and incoming protocol
 * messages, an enum naming the server kind, and an event interface with hooks for failures, debug
 * output, progress and completion.
 */
using UnityEngine;


using System;


using ProtoDataModel;


using HDWebClient;


namespace HDWebClient
{
	public delegate void ProtoMethod_CS(PT_CS_MESSAGE msg, params object [] targetObjects);
	public delegate void ProtoMethod_SC(PT_SC_MESSAGE msg, params object [] targetObjects);

	public enum eHOST_SERVER_TYPE
	{
		AUTH_SERVER,
		GAME_SERVER,
	}

	public interface IClientNetworkEvent
	{
		void OnError(string p);
		void OnDebug(string p, System.Exception ex);
		void OnDebug(string p);
		void OnSendFail(PT_CS_MESSAGE msg, params object[] targetObjects);
		void OnRecvFail(PT_CS_MESSAGE msg, params object[] targetObjects);
		void OnServerConnectFail(PT_CS_MESSAGE msg, params object[] targetObjects);
		void OnSendStart();
		void OnRecvCompleted(PT_SC_MESSAGE msg, params object[] targetObjects);


		/// <summary>
		/// Turns raw received bytes into a server-to-client message, given one extra untyped object
		/// argument.
		/// </summary>
		PT_SC_MESSAGE OnRecvDataDispatch(byte [] recvBytes, object t);
		void OnProtocolResultPreProc(PT_SC_MESSAGE recvMsg, params object[] targetObjects);
	}
}
