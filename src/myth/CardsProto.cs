/*
 * A list of CardProto as field 1 and nextCardInstId as field 2.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace myth
{
    public class CardsProto : Extensible
    {
        public List<CardProto> cards = new List<CardProto>();
        public int nextCardInstId;
    }
}
