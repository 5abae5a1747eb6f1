/*
 * Six fields numbered 1 to 6; both player names start as "" rather than null.
 */
using ProtoBuf;

namespace myth
{
    public class S2CTalkProto : Extensible
    {
        public int channelType;
        public string msg;
        public int sendPlayerId;
        public string sendPlayerName = "";
        public int recvPlayerId;
        public string recvPlayerName = "";
    }
}
