/*
 * Message of three ints: liveness, type and value.
 */
using ProtoBuf;

namespace myth
{
    public class LivenessChangeProto : Extensible
    {
        public int liveness;
        public int type;
        public int value;
    }
}
