using ProtoBuf;

namespace ProtoDataModel
{
	/// <summary>
	/// 리뷰 보상 요청 패킷
	/// </summary>
	[ProtoContract]
	public class PT_CS_REQ_REVIEW_REWARD : PT_BASE
	{
		/// <summary>
		/// This request carries no fields. The outcome comes back in the response's RewardResult.
		/// </summary>
		public PT_CS_REQ_REVIEW_REWARD()
		{	
			this.protoNo = ePROTO_NO.CS_REQ_REVIEW_REWARD;
		}
	}

	/// <summary>
	/// 리뷰 보상 응답 패킷
	/// </summary>
	[ProtoContract]
	public class PT_SC_RES_REVIEW_REWARD : PT_BASE
	{
		public PT_SC_RES_REVIEW_REWARD()
		{	
			this.protoNo = ePROTO_NO.SC_RES_REVIEW_REWARD;
		}

		// 리뷰 보상 결과
		[ProtoMember(1)]
		public PD_Reward_Result RewardResult { get; set; }

	}
}
