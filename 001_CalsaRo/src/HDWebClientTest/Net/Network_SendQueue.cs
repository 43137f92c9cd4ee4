using System.Collections.Generic;
using ProtoDataModel;

namespace HDWebClientTest.Net
{
	/// <summary>
	/// Requests waiting to go out. One request is out at a time: the next leaves once the handler of
	/// the reply before it has called ReceiveEnd. Used on the main thread only.
	/// </summary>
	public class Network_SendQueue
	{
		private static Queue<PT_BASE> queue = new Queue<PT_BASE>();
		private static bool isSending = false;

		/// <summary>
		/// Empties the queue and forgets the request that is out, as for a new connection.
		/// </summary>
		public static void Init()
		{
			queue.Clear();
			isSending = false;
		}

		/// <summary>
		/// Queues a request. Returns the request to send now, or null while another one is out.
		/// </summary>
		public static PT_BASE Push(PT_BASE reqMsg)
		{
			queue.Enqueue(reqMsg);
			return Next();
		}

		/// <summary>
		/// The reply to the request that was out has been handled. Returns the next request to
		/// send, or null.
		/// </summary>
		public static PT_BASE End()
		{
			isSending = false;
			return Next();
		}

		private static PT_BASE Next()
		{
			if (isSending || queue.Count == 0)
			{
				return null;
			}
			isSending = true;
			return queue.Dequeue();
		}
	}
}
