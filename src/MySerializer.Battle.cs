/*
 * Converts battle-related message objects to and from the protobuf wire format through
 * hand-written readers and writers on a partial TypeModel. Each writer checks that it was given
 * exactly its declared type, emits its fields in ascending field-number order, and finishes with
 * any unknown fields kept from an earlier read. Each reader loops over field headers until the
 * current message ends, creating its target object only when one is needed and registering it with
 * the reader. Nested messages are framed with paired StartSubItem/EndSubItem calls, so the result
 * writer and reader recurse down through rounds, actions and messages. Callers must pass non-null
 * values to every writer.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
public sealed partial class MySerializer : TypeModel {
    /// <summary>
    /// Builds or fills a FighterProto from the reader. When called with null, the object is created
    /// on the first field seen. Values for field numbers 1 to 5 overwrite whatever the object
    /// already held. Any other field number is kept as extension data rather than dropped.
    /// </summary>
    private static myth.FighterProto ReadFighterProto(myth.FighterProto value, ProtoReader reader) {
        int field;
        // ReadFieldHeader returns a value of zero or less at the end of the current message or
        // sub-item, and that ends the loop. Inside a sub-item, that end is the boundary set by
        // StartSubItem, not the end of the whole stream.
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                // The object is created lazily so that a caller-supplied instance is reused.
                // NoteObject registers the new instance with the reader before any field is
                // assigned. The same guard repeats in every branch because any field number may
                // arrive first.
                if (value == null) {
                    var created = new myth.FighterProto();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                value.id = reader.ReadInt32();
            } else if (field == 2) {
                if (value == null) {
                    var created = new myth.FighterProto();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                value.cardId = reader.ReadInt32();
            } else if (field == 3) {
                if (value == null) {
                    var created = new myth.FighterProto();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                // maxHp and hp are read as 64-bit integers, unlike the 32-bit id and cardId, so
                // they hold values beyond the Int32 range.
                value.maxHp = reader.ReadInt64();
            } else if (field == 4) {
                if (value == null) {
                    var created = new myth.FighterProto();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                value.hp = reader.ReadInt64();
            } else if (field == 5) {
                if (value == null) {
                    var created = new myth.FighterProto();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                value.isBoss = reader.ReadBoolean();
            } else {
                // Unrecognised field numbers are stored on the object through AppendExtensionData.
                // The matching writer's AppendExtensionData call can then emit them again, so data
                // from newer message layouts survives a read and write round trip.
                if (value == null) {
                    var created = new myth.FighterProto();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                reader.AppendExtensionData(value);
            }
        }
        // A sub-item with no fields, or a null caller value with nothing to read, still yields a
        // default instance. Because of this step the method never returns null.
        if (value == null) {
            var created = new myth.FighterProto();
            ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Writes type as field 1 and, when present, data as field 2. value must be non-null because
    /// GetType is called on it straight away.
    /// </summary>
    private static void WriteBattleMessageProto(myth.BattleMessageProto value, ProtoWriter writer) {
        // Only the exact type is accepted. A derived instance makes ThrowUnexpectedSubtype raise
        // an error, since these writers know nothing about subtype fields.
        if (value.GetType() != typeof(myth.BattleMessageProto)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(myth.BattleMessageProto), value.GetType());
        }
        // type is written even when it is zero, so the field is always present on the wire.
        int type = value.type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(type, writer);
        byte[] data = value.data;
        // A null data array is left out entirely, while an empty array is written as a zero-length
        // field 2.
        if (data != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteBytes(data, writer);
        }
        // Unknown fields kept from an earlier read are written after the known ones.
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Fills a BattleMessageProto. type is a plain 32-bit overwrite. data goes through the
    /// byte-append path, and unknown fields become extension data.
    /// </summary>
    private static myth.BattleMessageProto ReadBattleMessageProto(myth.BattleMessageProto value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                if (value == null) {
                    var created = new myth.BattleMessageProto();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                value.type = reader.ReadInt32();
            } else if (field == 2) {
                if (value == null) {
                    var created = new myth.BattleMessageProto();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                myth.BattleMessageProto target = value;
                // The current array is passed in so the reader can add the incoming bytes to what
                // is already there, instead of simply replacing it. The result is stored only when
                // it is non-null.
                byte[] bytes = ProtoReader.AppendBytes(value.data, reader);
                if (bytes != null) {
                    target.data = bytes;
                }
            } else {
                if (value == null) {
                    var created = new myth.BattleMessageProto();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                reader.AppendExtensionData(value);
            }
        }
        if (value == null) {
            var created = new myth.BattleMessageProto();
            ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Writes all three card fields (slotId, fromCardId, toCardId) as varints on every call, zero
    /// values included. Unknown fields are added at the end.
    /// </summary>
    private static void WriteChangeCardProto(myth.ChangeCardProto value, ProtoWriter writer) {
        if (value.GetType() != typeof(myth.ChangeCardProto)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(myth.ChangeCardProto), value.GetType());
        }
        int slotId = value.slotId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(slotId, writer);
        int fromCardId = value.fromCardId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(fromCardId, writer);
        int toCardId = value.toCardId;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(toCardId, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads slotId, fromCardId and toCardId from fields 1 to 3. A later occurrence of the same
    /// field overwrites an earlier one.
    /// </summary>
    private static myth.ChangeCardProto ReadChangeCardProto(myth.ChangeCardProto value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                if (value == null) {
                    var created = new myth.ChangeCardProto();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                value.slotId = reader.ReadInt32();
            } else if (field == 2) {
                if (value == null) {
                    var created = new myth.ChangeCardProto();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                value.fromCardId = reader.ReadInt32();
            } else if (field == 3) {
                if (value == null) {
                    var created = new myth.ChangeCardProto();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                value.toCardId = reader.ReadInt32();
            } else {
                if (value == null) {
                    var created = new myth.ChangeCardProto();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                reader.AppendExtensionData(value);
            }
        }
        if (value == null) {
            var created = new myth.ChangeCardProto();
            ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Each element of battleMessages is written as its own field-1 entry. The list is not packed
    /// into one block. A null list writes nothing, and a null element cannot be written because the
    /// nested writer calls GetType on it.
    /// </summary>
    private static void WriteBattleActionProto(myth.BattleActionProto value, ProtoWriter writer) {
        if (value.GetType() != typeof(myth.BattleActionProto)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(myth.BattleActionProto), value.GetType());
        }
        var battleMessages = value.battleMessages;
        if (battleMessages != null) {
            var items = battleMessages;
            foreach (var message in items) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // StartSubItem returns a token that EndSubItem needs in order to close the
                // length-delimited frame around the nested message. The pair must wrap exactly one
                // nested write.
                var token = ProtoWriter.StartSubItem(message, writer);
                WriteBattleMessageProto(message, writer);
                ProtoWriter.EndSubItem(token, writer);
            }

        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Rebuilds a BattleActionProto whose only known field is the repeated battleMessages at field
    /// 1. Everything else goes to extension data.
    /// </summary>
    private static myth.BattleActionProto ReadBattleActionProto(myth.BattleActionProto value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                if (value == null) {
                    var created = new myth.BattleActionProto();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                // The existing list is kept and added to, not replaced. Field-1 entries that
                // arrive in separate groups, or on a caller-supplied object, therefore all end up
                // in one list.
                var battleMessages = value.battleMessages;
                if (battleMessages == null) {
                    battleMessages = value.battleMessages = new List<myth.BattleMessageProto>();
                }
                // Once one field-1 header has been read, the loop keeps consuming entries while
                // the next header has the same number. For example, two consecutive field-1
                // entries are read here in two passes; TryReadFieldHeader then sees a different
                // field or the end, returns false, and control goes back to the outer loop.
                int fieldNumber = reader.FieldNumber;
                do {
                    var token = ProtoReader.StartSubItem(reader);
                    // Passing null makes the nested reader create a new object for each element,
                    // so entries never merge into one another.
                    var message = ReadBattleMessageProto(null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    battleMessages.Add(message);
                } while (reader.TryReadFieldHeader(fieldNumber));
            } else {
                if (value == null) {
                    var created = new myth.BattleActionProto();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                reader.AppendExtensionData(value);
            }
        }
        if (value == null) {
            var created = new myth.BattleActionProto();
            ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Writes round as field 1, always present even when zero. It then writes each battle action as
    /// a separate length-delimited field-2 entry, and finally any preserved unknown fields.
    /// </summary>
    private static void WriteBattleRoundProto(myth.BattleRoundProto value, ProtoWriter writer) {
        if (value.GetType() != typeof(myth.BattleRoundProto)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(myth.BattleRoundProto), value.GetType());
        }
        int round = value.round;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(round, writer);
        var battleActions = value.battleActions;
        if (battleActions != null) {
            var items = battleActions;
            foreach (var action in items) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(action, writer);
                WriteBattleActionProto(action, writer);
                ProtoWriter.EndSubItem(token, writer);
            }

        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the round number and adds each field-2 action to battleActions. The list is created
    /// only if it is still null.
    /// </summary>
    private static myth.BattleRoundProto ReadBattleRoundProto(myth.BattleRoundProto value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                if (value == null) {
                    var created = new myth.BattleRoundProto();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                value.round = reader.ReadInt32();
            } else if (field == 2) {
                if (value == null) {
                    var created = new myth.BattleRoundProto();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                // As with battleMessages, separate groups of field 2 all add to the same list
                // rather than resetting it.
                var battleActions = value.battleActions;
                if (battleActions == null) {
                    battleActions = value.battleActions = new List<myth.BattleActionProto>();
                }
                int fieldNumber = reader.FieldNumber;
                do {
                    var token = ProtoReader.StartSubItem(reader);
                    var action = ReadBattleActionProto(null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    battleActions.Add(action);
                } while (reader.TryReadFieldHeader(fieldNumber));
            } else {
                if (value == null) {
                    var created = new myth.BattleRoundProto();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                reader.AppendExtensionData(value);
            }
        }
        if (value == null) {
            var created = new myth.BattleRoundProto();
            ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Writes fighters (field 1), card changes (field 2) and rounds (field 3) as repeated
    /// sub-messages, then winner (field 4) and the unknown fields. Null lists are skipped, while
    /// winner is always written.
    /// </summary>
    private static void WriteBattleResultProto(myth.BattleResultProto value, ProtoWriter writer) {
        if (value.GetType() != typeof(myth.BattleResultProto)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(myth.BattleResultProto), value.GetType());
        }
        var fighters = value.fighters;
        if (fighters != null) {
            var items = fighters;
            foreach (var fighter in items) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(fighter, writer);
                WriteFighterProto(fighter, writer);
                ProtoWriter.EndSubItem(token, writer);
            }

        }
        var changeCards = value.changeCards;
        if (changeCards != null) {
            var items = changeCards;
            foreach (var changeCard in items) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(changeCard, writer);
                WriteChangeCardProto(changeCard, writer);
                ProtoWriter.EndSubItem(token, writer);
            }

        }
        var battleRounds = value.battleRounds;
        if (battleRounds != null) {
            var items = battleRounds;
            foreach (var battleRound in items) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(battleRound, writer);
                WriteBattleRoundProto(battleRound, writer);
                ProtoWriter.EndSubItem(token, writer);
            }

        }
        // winner is written after all three lists, even when it is zero.
        int winner = value.winner;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(winner, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the full battle result. Each repeated field uses the same grouped do/while pattern, so
    /// fields 1, 2 and 3 may be interleaved in any order and still gather into their own lists.
    /// Field 4 keeps the last winner value read.
    /// </summary>
    private static myth.BattleResultProto ReadBattleResultProto(myth.BattleResultProto value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                if (value == null) {
                    var created = new myth.BattleResultProto();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                var fighters = value.fighters;
                if (fighters == null) {
                    fighters = value.fighters = new List<myth.FighterProto>();
                }
                int fieldNumber = reader.FieldNumber;
                do {
                    var token = ProtoReader.StartSubItem(reader);
                    // Each fighter comes from its own sub-item. ReadFighterProto gets null, so
                    // every list entry is a separate object.
                    var fighter = ReadFighterProto(null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    fighters.Add(fighter);
                } while (reader.TryReadFieldHeader(fieldNumber));
            } else if (field == 2) {
                if (value == null) {
                    var created = new myth.BattleResultProto();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                var changeCards = value.changeCards;
                if (changeCards == null) {
                    changeCards = value.changeCards = new List<myth.ChangeCardProto>();
                }
                int fieldNumber = reader.FieldNumber;
                do {
                    var token = ProtoReader.StartSubItem(reader);
                    var changeCard = ReadChangeCardProto(null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    changeCards.Add(changeCard);
                } while (reader.TryReadFieldHeader(fieldNumber));
            } else if (field == 3) {
                if (value == null) {
                    var created = new myth.BattleResultProto();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                var battleRounds = value.battleRounds;
                if (battleRounds == null) {
                    battleRounds = value.battleRounds = new List<myth.BattleRoundProto>();
                }
                int fieldNumber = reader.FieldNumber;
                do {
                    var token = ProtoReader.StartSubItem(reader);
                    var battleRound = ReadBattleRoundProto(null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    battleRounds.Add(battleRound);
                } while (reader.TryReadFieldHeader(fieldNumber));
            } else if (field == 4) {
                if (value == null) {
                    var created = new myth.BattleResultProto();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                // A repeated field 4 overwrites the earlier value, so the last winner read wins.
                value.winner = reader.ReadInt32();
            } else {
                if (value == null) {
                    var created = new myth.BattleResultProto();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                reader.AppendExtensionData(value);
            }
        }
        if (value == null) {
            var created = new myth.BattleResultProto();
            ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Wraps an optional battleResult as a nested field 1 and always writes stimulated as a varint
    /// boolean in field 2.
    /// </summary>
    private static void WriteBaseResistanceBattleResultProto(myth.BaseResistanceBattleResultProto value, ProtoWriter writer) {
        if (value.GetType() != typeof(myth.BaseResistanceBattleResultProto)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(myth.BaseResistanceBattleResultProto), value.GetType());
        }
        var battleResult = value.battleResult;
        if (battleResult != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(battleResult, writer);
            WriteBattleResultProto(battleResult, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        bool stimulated = value.stimulated;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(stimulated, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the wrapper. A field-1 sub-item is merged into any battleResult already on the object,
    /// and field 2 overwrites stimulated.
    /// </summary>
    private static myth.BaseResistanceBattleResultProto ReadBaseResistanceBattleResultProto(myth.BaseResistanceBattleResultProto value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                if (value == null) {
                    var created = new myth.BaseResistanceBattleResultProto();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                myth.BaseResistanceBattleResultProto target = value;
                // The existing nested result is passed down, so a second field-1 sub-item adds to
                // its lists and overwrites its winner rather than starting a new result.
                var existing = value.battleResult;
                var token = ProtoReader.StartSubItem(reader);
                // The nested reader is bounded by the token from StartSubItem, so its header loop
                // stops at the end of this sub-item and not at the end of the outer message.
                var result = ReadBattleResultProto(existing, reader);
                ProtoReader.EndSubItem(token, reader);
                if (result != null) {
                    target.battleResult = result;
                }
            } else if (field == 2) {
                if (value == null) {
                    var created = new myth.BaseResistanceBattleResultProto();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                value.stimulated = reader.ReadBoolean();
            } else {
                if (value == null) {
                    var created = new myth.BaseResistanceBattleResultProto();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                reader.AppendExtensionData(value);
            }
        }
        if (value == null) {
            var created = new myth.BaseResistanceBattleResultProto();
            ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Writes the hegemony result. battleResult (field 1) and box (field 5) are written only when
    /// non-null. stimulated, silver and rankExp (fields 2 to 4) are always written, zero or false
    /// included.
    /// </summary>
    private static void WriteHegemonyBattleResultProto(myth.HegemonyBattleResultProto value, ProtoWriter writer) {
        if (value.GetType() != typeof(myth.HegemonyBattleResultProto)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(myth.HegemonyBattleResultProto), value.GetType());
        }
        var battleResult = value.battleResult;
        if (battleResult != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(battleResult, writer);
            WriteBattleResultProto(battleResult, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        bool stimulated = value.stimulated;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(stimulated, writer);
        int silver = value.silver;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(silver, writer);
        int rankExp = value.rankExp;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(rankExp, writer);
        // box is nested as a length-delimited field 5 using the same token pairing as the other
        // sub-messages.
        var box = value.box;
        if (box != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(box, writer);
            WriteHegemonyBattleBoxProto(box, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the hegemony result. The nested fields 1 and 5 are merged into any objects already
    /// present, and the scalar fields 2 to 4 are overwritten by the last value read.
    /// </summary>
    private static myth.HegemonyBattleResultProto ReadHegemonyBattleResultProto(myth.HegemonyBattleResultProto value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                if (value == null) {
                    var created = new myth.HegemonyBattleResultProto();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                myth.HegemonyBattleResultProto target = value;
                var existing = value.battleResult;
                var token = ProtoReader.StartSubItem(reader);
                var result = ReadBattleResultProto(existing, reader);
                ProtoReader.EndSubItem(token, reader);
                if (result != null) {
                    target.battleResult = result;
                }
            } else if (field == 2) {
                if (value == null) {
                    var created = new myth.HegemonyBattleResultProto();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                value.stimulated = reader.ReadBoolean();
            } else if (field == 3) {
                if (value == null) {
                    var created = new myth.HegemonyBattleResultProto();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                value.silver = reader.ReadInt32();
            } else if (field == 4) {
                if (value == null) {
                    var created = new myth.HegemonyBattleResultProto();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                value.rankExp = reader.ReadInt32();
            } else if (field == 5) {
                if (value == null) {
                    var created = new myth.HegemonyBattleResultProto();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                // The box follows the same merge rule as battleResult. An existing box is filled
                // in place, and a new one is created only when none exists yet.
                myth.HegemonyBattleResultProto target = value;
                var existing = value.box;
                var token = ProtoReader.StartSubItem(reader);
                var box = ReadHegemonyBattleBoxProto(existing, reader);
                ProtoReader.EndSubItem(token, reader);
                if (box != null) {
                    target.box = box;
                }
            } else {
                if (value == null) {
                    var created = new myth.HegemonyBattleResultProto();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                reader.AppendExtensionData(value);
            }
        }
        if (value == null) {
            var created = new myth.HegemonyBattleResultProto();
            ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Writes the box's cardId, cardLevel and isBig as three varint fields on every call, then any
    /// preserved unknown fields.
    /// </summary>
    private static void WriteHegemonyBattleBoxProto(myth.HegemonyBattleBoxProto value, ProtoWriter writer) {
        if (value.GetType() != typeof(myth.HegemonyBattleBoxProto)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(myth.HegemonyBattleBoxProto), value.GetType());
        }
        int cardId = value.cardId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(cardId, writer);
        int cardLevel = value.cardLevel;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(cardLevel, writer);
        bool isBig = value.isBig;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(isBig, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads cardId, cardLevel and isBig. An empty sub-item still returns a default box instead of
    /// null.
    /// </summary>
    private static myth.HegemonyBattleBoxProto ReadHegemonyBattleBoxProto(myth.HegemonyBattleBoxProto value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                if (value == null) {
                    var created = new myth.HegemonyBattleBoxProto();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                value.cardId = reader.ReadInt32();
            } else if (field == 2) {
                if (value == null) {
                    var created = new myth.HegemonyBattleBoxProto();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                value.cardLevel = reader.ReadInt32();
            } else if (field == 3) {
                if (value == null) {
                    var created = new myth.HegemonyBattleBoxProto();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                value.isBig = reader.ReadBoolean();
            } else {
                if (value == null) {
                    var created = new myth.HegemonyBattleBoxProto();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                reader.AppendExtensionData(value);
            }
        }
        if (value == null) {
            var created = new myth.HegemonyBattleBoxProto();
            ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Writes an item. id is always written, but num is left out when it is zero. For example, id 7
    /// with num 0 produces only the field-1 varint, while num 3 adds a field-2 entry holding 3.
    /// </summary>
    private static void WriteItemProto(myth.ItemProto value, ProtoWriter writer) {
        if (value.GetType() != typeof(myth.ItemProto)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(myth.ItemProto), value.GetType());
        }
        int id = value.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(id, writer);
        int num = value.num;
        // A reader that gets no field 2 leaves num at its default, which for an int is the same
        // zero that was skipped here.
        if (num != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
}
