/*
 * A list of RewardItemProto as field 1, then experience, silver, gold and energy as fields 2 to 5.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace myth
{
    public class RewardProto : Extensible
    {
        public List<RewardItemProto> items = new List<RewardItemProto>();
        public int experience;
        public int silver;
        public int gold;
        public int energy;
    }
}
