/*
 * Protobuf request whose constructor sets TS_REQ_SHOP_BILLING_INFO, carrying a start and end time
 * and an integer shop ID as fields 1 to 3.
 */
using System;
using ProtoBuf;

namespace ProtoDataModel
{ 
    [ProtoContract]
    public class PT_TS_REQ_SHOP_BILLING_INFO : PT_BASE
    {
        public PT_TS_REQ_SHOP_BILLING_INFO()

           : base()

        {

           this.protoNo = ePROTO_NO.TS_REQ_SHOP_BILLING_INFO;

        } 


        [ProtoMember(1)]
        public DateTime StartTime{get; set;}
        [ProtoMember(2)]
        public DateTime EndTime { get; set; }
        [ProtoMember(3)]
        public int ShopID { get; set; }
    }
}
