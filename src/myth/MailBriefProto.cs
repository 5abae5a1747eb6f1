/*
 * A long mailId, a title, an int status and a hasReward bool.
 */
using ProtoBuf;

namespace myth
{
    public class MailBriefProto : Extensible
    {
        public long mailId;
        public string title;
        public int status;
        public bool hasReward;
    }
}
