/*
 * Builds an EnterGameRetProto whose character holds two cards and one item. It writes that message
 * with MySerializer into a MemoryStream and prints the bytes as hex. It then rewinds the same
 * stream, reads it back as a new EnterGameRetProto and prints the fields that were read.
 */
using System;
using System.IO;
using myth;

public static class Program
{
    public static void Main()
    {
        var character = new EnterGameCharProto { cid = 1001, name = "Aria", gold1 = 50, silver = 120000L, lv = 7 };
        character.cards = new CardsProto { nextCardInstId = 3 };
        character.cards.cards.Add(new CardProto { id = 11, instId = 1, level = 2, experience = 40 });
        // No experience is set here, so it stays 0; the tests expect a CardProto's 0 experience to
        // be left out of the bytes.
        character.cards.cards.Add(new CardProto { id = 12, instId = 2, level = 1 });
        character.items = new ItemsProto();
        character.items.items.Add(new ItemProto { id = 5, num = 9 });
        var message = new EnterGameRetProto { result = 0, enterGameChar = character };

        var model = new MySerializer();
        var stream = new MemoryStream();
        model.Serialize(stream, message);
        Console.WriteLine("bytes: " + Convert.ToHexString(stream.ToArray()));

        // Writing leaves the position at the end of what was written, so reading must start again
        // from the first byte.
        stream.Position = 0;
        var read = (EnterGameRetProto)model.Deserialize(stream, null, typeof(EnterGameRetProto));
        EnterGameCharProto c = read.enterGameChar;
        Console.WriteLine($"result {read.result}: {c.name} (cid {c.cid}), level {c.lv}, gold {c.gold1}, silver {c.silver}");
        foreach (CardProto card in c.cards.cards)
            Console.WriteLine($"  card {card.id}: instance {card.instId}, level {card.level}, experience {card.experience}");
        Console.WriteLine($"  next card instance {c.cards.nextCardInstId}");
        foreach (ItemProto item in c.items.items)
            Console.WriteLine($"  item {item.id} x{item.num}");
    }
}
