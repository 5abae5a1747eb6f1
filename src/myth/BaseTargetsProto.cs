/*
 * Message of a list of BaseTargetProto, created empty, and a long, targetsCreateTime.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace myth
{
    public class BaseTargetsProto : Extensible
    {
        public List<BaseTargetProto> targets = new List<BaseTargetProto>();
        public long targetsCreateTime;
    }
}
