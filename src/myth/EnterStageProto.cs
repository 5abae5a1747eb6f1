/*
 * Message of a stageId, an isBigStage bool and an int helper.
 */
using ProtoBuf;

namespace myth
{
    public class EnterStageProto : Extensible
    {
        public int stageId;
        public bool isBigStage;
        public int helper;
    }
}
