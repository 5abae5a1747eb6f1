/*
 * A list of card items, then startTime and endTime; the tests expect these as fields 1 to 3.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace myth
{
    public class CardDrawAddCardProto : Extensible
    {
        public List<CardDrawAddCardItemProto> cardItems = new List<CardDrawAddCardItemProto>();
        public long startTime;
        public long endTime;
    }
}
