/*
 * Message wrapping a list of HegemonyTargetProto, created empty.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace myth
{
    public class HegemonyTargetsProto : Extensible
    {
        public List<HegemonyTargetProto> targets = new List<HegemonyTargetProto>();
    }
}
