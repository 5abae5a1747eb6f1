/*
 * Message of two ints, cardId and cardLevel, and a bool isBig.
 */
using ProtoBuf;

namespace myth
{
    public class HegemonyBattleBoxProto : Extensible
    {
        public int cardId;
        public int cardLevel;
        public bool isBig;
    }
}
