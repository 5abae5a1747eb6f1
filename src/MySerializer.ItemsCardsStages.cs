public sealed partial class MySerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Rebuilds an ItemProto from the current message by dispatching on each field header until
    /// ReadFieldHeader returns 0, which marks the end of the message or of the enclosing sub-item.
    /// Field 1 sets id and field 2 sets num. If a field number repeats, the later value overwrites
    /// the earlier one. The instance argument is merged into when it is not null; the list readers
    /// pass null, so each entry becomes a fresh object.
    /// </summary>
    private static myth.ItemProto ReadItemProto(myth.ItemProto instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // The loop reads fields in whatever order they arrive, so a writer that emits them out of
        // numeric order still decodes to the same object.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // The object is created only when the first field arrives and is registered
                    // with NoteObject right away. The same create-and-note step sits in every
                    // branch, so whichever field comes first produces exactly one instance.
                    if (instance == null) { instance = new myth.ItemProto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.id = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null) { instance = new myth.ItemProto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.num = source.ReadInt32();
                    break;
                default:
                    if (instance == null) { instance = new myth.ItemProto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // Unrecognised field numbers are stored as extension data on the instance
                    // instead of being dropped. A matching writer's AppendExtensionData call then
                    // emits them again, so data from a newer schema survives a read and write
                    // round trip.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // With an empty message the loop never runs, so this is the point where the object is
        // created. Callers therefore always get a non-null instance back, with every field at its
        // constructor value.
        if (instance == null) { instance = new myth.ItemProto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes every entry of items as a repeated length-delimited field 1, then any stored
    /// extension data. A null list writes nothing for field 1, and so does an empty list. On read,
    /// both come back as items left untouched by ReadItemsProto.
    /// </summary>
    private static void WriteItemsProto(myth.ItemsProto obj, ProtoBuf.ProtoWriter dest)
    {
        // These writers know only the exact declared type's fields, so a derived object is
        // rejected with an exception instead of being written partially. obj must not be null,
        // because GetType is called on it first.
        if (obj.GetType() != typeof(myth.ItemsProto)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(myth.ItemsProto), obj.GetType());
        var items = obj.items;
        if (items != null)
        {
            // The using block disposes the enumerator even when a nested write throws partway
            // through the list.
            using (var iter = items.GetEnumerator())
            { while (iter.MoveNext()) { var tmp = iter.Current;
                // Each entry carries its own header. With field 1 and the length-delimited wire
                // type, the tag byte is (1 << 3) | 2 = 0x0A, so two items produce two separate
                // 0x0A-prefixed blocks.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token;
                // StartSubItem and EndSubItem must be paired around the nested write. The token
                // lets the writer fill in the byte length of the nested message once its contents
                // are known.
                token = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                WriteItemProto(tmp, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);} }
        }
        // Extension data is appended after all known fields, so unknown fields kept from an
        // earlier read are written out again.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads an ItemsProto, appending every field 1 entry to items and keeping other field numbers
    /// as extension data. When the caller passes an existing instance, new entries are appended to
    /// its current list, not swapped in for it.
    /// </summary>
    private static myth.ItemsProto ReadItemsProto(myth.ItemsProto instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null) { instance = new myth.ItemsProto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    var list = instance.items;
                    // When items is null, a fresh list is created and stored on instance.items
                    // before the entries are added.
                    if (list == null) { list = instance.items = new System.Collections.Generic.List<myth.ItemProto>(); }
                    // The field number is captured so that the inner loop below continues only
                    // while the next header repeats this same field.
                    int num = source.FieldNumber;
                    // Consecutive entries of field 1 are consumed here without going back through
                    // the switch. TryReadFieldHeader(num) reads ahead only when the next header
                    // matches num. Otherwise it leaves that header for the outer loop.
                    do
                    {
                        ProtoBuf.SubItemToken token;
                        token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes ReadItemProto build a new object for each entry, so
                        // list elements never share an instance.
                        var item = ReadItemProto(null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(num));
                    // If field 1 entries are interleaved with other fields, the outer loop reaches
                    // case 1 again. The entries are then appended to the same list, which by that
                    // point is not null.
                    break;
                default:
                    if (instance == null) { instance = new myth.ItemsProto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new myth.ItemsProto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes field 1 (type) unconditionally and fields 2 to 4 only when they are non-zero. A
    /// reward with type 3, id 0, level 0 and num 5 therefore emits just fields 1 and 4.
    /// </summary>
    private static void WriteRewardItemProto(myth.RewardItemProto obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(myth.RewardItemProto)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(myth.RewardItemProto), obj.GetType());
        int type = obj.type;
        // Because type is always written, a type of 0 is still present in the output. The skipped
        // fields instead come back on read with whatever value the constructor gives them.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(type, dest);
        int id = obj.id;
        // A zero id is omitted. The same zero test applies to level and num below.
        if (id != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(id, dest);
        }
        int level = obj.level;
        if (level != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(level, dest);
        }
        int num = obj.num;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a RewardItemProto, with fields 1 to 4 mapping to type, id, level and num. Anything
    /// else is kept as extension data.
    /// </summary>
    private static myth.RewardItemProto ReadRewardItemProto(myth.RewardItemProto instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null) { instance = new myth.RewardItemProto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // ReadInt32 decodes a varint. A negative int32 written by WriteInt32 takes ten
                    // bytes on the wire and still decodes back to the same negative value.
                    instance.type = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null) { instance = new myth.RewardItemProto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.id = source.ReadInt32();
                    break;
                case 3:
                    if (instance == null) { instance = new myth.RewardItemProto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.level = source.ReadInt32();
                    break;
                case 4:
                    if (instance == null) { instance = new myth.RewardItemProto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.num = source.ReadInt32();
                    break;
                default:
                    if (instance == null) { instance = new myth.RewardItemProto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new myth.RewardItemProto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes the reward item list as repeated field 1, followed by the four integer amounts as
    /// fields 2 to 5. The amounts appear only when they are non-zero.
    /// </summary>
    private static void WriteRewardProto(myth.RewardProto obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(myth.RewardProto)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(myth.RewardProto), obj.GetType());
        var items = obj.items;
        if (items != null)
        {
            using (var iter = items.GetEnumerator())
            { while (iter.MoveNext()) { var tmp = iter.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token;
                token = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                WriteRewardItemProto(tmp, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);} }
        }
        // An all-zero reward with no items encodes to nothing but its extension data, which may be
        // empty.
        int experience = obj.experience;
        if (experience != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(experience, dest);
        }
        int silver = obj.silver;
        if (silver != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(silver, dest);
        }
        int gold = obj.gold;
        if (gold != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(gold, dest);
        }
        int energy = obj.energy;
        if (energy != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(energy, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a RewardProto. Reward items accumulate into items, while experience, silver, gold and
    /// energy come from fields 2 to 5. A later duplicate of an amount field overwrites the earlier
    /// value; the amounts are not summed.
    /// </summary>
    private static myth.RewardProto ReadRewardProto(myth.RewardProto instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null) { instance = new myth.RewardProto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    var list = instance.items;
                    // As with the other lists, a null items list is replaced on the instance by a
                    // fresh one, so the entries read here are kept on the object.
                    if (list == null) { list = instance.items = new System.Collections.Generic.List<myth.RewardItemProto>(); }
                    int num = source.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token;
                        token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each reward entry is decoded into a new object, bounded by the sub-item
                        // token opened just above.
                        var item = ReadRewardItemProto(null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(num));
                    break;
                // When field 2 is absent, experience keeps its constructor value, because the
                // writer omits zero amounts.
                case 2:
                    if (instance == null) { instance = new myth.RewardProto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.experience = source.ReadInt32();
                    break;
                case 3:
                    if (instance == null) { instance = new myth.RewardProto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.silver = source.ReadInt32();
                    break;
                case 4:
                    if (instance == null) { instance = new myth.RewardProto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.gold = source.ReadInt32();
                    break;
                case 5:
                    if (instance == null) { instance = new myth.RewardProto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.energy = source.ReadInt32();
                    break;
                default:
                    if (instance == null) { instance = new myth.RewardProto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new myth.RewardProto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes id, instId and level as fields 1 to 3 even when they are zero. Field 4, experience,
    /// is written only when it is non-zero.
    /// </summary>
    private static void WriteCardProto(myth.CardProto obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(myth.CardProto)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(myth.CardProto), obj.GetType());
        int id = obj.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(id, dest);
        int instId = obj.instId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(instId, dest);
        int level = obj.level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(level, dest);
        // Only experience uses the zero test, so a fresh card with experience 0 encodes three
        // fields: 0x08 id, 0x10 instId and 0x18 level.
        int experience = obj.experience;
        if (experience != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(experience, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a CardProto, where fields 1 to 4 map to id, instId, level and experience.
    /// </summary>
    private static myth.CardProto ReadCardProto(myth.CardProto instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null) { instance = new myth.CardProto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.id = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null) { instance = new myth.CardProto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.instId = source.ReadInt32();
                    break;
                case 3:
                    if (instance == null) { instance = new myth.CardProto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.level = source.ReadInt32();
                    break;
                case 4:
                    if (instance == null) { instance = new myth.CardProto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.experience = source.ReadInt32();
                    break;
                default:
                    if (instance == null) { instance = new myth.CardProto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new myth.CardProto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes each card as repeated field 1, then nextCardInstId as field 2.
    /// </summary>
    private static void WriteCardsProto(myth.CardsProto obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(myth.CardsProto)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(myth.CardsProto), obj.GetType());
        var cards = obj.cards;
        if (cards != null)
        {
            using (var iter = cards.GetEnumerator())
            { while (iter.MoveNext()) { var tmp = iter.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token;
                token = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                WriteCardProto(tmp, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);} }
        }
        // nextCardInstId is written even when it is zero, and it comes after all the cards in the
        // output.
        int nextCardInstId = obj.nextCardInstId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(nextCardInstId, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a CardsProto. Cards accumulate into cards, nextCardInstId comes from field 2, and
    /// unknown fields are kept as extension data.
    /// </summary>
    private static myth.CardsProto ReadCardsProto(myth.CardsProto instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null) { instance = new myth.CardsProto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    var list = instance.cards;
                    // A null cards list is replaced on the instance so that the decoded cards are
                    // kept on the object.
                    if (list == null) { list = instance.cards = new System.Collections.Generic.List<myth.CardProto>(); }
                    int num = source.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token;
                        token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each card is decoded into a fresh object inside its own length-bounded
                        // sub-item.
                        var item = ReadCardProto(null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(num));
                    break;
                case 2:
                    if (instance == null) { instance = new myth.CardsProto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // Field 2 may arrive before, between or after the card entries; the switch
                    // handles any of these orders.
                    instance.nextCardInstId = source.ReadInt32();
                    break;
                default:
                    if (instance == null) { instance = new myth.CardsProto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new myth.CardsProto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes the two current stage ids as fields 1 and 2 unconditionally, then lastBigStageDay as
    /// field 3 only when it is non-zero. Each lastBigStages entry follows as repeated field 4,
    /// written through WriteVariableValueProto.
    /// </summary>
    private static void WriteStagesProto(myth.StagesProto obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(myth.StagesProto)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(myth.StagesProto), obj.GetType());
        int currentNormalStageId = obj.currentNormalStageId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(currentNormalStageId, dest);
        int currentBigStageId = obj.currentBigStageId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(currentBigStageId, dest);
        // A lastBigStageDay of 0 is omitted, so on read the field keeps its constructor value.
        int lastBigStageDay = obj.lastBigStageDay;
        if (lastBigStageDay != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(lastBigStageDay, dest);
        }
        // A null lastBigStages list writes no field 4 entries, and so does an empty one.
        var lastBigStages = obj.lastBigStages;
        if (lastBigStages != null)
        {
            using (var iter = lastBigStages.GetEnumerator())
            { while (iter.MoveNext()) { var tmp = iter.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token;
                token = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                WriteVariableValueProto(tmp, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);} }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a StagesProto. Fields 1 to 3 are integers, and field 4 entries are appended to
    /// lastBigStages through ReadVariableValueProto.
    /// </summary>
    private static myth.StagesProto ReadStagesProto(myth.StagesProto instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null) { instance = new myth.StagesProto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.currentNormalStageId = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null) { instance = new myth.StagesProto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.currentBigStageId = source.ReadInt32();
                    break;
                case 3:
                    if (instance == null) { instance = new myth.StagesProto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.lastBigStageDay = source.ReadInt32();
                    break;
                case 4:
                    if (instance == null) { instance = new myth.StagesProto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    var list = instance.lastBigStages;
                    // A null list is created and stored on the instance before entries are added,
                    // so that they stay on the object.
                    if (list == null) { list = instance.lastBigStages = new System.Collections.Generic.List<myth.VariableValueProto>(); }
                    int num = source.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token;
                        token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each entry is read with a null target, so ReadVariableValueProto is
                        // asked for a new object per element.
                        var item = ReadVariableValueProto(null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(num));
                    break;
                default:
                    if (instance == null) { instance = new myth.StagesProto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new myth.StagesProto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes stageId and stageType unconditionally. currentBattleId is written when it is non-zero
    /// and the enemy list entry by entry. needRevive is written only when true. box and helper are
    /// each written as a single nested message only when they are not null.
    /// </summary>
    private static void WriteStageStateProto(myth.StageStateProto obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(myth.StageStateProto)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(myth.StageStateProto), obj.GetType());
        int stageId = obj.stageId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(stageId, dest);
        int stageType = obj.stageType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(stageType, dest);
        int currentBattleId = obj.currentBattleId;
        if (currentBattleId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(currentBattleId, dest);
        }
        var currentBattleEnemies = obj.currentBattleEnemies;
        if (currentBattleEnemies != null)
        {
            using (var iter = currentBattleEnemies.GetEnumerator())
            { while (iter.MoveNext()) { var tmp = iter.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token;
                token = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                WriteStageBattleEnemyProto(tmp, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);} }
        }
        // A false needRevive is omitted. A true one is written with the varint wire type as the
        // value 1.
        bool needRevive = obj.needRevive;
        if (needRevive)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(needRevive, dest);
        }
        // box is a single embedded message, not a list, so it gets one header and one sub-item
        // token pair. Its contents are written by WriteRewardProto.
        var box = obj.box;
        if (box != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token2;
            token2 = ProtoBuf.ProtoWriter.StartSubItem(box, dest);
            WriteRewardProto(box, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
        }
        // helper is written the same way as box, through WriteBriefPlayerProto and with field
        // number 7.
        var helper = obj.helper;
        if (helper != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token3;
            token3 = ProtoBuf.ProtoWriter.StartSubItem(helper, dest);
            WriteBriefPlayerProto(helper, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a StageStateProto. Integers and the flag come from fields 1 to 3 and 5, and enemies
    /// accumulate from field 4. The nested box and helper messages come from fields 6 and 7.
    /// </summary>
    private static myth.StageStateProto ReadStageStateProto(myth.StageStateProto instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null) { instance = new myth.StageStateProto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.stageId = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null) { instance = new myth.StageStateProto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.stageType = source.ReadInt32();
                    break;
                case 3:
                    if (instance == null) { instance = new myth.StageStateProto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.currentBattleId = source.ReadInt32();
                    break;
                case 4:
                    if (instance == null) { instance = new myth.StageStateProto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    var list = instance.currentBattleEnemies;
                    if (list == null) { list = instance.currentBattleEnemies = new System.Collections.Generic.List<myth.StageBattleEnemyProto>(); }
                    int num = source.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token;
                        token = ProtoBuf.ProtoReader.StartSubItem(source);
                        var item = ReadStageBattleEnemyProto(null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(num));
                    break;
                case 5:
                    if (instance == null) { instance = new myth.StageStateProto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // ReadBoolean decodes the varint into needRevive. Because false is never
                    // written, an absent field 5 leaves the constructor value in place.
                    instance.needRevive = source.ReadBoolean();
                    break;
                case 6:
                    if (instance == null) { instance = new myth.StageStateProto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // The existing box is passed to ReadRewardProto, so a repeated field 6 merges
                    // into the same reward object. Its item list grows, and its amounts are
                    // overwritten by later values.
                    ProtoBuf.SubItemToken boxToken = ProtoBuf.ProtoReader.StartSubItem(source);
                    var box = ReadRewardProto(instance.box, source);
                    ProtoBuf.ProtoReader.EndSubItem(boxToken, source);
                    // When instance.box was null, ReadRewardProto creates a new reward, and it is
                    // stored here. Otherwise the same object that was merged into is assigned
                    // back.
                    if (box != null) instance.box = box;
                    break;
                case 7:
                    if (instance == null) { instance = new myth.StageStateProto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    ProtoBuf.SubItemToken helperToken = ProtoBuf.ProtoReader.StartSubItem(source);
                    // helper is merged in the same way as box, with the current instance.helper
                    // passed to ReadBriefPlayerProto.
                    var helper = ReadBriefPlayerProto(instance.helper, source);
                    ProtoBuf.ProtoReader.EndSubItem(helperToken, source);
                    if (helper != null) instance.helper = helper;
                    break;
                default:
                    if (instance == null) { instance = new myth.StageStateProto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // Unknown fields inside a stage state are kept as extension data, alongside
                    // the nested box and helper.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new myth.StageStateProto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes slotId, cardId and level as fields 1 to 3 even when they are zero. isBoss is written
    /// as field 4 only when it is true.
    /// </summary>
    private static void WriteStageBattleEnemyProto(myth.StageBattleEnemyProto obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(myth.StageBattleEnemyProto)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(myth.StageBattleEnemyProto), obj.GetType());
        int slotId = obj.slotId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(slotId, dest);
        int cardId = obj.cardId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(cardId, dest);
        int level = obj.level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(level, dest);
        // A non-boss enemy therefore encodes only its three integer fields plus any extension
        // data.
        bool isBoss = obj.isBoss;
        if (isBoss)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(isBoss, dest);
        }
        // Extension data comes last, as in the other writers, so unknown fields survive a round
        // trip through this type too.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
