/*
 * Eight fields numbered 1 to 8 in declaration order; the tests write a negative changeHp as ten
 * bytes.
 */
using ProtoBuf;

namespace myth
{
    public class BeEffectProto : Extensible
    {
        public int actorId;
        public int casterId;
        public int type;
        public long changeHp;
        public long curHp;
        public int skillId;
        public int hitPoint;
        public RewardItemProto reward;
    }
}
