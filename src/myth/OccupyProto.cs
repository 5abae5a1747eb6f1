/*
 * One OccupyItemProto as king (field 1) and a list of them as capes (field 2).
 */
using System.Collections.Generic;
using ProtoBuf;

namespace myth
{
    public class OccupyProto : Extensible
    {
        public OccupyItemProto king;
        public List<OccupyItemProto> capes = new List<OccupyItemProto>();
    }
}
