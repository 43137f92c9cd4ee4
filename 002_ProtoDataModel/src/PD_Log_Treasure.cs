/*
 * Protobuf-net contract for a treasure log record: a string code, a treasure template id, a reason
 * code, and change, before and after amounts as 64-bit values. The PD_Log header sits at tag 101
 * and is created by the constructor.
 */
namespace ProtoDataModel
{
	[ProtoBuf.ProtoContract]
	public class PD_Log_Treasure : PT_BASE
	{
		private PD_Log _logBase;

		/// <summary>
		/// Unlike logBase, this string is not set by the constructor. It stays null until assigned,
		/// and a null string is left out of the serialized message.
		/// </summary>
		private string _getUseCode;

		private int _treasureTid;

		private int _reasonCode;

		private long _changeTreasure;

		private long _beforeTreasure;

		private long _afterTreasure;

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
		public string GetUseCode
		{
			get
			{
				return this._getUseCode;
			}
			set
			{
				this._getUseCode = value;
			}
		}

		[ProtoBuf.ProtoMember(2)]
		public int TreasureTID
		{
			get
			{
				return this._treasureTid;
			}
			set
			{
				this._treasureTid = value;
			}
		}

		[ProtoBuf.ProtoMember(3)]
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

		[ProtoBuf.ProtoMember(4)]
		public long ChangeTreasure
		{
			get
			{
				return this._changeTreasure;
			}
			set
			{
				this._changeTreasure = value;
			}
		}

		[ProtoBuf.ProtoMember(5)]
		public long BeforeTreasure
		{
			get
			{
				return this._beforeTreasure;
			}
			set
			{
				this._beforeTreasure = value;
			}
		}

		[ProtoBuf.ProtoMember(6)]
		public long AfterTreasure
		{
			get
			{
				return this._afterTreasure;
			}
			set
			{
				this._afterTreasure = value;
			}
		}

		public PD_Log_Treasure()
		{
			this.logBase = new PD_Log();
		}
	}
}
