/*
 * Four ints, type, id, level and num, as fields 1 to 4.
 */
using ProtoBuf;

namespace myth
{
    public class RewardItemProto : Extensible
    {
        public int type;
        public int id;
        public int level;
        public int num;
    }
}
