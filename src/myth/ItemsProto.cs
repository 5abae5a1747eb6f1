/*
 * Message wrapping a list of ItemProto, created empty.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace myth
{
    public class ItemsProto : Extensible
    {
        public List<ItemProto> items = new List<ItemProto>();
    }
}
