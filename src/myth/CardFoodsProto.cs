/*
 * An id and a list of ints; the tests expect each list element under its own field 2 tag.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace myth
{
    public class CardFoodsProto : Extensible
    {
        public int cardInstId;
        public List<int> foodCardInstIds = new List<int>();
    }
}
