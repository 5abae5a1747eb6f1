/*
 * Message of three ints: friendId, leaderCardId and leaderCardLevel.
 */
using ProtoBuf;

namespace myth
{
    public class FriendLeaderCardChangeProto : Extensible
    {
        public int friendId;
        public int leaderCardId;
        public int leaderCardLevel;
    }
}
