/*
 * Message holding one string, loginsession, which starts as null.
 */
using ProtoBuf;

namespace myth
{
    public class LoginProto : Extensible
    {
        public string loginsession;
    }
}
