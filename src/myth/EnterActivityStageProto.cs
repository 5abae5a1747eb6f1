/*
 * Message of three ints: activityId, itemId and helperId.
 */
using ProtoBuf;

namespace myth
{
    public class EnterActivityStageProto : Extensible
    {
        public int activityId;
        public int itemId;
        public int helperId;
    }
}
