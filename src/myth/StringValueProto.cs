/*
 * Message wrapping a single string, value, which starts as null.
 */
using ProtoBuf;

namespace myth
{
    public class StringValueProto : Extensible
    {
        public string value;
    }
}
