/*
 * Message of two ints, totalNum and unreadNum.
 */
using ProtoBuf;

namespace myth
{
    public class MailNumProto : Extensible
    {
        public int totalNum;
        public int unreadNum;
    }
}
