/*
 * Holds billing data. PD_Billing records one store order with its keys, product and shop ids,
 * purchase state and times. PD_Purchase is the payload that PT_CS_REQ_IN_APP_BILLING sends: a
 * market type, the signed purchase data, its signature and a flag.
 */
using System;
using ProtoBuf;

namespace ProtoDataModel
{
    [ProtoContract]
    public class PD_Billing : PT_BASE
    {
        [ProtoMember(1)]
        public string AuthKey { get; set; }
        [ProtoMember(2)]
        public string OrderID { get; set; }
        [ProtoMember(3)]
        public int MarketType { get; set; }
        [ProtoMember(4)]
        public string PID { get; set; }
        [ProtoMember(5)]
        public int ShopID { get; set; }
        [ProtoMember(6)]
        public int purchaseState { get; set; }
        [ProtoMember(7)]
        public long PurchaseTime { get; set; }
        [ProtoMember(8)]
        public DateTime UpdateTime { get; set; }
    }

    [ProtoContract]
    public class PD_Purchase : PT_BASE
    {
        [ProtoMember(1)]
        public int MarketType { get; set; }
        [ProtoMember(2)]
        public string SignedData { get; set; }
        [ProtoMember(3)]
        public string Signature { get; set; }
        [ProtoMember(4)]
        public bool bSendBox { get; set; }
    }
}
