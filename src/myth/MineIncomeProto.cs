/*
 * Message of an int silver and a long startTime.
 */
using ProtoBuf;

namespace myth
{
    public class MineIncomeProto : Extensible
    {
        public int silver;
        public long startTime;
    }
}
