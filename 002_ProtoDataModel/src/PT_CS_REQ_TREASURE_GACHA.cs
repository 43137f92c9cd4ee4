using System;
using ProtoBuf;

namespace ProtoDataModel
{
	/// <summary>
	/// 보물뽑기 요청 패킷
	/// </summary>
	[ProtoContract]
	public class PT_CS_REQ_TREASURE_GACHA : PT_BASE
	{
		public PT_CS_REQ_TREASURE_GACHA()
		{	
			this.protoNo = ePROTO_NO.CS_REQ_TREASURE_GACHA;
			
		}

		[ProtoMember(1)]
		public Int32 TreasureTID { get; set; }
	}

	/// <summary>
	/// 보물뽑기 응답 패킷
	/// </summary>
	[ProtoContract]
	public class PT_SC_RES_TREASURE_GACHA : PT_BASE
	{
		/// <summary>
		/// Reward holds what was drawn and RewardResult holds the currency changes. Neither is
		/// created here, so either may be null after reading.
		/// </summary>
		public PT_SC_RES_TREASURE_GACHA()
		{	
			this.protoNo = ePROTO_NO.SC_RES_TREASURE_GACHA;
		}

		// 보상 결과
		[ProtoMember(1)]
		public PD_Reward Reward { get; set; }

		// 재화 증감 결과
		[ProtoMember(2)]
		public PD_Reward_Result RewardResult { get; set; }
	}
}
