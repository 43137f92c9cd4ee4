/*
 * Protobuf message whose constructor stamps ST_RES_BILLING_INFO as its protocol number and which
 * carries a list of PD_Billing records as field 1.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoDataModel
{ 
    [ProtoContract]
    public class PT_ST_RES_BILLING_INFO : PT_BASE
    {
        public PT_ST_RES_BILLING_INFO()

           : base()

        {

           this.protoNo = ePROTO_NO.ST_RES_BILLING_INFO;

        } 


        [ProtoMember(1)]
public List<PD_Billing>  BillingList{get; set;}
 }
}
