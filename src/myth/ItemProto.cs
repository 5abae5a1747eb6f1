/*
 * Two ints, id and num; the tests show unknown fields being kept on it.
 */
using ProtoBuf;

namespace myth
{
    public class ItemProto : Extensible
    {
        public int id;
        public int num;
    }
}
