/*
 * An int type and a byte array, data, which starts as null.
 */
using ProtoBuf;

namespace myth
{
    public class NoteProto : Extensible
    {
        public int type;
        public byte[] data;
    }
}
