/*
 * Message wrapping a list of BriefPlayerProto named concerns, created empty.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace myth
{
    public class BriefPlayersProto : Extensible
    {
        public List<BriefPlayerProto> concerns = new List<BriefPlayerProto>();
    }
}
