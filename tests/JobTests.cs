using myth;
using Xunit;

public class JobTests
{
    [Fact]
    public void LoginAndEnteringTheGame()
    {
        var character = new EnterGameCharProto { cid = 2, name = "A", gold1 = 3, gold2 = 4, silver = 5, energy = 6, token = 7, lv = 8, exp = 9, rankLv = 10, rankExp = 11, maxPower = 12 };
        character.cards = new CardsProto { nextCardInstId = 8 };
        character.cards.cards.Add(new CardProto { id = 1, instId = 2, level = 3, experience = 4 });
        character.cards.cards.Add(new CardProto { id = 5, instId = 6, level = 7 });
        character.items = new ItemsProto();
        character.items.items.Add(new ItemProto { id = 9, num = 10 });
        var message = new EnterGameRetProto { result = 1, enterGameChar = character };
        // result 1, errmsg "" left out, then field 3 holds the character: fields 1 to 12, its cards
        // as field 15 (two cards, experience 0 left out, then nextCardInstId) and its items as field 16.
        const string hex = "0801" + "1A38" + "0802" + "120141" + "1803200428053006380740084809500A580B600C"
            + "7A14" + "0A08" + "0801100218032004" + "0A06" + "080510061807" + "1008" + "820106" + "0A040809100A";

        Assert.Equal(hex, Wire.Hex(message));
        Assert.Equal(Wire.Dump(message), Wire.Dump(Wire.Read<EnterGameRetProto>(hex)));
        Wire.RoundTrip(typeof(LoginProto), typeof(CreateCharProto), typeof(EnterGameRetProto), typeof(EnterGameCharProto), typeof(EnterStageProto));
    }
}
