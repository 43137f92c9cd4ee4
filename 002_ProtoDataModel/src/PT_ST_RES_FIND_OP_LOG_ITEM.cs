/*
 * Protobuf-net response carrying a list of PD_Log_Item records at tag 1 and an int at tag 2. The
 * constructor sets protoNo to ST_RES_FIND_OP_LOG_ITEM.
 */
using System.Collections.Generic;

namespace ProtoDataModel
{
	[ProtoBuf.ProtoContract]
	public class PT_ST_RES_FIND_OP_LOG_ITEM : PT_BASE
	{
		/// <summary>
		/// The constructor does not create this list. It stays null until assigned or until a read
		/// message holds at least one entry.
		/// </summary>
		private List<PD_Log_Item> _result;

		private int _reqLogType;

		[ProtoBuf.ProtoMember(1)]
		public List<PD_Log_Item> Result
		{
			get
			{
				return this._result;
			}
			set
			{
				this._result = value;
			}
		}

		[ProtoBuf.ProtoMember(2)]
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

		public PT_ST_RES_FIND_OP_LOG_ITEM()
		{
			this.protoNo = ePROTO_NO.ST_RES_FIND_OP_LOG_ITEM;
		}
	}
}
