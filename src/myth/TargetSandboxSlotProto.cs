/*
 * Three ints, slotId, cardId and cardlevel, as fields 1 to 3.
 */
using ProtoBuf;

namespace myth
{
    public class TargetSandboxSlotProto : Extensible
    {
        public int slotId;
        public int cardId;
        public int cardlevel;
    }
}
