/*
 * An int as field 1 and a string as field 2, as the tests expect.
 */
using ProtoBuf;

namespace myth
{
    public class IntStringProto : Extensible
    {
        public int intValue;
        public string stringValue;
    }
}
