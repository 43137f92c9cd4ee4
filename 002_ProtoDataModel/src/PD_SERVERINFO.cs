/*
 * Protobuf contract for one server's ID, traffic value and URL, not derived from PT_BASE.
 */
using ProtoBuf;

namespace ProtoDataModel
{
    [ProtoContract]
    public class PD_SERVERINFO
    {
        [ProtoMember(1)]
        public int serverID;
        [ProtoMember(2)]
        public int serverTraffic;
        [ProtoMember(3)]
        public string serverURL;
    }
}
