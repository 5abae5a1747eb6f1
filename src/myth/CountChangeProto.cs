/*
 * Message of two ints, count and lastday.
 */
using ProtoBuf;

namespace myth
{
    public class CountChangeProto : Extensible
    {
        public int count;
        public int lastday;
    }
}
