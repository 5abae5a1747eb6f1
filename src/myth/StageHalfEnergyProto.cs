/*
 * Two longs, startTime and endTime, as fields 1 and 2.
 */
using ProtoBuf;

namespace myth
{
    public class StageHalfEnergyProto : Extensible
    {
        public long startTime;
        public long endTime;
    }
}
