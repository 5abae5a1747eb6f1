/*
 * Message wrapping one list of BattleMessageProto, which the tests expect as field 1.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace myth
{
    public class BattleActionProto : Extensible
    {
        public List<BattleMessageProto> battleMessages = new List<BattleMessageProto>();
    }
}
