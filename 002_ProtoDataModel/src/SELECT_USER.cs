/*
 * Two request/response packet pairs, one for choosing the friend helper and one for changing the
 * nickname; each constructor stamps its own protoNo, and within each pair request and response
 * share field 1.
 */
using System;
using ProtoBuf;

namespace ProtoDataModel
{
	[ProtoContract]
	public class PT_CS_REQ_SELECT_HELPER : PT_BASE
	{
		public PT_CS_REQ_SELECT_HELPER()
		{
			protoNo = ePROTO_NO.CS_REQ_SELECT_HELPER;
		}

		//선택한 친구 도우미
		[ProtoMember(1)]
		public SByte Helper { get; set; }
	}

	[ProtoContract]
	public class PT_SC_RES_SELECT_HELPER : PT_BASE
	{
		public PT_SC_RES_SELECT_HELPER()
		{
			protoNo = ePROTO_NO.SC_RES_SELECT_HELPER;
		}

		//선택한 친구 도우미
		[ProtoMember(1)]
		public SByte Helper { get; set; }
	}

	[ProtoContract]
	public class PT_CS_REQ_CHANGE_NICKNAME : PT_BASE
	{
		public PT_CS_REQ_CHANGE_NICKNAME()
		{
			protoNo = ePROTO_NO.CS_REQ_CHANGE_NICKNAME;
		}

		//변경할 닉네임
		[ProtoMember(1)]
		public String NickName { get; set; }
	}

	[ProtoContract]
	public class PT_SC_RES_CHANGE_NICKNAME : PT_BASE
	{
		public PT_SC_RES_CHANGE_NICKNAME()
		{
			protoNo = ePROTO_NO.SC_RES_CHANGE_NICKNAME;
		}

		/// <summary>
		/// Same field as the request's NickName; this response has no separate result field.
		/// </summary>
		[ProtoMember(1)]
		public String NickName { get; set; }
	}
}
