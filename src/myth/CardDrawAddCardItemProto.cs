/*
 * Message of two ints, cardId then type, as fields 1 and 2.
 */
using ProtoBuf;

namespace myth
{
    public class CardDrawAddCardItemProto : Extensible
    {
        public int cardId;
        public int type;
    }
}
