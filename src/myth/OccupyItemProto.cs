/*
 * Nine fields: id, name, five ints, startTime and freeTime; at 0, the tests still expect level
 * through startTime to be written.
 */
using ProtoBuf;

namespace myth
{
    public class OccupyItemProto : Extensible
    {
        public int id;
        public string name;
        public int level;
        public int rank;
        public int leaderCardId;
        public int leaderCardLevel;
        public int production;
        public long startTime;
        public long freeTime;
    }
}
