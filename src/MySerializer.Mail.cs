using System;
using System.Collections.Generic;
using myth;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerializer : TypeModel
{
    /// <summary>
    /// Writes field 1 (count) and field 2 (lastday) as varints. Both are written even when zero, so
    /// count = 3 and lastday = 0 encode as tag 0x08 then 0x03, then tag 0x10 then 0x00.
    /// </summary>
    private static void WriteCountChangeProto(CountChangeProto inst, ProtoWriter writer)
    {
        // Only the exact CountChangeProto type is accepted; an instance of a derived type is
        // rejected by ThrowUnexpectedSubtype before any bytes are written.
        bool flag0 = inst.GetType() != typeof(CountChangeProto);
        if (flag0)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CountChangeProto), inst.GetType());
        }
        int count = inst.count;
        // A negative int32 written as a varint is sign-extended to 64 bits, so it takes ten bytes
        // on the wire instead of one to five.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(count, writer);
        int lastday = inst.lastday;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(lastday, writer);
        // Re-emits any unknown fields that an earlier read stored on the instance, so they survive
        // a read-then-write round trip.
        ProtoWriter.AppendExtensionData(inst, writer);
    }

    /// <summary>
    /// Fills `instance` from the reader, or a new object if it is null, and returns it. The loop
    /// ends when ReadFieldHeader returns zero or less, which marks the end of the current message
    /// or sub-item.
    /// </summary>
    private static CountChangeProto ReadCountChangeProto(CountChangeProto instance, ProtoReader reader)
    {
        for (;;)
        {
            int num = reader.ReadFieldHeader();
            bool flag = num <= 0;
            if (flag)
            {
                break;
            }
            // The object is created on the first field seen rather than before the loop, so a
            // caller-supplied instance is reused and only a null one triggers construction.
            if (num == 1)
            {
                bool flag0 = instance == null;
                if (flag0)
                {
                    instance = new CountChangeProto();
                    // Registering the new object with the reader lets reference tracking in the
                    // reader resolve later references to it; each construction site in these
                    // readers does this right after `new`.
                    ProtoReader.NoteObject(instance, reader);
                }
                // A repeated field 1 simply overwrites the earlier value, so the last occurrence
                // wins.
                instance.count = reader.ReadInt32();
            }
            else
            {
                if (num == 2)
                {
                    bool flag2 = instance == null;
                    if (flag2)
                    {
                        instance = new CountChangeProto();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.lastday = reader.ReadInt32();
                }
                else
                {
                    // Any field number other than 1 or 2 is kept as extension data on the instance
                    // instead of being skipped, which is what lets WriteCountChangeProto write it
                    // back out.
                    bool flag4 = instance == null;
                    if (flag4)
                    {
                        instance = new CountChangeProto();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    reader.AppendExtensionData(instance);
                }
            }
        }
        // An empty message with no fields at all still produces a fresh, registered instance, so
        // the method never returns null.
        bool flag6 = instance == null;
        if (flag6)
        {
            instance = new CountChangeProto();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes each element of mailBriefs as its own field-1 entry holding a length-prefixed
    /// MailBriefProto. A null list writes nothing, and so does an empty one, so both read back as a
    /// list that was never touched.
    /// </summary>
    private static void WriteMailListProto(MailListProto inst, ProtoWriter writer)
    {
        bool flag0 = inst.GetType() != typeof(MailListProto);
        if (flag0)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(MailListProto), inst.GetType());
        }
        List<MailBriefProto> mailBriefs = inst.mailBriefs;
        bool flag = mailBriefs != null;
        if (flag)
        {
            List<MailBriefProto> list = mailBriefs;
            // Elements are not null-checked here; each one is passed straight to StartSubItem and
            // WriteMailBriefProto.
            foreach (MailBriefProto mailBriefProto in list)
            {
                // Field 1 uses the length-delimited wire type (tag byte 0x0A) and is repeated once
                // per element rather than being packed into one block.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // StartSubItem and EndSubItem bracket the nested write so the writer can put the
                // length prefix in front of the child's bytes; the token must be passed back
                // unchanged.
                SubItemToken token = ProtoWriter.StartSubItem(mailBriefProto, writer);
                MySerializer.WriteMailBriefProto(mailBriefProto, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(inst, writer);
    }

    /// <summary>
    /// Reads a MailListProto. Every field-1 entry becomes one MailBriefProto appended to
    /// mailBriefs, and any other field goes to extension data.
    /// </summary>
    private static MailListProto ReadMailListProto(MailListProto instance, ProtoReader reader)
    {
        for (;;)
        {
            int num = reader.ReadFieldHeader();
            bool flag = num <= 0;
            if (flag)
            {
                break;
            }
            if (num == 1)
            {
                bool flag0 = instance == null;
                if (flag0)
                {
                    instance = new MailListProto();
                    ProtoReader.NoteObject(instance, reader);
                }
                // The list is created only when missing. An instance that already has briefs gets
                // the new ones added after them, so reading twice into the same object doubles the
                // list.
                List<MailBriefProto> mailBriefs = instance.mailBriefs;
                bool flag2 = mailBriefs == null;
                if (flag2)
                {
                    mailBriefs = instance.mailBriefs = new List<MailBriefProto>();
                }
                // The current field number is captured so that TryReadFieldHeader can keep
                // consuming consecutive field-1 headers in this inner loop. A header with another
                // number is left for the outer loop to handle.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    List<MailBriefProto> list = mailBriefs;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Passing null makes each element a new object instead of merging successive
                    // entries into one.
                    MailBriefProto value = MySerializer.ReadMailBriefProto(null, reader);
                    // EndSubItem must match the StartSubItem token; it moves the reader past the
                    // child's length-prefixed block so that the next header read belongs to the
                    // list.
                    ProtoReader.EndSubItem(token, reader);
                    list.Add(value);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                bool flag4 = instance == null;
                if (flag4)
                {
                    instance = new MailListProto();
                    ProtoReader.NoteObject(instance, reader);
                }
                reader.AppendExtensionData(instance);
            }
        }
        bool flag6 = instance == null;
        if (flag6)
        {
            instance = new MailListProto();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes mailId (field 1, int64 varint), title (field 2, only when not null), status (field 3)
    /// and hasReward (field 4). The numeric and boolean fields are always written.
    /// </summary>
    private static void WriteMailBriefProto(MailBriefProto inst, ProtoWriter writer)
    {
        bool flag0 = inst.GetType() != typeof(MailBriefProto);
        if (flag0)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(MailBriefProto), inst.GetType());
        }
        long mailId = inst.mailId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(mailId, writer);
        string title = inst.title;
        // Only a null title is left out; an empty string is still written as field 2 with length
        // zero.
        bool flag = title != null;
        if (flag)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(title, writer);
        }
        int status = inst.status;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(status, writer);
        bool hasReward = inst.hasReward;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        // The boolean goes out as a one-byte varint, 0 or 1, even when it is false.
        ProtoWriter.WriteBoolean(hasReward, writer);
        ProtoWriter.AppendExtensionData(inst, writer);
    }

    /// <summary>
    /// Reads a MailBriefProto. The nested `num != n` checks dispatch fields 1 to 4 to mailId,
    /// title, status and hasReward, and anything else falls through to extension data.
    /// </summary>
    private static MailBriefProto ReadMailBriefProto(MailBriefProto instance, ProtoReader reader)
    {
        for (;;)
        {
            int num = reader.ReadFieldHeader();
            bool flag = num <= 0;
            if (flag)
            {
                break;
            }
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            // This innermost branch is reached only when the number is none of 1,
                            // 2, 3 or 4.
                            bool flag6 = instance == null;
                            if (flag6)
                            {
                                instance = new MailBriefProto();
                                ProtoReader.NoteObject(instance, reader);
                            }
                            reader.AppendExtensionData(instance);
                        }
                        else
                        {
                            bool flag5 = instance == null;
                            if (flag5)
                            {
                                instance = new MailBriefProto();
                                ProtoReader.NoteObject(instance, reader);
                            }
                            instance.hasReward = reader.ReadBoolean();
                        }
                    }
                    else
                    {
                        bool flag4 = instance == null;
                        if (flag4)
                        {
                            instance = new MailBriefProto();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.status = reader.ReadInt32();
                    }
                }
                else
                {
                    bool flag2 = instance == null;
                    if (flag2)
                    {
                        instance = new MailBriefProto();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    MailBriefProto instance1 = instance;
                    // A null string from the reader leaves the existing title untouched rather
                    // than clearing it.
                    string text = reader.ReadString();
                    bool flag3 = text != null;
                    if (flag3)
                    {
                        instance1.title = text;
                    }
                }
            }
            else
            {
                bool flag0 = instance == null;
                if (flag0)
                {
                    instance = new MailBriefProto();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.mailId = reader.ReadInt64();
            }
        }
        // With no fields present the result is a fresh MailBriefProto, so callers that add the
        // result to a list never add null.
        bool flag7 = instance == null;
        if (flag7)
        {
            instance = new MailBriefProto();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes totalNum as field 1 and unreadNum as field 2, both as varints and both always
    /// present, zero included.
    /// </summary>
    private static void WriteMailNumProto(MailNumProto inst, ProtoWriter writer)
    {
        bool flag0 = inst.GetType() != typeof(MailNumProto);
        if (flag0)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(MailNumProto), inst.GetType());
        }
        int totalNum = inst.totalNum;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(totalNum, writer);
        int unreadNum = inst.unreadNum;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(unreadNum, writer);
        ProtoWriter.AppendExtensionData(inst, writer);
    }

    /// <summary>
    /// Reads a MailNumProto, assigning fields 1 and 2 and sending other numbers to extension data;
    /// the last occurrence of a repeated field wins.
    /// </summary>
    private static MailNumProto ReadMailNumProto(MailNumProto instance, ProtoReader reader)
    {
        for (;;)
        {
            int num = reader.ReadFieldHeader();
            bool flag = num <= 0;
            if (flag)
            {
                break;
            }
            if (num == 1)
            {
                bool flag0 = instance == null;
                if (flag0)
                {
                    instance = new MailNumProto();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.totalNum = reader.ReadInt32();
            }
            else
            {
                if (num == 2)
                {
                    bool flag2 = instance == null;
                    if (flag2)
                    {
                        instance = new MailNumProto();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.unreadNum = reader.ReadInt32();
                }
                else
                {
                    bool flag4 = instance == null;
                    if (flag4)
                    {
                        instance = new MailNumProto();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    // Unknown fields land here so that WriteMailNumProto can write them back out.
                    reader.AppendExtensionData(instance);
                }
            }
        }
        bool flag6 = instance == null;
        if (flag6)
        {
            instance = new MailNumProto();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes mailId (field 1), the nested content message (field 2, only when not null) and status
    /// (field 3).
    /// </summary>
    private static void WriteMailProto(MailProto inst, ProtoWriter writer)
    {
        bool flag0 = inst.GetType() != typeof(MailProto);
        if (flag0)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(MailProto), inst.GetType());
        }
        long mailId = inst.mailId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(mailId, writer);
        // The content is written as a length-prefixed sub-item through WriteMailContentProto; if
        // it is null, field 2 is left out entirely.
        MailContentProto content = inst.content;
        bool flag = content != null;
        if (flag)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(content, writer);
            MySerializer.WriteMailContentProto(content, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Status is written even when zero, unlike the optional content.
        int status = inst.status;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(status, writer);
        ProtoWriter.AppendExtensionData(inst, writer);
    }

    /// <summary>
    /// Reads a MailProto. Field 2 is decoded as a nested MailContentProto, and unknown fields are
    /// kept as extension data.
    /// </summary>
    private static MailProto ReadMailProto(MailProto instance, ProtoReader reader)
    {
        for (;;)
        {
            int num = reader.ReadFieldHeader();
            bool flag = num <= 0;
            if (flag)
            {
                break;
            }
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        bool flag5 = instance == null;
                        if (flag5)
                        {
                            instance = new MailProto();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        reader.AppendExtensionData(instance);
                    }
                    else
                    {
                        bool flag4 = instance == null;
                        if (flag4)
                        {
                            instance = new MailProto();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.status = reader.ReadInt32();
                    }
                }
                else
                {
                    bool flag2 = instance == null;
                    if (flag2)
                    {
                        instance = new MailProto();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    MailProto instance1 = instance;
                    // The existing content object, if any, is handed to the nested reader, so a
                    // second field-2 entry merges its fields into the same MailContentProto
                    // instead of replacing it.
                    MailContentProto content = instance.content;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    MailContentProto mailContentProto = MySerializer.ReadMailContentProto(content, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // ReadMailContentProto never returns null, so this check always passes and
                    // content is always set once field 2 appears.
                    bool flag3 = mailContentProto != null;
                    if (flag3)
                    {
                        instance1.content = mailContentProto;
                    }
                }
            }
            else
            {
                bool flag0 = instance == null;
                if (flag0)
                {
                    instance = new MailProto();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.mailId = reader.ReadInt64();
            }
        }
        bool flag6 = instance == null;
        if (flag6)
        {
            instance = new MailProto();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes title (field 1), description (field 2) and reward (field 3), each only when not null.
    /// An all-null instance writes nothing but its extension data.
    /// </summary>
    private static void WriteMailContentProto(MailContentProto inst, ProtoWriter writer)
    {
        bool flag0 = inst.GetType() != typeof(MailContentProto);
        if (flag0)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(MailContentProto), inst.GetType());
        }
        // An empty title or description is still written, with length zero; only null is skipped.
        string title = inst.title;
        bool flag = title != null;
        if (flag)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(title, writer);
        }
        string description = inst.description;
        bool flag2 = description != null;
        if (flag2)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(description, writer);
        }
        // The reward is nested as a length-prefixed sub-item written by WriteRewardProto.
        RewardProto reward = inst.reward;
        bool flag3 = reward != null;
        if (flag3)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(reward, writer);
            MySerializer.WriteRewardProto(reward, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(inst, writer);
    }

    /// <summary>
    /// Reads a MailContentProto. Fields 1 and 2 are strings, field 3 is a nested RewardProto, and
    /// other numbers go to extension data.
    /// </summary>
    private static MailContentProto ReadMailContentProto(MailContentProto instance, ProtoReader reader)
    {
        for (;;)
        {
            int num = reader.ReadFieldHeader();
            bool flag = num <= 0;
            if (flag)
            {
                break;
            }
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        bool flag7 = instance == null;
                        if (flag7)
                        {
                            instance = new MailContentProto();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        reader.AppendExtensionData(instance);
                    }
                    else
                    {
                        bool flag6 = instance == null;
                        if (flag6)
                        {
                            instance = new MailContentProto();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        MailContentProto instance1 = instance;
                        // The current reward is passed in so that repeated field-3 entries merge
                        // into one RewardProto. The result is stored only when it is not null.
                        RewardProto reward = instance.reward;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        RewardProto rewardProto = MySerializer.ReadRewardProto(reward, reader);
                        ProtoReader.EndSubItem(token, reader);
                        bool flag5 = rewardProto != null;
                        if (flag5)
                        {
                            instance1.reward = rewardProto;
                        }
                    }
                }
                else
                {
                    bool flag3 = instance == null;
                    if (flag3)
                    {
                        instance = new MailContentProto();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    MailContentProto instance2 = instance;
                    // A null read leaves the existing description as it was.
                    string text = reader.ReadString();
                    bool flag4 = text != null;
                    if (flag4)
                    {
                        instance2.description = text;
                    }
                }
            }
            else
            {
                bool flag0 = instance == null;
                if (flag0)
                {
                    instance = new MailContentProto();
                    ProtoReader.NoteObject(instance, reader);
                }
                MailContentProto instance3 = instance;
                // Same rule for the title: it is only assigned when the reader yields a non-null
                // string.
                string text2 = reader.ReadString();
                bool flag2 = text2 != null;
                if (flag2)
                {
                    instance3.title = text2;
                }
            }
        }
        bool flag8 = instance == null;
        if (flag8)
        {
            instance = new MailContentProto();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes activityId (field 1) and itemId (field 2) always, and helperId (field 3) only when it
    /// is nonzero.
    /// </summary>
    private static void WriteEnterActivityStageProto(EnterActivityStageProto inst, ProtoWriter writer)
    {
        bool flag0 = inst.GetType() != typeof(EnterActivityStageProto);
        if (flag0)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(EnterActivityStageProto), inst.GetType());
        }
        int activityId = inst.activityId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(activityId, writer);
        int itemId = inst.itemId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(itemId, writer);
        int helperId = inst.helperId;
        // When helperId is 0 no field 3 is sent, so a reader leaves helperId at whatever value its
        // instance already holds.
        bool flag = helperId != 0;
        if (flag)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(helperId, writer);
        }
        ProtoWriter.AppendExtensionData(inst, writer);
    }

    /// <summary>
    /// Reads an EnterActivityStageProto, dispatching fields 1 to 3 through nested checks and
    /// keeping every other number as extension data.
    /// </summary>
    private static EnterActivityStageProto ReadEnterActivityStageProto(EnterActivityStageProto instance, ProtoReader reader)
    {
        for (;;)
        {
            int num = reader.ReadFieldHeader();
            bool flag = num <= 0;
            if (flag)
            {
                break;
            }
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        bool flag6 = instance == null;
                        if (flag6)
                        {
                            instance = new EnterActivityStageProto();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        reader.AppendExtensionData(instance);
                    }
                    else
                    {
                        bool flag5 = instance == null;
                        if (flag5)
                        {
                            instance = new EnterActivityStageProto();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        // Present only when the writer saw a nonzero helperId; a zero value never
                        // arrives as field 3 from WriteEnterActivityStageProto.
                        instance.helperId = reader.ReadInt32();
                    }
                }
                else
                {
                    bool flag3 = instance == null;
                    if (flag3)
                    {
                        instance = new EnterActivityStageProto();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.itemId = reader.ReadInt32();
                }
            }
            else
            {
                bool flag0 = instance == null;
                if (flag0)
                {
                    instance = new EnterActivityStageProto();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.activityId = reader.ReadInt32();
            }
        }
        bool flag7 = instance == null;
        if (flag7)
        {
            instance = new EnterActivityStageProto();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes the nine fields of NormalActivityItemProto. id, type and gotten are always written;
    /// title and icon only when neither null nor empty; reward only when not null; value1 and
    /// value2 only when nonzero; exchangeItems once per element.
    /// </summary>
    private static void WriteNormalActivityItemProto(NormalActivityItemProto inst, ProtoWriter writer)
    {
        bool flag0 = inst.GetType() != typeof(NormalActivityItemProto);
        if (flag0)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(NormalActivityItemProto), inst.GetType());
        }
        int id = inst.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(id, writer);
        int type = inst.type;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(type, writer);
        string title = inst.title;
        bool flag = title != null;
        if (flag)
        {
            // Here, unlike the mail writers, an empty string is also skipped, so a title of "" and
            // a null title produce identical bytes.
            bool flag2 = title != "";
            if (flag2)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(title, writer);
            }
        }
        string icon = inst.icon;
        bool flag3 = icon != null;
        if (flag3)
        {
            // The icon follows the same rule: both null and "" leave field 4 out.
            bool flag4 = icon != "";
            if (flag4)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteString(icon, writer);
            }
        }
        // The reward is written as a length-prefixed sub-item under field 5, using the
        // length-delimited wire type.
        RewardProto reward = inst.reward;
        bool flag5 = reward != null;
        if (flag5)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(reward, writer);
            MySerializer.WriteRewardProto(reward, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        int value1 = inst.value1;
        // A zero value1 is not sent. For example, value1 = 0 and value2 = 5 produce only field 7
        // (tag 0x38, then 0x05).
        bool flag6 = value1 != 0;
        if (flag6)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value1, writer);
        }
        int value2 = inst.value2;
        bool flag7 = value2 != 0;
        if (flag7)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value2, writer);
        }
        // Each VariableValueProto becomes its own field-8 entry. A null or empty list emits
        // nothing.
        List<VariableValueProto> exchangeItems = inst.exchangeItems;
        bool flag8 = exchangeItems != null;
        if (flag8)
        {
            List<VariableValueProto> list = exchangeItems;
            foreach (VariableValueProto variableValueProto in list)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(variableValueProto, writer);
                MySerializer.WriteVariableValueProto(variableValueProto, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        bool gotten = inst.gotten;
        // gotten is written even when false, as field 9 with value 0.
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(gotten, writer);
        ProtoWriter.AppendExtensionData(inst, writer);
    }

    /// <summary>
    /// Reads a NormalActivityItemProto. The nine-level nested `num != n` chain sends each known
    /// field to its member, and the innermost branch catches every number outside 1 to 9 as
    /// extension data.
    /// </summary>
    private static NormalActivityItemProto ReadNormalActivityItemProto(NormalActivityItemProto instance, ProtoReader reader)
    {
        for (;;)
        {
            int num = reader.ReadFieldHeader();
            bool flag = num <= 0;
            if (flag)
            {
                break;
            }
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (num != 6)
                                {
                                    if (num != 7)
                                    {
                                        if (num != 8)
                                        {
                                            if (num != 9)
                                            {
                                                bool flag15 = instance == null;
                                                if (flag15)
                                                {
                                                    instance = new NormalActivityItemProto();
                                                    ProtoReader.NoteObject(instance, reader);
                                                }
                                                reader.AppendExtensionData(instance);
                                            }
                                            else
                                            {
                                                bool flag14 = instance == null;
                                                if (flag14)
                                                {
                                                    instance = new NormalActivityItemProto();
                                                    ProtoReader.NoteObject(instance, reader);
                                                }
                                                instance.gotten = reader.ReadBoolean();
                                            }
                                        }
                                        else
                                        {
                                            bool flag12 = instance == null;
                                            if (flag12)
                                            {
                                                instance = new NormalActivityItemProto();
                                                ProtoReader.NoteObject(instance, reader);
                                            }
                                            // New exchange items are appended to any existing
                                            // list, which is created only when it is missing, so
                                            // reading into a populated instance grows the list.
                                            List<VariableValueProto> list = instance.exchangeItems;
                                            bool flag13 = list == null;
                                            if (flag13)
                                            {
                                                list = instance.exchangeItems = new List<VariableValueProto>();
                                            }
                                            // Consecutive field-8 headers are consumed in this
                                            // inner loop through TryReadFieldHeader; a field-8
                                            // entry that comes after other fields re-enters here
                                            // through the outer loop and appends again.
                                            int fieldNumber = reader.FieldNumber;
                                            do
                                            {
                                                List<VariableValueProto> list2 = list;
                                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                                // Each element is read into a new object because
                                                // null is passed, rather than merging into an
                                                // earlier element.
                                                VariableValueProto value = MySerializer.ReadVariableValueProto(null, reader);
                                                ProtoReader.EndSubItem(token, reader);
                                                list2.Add(value);
                                            }
                                            while (reader.TryReadFieldHeader(fieldNumber));
                                        }
                                    }
                                    else
                                    {
                                        bool flag10 = instance == null;
                                        if (flag10)
                                        {
                                            instance = new NormalActivityItemProto();
                                            ProtoReader.NoteObject(instance, reader);
                                        }
                                        instance.value2 = reader.ReadInt32();
                                    }
                                }
                                else
                                {
                                    bool flag8 = instance == null;
                                    if (flag8)
                                    {
                                        instance = new NormalActivityItemProto();
                                        ProtoReader.NoteObject(instance, reader);
                                    }
                                    instance.value1 = reader.ReadInt32();
                                }
                            }
                            else
                            {
                                bool flag7 = instance == null;
                                if (flag7)
                                {
                                    instance = new NormalActivityItemProto();
                                    ProtoReader.NoteObject(instance, reader);
                                }
                                NormalActivityItemProto instance1 = instance;
                                // The current reward is passed to ReadRewardProto, so several
                                // field-5 entries merge into one reward object.
                                RewardProto reward = instance.reward;
                                SubItemToken token2 = ProtoReader.StartSubItem(reader);
                                RewardProto rewardProto = MySerializer.ReadRewardProto(reward, reader);
                                ProtoReader.EndSubItem(token2, reader);
                                bool flag6 = rewardProto != null;
                                if (flag6)
                                {
                                    instance1.reward = rewardProto;
                                }
                            }
                        }
                        else
                        {
                            bool flag3 = instance == null;
                            if (flag3)
                            {
                                instance = new NormalActivityItemProto();
                                ProtoReader.NoteObject(instance, reader);
                            }
                            NormalActivityItemProto instance2 = instance;
                            // A null string leaves icon unchanged; since the writer skips empty
                            // strings, an item sent with an empty icon also leaves the receiver's
                            // icon as it was.
                            string text = reader.ReadString();
                            bool flag4 = text != null;
                            if (flag4)
                            {
                                instance2.icon = text;
                            }
                        }
                    }
                    else
                    {
                        bool flag2 = instance == null;
                        if (flag2)
                        {
                            instance = new NormalActivityItemProto();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        NormalActivityItemProto instance3 = instance;
                        // Title follows the same rule as icon: only a non-null string is assigned.
                        string text2 = reader.ReadString();
                        bool flag5 = text2 != null;
                        if (flag5)
                        {
                            instance3.title = text2;
                        }
                    }
                }
                else
                {
                    bool flag1 = instance == null;
                    if (flag1)
                    {
                        instance = new NormalActivityItemProto();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.type = reader.ReadInt32();
                }
            }
            else
            {
                bool flag9 = instance == null;
                if (flag9)
                {
                    instance = new NormalActivityItemProto();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.id = reader.ReadInt32();
            }
        }
        // An item message with no fields still becomes a new registered instance, so the items
        // list in ReadNormalActivityItemsProto never receives null.
        bool flag16 = instance == null;
        if (flag16)
        {
            instance = new NormalActivityItemProto();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes id as field 1, always, then each element of items as a separate length-prefixed
    /// field-2 entry through WriteNormalActivityItemProto.
    /// </summary>
    private static void WriteNormalActivityItemsProto(NormalActivityItemsProto inst, ProtoWriter writer)
    {
        bool flag0 = inst.GetType() != typeof(NormalActivityItemsProto);
        if (flag0)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(NormalActivityItemsProto), inst.GetType());
        }
        int id = inst.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(id, writer);
        List<NormalActivityItemProto> items = inst.items;
        bool flag = items != null;
        if (flag)
        {
            List<NormalActivityItemProto> list = items;
            // Elements are written in list order, and the reader appends them in arrival order, so
            // order is preserved across a round trip.
            foreach (NormalActivityItemProto normalActivityItemProto in list)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(normalActivityItemProto, writer);
                MySerializer.WriteNormalActivityItemProto(normalActivityItemProto, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(inst, writer);
    }

    /// <summary>
    /// Reads a NormalActivityItemsProto. Field 1 sets id, each field-2 entry appends one decoded
    /// item, and any other field number is kept as extension data.
    /// </summary>
    private static NormalActivityItemsProto ReadNormalActivityItemsProto(NormalActivityItemsProto instance, ProtoReader reader)
    {
        for (;;)
        {
            int num = reader.ReadFieldHeader();
            bool flag = num <= 0;
            if (flag)
            {
                break;
            }
            if (num == 1)
            {
                bool flag0 = instance == null;
                if (flag0)
                {
                    instance = new NormalActivityItemsProto();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.id = reader.ReadInt32();
            }
            else
            {
                if (num == 2)
                {
                    bool flag2 = instance == null;
                    if (flag2)
                    {
                        instance = new NormalActivityItemsProto();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    // The items list is created only when missing, so existing items are kept and
                    // new ones are added after them.
                    List<NormalActivityItemProto> list = instance.items;
                    bool flag3 = list == null;
                    if (flag3)
                    {
                        list = instance.items = new List<NormalActivityItemProto>();
                    }
                    // The captured field number lets TryReadFieldHeader pull in the following
                    // consecutive field-2 entries without going back through the outer dispatch.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<NormalActivityItemProto> list2 = list;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each item is decoded from null into a fresh NormalActivityItemProto,
                        // which goes through that type's own lazy construction and registration.
                        NormalActivityItemProto value = MySerializer.ReadNormalActivityItemProto(null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list2.Add(value);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    bool flag5 = instance == null;
                    if (flag5)
                    {
                        instance = new NormalActivityItemsProto();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    reader.AppendExtensionData(instance);
                }
            }
        }
        // If the message had no fields, a new empty instance is returned instead of null.
        bool flag7 = instance == null;
        if (flag7)
        {
            instance = new NormalActivityItemsProto();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
}
