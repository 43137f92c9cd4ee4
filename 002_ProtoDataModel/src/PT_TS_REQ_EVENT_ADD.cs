/*
 * Protobuf request whose constructor sets TS_REQ_EVENT_ADD, carrying an integer TID and a start
 * and end time as fields 1 to 3.
 */
using System;
using ProtoBuf;

namespace ProtoDataModel
{ 
    [ProtoContract]
    public class PT_TS_REQ_EVENT_ADD : PT_BASE
    {
        public PT_TS_REQ_EVENT_ADD()

           : base()

        {

           this.protoNo = ePROTO_NO.TS_REQ_EVENT_ADD;

        } 


        /// <summary>
        /// TID is passed as a plain integer; nothing here checks it against any table.
        /// </summary>
        [ProtoMember(1)]
        public int TID{get; set;}

        [ProtoMember(2)]
        public DateTime StartTime{get; set;}

        [ProtoMember(3)]
        public DateTime EndTime{get; set;}
    }
}
