/*
 * Message wrapping a list of ints, created empty.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace myth
{
    public class IntValuesProto : Extensible
    {
        public List<int> values = new List<int>();
    }
}
