using System.Collections.Generic;
using ProtoBuf;

namespace ProtoDataModel
{
	[ProtoContract]
	public class PT_CS_REQ_POST_BOX_INFO : PT_BASE
	{
		/// <summary>
		/// This request has no fields of its own and is told apart only by its protoNo.
		/// </summary>
		public PT_CS_REQ_POST_BOX_INFO()
		{
			protoNo = ePROTO_NO.CS_REQ_POST_BOX_INFO;
		}
	}

	[ProtoContract]
	public class PT_SC_RES_POST_BOX_INFO : PT_BASE
	{
		/// <summary>
		/// MailList is not created in the constructor. protobuf-net writes nothing for an empty
		/// list, so the receiver sees null when the box is empty.
		/// </summary>
		public PT_SC_RES_POST_BOX_INFO()
		{
			protoNo = ePROTO_NO.SC_RES_POST_BOX_INFO;
		}

		//서버에 저장된 모든 메일
		[ProtoMember(1)]
		public List<PD_Mail> MailList { get; set; }
	}

	[ProtoContract]
	public class PT_CS_REQ_POST_BOX_CONFIRM : PT_BASE
	{
		public PT_CS_REQ_POST_BOX_CONFIRM()
		{
			protoNo = ePROTO_NO.CS_REQ_POST_BOX_CONFIRM;
		}
	}

	[ProtoContract]
	public class PT_SC_RES_POST_BOX_CONFIRM : PT_BASE
	{
		public PT_SC_RES_POST_BOX_CONFIRM()
		{
			protoNo = ePROTO_NO.SC_RES_POST_BOX_CONFIRM;
		}

		//읽음 상태가 된 메일들
		[ProtoMember(1)]
		public List<PD_Mail> MailList { get; set; }
	}

	[ProtoContract]
	public class PT_CS_REQ_MAIL_SEND : PT_BASE
	{
		/// <summary>
		/// MailUUIDs is not created in the constructor, so after reading it is null whether the
		/// sender left it null or sent it empty. The same holds for the other request and response
		/// lists in this file.
		/// </summary>
		public PT_CS_REQ_MAIL_SEND()
		{
			protoNo = ePROTO_NO.CS_REQ_MAIL_SEND;
		}

		//모두 보내기를 할 경우를 대비해 UUID 리스트 형태로 가진다.
		[ProtoMember(1)]
		public List<long> MailUUIDs { get; set; }
	}

	[ProtoContract]
	public class PT_SC_RES_MAIL_SEND : PT_BASE
	{
		public PT_SC_RES_MAIL_SEND()
		{
			protoNo = ePROTO_NO.SC_RES_MAIL_SEND;
		}

		//운송 완료 상태가 된 메일들
		[ProtoMember(1)]
		public List<PD_Mail> MailList { get; set; }
	}

	[ProtoContract]
	public class PT_CS_REQ_MAIL_RECEIVE : PT_BASE
	{
		public PT_CS_REQ_MAIL_RECEIVE()
		{
			protoNo = ePROTO_NO.CS_REQ_MAIL_RECEIVE;
		}

		//모두 받기를 할 경우를 대비해 UUID 리스트 형태로 가진다.
		[ProtoMember(1)]
		public List<long> MailUUIDs { get; set; }
	}

	[ProtoContract]
	public class PT_SC_RES_MAIL_RECEIVE : PT_BASE
	{
		public PT_SC_RES_MAIL_RECEIVE()
		{
			protoNo = ePROTO_NO.SC_RES_MAIL_RECEIVE;
		}

		//수령 처리된 메일들
		[ProtoMember(1)]
		public List<PD_Mail> MailList { get; set; }

		//앞 목록의 메일들의 첨부 처리 결과
		[ProtoMember(2)]
		public PD_Reward_Result ChangePlayerInfo { get; set; }

		[ProtoMember(3)]
		public PD_Gateway Gateway { get; set; }
	}
}
