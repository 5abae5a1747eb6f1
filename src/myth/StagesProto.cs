/*
 * Three ints as fields 1 to 3, then each VariableValueProto of the list under its own field 4 tag.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace myth
{
    public class StagesProto : Extensible
    {
        public int currentNormalStageId;
        public int currentBigStageId;
        public int lastBigStageDay;
        public List<VariableValueProto> lastBigStages = new List<VariableValueProto>();
    }
}
