/*
 * Protobuf contracts for fetching event info: an empty client request is answered with one wrapper
 * that holds a list of events. Each event carries an ID, a table index and a start and end time.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

/**
 *  이벤트         CS_REQ_EVENT_INFO, SC_RES_EVENT_INFO
 */
namespace ProtoDataModel
{
    //----------------------------------------------------------------
    //-------------------- Protocol Struct  --------------------------
    //----------------------------------------------------------------



    //이벤트 정보
    [ProtoContract]
    public class PD_EventUnit : PT_BASE
    {

        public PD_EventUnit() { }

        long mUUID;
        int mTID;
        DateTime mStartTime;
        DateTime mEndTime;

        [ProtoMember(1)]
        public long UUID { get { return mUUID; } set { mUUID = value; } }

        [ProtoMember(2)]
        public int TID { get { return mTID; } set { mTID = value; } }

        [ProtoMember(3)]
        public DateTime StartTime { get { return mStartTime; } set { mStartTime = value; } }

        [ProtoMember(4)]
        public DateTime EndTime { get { return mEndTime; } set { mEndTime = value; } }
    }

    //하나에 여러항목이 보내짐
    [ProtoContract]
    public class PD_Event : PT_BASE
    {
        /// <summary>
        /// EventList is a public field rather than a property, and protobuf-net serializes it
        /// through the same tag attribute.
        /// </summary>
        [ProtoMember(1)]
        public List<PD_EventUnit> EventList;

        /// <summary>
        /// The constructor creates the list, so a new wrapper starts empty instead of null, and a
        /// reply with no events has zero entries to iterate.
        /// </summary>
        public PD_Event() { EventList = new List<PD_EventUnit>(); }
    }



    //----------------------------------------------------------------
    //-------------------- Protocol Class  ---------------------------
    //----------------------------------------------------------------

    //0x4010
    [ProtoContract]
    public class PT_CS_REQ_EVENT_INFO : PT_BASE
    {
        public PT_CS_REQ_EVENT_INFO() { protoNo = ePROTO_NO.CS_REQ_EVENT_INFO; }
    }

    //0x4011
    [ProtoContract]
    public class PT_SC_RES_EVENT_INFO : PT_BASE
    {
        /// <summary>
        /// Unlike EventList, this reference is not initialized, so EventInfo is null until the
        /// sender assigns one.
        /// </summary>
        PD_Event mEventInfo;

        public PT_SC_RES_EVENT_INFO() { protoNo = ePROTO_NO.SC_RES_EVENT_INFO; }

        [ProtoMember(1)]
        public PD_Event EventInfo { get { return mEventInfo; } set { mEventInfo = value; } }        //이벤트 정보
    }
}
