/*
 * Message of three ints: lastHegemonyPayDay, silver and gold.
 */
using ProtoBuf;

namespace myth
{
    public class HegemonyGetPayProto : Extensible
    {
        public int lastHegemonyPayDay;
        public int silver;
        public int gold;
    }
}
