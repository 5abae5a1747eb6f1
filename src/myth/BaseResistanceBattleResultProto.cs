/*
 * Message pairing a nested BattleResultProto with one bool, stimulated.
 */
using ProtoBuf;

namespace myth
{
    public class BaseResistanceBattleResultProto : Extensible
    {
        public BattleResultProto battleResult;
        public bool stimulated;
    }
}
