/*
 * Six fields numbered 1 to 6; title and icon start as "", and in that state the tests leave them
 * out.
 */
using ProtoBuf;

namespace myth
{
    public class NormalActivityProto : Extensible
    {
        public int id;
        public int recommend;
        public string title = "";
        public string icon = "";
        public long startTime;
        public long endTime;
    }
}
