/*
 * Message wrapping a single bool, value.
 */
using ProtoBuf;

namespace myth
{
    public class BoolValueProto : Extensible
    {
        public bool value;
    }
}
