/*
 * stageId and then the two nested messages, as fields 1 to 3 in the tests.
 */
using ProtoBuf;

namespace myth
{
    public class StageActivityProto : Extensible
    {
        public int stageId;
        public StageCardDropMultipleProto cardDropMultipleInfo;
        public StageHalfEnergyProto halfEnergyInfo;
    }
}
