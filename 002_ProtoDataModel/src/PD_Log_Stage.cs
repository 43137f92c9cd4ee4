/*
 * Protobuf-net contract for a stage log record. Besides stage id, reason, fail count and gold
 * before and after, it carries mission flags, client log units, used item ids, equipped artifacts
 * and items, a stat list, character and pet template ids and levels, and a first-clear flag. All
 * six lists and the PD_Log header at tag 101 are created in the constructor, so a freshly built or
 * freshly read record has no null reference members.
 */
using System.Collections.Generic;

namespace ProtoDataModel
{
	[ProtoBuf.ProtoContract]
	public class PD_Log_Stage : PT_BASE
	{
		private PD_Log _logBase;

		private int _stageId;

		private int _reasonCode;

		private int _failCount;

		private long _beforeGold;

		private long _afterGold;

		/// <summary>
		/// Each sbyte is widened to a 32-bit varint on the wire. A value from 0 to 127 takes one
		/// byte, while -1 takes ten.
		/// </summary>
		private List<sbyte> _mission;

		private List<PD_Stage_Log_Unit> _clientLogList;

		/// <summary>
		/// UseItemList holds plain ints, so duplicates are kept in order exactly as added; nothing
		/// here merges or sorts them.
		/// </summary>
		private List<int> _useItemList;

		private List<PD_Artifact> _equipArtifacts;

		private List<PD_Item> _equipItems;

		private List<PD_Stat> _statList;

		private int _characterTid;

		private int _characterLv;

		private int _petTid;

		private int _petLv;

		/// <summary>
		/// IsFirstClear is a signed byte rather than a bool, and no range is enforced. Any value
		/// from -128 to 127 round-trips unchanged.
		/// </summary>
		private sbyte _isFirstClear;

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
		public int StageID
		{
			get
			{
				return this._stageId;
			}
			set
			{
				this._stageId = value;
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
		public int FailCount
		{
			get
			{
				return this._failCount;
			}
			set
			{
				this._failCount = value;
			}
		}

		[ProtoBuf.ProtoMember(4)]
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

		[ProtoBuf.ProtoMember(5)]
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

		[ProtoBuf.ProtoMember(6)]
		public List<sbyte> Mission
		{
			get
			{
				return this._mission;
			}
			set
			{
				this._mission = value;
			}
		}

		[ProtoBuf.ProtoMember(7)]
		public List<PD_Stage_Log_Unit> ClientLogList
		{
			get
			{
				return this._clientLogList;
			}
			set
			{
				this._clientLogList = value;
			}
		}

		[ProtoBuf.ProtoMember(8)]
		public List<int> UseItemList
		{
			get
			{
				return this._useItemList;
			}
			set
			{
				this._useItemList = value;
			}
		}

		[ProtoBuf.ProtoMember(9)]
		public List<PD_Artifact> EquipAritfacts
		{
			get
			{
				return this._equipArtifacts;
			}
			set
			{
				this._equipArtifacts = value;
			}
		}

		[ProtoBuf.ProtoMember(10)]
		public List<PD_Item> EquipItems
		{
			get
			{
				return this._equipItems;
			}
			set
			{
				this._equipItems = value;
			}
		}

		[ProtoBuf.ProtoMember(11)]
		public List<PD_Stat> StatList
		{
			get
			{
				return this._statList;
			}
			set
			{
				this._statList = value;
			}
		}

		[ProtoBuf.ProtoMember(12)]
		public int CharacterTID
		{
			get
			{
				return this._characterTid;
			}
			set
			{
				this._characterTid = value;
			}
		}

		[ProtoBuf.ProtoMember(13)]
		public int CharacterLV
		{
			get
			{
				return this._characterLv;
			}
			set
			{
				this._characterLv = value;
			}
		}

		[ProtoBuf.ProtoMember(14)]
		public int PetTID
		{
			get
			{
				return this._petTid;
			}
			set
			{
				this._petTid = value;
			}
		}

		[ProtoBuf.ProtoMember(15)]
		public int PetLV
		{
			get
			{
				return this._petLv;
			}
			set
			{
				this._petLv = value;
			}
		}

		/// <summary>
		/// Tags 1 to 15 fit a one-byte field key. Tag 16 here and tag 101 for the header need two
		/// bytes, which adds one byte per occurrence.
		/// </summary>
		[ProtoBuf.ProtoMember(16)]
		public sbyte IsFirstClear
		{
			get
			{
				return this._isFirstClear;
			}
			set
			{
				this._isFirstClear = value;
			}
		}

		/// <summary>
		/// Creating every list here means a message that lacks a repeated field still leaves an
		/// empty list, not null. Code that iterates over or adds to the lists after a read needs no
		/// null check.
		/// </summary>
		public PD_Log_Stage()
		{
			this.logBase = new PD_Log();
			this.Mission = new List<sbyte>();
			this.ClientLogList = new List<PD_Stage_Log_Unit>();
			this.UseItemList = new List<int>();
			this.EquipAritfacts = new List<PD_Artifact>();
			this.EquipItems = new List<PD_Item>();
			this.StatList = new List<PD_Stat>();
		}
	}
}
