/*
 * Three ints, sign, normalStage and heroStage, as fields 1 to 3.
 */
using ProtoBuf;

namespace myth
{
    public class LivenessTargetProto : Extensible
    {
        public int sign;
        public int normalStage;
        public int heroStage;
    }
}
