using System.Collections.Generic;
using ProtoDataModel;

namespace HDWebClient
{
	/// <summary>
	/// Reply routing table: the number of a reply's body (its ePROTO_NO) to the handler that takes
	/// it. _ProtoMapBuilder.Build fills it.
	/// </summary>
	public class ProtoMapper
	{
		private Dictionary<int, ProtoMethod_SC> methods = new Dictionary<int, ProtoMethod_SC>();

		public void Set(int protoNo, ProtoMethod_SC method)
		{
			methods[protoNo] = method;
		}

		/// <summary>
		/// Calls the handler set for the reply's number. False when none is set.
		/// </summary>
		public bool Dispatch(PT_SC_MESSAGE msg, params object[] targetObjects)
		{
			ProtoMethod_SC method;
			if (false == methods.TryGetValue((int)msg.GetProtoNo(), out method))
			{
				return false;
			}
			method(msg, targetObjects);
			return true;
		}
	}
}
