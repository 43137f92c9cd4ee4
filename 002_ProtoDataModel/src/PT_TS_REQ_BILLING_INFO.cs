/*
 * Request packet whose constructor stamps TS_REQ_BILLING_INFO and which carries StartTime and
 * EndTime as protobuf fields 1 and 2.
 */
using System;
using ProtoBuf;

namespace ProtoDataModel
{
	[ProtoContract]
	public class PT_TS_REQ_BILLING_INFO : PT_BASE
	{
		public PT_TS_REQ_BILLING_INFO()
		{
			this.protoNo = ePROTO_NO.TS_REQ_BILLING_INFO;
		}

		[ProtoMember(1)]
		public DateTime StartTime { get; set; }

		[ProtoMember(2)]
		public DateTime EndTime { get; set; }
	}
}
