/*
 * Protobuf-net contract for a pet log record: pet id, reason code, and before and after values for
 * pet level, gold and diamond at tags 1 to 8. The shared PD_Log header sits at tag 101. The
 * constructor makes that header, so every instance has one.
 */
namespace ProtoDataModel
{
	[ProtoBuf.ProtoContract]
	public class PD_Log_Pet : PT_BASE
	{
		private PD_Log _logBase;

		/// <summary>
		/// PetID and the levels are 32-bit varints. Values 0 to 127 take one byte after the key,
		/// and 128 takes two.
		/// </summary>
		private int _petId;

		private int _reasonCode;

		private int _beforePetLevel;

		private int _afterPetLevel;

		private long _beforeGold;

		private long _afterGold;

		/// <summary>
		/// Diamond and gold are 64-bit, matching the character log, so the same balance can be
		/// copied between the two records without narrowing.
		/// </summary>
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
		public int PetID
		{
			get
			{
				return this._petId;
			}
			set
			{
				this._petId = value;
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
		public int BeforePetLevel
		{
			get
			{
				return this._beforePetLevel;
			}
			set
			{
				this._beforePetLevel = value;
			}
		}

		[ProtoBuf.ProtoMember(4)]
		public int AfterPetLevel
		{
			get
			{
				return this._afterPetLevel;
			}
			set
			{
				this._afterPetLevel = value;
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
		/// Because protobuf-net calls this constructor before reading, logBase is never null after
		/// deserializing, even if tag 101 was missing.
		/// </summary>
		public PD_Log_Pet()
		{
			this.logBase = new PD_Log();
		}
	}
}
