/*
 * Message of two ints, stageId and stageType.
 */
using ProtoBuf;

namespace myth
{
    public class StageLeaveProto : Extensible
    {
        public int stageId;
        public int stageType;
    }
}
