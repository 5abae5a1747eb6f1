/*
 * Two ints and then two nested messages, which the tests expect as fields 1 to 4.
 */
using ProtoBuf;

namespace myth
{
    public class CardDrawActivityProto : Extensible
    {
        public int cardDrawId;
        public int priority;
        public CardDrawDiscountProto discountInfo;
        public CardDrawAddCardProto addCardInfo;
    }
}
