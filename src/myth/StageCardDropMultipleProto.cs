/*
 * An int multiple and two longs, as fields 1 to 3.
 */
using ProtoBuf;

namespace myth
{
    public class StageCardDropMultipleProto : Extensible
    {
        public int multiple;
        public long startTime;
        public long endTime;
    }
}
