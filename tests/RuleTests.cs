using System;
using System.IO;
using myth;
using Xunit;

// The rules the jobs rest on, each once.
public class RuleTests
{
    private class SubCard : CardProto
    {
    }

    private class Stranger
    {
    }

    [Fact]
    public void ValueAtItsDefaultIsLeftOutWhereTheWriterSkipsIt()
    {
        // CreateCharProto skips a name of "" and a job of 0; LoginProto skips a null session.
        Assert.Equal("", Wire.Hex(new CreateCharProto()));
        Assert.Equal("", Wire.Hex(new LoginProto()));
        var read = Wire.Read<CreateCharProto>("");
        Assert.Equal("", read.name);
        Assert.Equal(0, read.job);
        // A defaulted member of a nested message: ItemProto writes id but skips num at 0.
        var items = new ItemsProto();
        items.items.Add(new ItemProto { id = 4 });
        Assert.Equal("0A02" + "0804", Wire.Hex(items));
        Assert.Equal(0, Wire.Read<ItemsProto>("0A020804").items[0].num);
    }

    [Fact]
    public void FieldAlwaysWrittenIsWrittenAtZero()
    {
        Assert.Equal("0800", Wire.Hex(new IntValueProto()));
        Assert.Equal(0, Wire.Read<IntValueProto>("0800").value);
        // An empty string is not null: StringValueProto writes it as a zero-length field.
        Assert.Equal("0A00", Wire.Hex(new StringValueProto { value = "" }));
        Assert.Equal("", Wire.Read<StringValueProto>("0A00").value);
    }

    [Fact]
    public void RepeatedIntReadsUnpackedAndPacked()
    {
        Assert.Equal(new[] { 5, 7 }, Wire.Read<IntValuesProto>("0805" + "0807").values);
        Assert.Equal(new[] { 5, 7 }, Wire.Read<IntValuesProto>("0A02" + "0507").values);
        Assert.Equal(new[] { 5, 7 }, Wire.Read<CardFoodsProto>("1005" + "1007").foodCardInstIds);
        Assert.Equal(new[] { 5, 7, 9 }, Wire.Read<CardFoodsProto>("1202" + "0507" + "1009").foodCardInstIds);
    }

    [Fact]
    public void SubclassInANestedFieldIsRefused()
    {
        var cards = new CardsProto();
        cards.cards.Add(new SubCard());
        var error = Assert.Throws<InvalidOperationException>(() => Wire.Hex(cards));
        Assert.Contains("Unexpected sub-type", error.Message);
    }

    [Fact]
    public void TypeOutsideTheModelIsRefused()
    {
        Assert.Throws<InvalidOperationException>(() => Wire.Hex(new Stranger()));
        Assert.Throws<InvalidOperationException>(() => Wire.Read<Stranger>("0801"));
    }

    [Fact]
    public void EmptyInputReadsAsDefaults()
    {
        Assert.Equal(Wire.Dump(new EnterGameCharProto()), Wire.Dump(Wire.Read<EnterGameCharProto>("")));
    }
}
