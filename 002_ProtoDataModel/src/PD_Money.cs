/*
 * Describes currency. PD_Money is a typed amount held as a long with a charge time, and
 * PD_MoneyCharging reports how many charges of one money type remain.
 */
using System;
using ProtoBuf;

namespace ProtoDataModel
{
    [ProtoContract]
    public class PD_Money : PT_BASE
    {
        [ProtoMember(1)]
        public int Type { get; set; }
        [ProtoMember(2)]
        public long Count { get; set; }
        [ProtoMember(3)]
        public TimeSpan Chargetime { get; set; }
    }

    [ProtoContract]
    public class PD_MoneyCharging : PT_BASE
    {
        [ProtoMember(1)]
        public int MoneyType { get; set; }
        [ProtoMember(2)]
        public int RemainCount { get; set; }
    }
}
