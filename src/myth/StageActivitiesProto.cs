/*
 * A list of StageActivityProto created empty, plus a StageCardDropMultipleProto and a
 * StageHalfEnergyProto, both starting as null.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace myth
{
    public class StageActivitiesProto : Extensible
    {
        public List<StageActivityProto> stageActivities = new List<StageActivityProto>();
        public StageCardDropMultipleProto cardDropMultipleInfo;
        public StageHalfEnergyProto halfEnergyInfo;
    }
}
