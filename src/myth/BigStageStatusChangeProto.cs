/*
 * Message of three ints: stageId, enterCount and lastDate.
 */
using ProtoBuf;

namespace myth
{
    public class BigStageStatusChangeProto : Extensible
    {
        public int stageId;
        public int enterCount;
        public int lastDate;
    }
}
