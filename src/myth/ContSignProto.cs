/*
 * Six ints as fields 1 to 6, then a nested LivenessTargetProto as field 7, as the tests expect.
 */
using ProtoBuf;

namespace myth
{
    public class ContSignProto : Extensible
    {
        public int cumulativeNum;
        public int cumulativeRewardNum;
        public int consecutiveNum;
        public int consecutiveReceiveFlag;
        public int liveness;
        public int livenessReceiveFlag;
        public LivenessTargetProto livenessTarget;
    }
}
