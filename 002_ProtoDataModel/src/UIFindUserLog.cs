/*
 * Log query and log record messages for protobuf. PD_ReqLog carries filter fields and a time
 * window that defaults to the last seven days. PD_Log holds the fields common to each log entry,
 * and PD_Log_Login and PD_Log_Money each wrap one PD_Log at tag 101 beside their own fields
 * numbered from 1. None of these constructors sets a protocol number.
 */
using System;
using ProtoBuf;

namespace ProtoDataModel
{
    [ProtoContract]
    public class PD_ReqLog : PT_BASE
    {
        public PD_ReqLog()
            : base()
        {
            // UtcNow is read once and StartTime is derived from EndTime, so the default window
            // spans exactly seven days; a value the caller sets later replaces either bound.
            this.EndTime = DateTime.UtcNow;
            this.StartTime = this.EndTime.AddDays(-7);
        }

        [ProtoMember(1)]
        public int LogGroup { get; set; }
        [ProtoMember(2)]
        public int LogType { get; set; }
        [ProtoMember(3)]
        public string AuthKey { get; set; }
        [ProtoMember(4)]
        public string NickName { get; set; }
        [ProtoMember(5)]
        public int Param1 { get; set; }
        [ProtoMember(6)]
        public int Param2 { get; set; }
        [ProtoMember(7)]
        public DateTime StartTime { get; set; }
        [ProtoMember(8)]
        public DateTime EndTime { get; set; }
        [ProtoMember(9)]
        public int ReqLogType { get; set; }
    }
    
    /// <summary>
    /// Shared log header with tags from 1001 to 1008; the wrappers below embed it as logBase.
    /// </summary>
    [ProtoContract]
    public class PD_Log : PT_BASE
    {
        [ProtoMember(1001)]
        public int LogType { get; set; }
        [ProtoMember(1002)]
        public string AuthKey { get; set; }
        [ProtoMember(1003)]
        public string AccountID { get; set; }
        [ProtoMember(1004)]
        public string NickName { get; set; }
        [ProtoMember(1005)]
        public sbyte DeviceType { get; set; }
        [ProtoMember(1006)]
        public DateTime UpdateTime { get; set; }
        [ProtoMember(1007)]
        public string Device { get; set; }
        [ProtoMember(1008)]
        public string IP { get; set; }
    }

    [ProtoContract]
    public class PD_Log_Login : PT_BASE
    {
        public PD_Log_Login() : base()
         {
             // logBase is created here so a new log record can have its header fields set without
             // first allocating one.
             this.logBase = new PD_Log();
         }

        [ProtoMember(101)]
        public PD_Log  logBase{get; set;}
        [ProtoMember(1)]
        public int InflowID { get; set; }
    }
    

    [ProtoContract]
    public class PD_Log_Money : PT_BASE
    {
        public PD_Log_Money()
            : base()
         {
             this.logBase = new PD_Log();
         }

        [ProtoMember(101)]
public PD_Log  logBase{get; set;}
        [ProtoMember(1)]
public string  GetUseCode{get; set;}
        [ProtoMember(2)]
        public int MoneyType { get; set; }
        [ProtoMember(3)]
        public int ReasonCode { get; set; }
        [ProtoMember(4)]
        public long ChangeGood { get; set; }
        [ProtoMember(5)]
        public long BeforeGood { get; set; }
        [ProtoMember(6)]
        public long AfterGood { get; set; }
    }
}
