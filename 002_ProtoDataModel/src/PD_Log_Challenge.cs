/*
 * Protobuf-net contract for one challenge log record: a PD_Log header at tag 101, then a reason
 * code, challenge id and 64-bit value at tags 1 to 3.
 */
namespace ProtoDataModel
{
	[ProtoBuf.ProtoContract]
	public class PD_Log_Challenge : PT_BASE
	{
		private PD_Log _logBase;

		private int _reasonCode;

		private int _challengeId;

		private long _challengeValue;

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

		[ProtoBuf.ProtoMember(2)]
		public int ChallengeID
		{
			get
			{
				return this._challengeId;
			}
			set
			{
				this._challengeId = value;
			}
		}

		[ProtoBuf.ProtoMember(3)]
		public long ChallengeValue
		{
			get
			{
				return this._challengeValue;
			}
			set
			{
				this._challengeValue = value;
			}
		}

		/// <summary>
		/// Making the header here keeps logBase non-null even when a read message has no tag 101,
		/// because protobuf-net runs this constructor before it reads fields.
		/// </summary>
		public PD_Log_Challenge()
		{
			this.logBase = new PD_Log();
		}
	}
}
