/*
 * Three ints, a list of StageBattleEnemyProto created empty, a needRevive bool, a RewardProto
 * named box and a BriefPlayerProto named helper.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace myth
{
    public class StageStateProto : Extensible
    {
        public int stageId;
        public int stageType;
        public int currentBattleId;
        public List<StageBattleEnemyProto> currentBattleEnemies = new List<StageBattleEnemyProto>();
        public bool needRevive;
        public RewardProto box;
        public BriefPlayerProto helper;
    }
}
