/*
 * An int discountId and two longs, startTime and endTime, as fields 1 to 3.
 */
using ProtoBuf;

namespace myth
{
    public class CardDrawDiscountProto : Extensible
    {
        public int discountId;
        public long startTime;
        public long endTime;
    }
}
