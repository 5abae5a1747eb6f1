/*
 * The name as field 1, then four ints, a nested TargetSandboxProto as field 6 and power as field
 * 7.
 */
using ProtoBuf;

namespace myth
{
    public class HegemonyTargetProto : Extensible
    {
        public string name;
        public int id;
        public int level;
        public int rank;
        public int status;
        public TargetSandboxProto sandbox;
        public int power;
    }
}
