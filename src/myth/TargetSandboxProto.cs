/*
 * A list of TargetSandboxSlotProto as field 1 and an int leader as field 2.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace myth
{
    public class TargetSandboxProto : Extensible
    {
        public List<TargetSandboxSlotProto> slots = new List<TargetSandboxSlotProto>();
        public int leader;
    }
}
