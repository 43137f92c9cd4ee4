/*
 * Protobuf response whose constructor sets ST_RES_CONNECT_INFO as its protocol number, carrying an
 * integer connect type and a list of PD_Connect samples.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoDataModel
{ 
    [ProtoContract]
    public class PT_ST_RES_CONNECT_INFO : PT_BASE
    {
        public PT_ST_RES_CONNECT_INFO()

           : base()

        {

           this.protoNo = ePROTO_NO.ST_RES_CONNECT_INFO;

        }

        [ProtoMember(1)]
        public int ConnectType { get; set; }
        /// <summary>
        /// Each PD_Connect element pairs a time with a user count.
        /// </summary>
        [ProtoMember(2)]
        public List<PD_Connect> UserCount { get; set; }
    }
}
