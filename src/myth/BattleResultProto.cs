/*
 * Three lists, fighters, changeCards and battleRounds, each created empty, plus an int winner;
 * rounds nest actions, which nest battle messages.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace myth
{
    public class BattleResultProto : Extensible
    {
        public List<FighterProto> fighters = new List<FighterProto>();
        public List<ChangeCardProto> changeCards = new List<ChangeCardProto>();
        public List<BattleRoundProto> battleRounds = new List<BattleRoundProto>();
        public int winner;
    }
}
