using System.IO;
using UnityEngine;
using Helper;
using HDWebClient;
using HDWebClientTest.GameContants;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoDataModel;

namespace HDWebClientTest.Net
{
	/// <summary>
	/// The client's side of the game server. SendQueue sends the requests one at a time through
	/// Network_SendQueue; each reply is read on the network thread and handed to the frame loop
	/// (Engine.Post), where the ProtoMapper calls its handler, whose ReceiveEnd lets the next request
	/// go. Every request carries the session key of the login reply.
	/// A connection, send or receive failure empties the queue and ends the waiting request as
	/// Fail, so the screen that waits shows its error popup (and goes back to Title) as it does for a
	/// failed reply.
	/// </summary>
	public class HD_NetworkManager : Singleton<HD_NetworkManager>, IClientNetworkEvent
	{
		private static readonly TypeModel model = new ProtoSerializer();

		private ClientNetwork clientNet;
		private ProtoMapper protoMapper;

		/// <summary>
		/// Set by the login reply's handler; 0 until then.
		/// </summary>
		public long SessionKey;

		public ClientNetwork ClientNet
		{
			get { return clientNet; }
		}

		public void Init(HDClientNetConfig config)
		{
			if (clientNet != null)
			{
				clientNet.Close();
			}
			clientNet = new ClientNetwork(this, config.Host, config.Port);
			SessionKey = 0;
		}

		public void DataInit()
		{
			protoMapper = new ProtoMapper();
			_ProtoMapBuilder.Build(protoMapper);
		}

		public void SendQueue(PT_BASE reqMsg)
		{
			Send(Network_SendQueue.Push(reqMsg));
		}

		public void ReceiveEnd()
		{
			Send(Network_SendQueue.End());
		}

		private void Send(PT_BASE reqMsg)
		{
			if (reqMsg == null)
			{
				return;
			}
			PT_CS_MESSAGE msg = new PT_CS_MESSAGE();
			msg.SessionKey = SessionKey;
			msg.Body = reqMsg;
			clientNet.Send(msg);
		}

		#region IClientNetworkEvent (called on the network thread)

		public PT_SC_MESSAGE OnRecvDataDispatch(byte[] recvBytes, object t)
		{
			return (PT_SC_MESSAGE)model.DeserializeWithLengthPrefix(new MemoryStream(recvBytes), null, typeof(PT_SC_MESSAGE), PrefixStyle.Fixed32, 0);
		}

		public void OnProtocolResultPreProc(PT_SC_MESSAGE recvMsg, params object[] targetObjects)
		{
			if (false == recvMsg.IsSuccess())
			{
				OnDebug(recvMsg.GetProtoNo() + " : " + recvMsg.Result);
			}
		}

		public void OnRecvCompleted(PT_SC_MESSAGE msg, params object[] targetObjects)
		{
			Engine.Post(() =>
			{
				if (false == protoMapper.Dispatch(msg, targetObjects))
				{
					// A reply nobody takes still ends its request, or the queue would stop here.
					OnError("No handler for reply " + msg.GetProtoNo());
					ReceiveEnd();
				}
			});
		}

		public void OnSendFail(PT_CS_MESSAGE msg, params object[] targetObjects)
		{
			NetworkFail(msg);
		}

		public void OnRecvFail(PT_CS_MESSAGE msg, params object[] targetObjects)
		{
			NetworkFail(msg);
		}

		public void OnServerConnectFail(PT_CS_MESSAGE msg, params object[] targetObjects)
		{
			NetworkFail(msg);
		}

		public void OnSendStart()
		{
		}

		public void OnError(string p)
		{
			Debug.LogError(p);
		}

		public void OnDebug(string p, System.Exception ex)
		{
			Debug.Log(p + " : " + ex.Message);
		}

		public void OnDebug(string p)
		{
			Debug.Log(p);
		}

		#endregion

		private void NetworkFail(PT_CS_MESSAGE msg)
		{
			Engine.Post(() =>
			{
				OnError("Network failure on " + msg.GetProtoNo());
				clientNet.Close();
				Network_SendQueue.Init();
				Player_ProtocolHandler.networkResult = ePROTO_RESULT.FAIL;
				Player_ProtocolHandler.State = NetworkState.Fail;
			});
		}
	}
}
