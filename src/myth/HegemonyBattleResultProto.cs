/*
 * A nested BattleResultProto with a stimulated flag, two ints, and a nested
 * HegemonyBattleBoxProto.
 */
using ProtoBuf;

namespace myth
{
    public class HegemonyBattleResultProto : Extensible
    {
        public BattleResultProto battleResult;
        public bool stimulated;
        public int silver;
        public int rankExp;
        public HegemonyBattleBoxProto box;
    }
}
