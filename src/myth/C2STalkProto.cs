/*
 * Message of a channelType, a msg string and a playerId.
 */
using ProtoBuf;

namespace myth
{
    public class C2STalkProto : Extensible
    {
        public int channelType;
        public string msg;
        public int playerId;
    }
}
