/*
 * Declares an enum of two request log kinds, numbered implicitly from zero.
 */
using ProtoBuf;  

namespace ProtoDataModel
{
    public enum eReqLogType
    {
        /// <summary>
        /// Being value 0, this is what an unset field of this enum holds.
        /// </summary>
        eReqLog_User,  
        eReqLog_All,
    }
}
