/*
 * Title, description and a nested RewardProto as fields 1 to 3.
 */
using ProtoBuf;

namespace myth
{
    public class MailContentProto : Extensible
    {
        public string title;
        public string description;
        public RewardProto reward;
    }
}
