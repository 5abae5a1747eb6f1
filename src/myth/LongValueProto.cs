/*
 * Message wrapping a single long, value.
 */
using ProtoBuf;

namespace myth
{
    public class LongValueProto : Extensible
    {
        public long value;
    }
}
