/*
 * Message wrapping a list of NormalActivityProto, created empty.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace myth
{
    public class NormalActivitiesProto : Extensible
    {
        public List<NormalActivityProto> activities = new List<NormalActivityProto>();
    }
}
