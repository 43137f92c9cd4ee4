/*
 * Protobuf contract for one treasure entry, holding a TID and Count as fields 1 and 2.
 */
using System;
using ProtoBuf;

/// <summary>
/// 얻는 보물 데이터
/// </summary>
namespace ProtoDataModel
{
	[ProtoContract]
	public class PD_Treasure : PT_BASE
	{
		public PD_Treasure()
		{	
		}

		[ProtoMember(1)]
		public Int32 TID { get; set; }

		[ProtoMember(2)]
		public Int32 Count { get; set; }
	}

}
