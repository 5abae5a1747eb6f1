/*
 * Message wrapping a list of VariableValueProto named cards, created empty.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace myth
{
    public class CardDrawedProto : Extensible
    {
        public List<VariableValueProto> cards = new List<VariableValueProto>();
    }
}
