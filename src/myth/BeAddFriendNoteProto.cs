/*
 * Message of an int id and a string name.
 */
using ProtoBuf;

namespace myth
{
    public class BeAddFriendNoteProto : Extensible
    {
        public int id;
        public string name;
    }
}
