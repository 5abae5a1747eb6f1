/*
 * Message wrapping a list of MailBriefProto, created empty.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace myth
{
    public class MailListProto : Extensible
    {
        public List<MailBriefProto> mailBriefs = new List<MailBriefProto>();
    }
}
