/*
 * An entry of id, type, a title and icon that start as "", a nested RewardProto, two ints, a list
 * of VariableValueProto created empty, and a gotten flag.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace myth
{
    public class NormalActivityItemProto : Extensible
    {
        public int id;
        public int type;
        public string title = "";
        public string icon = "";
        public RewardProto reward;
        public int value1;
        public int value2;
        public List<VariableValueProto> exchangeItems = new List<VariableValueProto>();
        public bool gotten;
    }
}
