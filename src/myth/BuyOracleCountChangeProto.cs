/*
 * Message of two ints, buyOracleCount and lastBuyOracleDay.
 */
using ProtoBuf;

namespace myth
{
    public class BuyOracleCountChangeProto : Extensible
    {
        public int buyOracleCount;
        public int lastBuyOracleDay;
    }
}
