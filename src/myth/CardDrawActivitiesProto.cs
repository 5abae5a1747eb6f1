/*
 * Message wrapping a list of CardDrawActivityProto, created empty so entries can be added
 * directly.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace myth
{
    public class CardDrawActivitiesProto : Extensible
    {
        public List<CardDrawActivityProto> cardDrawActivities = new List<CardDrawActivityProto>();
    }
}
