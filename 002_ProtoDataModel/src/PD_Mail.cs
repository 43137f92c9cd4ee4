using System;
using ProtoBuf;

namespace ProtoDataModel
{
	[ProtoContract]
	public class PD_Mail
	{
		/// <summary>
		/// SendTime starts at DateTime.MinValue and Attach is never null on a new mail, so a mail
		/// without attachments has an empty reward rather than null.
		/// </summary>
		public PD_Mail()
		{
			SendTime = default(DateTime);
			Attach = new PD_Reward();
		}

		//메일 UID
		[ProtoMember(1)]
		public long MailUUID { get; set; }
		
		//메일 유형
		[ProtoMember(2)]
		public int MailType { get; set; }
		
		//보낸 사람 TID(클라에서 이걸 가지고 보내는 사람 정보 검색할 것이다. 때문에 클라와 서버 사이에서 꼭 TID가 유지되야한다.)
		[ProtoMember(3)]
		public int MailTID { get; set;}

		//보낸 사람
		[ProtoMember(4)]
		public String Sender { get; set; }

		//보낸 사람 닉네임(바로 가볍게 출력할 데이터)
		[ProtoMember(5)]
		public String SenderNickName { get; set; }
		
		//보낸 시간
		[ProtoMember(6)]
		public DateTime SendTime { get; set; }

		//읽은 여부
		[ProtoMember(7)]
		public bool IsNewMail { get; set; }

		//첨부 파일
		[ProtoMember(8)]
		public PD_Reward Attach { get; set; }

		//보낸 사람의 platformID
		[ProtoMember(9)]
		public String SenderPlatformID { get; set; }
	};
}
