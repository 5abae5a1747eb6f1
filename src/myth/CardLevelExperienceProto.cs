/*
 * Message of three ints: cardInstId, level and experience.
 */
using ProtoBuf;

namespace myth
{
    public class CardLevelExperienceProto : Extensible
    {
        public int cardInstId;
        public int level;
        public int experience;
    }
}
