using System;
using System.Buffers.Binary;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoDataModel;

namespace HDWebClient
{
	/// <summary>
	/// TCP connection to the game server. A request goes out as a PT_CS_MESSAGE and its reply comes
	/// back as a PT_SC_MESSAGE, each written by the precompiled ProtoSerializer behind a 4-byte
	/// length prefix (PrefixStyle.Fixed32). Each send runs on a worker thread, which connects first
	/// if needed and then reports to the IClientNetworkEvent from that thread; the connection stays
	/// open for the next request. Requests are expected one at a time.
	/// </summary>
	public class ClientNetwork
	{
		private static readonly TypeModel model = new ProtoSerializer();

		private IClientNetworkEvent netEvent;
		private string host;
		private int port;
		private TcpClient client;
		private NetworkStream stream;

		public ClientNetwork(IClientNetworkEvent netEvent, string host, int port)
		{
			this.netEvent = netEvent;
			this.host = host;
			this.port = port;
		}

		public void Send(PT_CS_MESSAGE msg, params object[] targetObjects)
		{
			UserToken token = new UserToken();
			token.msg = msg;
			token.targetObjects = targetObjects;
			ThreadPool.QueueUserWorkItem(Run, token);
		}

		public void Close()
		{
			if (client != null)
			{
				client.Close();
			}
			client = null;
			stream = null;
		}

		private void Run(object state)
		{
			UserToken token = (UserToken)state;
			PT_CS_MESSAGE msg = (PT_CS_MESSAGE)token.msg;

			netEvent.OnSendStart();
			if (stream == null)
			{
				try
				{
					client = new TcpClient();
					client.Connect(host, port);
					stream = client.GetStream();
				}
				catch (Exception ex)
				{
					netEvent.OnDebug("Connect " + host + ":" + port, ex);
					Close();
					netEvent.OnServerConnectFail(msg, token.targetObjects);
					return;
				}
			}

			try
			{
				model.SerializeWithLengthPrefix(stream, msg, typeof(PT_CS_MESSAGE), PrefixStyle.Fixed32, 0);
			}
			catch (Exception ex)
			{
				netEvent.OnDebug("Send " + msg.GetProtoNo(), ex);
				Close();
				OnNetEvent(eNetEventType.SendFail, token, null);
				return;
			}

			byte[] recvBytes;
			try
			{
				recvBytes = ReadMessage();
			}
			catch (Exception ex)
			{
				netEvent.OnDebug("Receive " + msg.GetProtoNo(), ex);
				Close();
				netEvent.OnRecvFail(msg, token.targetObjects);
				return;
			}
			OnNetEvent(eNetEventType.RecvDataDispatch, token, recvBytes);
		}

		/// <summary>
		/// Reads one message: the 4-byte little-endian length, then that many bytes. The bytes
		/// returned keep the prefix, so they read back with DeserializeWithLengthPrefix.
		/// </summary>
		private byte[] ReadMessage()
		{
			byte[] prefix = new byte[4];
			stream.ReadExactly(prefix, 0, 4);
			int length = BinaryPrimitives.ReadInt32LittleEndian(prefix);
			byte[] recvBytes = new byte[4 + length];
			Array.Copy(prefix, recvBytes, 4);
			stream.ReadExactly(recvBytes, 4, length);
			return recvBytes;
		}

		private void OnNetEvent(eNetEventType type, UserToken token, byte[] recvBytes)
		{
			switch (type)
			{
			case eNetEventType.SendFail:
				netEvent.OnSendFail((PT_CS_MESSAGE)token.msg, token.targetObjects);
				break;
			case eNetEventType.RecvDataDispatch:
				PT_SC_MESSAGE recvMsg = netEvent.OnRecvDataDispatch(recvBytes, token);
				netEvent.OnProtocolResultPreProc(recvMsg, token.targetObjects);
				UserToken recvToken = token;
				recvToken.msg = recvMsg;
				OnNetEvent(eNetEventType.RecvCompleted, recvToken, null);
				break;
			case eNetEventType.RecvCompleted:
				netEvent.OnRecvCompleted((PT_SC_MESSAGE)token.msg, token.targetObjects);
				break;
			}
		}
	}
}
