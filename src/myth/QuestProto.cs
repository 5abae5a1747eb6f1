/*
 * Message of an int questId and a finished bool.
 */
using ProtoBuf;

namespace myth
{
    public class QuestProto : Extensible
    {
        public int questId;
        public bool finished;
    }
}
