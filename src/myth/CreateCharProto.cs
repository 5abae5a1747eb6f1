/*
 * A name that starts as an empty string rather than null, and an int job.
 */
using ProtoBuf;

namespace myth
{
    public class CreateCharProto : Extensible
    {
        public string name = "";
        public int job;
    }
}
