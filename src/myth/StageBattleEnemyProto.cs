/*
 * Three ints, slotId, cardId and level, and an isBoss bool.
 */
using ProtoBuf;

namespace myth
{
    public class StageBattleEnemyProto : Extensible
    {
        public int slotId;
        public int cardId;
        public int level;
        public bool isBoss;
    }
}
