/*
 * Message of three ints: slotId, fromCardId and toCardId.
 */
using ProtoBuf;

namespace myth
{
    public class ChangeCardProto : Extensible
    {
        public int slotId;
        public int fromCardId;
        public int toCardId;
    }
}
