/*
 * A long mailId, the nested content and status, as fields 1 to 3.
 */
using ProtoBuf;

namespace myth
{
    public class MailProto : Extensible
    {
        public long mailId;
        public MailContentProto content;
        public int status;
    }
}
