/*
 * One character's whole state as a single message: twelve scalar fields from cid to maxPower, and
 * nested messages for cards, items, stages, sandbox, quests and more. It also holds further ints,
 * two longs and five IntValuesProto fields.
 */
using ProtoBuf;

namespace myth
{
    public class EnterGameCharProto : Extensible
    {
        public int cid;
        public string name;
        public int gold1;
        public int gold2;
        public long silver;
        public int energy;
        public int token;
        public int lv;
        public int exp;
        public int rankLv;
        public int rankExp;
        public int maxPower;
        /// <summary>
        /// In the tests, cid to maxPower are fields 1 to 12, but cards is field 15 and items is
        /// field 16, so a field's number cannot be taken from its position here.
        /// </summary>
        public CardsProto cards;
        public ItemsProto items;
        public StagesProto stages;
        public StageStateProto stageState;
        public SandboxProto sandbox;
        public QuestsProto quests;
        public ContSignProto contSign;
        public int guideStep;
        public VipProto vip;
        public int vipGift;
        public int buyEnergyCount;
        public int lastBuyEnergyDay;
        public long currentTime;
        public long endForbidTalkTime;
        public int refreshHegemonyCount;
        public int lastRefreshHegemonyDay;
        public int lastHegemonyPayDay;
        public HegemonyTargetsProto hegemonyTargets;
        public IntValuesProto training;
        public IntValuesProto mine;
        public IntValuesProto barrack;
        public IntValuesProto ordnance;
        public IntValuesProto council;
    }
}
