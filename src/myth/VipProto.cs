/*
 * Four ints, exp, level, lastDayExp and lastExpDay, as fields 1 to 4.
 */
using ProtoBuf;

namespace myth
{
    public class VipProto : Extensible
    {
        public int exp;
        public int level;
        public int lastDayExp;
        public int lastExpDay;
    }
}
