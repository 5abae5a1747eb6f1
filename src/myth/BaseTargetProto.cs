/*
 * Message of seven fields: a name, five ints and one bool, hasKing.
 */
using ProtoBuf;

namespace myth
{
    public class BaseTargetProto : Extensible
    {
        public string name;
        public int id;
        public int level;
        public int rank;
        public bool hasKing;
        public int leaderCardId;
        public int leaderCardLevel;
    }
}
