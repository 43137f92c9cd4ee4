/*
 * Five response contracts for log searches share one shape: a typed Result list at tag 1 and an
 * int ReqLogType at tag 2. Each constructor sets protoNo to its own ePROTO_NO value. Only the
 * element type of Result and the protoNo differ between them, so protoNo is what tells the five
 * apart.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoDataModel
{
    // 스테이지 로그 검색
    [ProtoContract]
    public class PT_ST_RES_FIND_OP_LOG_STAGE : PT_BASE
    {
        public PT_ST_RES_FIND_OP_LOG_STAGE()
        {
            protoNo = ePROTO_NO.ST_RES_FIND_OP_LOG_STAGE;
        }

        /// <summary>
        /// The constructor does not create Result, and protobuf writes nothing for an empty
        /// repeated field, so a received list with no entries can be null.
        /// </summary>
        [ProtoMember(1)]
        public List<PD_Log_Stage> Result { get; set; }
        [ProtoMember(2)]
        public int ReqLogType { get; set; }
    }

    // 펫 로그 검색
    [ProtoContract]
    public class PT_ST_RES_FIND_OP_LOG_PET : PT_BASE
    {
        public PT_ST_RES_FIND_OP_LOG_PET()
        {
            protoNo = ePROTO_NO.ST_RES_FIND_OP_LOG_PET;
        }

        [ProtoMember(1)]
        public List<PD_Log_Pet> Result { get; set; }
        [ProtoMember(2)]
        public int ReqLogType { get; set; }
    }

    // 캐릭터 로그 검색
    [ProtoContract]
    public class PT_ST_RES_FIND_OP_LOG_CHARACTER : PT_BASE
    {
        public PT_ST_RES_FIND_OP_LOG_CHARACTER()
        {
            protoNo = ePROTO_NO.ST_RES_FIND_OP_LOG_CHARACTER;
        }

        [ProtoMember(1)]
        public List<PD_Log_Character> Result { get; set; }
        [ProtoMember(2)]
        public int ReqLogType { get; set; }
    }

    // 일일퀘스트 로그 검색
    [ProtoContract]
    public class PT_ST_RES_FIND_OP_LOG_CHALLENGE : PT_BASE
    {
        public PT_ST_RES_FIND_OP_LOG_CHALLENGE()
        {
            protoNo = ePROTO_NO.ST_RES_FIND_OP_LOG_CHALLENGE;
        }

        [ProtoMember(1)]
        public List<PD_Log_Challenge> Result { get; set; }
        [ProtoMember(2)]
        public int ReqLogType { get; set; }
    }

    // 데이터 로그 검색
    [ProtoContract]
    public class PT_ST_RES_FIND_OP_LOG_TREASURE : PT_BASE
    {
        public PT_ST_RES_FIND_OP_LOG_TREASURE()
        {
            protoNo = ePROTO_NO.ST_RES_FIND_OP_LOG_TREASURE;
        }

        [ProtoMember(1)]
        public List<PD_Log_Treasure> Result { get; set; }
        [ProtoMember(2)]
        public int ReqLogType { get; set; }
    }
}
