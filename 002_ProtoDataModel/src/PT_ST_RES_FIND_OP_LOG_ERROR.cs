/*
 * Protobuf-net response holding only an int at tag 1. Its constructor stamps the inherited protoNo
 * with ST_RES_FIND_OP_LOG_ERROR.
 */
namespace ProtoDataModel
{
	[ProtoBuf.ProtoContract]
	public class PT_ST_RES_FIND_OP_LOG_ERROR : PT_BASE
	{
		private int _reqLogType;

		[ProtoBuf.ProtoMember(1)]
		public int ReqLogType
		{
			get
			{
				return this._reqLogType;
			}
			set
			{
				this._reqLogType = value;
			}
		}

		public PT_ST_RES_FIND_OP_LOG_ERROR()
		{
			this.protoNo = ePROTO_NO.ST_RES_FIND_OP_LOG_ERROR;
		}
	}
}
