/*
 * An int type and a byte array; the tests expect null data to be left out.
 */
using ProtoBuf;

namespace myth
{
    public class BattleMessageProto : Extensible
    {
        public int type;
        public byte[] data;
    }
}
