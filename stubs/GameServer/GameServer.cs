// Stands in for the game server (a game's server is not rebuilt): a plain TCP server on the loopback address that
// answers each request the client sends from the request and a small in-memory state of each account (Account.cs),
// by the rules in the handler files. A message is a PT_CS_MESSAGE in and a PT_SC_MESSAGE out, written by the
// precompiled ProtoSerializer behind a 4-byte length prefix, as the client writes them.
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoDataModel;

namespace Stubs
{
	public partial class GameServer
	{
		static readonly TypeModel model = new ProtoSerializer();

		readonly TcpListener listener;
		readonly List<TcpClient> clients = new List<TcpClient>();
		readonly object gate = new object(); // one request at a time changes the accounts
		readonly Dictionary<Type, Func<Account, PT_BASE, PT_BASE>> handlers = new Dictionary<Type, Func<Account, PT_BASE, PT_BASE>>();
		readonly Dictionary<ePROTO_NO, Type> messageTypes = new Dictionary<ePROTO_NO, Type>();

		/// <summary>The port listened on; with port 0 given, the one the system chose (known after Start).</summary>
		public int Port { get; private set; }

		/// <summary>How far the server's clock runs ahead of this machine's; only a test's own call sets it.</summary>
		public static TimeSpan Ahead;

		/// <summary>The server's time (UTC).</summary>
		static DateTime Now { get { return DateTime.UtcNow + Ahead; } }

		/// <summary>
		/// Listens on 127.0.0.1:port (0: any free port). dataFolder holds the shipped tables (*.json); null takes
		/// the setting CALSARO_SERVER_DATA, else 001_CalsaRo/Resources/Patch/Data found above the program.
		/// </summary>
		public GameServer(int port, string dataFolder = null)
		{
			listener = new TcpListener(IPAddress.Loopback, port);
			tables = new Tables(dataFolder ?? Tables.DefaultFolder());
			foreach (ProtoIncludeAttribute include in typeof(PT_BASE).GetCustomAttributes(typeof(ProtoIncludeAttribute), false))
			{
				messageTypes[((PT_BASE)Activator.CreateInstance(include.KnownType)).GetProtoNo()] = include.KnownType;
			}
			PlayerHandlers();
			StageHandlers();
			SocialHandlers();
		}

		public GameServer Start()
		{
			listener.Start();
			Port = ((IPEndPoint)listener.LocalEndpoint).Port;
			new Thread(Accept) { IsBackground = true, Name = "GameServer" }.Start();
			return this;
		}

		public void Stop()
		{
			listener.Stop();
			lock (clients)
			{
				foreach (TcpClient client in clients) client.Close();
			}
		}

		void Accept()
		{
			try
			{
				while (true)
				{
					TcpClient client = listener.AcceptTcpClient();
					lock (clients) clients.Add(client);
					new Thread(() => Serve(client)) { IsBackground = true }.Start();
				}
			}
			catch (SocketException) { } // stopped
			catch (ObjectDisposedException) { }
		}

		void Serve(TcpClient client)
		{
			try
			{
				NetworkStream stream = client.GetStream();
				byte[] prefix = new byte[4];
				while (stream.ReadAtLeast(prefix, 4, false) == 4)
				{
					byte[] body = new byte[BinaryPrimitives.ReadInt32LittleEndian(prefix)];
					stream.ReadExactly(body, 0, body.Length);
					MemoryStream frame = new MemoryStream();
					frame.Write(prefix, 0, 4);
					frame.Write(body, 0, body.Length);
					frame.Position = 0;
					byte[] reply = Answer((PT_CS_MESSAGE)model.DeserializeWithLengthPrefix(frame, null, typeof(PT_CS_MESSAGE), PrefixStyle.Fixed32, 0));
					stream.Write(reply, 0, reply.Length);
				}
			}
			catch (IOException) { } // the client went or the server stopped
			catch (ObjectDisposedException) { }
			finally
			{
				client.Close();
				lock (clients) clients.Remove(client);
			}
		}

		/// <summary>
		/// The reply to one request, written: its handler's reply, or, when the request can't be met, the reply type
		/// of the request (its number + 1) left empty, under the result code that says why.
		/// </summary>
		byte[] Answer(PT_CS_MESSAGE request)
		{
			PT_SC_MESSAGE reply = new PT_SC_MESSAGE();
			MemoryStream written = new MemoryStream();
			lock (gate)
			{
				try
				{
					Func<Account, PT_BASE, PT_BASE> handler;
					Need(handlers.TryGetValue(request.Body.GetType(), out handler), ePROTO_RESULT.FAIL);
					DailyReset();
					Account account = null;
					if (false == request.Body is PT_CS_REQ_LOGIN_NEW)
					{
						account = accounts.Find(a => a.SessionKey != 0 && a.SessionKey == request.SessionKey);
						Need(account != null, ePROTO_RESULT.INVALID_SESSION_KEY);
					}
					reply.Body = handler(account, request.Body);
					reply.Result = ePROTO_RESULT.SUCCESS;
				}
				catch (Refused refused)
				{
					reply.Result = refused.Code;
					reply.Body = (PT_BASE)Activator.CreateInstance(messageTypes[request.GetProtoNo() + 1]);
				}
				model.SerializeWithLengthPrefix(written, reply, typeof(PT_SC_MESSAGE), PrefixStyle.Fixed32, 0);
			}
			return written.ToArray();
		}

		void On<T>(Func<Account, T, PT_BASE> handler) where T : PT_BASE
		{
			handlers[typeof(T)] = (account, request) => handler(account, (T)request);
		}

		/// <summary>Refuses the request with that code unless ok; handlers test before they change anything.</summary>
		static void Need(bool ok, ePROTO_RESULT code)
		{
			if (!ok) throw new Refused(code);
		}

		class Refused : Exception
		{
			public readonly ePROTO_RESULT Code;
			public Refused(ePROTO_RESULT code) { Code = code; }
		}
	}
}
