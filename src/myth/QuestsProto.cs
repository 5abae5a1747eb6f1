/*
 * Message wrapping a list of QuestProto, created empty.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace myth
{
    public class QuestsProto : Extensible
    {
        public List<QuestProto> quests = new List<QuestProto>();
    }
}
