/*
 * Packet carrying a single Int32 Version, which the constructor presets to 8.
 */
using System;
using ProtoBuf;

namespace ProtoDataModel
{
	/// <summary>
	/// 버전 패킷
	/// </summary>
	[ProtoContract]
	public class PD_Version : PT_BASE
	{
		public PD_Version()
		{
			this.Version = 8;
		}

		[ProtoMember(1)]
		public Int32 Version { get; set; }
	}
}
