/*
 * Defines the money-info, sword-charge and money-charging requests and replies, each constructor
 * setting protoNo, serialized under 191 through 196. The replies return whole PD_Money records.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoDataModel
{
    [ProtoContract]
    public class PT_CS_REQ_MONEY_INFO : PT_BASE
    {
        public PT_CS_REQ_MONEY_INFO()
        {
            protoNo = ePROTO_NO.CS_REQ_MONEY_INFO;
        }

        [ProtoMember(1)]
        public int MoneyType { get; set; }
    }

    [ProtoContract]
    public class PT_SC_RES_MONEY_INFO : PT_BASE
    {
        public PT_SC_RES_MONEY_INFO()
        {
            protoNo = ePROTO_NO.SC_RES_MONEY_INFO;
        }

        [ProtoMember(1)]
        public PD_Money MoneyInfo { get; set; }
    }

    [ProtoContract]
    public class PT_CS_REQ_CHARGE_SWORD : PT_BASE
    {
        public PT_CS_REQ_CHARGE_SWORD()
        {
            protoNo = ePROTO_NO.CS_REQ_CHARGE_SWORD;
        }
    }

    [ProtoContract]
    public class PT_SC_RES_CHARGE_SWORD : PT_BASE
    {
        public PT_SC_RES_CHARGE_SWORD()
        {
            protoNo = ePROTO_NO.SC_RES_CHARGE_SWORD;
        }

        [ProtoMember(1)]
        public PD_Money SwordInfo { get; set; }
        /// <summary>
        /// The charge-sword reply carries two PD_Money records: the sword currency and a second
        /// ChangedMoney record.
        /// </summary>
        [ProtoMember(2)]
        public PD_Money ChangedMoney { get; set; }
    }

    [ProtoContract]
    public class PT_CS_REQ_MONEY_CHARGING : PT_BASE
    {
        public PT_CS_REQ_MONEY_CHARGING()
        {
            protoNo = ePROTO_NO.CS_REQ_MONEY_CHARGING;
        }

        [ProtoMember(1)]
        public int MoneyType { get; set; }
    }

    [ProtoContract]
    public class PT_SC_RES_MONEY_CHARGING : PT_BASE
    {
        public PT_SC_RES_MONEY_CHARGING()
        {
            protoNo = ePROTO_NO.SC_RES_MONEY_CHARGING;
        }

        [ProtoMember(1)]
        public PD_MoneyCharging ChargingInfo { get; set; }
        /// <summary>
        /// No constructor sets ChangedMoneys, so it is null until assigned. It can hold more than
        /// one changed currency.
        /// </summary>
        [ProtoMember(2)]
        public List<PD_Money> ChangedMoneys { get; set; }
    }
}
