/*
 * Message wrapping a single int, value.
 */
using ProtoBuf;

namespace myth
{
    public class IntValueProto : Extensible
    {
        public int value;
    }
}
