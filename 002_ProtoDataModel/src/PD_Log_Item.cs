/*
 * Protobuf-net contract for an item log record: item type, reason code, level and gold before and
 * after, and before and after lists of PD_ItemStatUnit for enchant and socket. The PD_Log header
 * rides at tag 101. The constructor fills every reference member, so callers can add to the lists
 * and read logBase without null checks.
 */
using System.Collections.Generic;

namespace ProtoDataModel
{
	[ProtoBuf.ProtoContract]
	public class PD_Log_Item : PT_BASE
	{
		private PD_Log _logBase;

		private int _itemType;

		private int _reasonCode;

		private int _beforeLevel;

		private int _afterLevel;

		/// <summary>
		/// Each of the four lists is a repeated field, written as one entry per element under its
		/// tag. An empty list writes nothing, and on reading it comes back as the empty list the
		/// constructor made, not null.
		/// </summary>
		private List<PD_ItemStatUnit> _beforeEnchant;

		private List<PD_ItemStatUnit> _afterEnchant;

		private List<PD_ItemStatUnit> _beforeSocket;

		private List<PD_ItemStatUnit> _afterSocket;

		private long _beforeGold;

		private long _afterGold;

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
		public int ItemType
		{
			get
			{
				return this._itemType;
			}
			set
			{
				this._itemType = value;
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
		public List<PD_ItemStatUnit> BeforeEnchant
		{
			get
			{
				return this._beforeEnchant;
			}
			set
			{
				this._beforeEnchant = value;
			}
		}

		[ProtoBuf.ProtoMember(6)]
		public List<PD_ItemStatUnit> AfterEnchant
		{
			get
			{
				return this._afterEnchant;
			}
			set
			{
				this._afterEnchant = value;
			}
		}

		[ProtoBuf.ProtoMember(7)]
		public List<PD_ItemStatUnit> BeforeSocket
		{
			get
			{
				return this._beforeSocket;
			}
			set
			{
				this._beforeSocket = value;
			}
		}

		[ProtoBuf.ProtoMember(8)]
		public List<PD_ItemStatUnit> AfterSocket
		{
			get
			{
				return this._afterSocket;
			}
			set
			{
				this._afterSocket = value;
			}
		}

		[ProtoBuf.ProtoMember(9)]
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

		[ProtoBuf.ProtoMember(10)]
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

		/// <summary>
		/// protobuf-net adds decoded elements to the lists created here rather than replacing them.
		/// Merging a second message into an already filled instance therefore appends entries
		/// instead of clearing the old ones.
		/// </summary>
		public PD_Log_Item()
		{
			this.logBase = new PD_Log();
			this.BeforeEnchant = new List<PD_ItemStatUnit>();
			this.AfterEnchant = new List<PD_ItemStatUnit>();
			this.BeforeSocket = new List<PD_ItemStatUnit>();
			this.AfterSocket = new List<PD_ItemStatUnit>();
		}
	}
}
