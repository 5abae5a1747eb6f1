/*
 * Hand-written protobuf-net routines that turn a set of small message classes into protobuf wire
 * data and back, with one Write and one Read method per message type. Each writer first checks
 * that the object is exactly the expected class, then writes each field header followed by its
 * value, and finally appends any extension data the object kept from an earlier read. Each reader
 * loops over field headers until the current message or sub-item ends, creates the instance
 * lazily, registers it with the reader, and stores unrecognized fields as extension data so a
 * later write can reproduce them. Nested messages are written and read inside length-prefixed
 * sub-items, with the outer method calling the inner Write or Read between the start and end
 * calls.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
using myth;

#pragma warning disable 1591, 0612
#pragma warning disable 0414

public sealed partial class MySerializer : TypeModel
{
    private readonly Type[] knownTypes;

    /// <summary>
    /// Writes field 1 as a varint even when it is zero. For example, value 150 becomes header byte
    /// 0x08 (field 1, wire type 0) followed by 0x96 0x01.
    /// </summary>
    private static void WriteIntValueProto(IntValueProto instance, ProtoWriter dest)
    {
        // Only the exact class is accepted and a derived instance throws, since only the fields
        // listed here would be written for it.
        if (instance.GetType() != typeof(IntValueProto)) ThrowUnexpectedSubtype(typeof(IntValueProto), instance.GetType());
        int value = instance.value;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
        // Unknown fields captured by the matching read routine through AppendExtensionData are
        // written back here, after the known field.
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Fills the passed instance if there is one, otherwise creates one on the first field.
    /// ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop. If
    /// field 1 appears twice, the later value wins.
    /// </summary>
    private static IntValueProto ReadIntValueProto(IntValueProto instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // NoteObject registers the new object with the reader right after it is
                    // created, before its fields are filled. Every case and every reader below
                    // repeats this lazy pattern.
                    if (instance == null) ProtoReader.NoteObject(instance = new IntValueProto(), source);
                    instance.value = source.ReadInt32();
                    continue;
                default:
                    if (instance == null) ProtoReader.NoteObject(instance = new IntValueProto(), source);
                    // A field number other than 1 is kept as extension data rather than discarded,
                    // so fields this code does not know survive a read followed by a write.
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        // A message with no fields at all still yields a fresh instance with default values, not
        // null.
        if (instance == null) ProtoReader.NoteObject(instance = new IntValueProto(), source);
        return instance;
    }

    /// <summary>
    /// Same layout as WriteIntValueProto but with a 64-bit varint. A negative value takes ten bytes
    /// on the wire because varints sign-extend.
    /// </summary>
    private static void WriteLongValueProto(LongValueProto instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(LongValueProto)) ThrowUnexpectedSubtype(typeof(LongValueProto), instance.GetType());
        long value = instance.value;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt64(value, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static LongValueProto ReadLongValueProto(LongValueProto instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null) ProtoReader.NoteObject(instance = new LongValueProto(), source);
                    instance.value = source.ReadInt64();
                    continue;
                default:
                    if (instance == null) ProtoReader.NoteObject(instance = new LongValueProto(), source);
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null) ProtoReader.NoteObject(instance = new LongValueProto(), source);
        return instance;
    }

    /// <summary>
    /// true is written as 08 01 and false as 08 00. Field 1 is written even when false.
    /// </summary>
    private static void WriteBoolValueProto(BoolValueProto instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(BoolValueProto)) ThrowUnexpectedSubtype(typeof(BoolValueProto), instance.GetType());
        bool value = instance.value;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(value, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static BoolValueProto ReadBoolValueProto(BoolValueProto instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null) ProtoReader.NoteObject(instance = new BoolValueProto(), source);
                    instance.value = source.ReadBoolean();
                    continue;
                default:
                    if (instance == null) ProtoReader.NoteObject(instance = new BoolValueProto(), source);
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null) ProtoReader.NoteObject(instance = new BoolValueProto(), source);
        return instance;
    }

    /// <summary>
    /// Only a null value is skipped. An empty string is still written, as header 0x0A with length
    /// 0, unlike name and errmsg further down.
    /// </summary>
    private static void WriteStringValueProto(StringValueProto instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(StringValueProto)) ThrowUnexpectedSubtype(typeof(StringValueProto), instance.GetType());
        string value = instance.value;
        if (value != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static StringValueProto ReadStringValueProto(StringValueProto instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null) ProtoReader.NoteObject(instance = new StringValueProto(), source);
                    string str;
                    // The null check leaves any existing value on the instance untouched unless a
                    // string was actually read.
                    if ((str = source.ReadString()) != null) instance.value = str;
                    continue;
                default:
                    if (instance == null) ProtoReader.NoteObject(instance = new StringValueProto(), source);
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null) ProtoReader.NoteObject(instance = new StringValueProto(), source);
        return instance;
    }

    /// <summary>
    /// intValue is always written as field 1, and stringValue as field 2 (header 0x12) only when
    /// not null. For example, 7 and "a" give 08 07 12 01 61.
    /// </summary>
    private static void WriteIntStringProto(IntStringProto instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(IntStringProto)) ThrowUnexpectedSubtype(typeof(IntStringProto), instance.GetType());
        int intValue = instance.intValue;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(intValue, dest);
        string stringValue = instance.stringValue;
        if (stringValue != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(stringValue, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Fields may arrive in any order. Each case fills only its own member, so an absent field
    /// keeps whatever the instance already holds.
    /// </summary>
    private static IntStringProto ReadIntStringProto(IntStringProto instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null) ProtoReader.NoteObject(instance = new IntStringProto(), source);
                    instance.intValue = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null) ProtoReader.NoteObject(instance = new IntStringProto(), source);
                    string str;
                    if ((str = source.ReadString()) != null) instance.stringValue = str;
                    continue;
                default:
                    if (instance == null) ProtoReader.NoteObject(instance = new IntStringProto(), source);
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null) ProtoReader.NoteObject(instance = new IntStringProto(), source);
        return instance;
    }

    /// <summary>
    /// Each entry gets its own field-1 header instead of being packed, so [1, 2] becomes 08 01 08
    /// 02. A null list and an empty list both write nothing for field 1.
    /// </summary>
    private static void WriteIntValuesProto(IntValuesProto instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(IntValuesProto)) ThrowUnexpectedSubtype(typeof(IntValuesProto), instance.GetType());
        List<int> values = instance.values;
        if (values != null)
        {
            int index = 0;
            int count = values.Count;
            while(index < count)
            {
                int next = values[index];
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(next, dest);
                index++;
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static IntValuesProto ReadIntValuesProto(IntValuesProto instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null) ProtoReader.NoteObject(instance = new IntValuesProto(), source);
                    // The list is created only when field 1 first arrives and is appended to
                    // rather than replaced, so reading into an instance that already has values
                    // adds to them.
                    List<int> list = instance.values;
                    list = (list ?? (instance.values = new List<int>()));
                    // Wire type String here means a packed run, a single length-prefixed block of
                    // back-to-back varints such as 0A 02 01 02. Any other wire type is read as one
                    // unpacked varint.
                    if (source.WireType != WireType.String)
                    {
                        // TryReadFieldHeader consumes the next header only if it has the same
                        // field number. Consecutive unpacked entries are therefore gathered in
                        // this inner loop, and a different header is left for the outer switch.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            list.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        // StartSubItem reads the length prefix and limits reading to that block.
                        // HasSubValue turns false at the block's end, and EndSubItem closes the
                        // block before the outer loop resumes.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source)) list.Add(source.ReadInt32());
                        ProtoReader.EndSubItem(token, source);
                    }
                    continue;
                default:
                    if (instance == null) ProtoReader.NoteObject(instance = new IntValuesProto(), source);
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null) ProtoReader.NoteObject(instance = new IntValuesProto(), source);
        return instance;
    }

    /// <summary>
    /// id and value are written as fields 1 and 2 with no default check, so even a zero pair
    /// produces 08 00 10 00.
    /// </summary>
    private static void WriteVariableValueProto(VariableValueProto instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(VariableValueProto)) ThrowUnexpectedSubtype(typeof(VariableValueProto), instance.GetType());
        int id = instance.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(id, dest);
        long value = instance.value;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt64(value, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static VariableValueProto ReadVariableValueProto(VariableValueProto instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null) ProtoReader.NoteObject(instance = new VariableValueProto(), source);
                    instance.id = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null) ProtoReader.NoteObject(instance = new VariableValueProto(), source);
                    instance.value = source.ReadInt64();
                    continue;
                default:
                    if (instance == null) ProtoReader.NoteObject(instance = new VariableValueProto(), source);
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null) ProtoReader.NoteObject(instance = new VariableValueProto(), source);
        return instance;
    }

    /// <summary>
    /// Each element is a nested message. A field-1 header with wire type String comes first, then
    /// StartSubItem opens the length-prefixed block, WriteVariableValueProto writes the element's
    /// fields, and EndSubItem completes the length. The header must precede StartSubItem.
    /// </summary>
    private static void WriteVariableValuesProto(VariableValuesProto instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(VariableValuesProto)) ThrowUnexpectedSubtype(typeof(VariableValuesProto), instance.GetType());
        List<VariableValueProto> values = instance.values;
        if (values != null)
        {
            int index = 0;
            int count = values.Count;
            while(index < count)
            {
                VariableValueProto next = values[index];
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(next, dest);
                WriteVariableValueProto(next, dest);
                ProtoWriter.EndSubItem(token, dest);
                index++;
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static VariableValuesProto ReadVariableValuesProto(VariableValuesProto instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null) ProtoReader.NoteObject(instance = new VariableValuesProto(), source);
                    List<VariableValueProto> list = instance.values;
                    list = (list ?? (instance.values = new List<VariableValueProto>()));
                    // The field number is saved so the do-while below keeps reading elements only
                    // while the next header repeats it.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // null is passed so each repeated element becomes a new object instead of
                        // merging into the previous one. The surrounding sub-item bounds the inner
                        // read loop to this element's bytes.
                        VariableValueProto item = ReadVariableValueProto(null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                default:
                    if (instance == null) ProtoReader.NoteObject(instance = new VariableValuesProto(), source);
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null) ProtoReader.NoteObject(instance = new VariableValuesProto(), source);
        return instance;
    }

    /// <summary>
    /// Same shape as WriteStringValueProto: loginsession is written as field 1 whenever it is not
    /// null, including when it is empty.
    /// </summary>
    private static void WriteLoginProto(LoginProto instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(LoginProto)) ThrowUnexpectedSubtype(typeof(LoginProto), instance.GetType());
        string loginsession = instance.loginsession;
        if (loginsession != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(loginsession, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static LoginProto ReadLoginProto(LoginProto instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null) ProtoReader.NoteObject(instance = new LoginProto(), source);
                    string str;
                    if ((str = source.ReadString()) != null) instance.loginsession = str;
                    continue;
                default:
                    if (instance == null) ProtoReader.NoteObject(instance = new LoginProto(), source);
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null) ProtoReader.NoteObject(instance = new LoginProto(), source);
        return instance;
    }

    /// <summary>
    /// Unlike the earlier writers, this one omits defaults. An empty name and a job of 0 are not
    /// written, so an instance with both at default produces only its extension data.
    /// </summary>
    private static void WriteCreateCharProto(CreateCharProto instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(CreateCharProto)) ThrowUnexpectedSubtype(typeof(CreateCharProto), instance.GetType());
        string name = instance.name;
        if (name != null)
        {
            if(name != "")
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(name, dest);
            }
        }
        int job = instance.job;
        if (job != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(job, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Because defaults are omitted on write, a missing field 1 or 2 leaves name or job unchanged,
    /// which for a newly created instance means its default.
    /// </summary>
    private static CreateCharProto ReadCreateCharProto(CreateCharProto instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null) ProtoReader.NoteObject(instance = new CreateCharProto(), source);
                    string str;
                    if ((str = source.ReadString()) != null) instance.name = str;
                    continue;
                case 2:
                    if (instance == null) ProtoReader.NoteObject(instance = new CreateCharProto(), source);
                    instance.job = source.ReadInt32();
                    continue;
                default:
                    if (instance == null) ProtoReader.NoteObject(instance = new CreateCharProto(), source);
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null) ProtoReader.NoteObject(instance = new CreateCharProto(), source);
        return instance;
    }

    /// <summary>
    /// result is always written as field 1 and errmsg only when non-empty as field 2.
    /// enterGameChar, when present, goes in field 3 (header 0x1A) as a length-prefixed nested
    /// message produced by WriteEnterGameCharProto.
    /// </summary>
    private static void WriteEnterGameRetProto(EnterGameRetProto instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(EnterGameRetProto)) ThrowUnexpectedSubtype(typeof(EnterGameRetProto), instance.GetType());
        int result = instance.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(result, dest);
        string errmsg = instance.errmsg;
        if (errmsg != null)
        {
            if (errmsg != "")
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(errmsg, dest);
            }
        }
        EnterGameCharProto enterGameChar = instance.enterGameChar;
        if (enterGameChar != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(enterGameChar, dest);
            WriteEnterGameCharProto(enterGameChar, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static EnterGameRetProto ReadEnterGameRetProto(EnterGameRetProto instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null) ProtoReader.NoteObject(instance = new EnterGameRetProto(), source);
                    instance.result = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null) ProtoReader.NoteObject(instance = new EnterGameRetProto(), source);
                    string str;
                    if ((str = source.ReadString()) != null) instance.errmsg = str;
                    continue;
                case 3:
                    if (instance == null) ProtoReader.NoteObject(instance = new EnterGameRetProto(), source);
                    // The existing enterGameChar is passed in, so a repeated field 3 merges into
                    // the same object instead of replacing it.
                    EnterGameCharProto current = instance.enterGameChar;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    EnterGameCharProto read = ReadEnterGameCharProto(current, source);
                    ProtoReader.EndSubItem(token, source);
                    // The result is assigned back only when it is not null, so an existing nested
                    // object is never cleared by this step.
                    if (read != null) instance.enterGameChar = read;
                    continue;
                default:
                    if (instance == null) ProtoReader.NoteObject(instance = new EnterGameRetProto(), source);
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null) ProtoReader.NoteObject(instance = new EnterGameRetProto(), source);
        return instance;
    }
}
#pragma warning restore 1591, 0612
#pragma warning restore 0414
