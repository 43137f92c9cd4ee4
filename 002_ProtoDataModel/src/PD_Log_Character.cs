/*
 * Protobuf-net contract for a character log record that pairs before and after snapshots of level,
 * gold and diamond with a character id and reason code. The shared PD_Log header sits at tag 101,
 * well above the 1 to 8 used by the record's own fields. Either set of numbers can therefore grow
 * without the two clashing.
 */
namespace ProtoDataModel
{
	[ProtoBuf.ProtoContract]
	public class PD_Log_Character : PT_BASE
	{
		private PD_Log _logBase;

		private int _characterId;

		private int _reasonCode;

		private int _beforeCharacterLevel;

		private int _afterCharacterLevel;

		/// <summary>
		/// Gold and diamond are long while levels are int. Both are written as varints, so small
		/// balances stay short on the wire, but a negative value costs ten bytes.
		/// </summary>
		private long _beforeGold;

		private long _afterGold;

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
		public int CharacterID
		{
			get
			{
				return this._characterId;
			}
			set
			{
				this._characterId = value;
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
		public int BeforeCharacterLevel
		{
			get
			{
				return this._beforeCharacterLevel;
			}
			set
			{
				this._beforeCharacterLevel = value;
			}
		}

		[ProtoBuf.ProtoMember(4)]
		public int AfterCharacterLevel
		{
			get
			{
				return this._afterCharacterLevel;
			}
			set
			{
				this._afterCharacterLevel = value;
			}
		}

		[ProtoBuf.ProtoMember(5)]
		public long BeforeGold
		{
			get
			{
				return this._beforeGold;
			}
			set
			{
				this._beforeGold = value;
			}
		}

		[ProtoBuf.ProtoMember(6)]
		public long AfterGold
		{
			get
			{
				return this._afterGold;
			}
			set
			{
				this._afterGold = value;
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
		/// The header is built before protobuf-net reads any field. A message without tag 101
		/// therefore still yields a usable, empty logBase instead of null.
		/// </summary>
		public PD_Log_Character()
		{
			this.logBase = new PD_Log();
		}
	}
}
