/*
 * A result code, an errmsg starting as "" that the tests expect left out, and the character as
 * field 3.
 */
using ProtoBuf;

namespace myth
{
    public class EnterGameRetProto : Extensible
    {
        public int result;
        public string errmsg = "";
        public EnterGameCharProto enterGameChar;
    }
}
