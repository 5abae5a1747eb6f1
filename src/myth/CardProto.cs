/*
 * Four ints that the tests expect as fields 1 to 4, with a 0 experience left out.
 */
using ProtoBuf;

namespace myth
{
    public class CardProto : Extensible
    {
        public int id;
        public int instId;
        public int level;
        public int experience;
    }
}
