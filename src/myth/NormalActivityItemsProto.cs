/*
 * An int id and a list of NormalActivityItemProto, created empty.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace myth
{
    public class NormalActivityItemsProto : Extensible
    {
        public int id;
        public List<NormalActivityItemProto> items = new List<NormalActivityItemProto>();
    }
}
