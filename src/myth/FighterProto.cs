/*
 * Two ints, id and cardId, two longs, maxHp and hp, and an isBoss bool.
 */
using ProtoBuf;

namespace myth
{
    public class FighterProto : Extensible
    {
        public int id;
        public int cardId;
        public long maxHp;
        public long hp;
        public bool isBoss;
    }
}
