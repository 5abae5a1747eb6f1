/*
 * A round number as field 1 and its actions as field 2, in list order.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace myth
{
    public class BattleRoundProto : Extensible
    {
        public int round;
        public List<BattleActionProto> battleActions = new List<BattleActionProto>();
    }
}
