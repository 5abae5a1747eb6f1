/*
 * Eight fields: id, name, level, two leader card ints, isFriend, a long cooldown and inGame.
 */
using ProtoBuf;

namespace myth
{
    public class BriefPlayerProto : Extensible
    {
        public int id;
        public string name;
        public int level;
        public int leaderCardId;
        public int leaderCardLevel;
        public bool isFriend;
        public long cooldown;
        public bool inGame;
    }
}
