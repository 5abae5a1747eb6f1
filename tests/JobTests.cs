/*
 * Checks the myth messages through the Wire helpers, pinning each family's hex by hand, where
 * every tag byte is field number times 8 plus wire type (0 for varints, 2 for length-prefixed
 * data). The last three tests cover reading. Unknown fields are kept and written back after the
 * known ones. Reading into a held message merges into it in place. A held message whose list
 * fields are null still reads back in full.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using myth;
using Xunit;

// One test per job of ../shared/jobs.md. Each family test checks one message's bytes against hex
// worked out from its writer's field numbers, then that every message of the family, filled with
// non-default values, reads back from what MySerializer wrote.
public class JobTests
{
    /// <summary>
    /// Checks both directions: the write must give exactly the expected hex, and reading that hex
    /// back as the message's own type must dump the same as the original, so a reader or a writer
    /// that disagrees with the hex fails.
    /// </summary>
    private static void AssertBytes(string hex, object message)
    {
        Assert.Equal(hex, Wire.Hex(message));
        // Dumps are compared rather than the objects, as the message classes define no Equals of
        // their own and the read gives a different instance.
        Assert.Equal(Wire.Dump(message), Wire.Dump(Wire.ReadAs(message.GetType(), hex)));
    }

    [Fact]
    public void ValueWrappers()
    {
        var values = new VariableValuesProto();
        values.values.Add(new VariableValueProto { id = 1, value = 2 });
        values.values.Add(new VariableValueProto { id = 3, value = 4 });
        // Each element is its own field 1 record: 0A is 1*8+2 and 04 its length, then id 1 as 08
        // 01 and value 2 as 10 02.
        AssertBytes("0A04" + "08011002" + "0A04" + "08031004", values);
        // The string is length-prefixed: 12 is 2*8+2 for field 2, then 02 is the byte count of
        // "ab".
        AssertBytes("0805" + "12026162", new IntStringProto { intValue = 5, stringValue = "ab" });
        Wire.RoundTrip(typeof(IntValueProto), typeof(LongValueProto), typeof(BoolValueProto), typeof(StringValueProto),
            typeof(IntStringProto), typeof(IntValuesProto), typeof(VariableValueProto), typeof(VariableValuesProto));
    }

    [Fact]
    public void LoginAndEnteringTheGame()
    {
        // The character's length 38 is 56 bytes: 25 for fields 1 to 12, then 22 for cards (tag 7A
        // plus length plus 20), then 9 for items, whose tag 16*8+2 = 130 needs the two varint
        // bytes 82 01.
        var character = new EnterGameCharProto { cid = 2, name = "A", gold1 = 3, gold2 = 4, silver = 5, energy = 6, token = 7, lv = 8, exp = 9, rankLv = 10, rankExp = 11, maxPower = 12 };
        character.cards = new CardsProto { nextCardInstId = 8 };
        character.cards.cards.Add(new CardProto { id = 1, instId = 2, level = 3, experience = 4 });
        character.cards.cards.Add(new CardProto { id = 5, instId = 6, level = 7 });
        character.items = new ItemsProto();
        character.items.items.Add(new ItemProto { id = 9, num = 10 });
        // result 1, errmsg "" left out, then field 3 holds the character: fields 1 to 12, its cards
        // as field 15 (two cards, experience 0 left out, then nextCardInstId) and its items as field 16.
        AssertBytes("0801" + "1A38" + "0802" + "120141" + "1803200428053006380740084809500A580B600C"
            + "7A14" + "0A08" + "0801100218032004" + "0A06" + "080510061807" + "1008" + "820106" + "0A040809100A",
            new EnterGameRetProto { result = 1, enterGameChar = character });
        Wire.RoundTrip(typeof(LoginProto), typeof(CreateCharProto), typeof(EnterGameRetProto), typeof(EnterGameCharProto), typeof(EnterStageProto));
    }

    [Fact]
    public void Battle()
    {
        var first = new BattleActionProto();
        first.battleMessages.Add(new BattleMessageProto { type = 2, data = new byte[] { 0xAB } });
        first.battleMessages.Add(new BattleMessageProto { type = 3, data = new byte[] { 0xCD } });
        var second = new BattleActionProto();
        second.battleMessages.Add(new BattleMessageProto { type = 4 });
        var round = new BattleRoundProto { round = 1 };
        round.battleActions.Add(first);
        round.battleActions.Add(second);
        // The actions take 0E = 14 bytes, two records of 0A 05 plus 5 bytes each; the second
        // action's message has no data, so only its type is written: 0A 02 08 04.
        AssertBytes("0801" + "120E" + "0A05" + "08021201AB" + "0A05" + "08031201CD" + "1204" + "0A02" + "0804", round);
        Wire.RoundTrip(typeof(FighterProto), typeof(BattleMessageProto), typeof(ChangeCardProto), typeof(BattleActionProto), typeof(BattleRoundProto),
            typeof(BattleResultProto), typeof(BaseResistanceBattleResultProto), typeof(HegemonyBattleResultProto), typeof(HegemonyBattleBoxProto));
    }

    [Fact]
    public void ItemsRewardsAndCards()
    {
        var reward = new RewardProto { experience = 7, silver = 8, gold = 9, energy = 10 };
        reward.items.Add(new RewardItemProto { type = 1, id = 2, level = 3, num = 4 });
        reward.items.Add(new RewardItemProto { type = 5, id = 6 });
        // The list comes first because items is field 1. The second item's level and num are 0, so
        // it carries only type and id, in 4 bytes.
        AssertBytes("0A08" + "0801100218032004" + "0A04" + "08051006" + "1007" + "1808" + "2009" + "280A", reward);
        Wire.RoundTrip(typeof(ItemProto), typeof(ItemsProto), typeof(RewardItemProto), typeof(RewardProto), typeof(CardProto), typeof(CardsProto));
    }

    [Fact]
    public void Stages()
    {
        var stages = new StagesProto { currentNormalStageId = 1, currentBigStageId = 2, lastBigStageDay = 3 };
        stages.lastBigStages.Add(new VariableValueProto { id = 4, value = 5 });
        stages.lastBigStages.Add(new VariableValueProto { id = 6, value = 7 });
        // The list is last as field 4 (22 = 4*8+2), with one tag and length per element.
        AssertBytes("0801" + "1002" + "1803" + "2204" + "08041005" + "2204" + "08061007", stages);
        Wire.RoundTrip(typeof(StagesProto), typeof(StageStateProto), typeof(StageBattleEnemyProto), typeof(StageLeaveProto));
    }

    [Fact]
    public void Chat()
    {
        // Every field here is non-default, so all six appear in declaration order, the strings as
        // tag, length and characters.
        AssertBytes("0801" + "12026869" + "1802" + "220161" + "2803" + "320162",
            new S2CTalkProto { channelType = 1, msg = "hi", sendPlayerId = 2, sendPlayerName = "a", recvPlayerId = 3, recvPlayerName = "b" });
        Wire.RoundTrip(typeof(C2STalkProto), typeof(S2CTalkProto));
    }

    [Fact]
    public void PlayersAndSandbox()
    {
        var sandbox = new SandboxProto { slots = new VariableValuesProto(), leader = 5, helper = 6 };
        sandbox.slots.values.Add(new VariableValueProto { id = 1, value = 2 });
        sandbox.slots.values.Add(new VariableValueProto { id = 3, value = 4 });
        // slots is 0C = 12 bytes: two entries of tag, length and 4 bytes each, followed by leader
        // and helper as plain varints.
        AssertBytes("0A0C" + "0A04" + "08011002" + "0A04" + "08031004" + "1005" + "1806", sandbox);
        Wire.RoundTrip(typeof(BriefPlayersProto), typeof(BriefPlayerProto), typeof(SandboxProto));
    }

    [Fact]
    public void CountersAndVip()
    {
        // Four varint fields, tagged 08, 10, 18 and 20 for fields 1 to 4.
        AssertBytes("0801" + "1002" + "1803" + "2004", new VipProto { exp = 1, level = 2, lastDayExp = 3, lastExpDay = 4 });
        Wire.RoundTrip(typeof(BuyOracleCountChangeProto), typeof(BigStageStatusChangeProto), typeof(VipProto), typeof(CountChangeProto));
    }

    [Fact]
    public void Mail()
    {
        var content = new MailContentProto { title = "t", description = "d", reward = new RewardProto { gold = 3 } };
        content.reward.items.Add(new RewardItemProto { type = 1, id = 2 });
        // mailId 300 needs two varint bytes: 300 & 0x7F = 0x2C with the continuation bit set gives
        // AC, and 300 >> 7 = 2 gives 02. content is field 2, 0x10 = 16 bytes long, and comes
        // before status as field 3.
        AssertBytes("08AC02" + "1210" + "0A0174" + "120164" + "1A08" + "0A04" + "08011002" + "2003" + "1801",
            new MailProto { mailId = 300, content = content, status = 1 });
        Wire.RoundTrip(typeof(MailListProto), typeof(MailBriefProto), typeof(MailNumProto), typeof(MailProto), typeof(MailContentProto));
    }

    [Fact]
    public void Activities()
    {
        var activities = new NormalActivitiesProto();
        activities.activities.Add(new NormalActivityProto { id = 1, recommend = 2, title = "a", icon = "b", startTime = 3, endTime = 4 });
        activities.activities.Add(new NormalActivityProto { id = 5 });
        // The first activity is 14 bytes, two for each of its four varints and three for each
        // one-letter string. The second keeps title and icon at their "" initializers, so it is
        // only 0A 02 08 05.
        AssertBytes("0A0E" + "0801" + "1002" + "1A0161" + "220162" + "2803" + "3004" + "0A02" + "0805", activities);
        Wire.RoundTrip(typeof(EnterActivityStageProto), typeof(NormalActivityItemProto), typeof(NormalActivityItemsProto),
            typeof(NormalActivityProto), typeof(NormalActivitiesProto));
    }

    [Fact]
    public void CardGrowthAndFriends()
    {
        // The list is not packed: 2 and 3 each get their own field 2 tag, 10 02 and 10 03, and no
        // length-prefixed block.
        AssertBytes("0801" + "1002" + "1003", new CardFoodsProto { cardInstId = 1, foodCardInstIds = { 2, 3 } });
        Wire.RoundTrip(typeof(CardFoodsProto), typeof(CardLevelExperienceProto), typeof(FriendLeaderCardChangeProto));
    }

    [Fact]
    public void QuestsSignInAndLiveness()
    {
        // livenessTarget is field 7 with wire type 2 (7*8+2 = 58 = 3A), holding three 2-byte
        // varints, hence the length 06.
        AssertBytes("0801" + "1002" + "1803" + "2004" + "2805" + "3006" + "3A06" + "080710081809",
            new ContSignProto { cumulativeNum = 1, cumulativeRewardNum = 2, consecutiveNum = 3, consecutiveReceiveFlag = 4, liveness = 5,
                livenessReceiveFlag = 6, livenessTarget = new LivenessTargetProto { sign = 7, normalStage = 8, heroStage = 9 } });
        Wire.RoundTrip(typeof(QuestProto), typeof(QuestsProto), typeof(ContSignProto), typeof(LivenessTargetProto), typeof(LivenessChangeProto));
    }

    [Fact]
    public void CardDraw()
    {
        var addCard = new CardDrawAddCardProto { startTime = 10, endTime = 11 };
        addCard.cardItems.Add(new CardDrawAddCardItemProto { cardId = 6, type = 7 });
        addCard.cardItems.Add(new CardDrawAddCardItemProto { cardId = 8, type = 9 });
        // addCardInfo is 0x10 = 16 bytes: two 6-byte card items, then 2 bytes each for startTime
        // 10 (0A) and endTime 11 (0B).
        AssertBytes("0801" + "1002" + "1A06" + "080310041805" + "2210" + "0A04" + "08061007" + "0A04" + "08081009" + "100A" + "180B",
            new CardDrawActivityProto { cardDrawId = 1, priority = 2, discountInfo = new CardDrawDiscountProto { discountId = 3, startTime = 4, endTime = 5 }, addCardInfo = addCard });
        Wire.RoundTrip(typeof(CardDrawedProto), typeof(CardDrawActivitiesProto), typeof(CardDrawActivityProto),
            typeof(CardDrawDiscountProto), typeof(CardDrawAddCardProto), typeof(CardDrawAddCardItemProto));
    }

    [Fact]
    public void StageActivities()
    {
        // The two nested messages are fields 2 and 3, of 6 and 4 bytes, each holding only its own
        // varints.
        AssertBytes("0801" + "1206" + "080210031804" + "1A04" + "08051006",
            new StageActivityProto { stageId = 1, cardDropMultipleInfo = new StageCardDropMultipleProto { multiple = 2, startTime = 3, endTime = 4 },
                halfEnergyInfo = new StageHalfEnergyProto { startTime = 5, endTime = 6 } });
        Wire.RoundTrip(typeof(StageActivitiesProto), typeof(StageActivityProto), typeof(StageCardDropMultipleProto), typeof(StageHalfEnergyProto));
    }

    [Fact]
    public void HegemonyAndBases()
    {
        var sandbox = new TargetSandboxProto { leader = 11 };
        sandbox.slots.Add(new TargetSandboxSlotProto { slotId = 5, cardId = 6, cardlevel = 7 });
        sandbox.slots.Add(new TargetSandboxSlotProto { slotId = 8, cardId = 9, cardlevel = 10 });
        // The sandbox, field 6 with tag 32, is 0x12 = 18 bytes: two 8-byte slots plus 10 0B for
        // leader 11. Power 12 follows as field 7 (38 0C).
        AssertBytes("0A016E" + "1001" + "1802" + "2003" + "2804" + "3212" + "0A06" + "080510061807" + "0A06" + "08081009180A" + "100B" + "380C",
            new HegemonyTargetProto { name = "n", id = 1, level = 2, rank = 3, status = 4, sandbox = sandbox, power = 12 });
        Wire.RoundTrip(typeof(TargetSandboxProto), typeof(TargetSandboxSlotProto), typeof(HegemonyTargetProto), typeof(HegemonyTargetsProto),
            typeof(HegemonyGetPayProto), typeof(BaseTargetProto), typeof(BaseTargetsProto));
    }

    [Fact]
    public void OccupationAndMines()
    {
        var occupy = new OccupyProto { king = new OccupyItemProto { id = 1 } };
        occupy.capes.Add(new OccupyItemProto { id = 2 });
        occupy.capes.Add(new OccupyItemProto { id = 3 });
        // An item writes fields 3 to 8 even at 0; its null name and its freeTime of 0 are left out.
        const string zeros = "180020002800300038004000";
        // Each item is 0E = 14 bytes, two for its id and twelve for the zero fields; the king
        // comes first under tag 0A, and then each cape under tag 12.
        AssertBytes("0A0E" + "0801" + zeros + "120E" + "0802" + zeros + "120E" + "0803" + zeros, occupy);
        Wire.RoundTrip(typeof(OccupyItemProto), typeof(OccupyProto), typeof(MineIncomeProto));
    }

    [Fact]
    public void NotesSkillsAndEffects()
    {
        // changeHp -5 is an int64 varint of ten bytes.
        AssertBytes("0801" + "1002" + "1803" + "20FBFFFFFFFFFFFFFFFF01" + "2806" + "3007" + "3808" + "4204" + "0809100A",
            new BeEffectProto { actorId = 1, casterId = 2, type = 3, changeHp = -5, curHp = 6, skillId = 7, hitPoint = 8, reward = new RewardItemProto { type = 9, id = 10 } });
        Wire.RoundTrip(typeof(NoteProto), typeof(BeAddFriendNoteProto), typeof(StartSkillProto), typeof(BeEffectProto));
    }

    [Fact]
    public void UnknownFieldsAreKept()
    {
        // Field 15 as a varint and field 16 as "a", around ItemProto's own fields 1 and 2: they
        // are written back unchanged, after the known ones.
        ItemProto item = Wire.Read<ItemProto>("7807" + "0801" + "82010161" + "1002");
        Assert.Equal(1, item.id);
        Assert.Equal(2, item.num);
        // Known fields 1 and 2 come first in field order, and the unknown 78 07 and 82 01 01 61
        // follow in the order they were read, so bytes are reordered but none are lost.
        Assert.Equal("0801" + "1002" + "7807" + "82010161", Wire.Hex(item));
    }

    [Fact]
    public void MergeIntoAMessageAlreadyHeld()
    {
        // The held message sets values that the input leaves out (status, description, gold, one
        // item), so each merge rule below has something to keep.
        var kept = new RewardItemProto { type = 7 };
        var mail = new MailProto { mailId = 1, status = 5, content = new MailContentProto { title = "old", description = "keep", reward = new RewardProto { gold = 3 } } };
        mail.content.reward.items.Add(kept);
        // The input's content is 0D = 13 bytes: 5 for the title "new" and 8 for a reward holding
        // one 4-byte item.
        MailContentProto content = mail.content;
        RewardProto reward = content.reward;

        // mailId 2, then content { title "new", reward { one item { type 1, id 2 } } }.
        MailProto read = Wire.Read("0802" + "120D" + "0A036E6577" + "1A06" + "0A04" + "08011002", mail);

        // Reading into a held message returns that same instance.
        Assert.Same(mail, read);
        // A scalar in the input replaces the held value (mailId 1 becomes 2); one absent from the
        // input keeps its value (status stays 5).
        Assert.Equal(2, mail.mailId);
        Assert.Equal(5, mail.status);
        // A sub-message already held is merged into, not swapped: the same objects remain, and the
        // description and gold survive because the input lacks them.
        Assert.Same(content, mail.content);
        Assert.Equal("new", content.title);
        Assert.Equal("keep", content.description);
        Assert.Same(reward, content.reward);
        Assert.Equal(3, reward.gold);
        // Lists append: the held item stays at index 0 and the item read is added after it, making
        // 2.
        Assert.Equal(2, reward.items.Count);
        Assert.Same(kept, reward.items[0]);
        Assert.Equal(2, reward.items[1].id);
    }

    [Fact]
    public void MergeIntoAMessageWhoseListIsNull()
    {
        // Scans every type in the assembly that holds the messages, so any class there with a list
        // field is covered without listing it.
        foreach (Type type in typeof(MailProto).Assembly.GetTypes())
        {
            // IList matches the List fields and also, since arrays implement IList, the byte[]
            // data fields of BattleMessageProto and NoteProto.
            FieldInfo[] lists = type.GetFields().Where(f => typeof(IList).IsAssignableFrom(f.FieldType)).ToArray();
            if (lists.Length == 0) continue;
            object message = Wire.Fill(type);
            // The message classes declare no constructor, so CreateInstance uses their default
            // one, and the field initializers create the lists.
            object held = Activator.CreateInstance(type);
            // Nulls the lists that the initializers made, so reading must create each list itself
            // before adding to it.
            foreach (FieldInfo list in lists) list.SetValue(held, null);

            // Reads the filled message's bytes into the held instance, which is then filled in
            // place as the merge test shows.
            Wire.ReadAs(type, Wire.Hex(message), held);

            // The held message must dump the same as the filled source, with every list rebuilt
            // from null and every scalar read.
            Assert.Equal(Wire.Dump(message), Wire.Dump(held));
        }
    }
}
