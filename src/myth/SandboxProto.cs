/*
 * A nested VariableValuesProto of slots as field 1, then leader and helper as fields 2 and 3.
 */
using ProtoBuf;

namespace myth
{
    public class SandboxProto : Extensible
    {
        public VariableValuesProto slots;
        public int leader;
        public int helper;
    }
}
