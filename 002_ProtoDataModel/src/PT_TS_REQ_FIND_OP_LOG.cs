/*
 * Protobuf-net request wrapping one PD_ReqLog at tag 1. The constructor stamps protoNo with
 * TS_REQ_FIND_OP_LOG and leaves ReqLog null until it is set.
 */
namespace ProtoDataModel
{
	[ProtoBuf.ProtoContract]
	public class PT_TS_REQ_FIND_OP_LOG : PT_BASE
	{
		private PD_ReqLog _reqLog;

		[ProtoBuf.ProtoMember(1)]
		public PD_ReqLog ReqLog
		{
			get
			{
				return this._reqLog;
			}
			set
			{
				this._reqLog = value;
			}
		}

		public PT_TS_REQ_FIND_OP_LOG()
		{
			this.protoNo = ePROTO_NO.TS_REQ_FIND_OP_LOG;
		}
	}
}
