/*
 * Message of two ints, actorId and skillId.
 */
using ProtoBuf;

namespace myth
{
    public class StartSkillProto : Extensible
    {
        public int actorId;
        public int skillId;
    }
}
