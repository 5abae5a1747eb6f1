/*
 * Message wrapping a list of VariableValueProto, created empty.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace myth
{
    public class VariableValuesProto : Extensible
    {
        public List<VariableValueProto> values = new List<VariableValueProto>();
    }
}
