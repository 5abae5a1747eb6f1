/*
 * Reads and writes the card-draw and stage activity messages in protobuf wire format, with one
 * static Write/Read pair per message type inside the partial serializer model. The writers nest: a
 * container writer wraps each child in a length-delimited sub-item and calls that child's writer.
 * So CardDrawActivitiesProto leads to CardDrawActivityProto, then to the discount and add-card
 * messages, then to the add-card items. StageActivitiesProto leads to StageActivityProto and then
 * to the drop-multiple and half-energy messages. The readers mirror this: each takes an optional
 * existing instance to merge into, creates one lazily on the first field and returns it.
 * Unrecognized fields are kept as extension data on read and appended last on write, so they
 * survive a round trip.
 */
#pragma warning disable CS1591, CS0612, CS3021
public sealed partial class MySerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Emits only the body of a CardDrawedProto, with no outer header or length. A caller that
    /// nests it must wrap the call in a field header and StartSubItem/EndSubItem, as the container
    /// writers below do.
    /// </summary>
    private static void WriteCardDrawedProto(global::myth.CardDrawedProto obj, global::ProtoBuf.ProtoWriter writer)
    {
        // obj must be non-null, since GetType on null throws. An instance of a derived type is
        // passed to ThrowUnexpectedSubtype before any field is written, since only this exact
        // type's fields are handled here.
        if (obj.GetType() != typeof(global::myth.CardDrawedProto))
            ThrowUnexpectedSubtype(typeof(global::myth.CardDrawedProto), obj.GetType());
        var cards = obj.cards;
        // A null list and an empty list both write nothing for field 1, and either one reads back
        // into a fresh instance as cards left null.
        if (cards != null)
        {
            foreach (var item in cards)
            {
                // Each element gets its own header, so the list is written as a repeated field,
                // not a packed one. Field 1 with the length-delimited wire type is the single tag
                // byte 0x0A, that is (1 << 3) | 2.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // StartSubItem begins a length-delimited nested message and returns a token.
                // EndSubItem with that same token closes it after WriteVariableValueProto has
                // written the element, so the calls must stay balanced and in this order.
                var tok3 = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                WriteVariableValueProto(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok3, writer);
            }
        }
        // Unknown fields captured by the reader are appended after the known ones, so data this
        // model does not recognize is written back instead of dropped.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Merges fields from the reader into obj, or into a fresh instance when obj is null, and
    /// returns it. The reader must already be inside this message's bounds, because the loop runs
    /// until ReadFieldHeader reports the end.
    /// </summary>
    private static global::myth.CardDrawedProto ReadCardDrawedProto(global::myth.CardDrawedProto obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns the next field number, and returns 0 at the end of the current
        // sub-item or input, which ends the loop.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                // The instance is created only on the first field and is registered with
                // NoteObject right after creation, before any of its fields are filled.
                if (obj == null) { obj = new global::myth.CardDrawedProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                // An existing list is appended to, not replaced. Reading 3 cards into an obj that
                // already holds 2 leaves 5.
                var field = obj.cards ?? (obj.cards = new global::System.Collections.Generic.List<myth.VariableValueProto>());
                // Adjacent field-1 entries are drained in one pass, because TryReadFieldHeader
                // consumes the next header only when it repeats this number. A card that appears
                // after some other field re-enters case 1 later and is appended to the same list.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    var tok2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Each element is read within its own sub-item bounds, so the element reader's
                    // loop stops at the element's end and not at the end of the list.
                    field.Add(ReadVariableValueProto(default, reader));
                    global::ProtoBuf.ProtoReader.EndSubItem(tok2, reader);
                } while (reader.TryReadFieldHeader(fieldNumber));
                // continue skips the extension-data step below, which is reached only for field
                // numbers the switch does not handle.
                continue;
            }
            // Any other field number is stored as extension data on the instance, and
            // WriteCardDrawedProto appends it back on output.
            if (obj == null) { obj = new global::myth.CardDrawedProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            reader.AppendExtensionData(obj);
        }
        // With no fields at all, as with an empty sub-item, an instance is still created and
        // returned, so the result is never null.
        if (obj == null) { obj = new global::myth.CardDrawedProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Same shape as the card list writer: each entry of cardDrawActivities becomes its own field-1
    /// entry wrapped in a sub-item, and a null list writes nothing.
    /// </summary>
    private static void WriteCardDrawActivitiesProto(global::myth.CardDrawActivitiesProto obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::myth.CardDrawActivitiesProto))
            ThrowUnexpectedSubtype(typeof(global::myth.CardDrawActivitiesProto), obj.GetType());
        var cardDrawActivities = obj.cardDrawActivities;
        if (cardDrawActivities != null)
        {
            foreach (var item in cardDrawActivities)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                var tok3 = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                WriteCardDrawActivityProto(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok3, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the activity list. Like ReadCardDrawedProto, it appends to any list already on obj and
    /// sends other field numbers to extension data.
    /// </summary>
    private static global::myth.CardDrawActivitiesProto ReadCardDrawActivitiesProto(global::myth.CardDrawActivitiesProto obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) { obj = new global::myth.CardDrawActivitiesProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                var field = obj.cardDrawActivities ?? (obj.cardDrawActivities = new global::System.Collections.Generic.List<myth.CardDrawActivityProto>());
                int fieldNumber = reader.FieldNumber;
                do
                {
                    var tok2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Each activity is read into a new object, because default is passed, and is
                    // added in wire order.
                    field.Add(ReadCardDrawActivityProto(default, reader));
                    global::ProtoBuf.ProtoReader.EndSubItem(tok2, reader);
                } while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            if (obj == null) { obj = new global::myth.CardDrawActivitiesProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) { obj = new global::myth.CardDrawActivitiesProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Writes the two ints unconditionally and the two nested messages only when they are set.
    /// </summary>
    private static void WriteCardDrawActivityProto(global::myth.CardDrawActivityProto obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::myth.CardDrawActivityProto))
            ThrowUnexpectedSubtype(typeof(global::myth.CardDrawActivityProto), obj.GetType());
        var cardDrawId = obj.cardDrawId;
        // cardDrawId and priority are written even when 0, so every output carries fields 1 and 2,
        // with tag bytes 0x08 and 0x10. A negative int32 written as a varint takes ten bytes,
        // because it is sign-extended to 64 bits.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(cardDrawId, writer);
        var priority = obj.priority;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(priority, writer);
        var discountInfo = obj.discountInfo;
        // A null discountInfo omits field 3 entirely, and the reader then leaves obj.discountInfo
        // as it was, which is null for a fresh instance.
        if (discountInfo != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            var tok3 = global::ProtoBuf.ProtoWriter.StartSubItem(discountInfo, writer);
            WriteCardDrawDiscountProto(discountInfo, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok3, writer);
        }
        // addCardInfo follows the same rule as field 4, with tag byte 0x22, (4 << 3) | 2.
        var addCardInfo = obj.addCardInfo;
        if (addCardInfo != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            var tok3 = global::ProtoBuf.ProtoWriter.StartSubItem(addCardInfo, writer);
            WriteCardDrawAddCardProto(addCardInfo, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok3, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Fields may arrive in any order and may repeat. A repeated scalar field overwrites the
    /// earlier value, so the last value read wins.
    /// </summary>
    private static global::myth.CardDrawActivityProto ReadCardDrawActivityProto(global::myth.CardDrawActivityProto obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) { obj = new global::myth.CardDrawActivityProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.cardDrawId = reader.ReadInt32();
                break;
            case 2:
                if (obj == null) { obj = new global::myth.CardDrawActivityProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.priority = reader.ReadInt32();
                break;
            case 3:
                if (obj == null) { obj = new global::myth.CardDrawActivityProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                var tok3 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                // The existing discountInfo is passed in, so a second field-3 entry merges into
                // the same object instead of replacing it. ReadCardDrawDiscountProto never returns
                // null, so the pattern always matches and the field is assigned.
                if (ReadCardDrawDiscountProto(obj.discountInfo, reader) is { } newField3x)
                    obj.discountInfo = newField3x;
                global::ProtoBuf.ProtoReader.EndSubItem(tok3, reader);
                break;
            case 4:
                if (obj == null) { obj = new global::myth.CardDrawActivityProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                var tok4 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                // addCardInfo on field 4 is merged the same way, bounded by its own sub-item
                // token.
                if (ReadCardDrawAddCardProto(obj.addCardInfo, reader) is { } newField4x)
                    obj.addCardInfo = newField4x;
                global::ProtoBuf.ProtoReader.EndSubItem(tok4, reader);
                break;
            default:
                if (obj == null) { obj = new global::myth.CardDrawActivityProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                // Field numbers outside 1 to 4 are kept as extension data on the instance.
                reader.AppendExtensionData(obj);
                break;
            }
        }
        // An activity sub-item with no fields still yields a fresh instance, so the list in
        // ReadCardDrawActivitiesProto gets no null entries.
        if (obj == null) { obj = new global::myth.CardDrawActivityProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Writes the discount id and its start and end times. All three are always emitted, even when
    /// 0.
    /// </summary>
    private static void WriteCardDrawDiscountProto(global::myth.CardDrawDiscountProto obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::myth.CardDrawDiscountProto))
            ThrowUnexpectedSubtype(typeof(global::myth.CardDrawDiscountProto), obj.GetType());
        var discountId = obj.discountId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(discountId, writer);
        // startTime and endTime are 64-bit values written as plain varints with no zigzag step.
        // For example, 300 encodes as the two bytes 0xAC 0x02.
        var startTime = obj.startTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(startTime, writer);
        var endTime = obj.endTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(endTime, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads discount fields into obj or a new instance. Fields absent from the wire keep their
    /// prior values, which for a new instance are the type's defaults.
    /// </summary>
    private static global::myth.CardDrawDiscountProto ReadCardDrawDiscountProto(global::myth.CardDrawDiscountProto obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) { obj = new global::myth.CardDrawDiscountProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.discountId = reader.ReadInt32();
                break;
            case 2:
                if (obj == null) { obj = new global::myth.CardDrawDiscountProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.startTime = reader.ReadInt64();
                break;
            case 3:
                if (obj == null) { obj = new global::myth.CardDrawDiscountProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.endTime = reader.ReadInt64();
                break;
            default:
                if (obj == null) { obj = new global::myth.CardDrawDiscountProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                reader.AppendExtensionData(obj);
                break;
            }
        }
        if (obj == null) { obj = new global::myth.CardDrawDiscountProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Writes cardItems as repeated field 1, then the time window as fields 2 and 3. The list may
    /// be null, but the times are always written.
    /// </summary>
    private static void WriteCardDrawAddCardProto(global::myth.CardDrawAddCardProto obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::myth.CardDrawAddCardProto))
            ThrowUnexpectedSubtype(typeof(global::myth.CardDrawAddCardProto), obj.GetType());
        var cardItems = obj.cardItems;
        if (cardItems != null)
        {
            foreach (var item in cardItems)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                var tok3 = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                WriteCardDrawAddCardItemProto(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok3, writer);
            }
        }
        var startTime = obj.startTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(startTime, writer);
        var endTime = obj.endTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(endTime, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Unlike the two list readers above, this one uses break and a default case. The result is the
    /// same: extension data is kept only for unmatched numbers.
    /// </summary>
    private static global::myth.CardDrawAddCardProto ReadCardDrawAddCardProto(global::myth.CardDrawAddCardProto obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) { obj = new global::myth.CardDrawAddCardProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                var field = obj.cardItems ?? (obj.cardItems = new global::System.Collections.Generic.List<myth.CardDrawAddCardItemProto>());
                // Adjacent field-1 items are consumed in one do-while pass. Items that come after
                // another field start a new pass, which appends to the same list.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    var tok2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    field.Add(ReadCardDrawAddCardItemProto(default, reader));
                    global::ProtoBuf.ProtoReader.EndSubItem(tok2, reader);
                } while (reader.TryReadFieldHeader(fieldNumber));
                break;
            case 2:
                if (obj == null) { obj = new global::myth.CardDrawAddCardProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.startTime = reader.ReadInt64();
                break;
            case 3:
                if (obj == null) { obj = new global::myth.CardDrawAddCardProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.endTime = reader.ReadInt64();
                break;
            default:
                if (obj == null) { obj = new global::myth.CardDrawAddCardProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                reader.AppendExtensionData(obj);
                break;
            }
        }
        if (obj == null) { obj = new global::myth.CardDrawAddCardProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Writes cardId and type as int32 varints on fields 1 and 2, and both are always present in
    /// the output.
    /// </summary>
    private static void WriteCardDrawAddCardItemProto(global::myth.CardDrawAddCardItemProto obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::myth.CardDrawAddCardItemProto))
            ThrowUnexpectedSubtype(typeof(global::myth.CardDrawAddCardItemProto), obj.GetType());
        var cardId = obj.cardId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(cardId, writer);
        var type = obj.type;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(type, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads one item. An item sub-item with no fields yields a fresh instance with default values
    /// instead of null, so the item list never gets a null entry.
    /// </summary>
    private static global::myth.CardDrawAddCardItemProto ReadCardDrawAddCardItemProto(global::myth.CardDrawAddCardItemProto obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) { obj = new global::myth.CardDrawAddCardItemProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.cardId = reader.ReadInt32();
                break;
            case 2:
                if (obj == null) { obj = new global::myth.CardDrawAddCardItemProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.type = reader.ReadInt32();
                break;
            default:
                if (obj == null) { obj = new global::myth.CardDrawAddCardItemProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                reader.AppendExtensionData(obj);
                break;
            }
        }
        if (obj == null) { obj = new global::myth.CardDrawAddCardItemProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Writes the stage list plus two optional nested messages at container level.
    /// StageActivityProto carries the same two nested fields for each stage.
    /// </summary>
    private static void WriteStageActivitiesProto(global::myth.StageActivitiesProto obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::myth.StageActivitiesProto))
            ThrowUnexpectedSubtype(typeof(global::myth.StageActivitiesProto), obj.GetType());
        var stageActivities = obj.stageActivities;
        if (stageActivities != null)
        {
            foreach (var item in stageActivities)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                var tok3 = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                WriteStageActivityProto(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok3, writer);
            }
        }
        // cardDropMultipleInfo and halfEnergyInfo use the same writers here as in
        // WriteStageActivityProto, so both levels share one wire layout for these messages.
        var cardDropMultipleInfo = obj.cardDropMultipleInfo;
        if (cardDropMultipleInfo != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            var tok3 = global::ProtoBuf.ProtoWriter.StartSubItem(cardDropMultipleInfo, writer);
            WriteStageCardDropMultipleProto(cardDropMultipleInfo, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok3, writer);
        }
        var halfEnergyInfo = obj.halfEnergyInfo;
        if (halfEnergyInfo != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            var tok3 = global::ProtoBuf.ProtoWriter.StartSubItem(halfEnergyInfo, writer);
            WriteStageHalfEnergyProto(halfEnergyInfo, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok3, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Merges the stage list and the two nested messages. A non-null obj keeps its current nested
    /// objects, which then serve as merge targets.
    /// </summary>
    private static global::myth.StageActivitiesProto ReadStageActivitiesProto(global::myth.StageActivitiesProto obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) { obj = new global::myth.StageActivitiesProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                var field = obj.stageActivities ?? (obj.stageActivities = new global::System.Collections.Generic.List<myth.StageActivityProto>());
                int fieldNumber = reader.FieldNumber;
                do
                {
                    var tok2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    field.Add(ReadStageActivityProto(default, reader));
                    global::ProtoBuf.ProtoReader.EndSubItem(tok2, reader);
                } while (reader.TryReadFieldHeader(fieldNumber));
                break;
            case 2:
                if (obj == null) { obj = new global::myth.StageActivitiesProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                var tok3 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                // The current cardDropMultipleInfo is passed in, so repeated field-2 entries merge
                // into one object. ReadStageCardDropMultipleProto never returns null, so the
                // assignment always happens.
                if (ReadStageCardDropMultipleProto(obj.cardDropMultipleInfo, reader) is { } newField3x)
                    obj.cardDropMultipleInfo = newField3x;
                global::ProtoBuf.ProtoReader.EndSubItem(tok3, reader);
                break;
            case 3:
                if (obj == null) { obj = new global::myth.StageActivitiesProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                var tok4 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                // Half-energy entries on field 3 are handed the current halfEnergyInfo in the same
                // way, and the result is assigned only when it is non-null.
                if (ReadStageHalfEnergyProto(obj.halfEnergyInfo, reader) is { } newField4x)
                    obj.halfEnergyInfo = newField4x;
                global::ProtoBuf.ProtoReader.EndSubItem(tok4, reader);
                break;
            default:
                if (obj == null) { obj = new global::myth.StageActivitiesProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                reader.AppendExtensionData(obj);
                break;
            }
        }
        if (obj == null) { obj = new global::myth.StageActivitiesProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Writes one stage: stageId always, then each nested message only when it is set.
    /// </summary>
    private static void WriteStageActivityProto(global::myth.StageActivityProto obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::myth.StageActivityProto))
            ThrowUnexpectedSubtype(typeof(global::myth.StageActivityProto), obj.GetType());
        var stageId = obj.stageId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(stageId, writer);
        var cardDropMultipleInfo = obj.cardDropMultipleInfo;
        if (cardDropMultipleInfo != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            var tok3 = global::ProtoBuf.ProtoWriter.StartSubItem(cardDropMultipleInfo, writer);
            WriteStageCardDropMultipleProto(cardDropMultipleInfo, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok3, writer);
        }
        var halfEnergyInfo = obj.halfEnergyInfo;
        if (halfEnergyInfo != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            var tok3 = global::ProtoBuf.ProtoWriter.StartSubItem(halfEnergyInfo, writer);
            WriteStageHalfEnergyProto(halfEnergyInfo, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok3, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads one stage. A repeated stageId overwrites the earlier one, while the nested messages
    /// merge into whatever obj already holds.
    /// </summary>
    private static global::myth.StageActivityProto ReadStageActivityProto(global::myth.StageActivityProto obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) { obj = new global::myth.StageActivityProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.stageId = reader.ReadInt32();
                break;
            case 2:
                if (obj == null) { obj = new global::myth.StageActivityProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                var tok3 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                if (ReadStageCardDropMultipleProto(obj.cardDropMultipleInfo, reader) is { } newField3x)
                    obj.cardDropMultipleInfo = newField3x;
                global::ProtoBuf.ProtoReader.EndSubItem(tok3, reader);
                break;
            case 3:
                if (obj == null) { obj = new global::myth.StageActivityProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                var tok4 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                if (ReadStageHalfEnergyProto(obj.halfEnergyInfo, reader) is { } newField4x)
                    obj.halfEnergyInfo = newField4x;
                global::ProtoBuf.ProtoReader.EndSubItem(tok4, reader);
                break;
            default:
                if (obj == null) { obj = new global::myth.StageActivityProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                reader.AppendExtensionData(obj);
                break;
            }
        }
        if (obj == null) { obj = new global::myth.StageActivityProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    private static void WriteStageCardDropMultipleProto(global::myth.StageCardDropMultipleProto obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::myth.StageCardDropMultipleProto))
            ThrowUnexpectedSubtype(typeof(global::myth.StageCardDropMultipleProto), obj.GetType());
        // multiple is written as a signed int32 varint even when 0, followed by the two 64-bit
        // times, so all three fields are always present.
        var multiple = obj.multiple;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(multiple, writer);
        var startTime = obj.startTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(startTime, writer);
        var endTime = obj.endTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(endTime, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a drop-multiple message. Any field missing from the wire keeps its value from obj, or
    /// the default on a fresh instance.
    /// </summary>
    private static global::myth.StageCardDropMultipleProto ReadStageCardDropMultipleProto(global::myth.StageCardDropMultipleProto obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) { obj = new global::myth.StageCardDropMultipleProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.multiple = reader.ReadInt32();
                break;
            case 2:
                if (obj == null) { obj = new global::myth.StageCardDropMultipleProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.startTime = reader.ReadInt64();
                break;
            case 3:
                if (obj == null) { obj = new global::myth.StageCardDropMultipleProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.endTime = reader.ReadInt64();
                break;
            default:
                if (obj == null) { obj = new global::myth.StageCardDropMultipleProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                reader.AppendExtensionData(obj);
                break;
            }
        }
        // As in every reader here, the result is non-null even when the message body is empty.
        if (obj == null) { obj = new global::myth.StageCardDropMultipleProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
}
#pragma warning restore CS1591, CS0612, CS3021
