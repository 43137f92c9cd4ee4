/*
 * Protobuf-net contract for a stat log record: stat type, reason code, level before and after, and
 * ruby and diamond balances before and after at tags 1 to 8. The shared PD_Log header sits at tag
 * 101. Only the header is a reference member, and the constructor creates it.
 */
namespace ProtoDataModel
{
	[ProtoBuf.ProtoContract]
	public class PD_Log_Stat : PT_BASE
	{
		private PD_Log _logBase;

		private int _statType;

		private int _reasonCode;

		private int _beforeLevel;

		private int _afterLevel;

		/// <summary>
		/// Ruby and diamond are 64-bit, so large balances do not overflow. A negative value still
		/// round-trips but costs ten bytes as a varint.
		/// </summary>
		private long _beforeRuby;

		private long _afterRuby;

		private long _beforeDiamond;

		private long _afterDiamond;

		[ProtoBuf.ProtoMember(101)]
		public PD_Log logBase
		{
			get
			{
				return this._logBase;
			}
			set
			{
				this._logBase = value;
			}
		}

		[ProtoBuf.ProtoMember(1)]
		public int StatType
		{
			get
			{
				return this._statType;
			}
			set
			{
				this._statType = value;
			}
		}

		[ProtoBuf.ProtoMember(2)]
		public int ReasonCode
		{
			get
			{
				return this._reasonCode;
			}
			set
			{
				this._reasonCode = value;
			}
		}

		[ProtoBuf.ProtoMember(3)]
		public int BeforeLevel
		{
			get
			{
				return this._beforeLevel;
			}
			set
			{
				this._beforeLevel = value;
			}
		}

		[ProtoBuf.ProtoMember(4)]
		public int AfterLevel
		{
			get
			{
				return this._afterLevel;
			}
			set
			{
				this._afterLevel = value;
			}
		}

		[ProtoBuf.ProtoMember(5)]
		public long BeforeRuby
		{
			get
			{
				return this._beforeRuby;
			}
			set
			{
				this._beforeRuby = value;
			}
		}

		[ProtoBuf.ProtoMember(6)]
		public long AfterRuby
		{
			get
			{
				return this._afterRuby;
			}
			set
			{
				this._afterRuby = value;
			}
		}

		[ProtoBuf.ProtoMember(7)]
		public long BeforeDiamond
		{
			get
			{
				return this._beforeDiamond;
			}
			set
			{
				this._beforeDiamond = value;
			}
		}

		[ProtoBuf.ProtoMember(8)]
		public long AfterDiamond
		{
			get
			{
				return this._afterDiamond;
			}
			set
			{
				this._afterDiamond = value;
			}
		}

		/// <summary>
		/// Building the header before protobuf-net reads means logBase is present after
		/// deserializing, even when the message omitted tag 101.
		/// </summary>
		public PD_Log_Stat()
		{
			this.logBase = new PD_Log();
		}
	}
}
