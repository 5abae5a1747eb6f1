/*
 * An int id and a long value, as fields 1 and 2.
 */
using ProtoBuf;

namespace myth
{
    public class VariableValueProto : Extensible
    {
        public int id;
        public long value;
    }
}
