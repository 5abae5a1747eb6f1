/*
 * Converts a group of game message types to and from the protobuf wire format, as one part of a
 * TypeModel subclass that holds a static reader and writer per message type. Each writer first
 * refuses any runtime subtype, then writes known fields in ascending field-number order, some
 * always and some only when not at their default, and ends by writing back unknown fields kept on
 * the object. Each reader loops over field headers until the end of the current message, creates
 * its target lazily on the first field or, if none arrives, at the end, so it never returns null.
 * Nested messages go through StartSubItem/EndSubItem pairs around the matching reader or writer:
 * BriefPlayersProto hands each list entry to the BriefPlayerProto methods, and SandboxProto hands
 * its slots to the VariableValuesProto methods.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class MySerializer : TypeModel
{
        /// <summary>
        /// Fills value, or a new object when value is null, from one message: field 1 slotId, 2
        /// cardId and 3 level as Int32, and 4 isBoss as Boolean. A field that occurs twice is
        /// overwritten, so the last occurrence wins. When an existing object is passed in, the read
        /// merges into it: fields absent from the stream keep the values the object already had.
        /// </summary>
        private static myth.StageBattleEnemyProto ReadStageBattleEnemyProto(myth.StageBattleEnemyProto value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader gives the next field number and returns 0 at the end of the message
            // or of the enclosing sub-item, which ends the loop; the wire type of that header
            // stays on the reader for the typed Read call in the chosen case.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                case 1:
                    // The object is created on the first field seen rather than up front, and
                    // NoteObject registers it with the reader before any member is set on it;
                    // every case repeats this same guard so whichever field comes first triggers
                    // creation.
                    if (value == null)
                    {
                        myth.StageBattleEnemyProto item = new myth.StageBattleEnemyProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item, source);
                        value = item;
                    }
                    // For example the bytes 08 03, tag for field 1 as a varint followed by the
                    // value, set slotId to 3.
                    value.slotId = source.ReadInt32();
                    break;
                case 2:
                    if (value == null)
                    {
                        myth.StageBattleEnemyProto item2 = new myth.StageBattleEnemyProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item2, source);
                        value = item2;
                    }
                    value.cardId = source.ReadInt32();
                    break;
                case 3:
                    if (value == null)
                    {
                        myth.StageBattleEnemyProto item3 = new myth.StageBattleEnemyProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item3, source);
                        value = item3;
                    }
                    value.level = source.ReadInt32();
                    break;
                case 4:
                    if (value == null)
                    {
                        myth.StageBattleEnemyProto item4 = new myth.StageBattleEnemyProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item4, source);
                        value = item4;
                    }
                    value.isBoss = source.ReadBoolean();
                    break;
                // An unrecognised field number is not dropped: AppendExtensionData stores its raw
                // data on value, so a writer that calls ProtoWriter.AppendExtensionData later can
                // send it out again unchanged.
                default:
                {
                    if (value == null)
                    {
                        myth.StageBattleEnemyProto item5 = new myth.StageBattleEnemyProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item5, source);
                        value = item5;
                    }
                    source.AppendExtensionData(value);
                    break;
                }
                }
            }
            // Reached when the message carried no fields at all, such as a zero-length sub-item;
            // creating the object here keeps the result non-null so callers can store it without a
            // check.
            if (value == null)
            {
                myth.StageBattleEnemyProto item6 = new myth.StageBattleEnemyProto();
                global::ProtoBuf.ProtoReader.NoteObject(item6, source);
                value = item6;
            }
            return value;
        }

        /// <summary>
        /// Writes stageId as field 1 and stageType as field 2, both as varints and both even when
        /// zero, so a reader always sees them present. For stageId 7 and stageType 2 the bytes are
        /// 08 07 10 02, followed by any kept unknown fields. ReadStageLeaveProto below maps the
        /// same numbers back.
        /// </summary>
        private static void WriteStageLeaveProto(myth.StageLeaveProto value, global::ProtoBuf.ProtoWriter dest)
        {
            // The comparison is on the exact type, so an object of a derived class is refused
            // instead of being written as its base; ThrowUnexpectedSubtype raises the error before
            // any byte of this message is written.
            if (value.GetType() != typeof(myth.StageLeaveProto))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(myth.StageLeaveProto), value.GetType());
            }
            int stageId = value.stageId;
            // The tag is the field number shifted left by three with the wire type in the low
            // bits, so field 1 as Variant is the single byte 08 and field 2 is 10.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(stageId, dest);
            int stageType = value.stageType;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(stageType, dest);
            // Unknown fields kept from an earlier read are written after the known ones; protobuf
            // readers accept fields in any order, so they are read back the same way next time.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// Mirrors WriteStageLeaveProto: field 1 goes to stageId and field 2 to stageType, with the
        /// same lazy creation and extension handling as the other readers here.
        /// </summary>
        private static myth.StageLeaveProto ReadStageLeaveProto(myth.StageLeaveProto value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                case 1:
                    if (value == null)
                    {
                        myth.StageLeaveProto item = new myth.StageLeaveProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item, source);
                        value = item;
                    }
                    // A repeated field 1 overwrites the earlier stageId rather than raising an
                    // error.
                    value.stageId = source.ReadInt32();
                    break;
                case 2:
                    if (value == null)
                    {
                        myth.StageLeaveProto item2 = new myth.StageLeaveProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item2, source);
                        value = item2;
                    }
                    value.stageType = source.ReadInt32();
                    break;
                default:
                {
                    if (value == null)
                    {
                        myth.StageLeaveProto item3 = new myth.StageLeaveProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item3, source);
                        value = item3;
                    }
                    source.AppendExtensionData(value);
                    break;
                }
                }
            }
            if (value == null)
            {
                myth.StageLeaveProto item4 = new myth.StageLeaveProto();
                global::ProtoBuf.ProtoReader.NoteObject(item4, source);
                value = item4;
            }
            return value;
        }

        /// <summary>
        /// Writes channelType always, msg only when it is not null and playerId only when it is not
        /// zero. An empty msg is still written as field 2 with length 0, unlike the name fields of
        /// S2CTalkProto, so the receiver can tell an empty message from an absent one.
        /// </summary>
        private static void WriteC2STalkProto(myth.C2STalkProto value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(myth.C2STalkProto))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(myth.C2STalkProto),
                        value.GetType());
            }
            int channelType = value.channelType;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // A negative channelType is still legal: as a standard int32 varint it is
            // sign-extended and takes ten bytes, while values 0 to 127 take one.
            global::ProtoBuf.ProtoWriter.WriteInt32(channelType, dest);
            string msg = value.msg;
            if (msg != null)
            {
                // Field 2 with WireType.String gives tag byte 12 ((2 << 3) | 2); WriteString then
                // adds a varint byte length and the UTF-8 bytes, so msg "hi" becomes 12 02 68 69.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(msg, dest);
            }

            int playerId = value.playerId;
            // Zero counts as absent and saves two bytes; when field 3 is missing the reader leaves
            // playerId on its target as it was.
            if (playerId != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant,
                        dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(playerId, dest);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// Reads fields 1 to 3 into channelType, msg and playerId of value or of a new object, with
        /// unknown numbers going to extension data.
        /// </summary>
        private static myth.C2STalkProto ReadC2STalkProto(myth.C2STalkProto value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                case 1:
                    if (value == null)
                    {
                        myth.C2STalkProto item = new myth.C2STalkProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item, source);
                        value = item;
                    }
                    value.channelType = source.ReadInt32();
                    break;
                case 2:
                    if (value == null)
                    {
                        myth.C2STalkProto item2 = new myth.C2STalkProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item2, source);
                        value = item2;
                    }
                    {
                        // The assignment is guarded so that a null result never replaces a string
                        // already on value; an empty string, which ReadString returns for a
                        // zero-length field, is still stored.
                        string msg = source.ReadString();
                        if (msg != null)
                        {
                            value.msg = msg;
                        }
                    }
                    break;
                case 3:
                    if (value == null)
                    {
                        myth.C2STalkProto item3 = new myth.C2STalkProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item3, source);
                        value = item3;
                    }
                    value.playerId = source.ReadInt32();
                    break;
                default:
                {
                    if (value == null)
                    {
                        myth.C2STalkProto item4 = new myth.C2STalkProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item4, source);
                        value = item4;
                    }
                    source.AppendExtensionData(value);
                    break;
                }
                }
            }
            if (value == null)
            {
                myth.C2STalkProto item5 = new myth.C2STalkProto();
                global::ProtoBuf.ProtoReader.NoteObject(item5, source);
                value = item5;
            }
            return value;
        }

        /// <summary>
        /// Writes six fields in order: channelType always, msg when not null, sendPlayerId and
        /// recvPlayerId when not zero, and sendPlayerName and recvPlayerName only when neither null
        /// nor empty. Because empty names are dropped, a name set to "" arrives as absent and the
        /// reader keeps the target's existing value, while an empty msg does arrive as an empty
        /// string.
        /// </summary>
        private static void WriteS2CTalkProto(myth.S2CTalkProto value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(myth.S2CTalkProto))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(myth.S2CTalkProto),
                        value.GetType());
            }
            int channelType = value.channelType;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(channelType, dest);
            string msg = value.msg;
            if (msg != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(msg, dest);
            }

            // Zero is treated as no sender and leaves field 3 out; recvPlayerId below follows the
            // same rule for field 5.
            int sendPlayerId = value.sendPlayerId;
            if (sendPlayerId != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant,
                        dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(sendPlayerId, dest);
            }

            string sendPlayerName = value.sendPlayerName;
            // Both null and "" skip field 4, so on the receiving side these two cases look alike;
            // recvPlayerName below uses the same test for field 6.
            if (sendPlayerName != null && sendPlayerName != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String,
                        dest);
                global::ProtoBuf.ProtoWriter.WriteString(sendPlayerName, dest);
            }

            int recvPlayerId = value.recvPlayerId;
            if (recvPlayerId != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant,
                        dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(recvPlayerId, dest);
            }

            string recvPlayerName = value.recvPlayerName;
            if (recvPlayerName != null && recvPlayerName != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String,
                        dest);
                global::ProtoBuf.ProtoWriter.WriteString(recvPlayerName, dest);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// Field numbers 1 to 6 map to the same members WriteS2CTalkProto writes, each read as the
        /// type it was written with; any other number goes to extension data.
        /// </summary>
        private static myth.S2CTalkProto ReadS2CTalkProto(myth.S2CTalkProto value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                case 1:
                    if (value == null)
                    {
                        myth.S2CTalkProto item = new myth.S2CTalkProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item, source);
                        value = item;
                    }
                    // channelType has no default skipping on the writer side, so in messages from
                    // WriteS2CTalkProto this case always runs.
                    value.channelType = source.ReadInt32();
                    break;
                case 2:
                    if (value == null)
                    {
                        myth.S2CTalkProto item2 = new myth.S2CTalkProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item2, source);
                        value = item2;
                    }
                    {
                        string msg = source.ReadString();
                        if (msg != null)
                        {
                            value.msg = msg;
                        }
                    }
                    break;
                case 3:
                    if (value == null)
                    {
                        myth.S2CTalkProto item3 = new myth.S2CTalkProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item3, source);
                        value = item3;
                    }
                    value.sendPlayerId = source.ReadInt32();
                    break;
                case 4:
                    if (value == null)
                    {
                        myth.S2CTalkProto item4 = new myth.S2CTalkProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item4, source);
                        value = item4;
                    }
                    {
                        // Like msg, the name is assigned only when ReadString returns a non-null
                        // string, so an existing name on a reused target is not cleared.
                        string sendPlayerName = source.ReadString();
                        if (sendPlayerName != null)
                        {
                            value.sendPlayerName = sendPlayerName;
                        }
                    }
                    break;
                case 5:
                    if (value == null)
                    {
                        myth.S2CTalkProto item5 = new myth.S2CTalkProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item5, source);
                        value = item5;
                    }
                    // A missing field 5 means the sender had zero, when it used WriteS2CTalkProto,
                    // but the target keeps its own value in that case.
                    value.recvPlayerId = source.ReadInt32();
                    break;
                case 6:
                    if (value == null)
                    {
                        myth.S2CTalkProto item6 = new myth.S2CTalkProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item6, source);
                        value = item6;
                    }
                    {
                        string recvPlayerName = source.ReadString();
                        if (recvPlayerName != null)
                        {
                            value.recvPlayerName = recvPlayerName;
                        }
                    }
                    break;
                default:
                {
                    if (value == null)
                    {
                        myth.S2CTalkProto item7 = new myth.S2CTalkProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item7, source);
                        value = item7;
                    }
                    source.AppendExtensionData(value);
                    break;
                }
                }
            }
            if (value == null)
            {
                myth.S2CTalkProto item8 = new myth.S2CTalkProto();
                global::ProtoBuf.ProtoReader.NoteObject(item8, source);
                value = item8;
            }
            return value;
        }

        /// <summary>
        /// Writes each entry of concerns as a separate field 1 holding a length-delimited
        /// sub-message produced by WriteBriefPlayerProto, in list order; three players give three
        /// field-1 records, not one packed block. A null list and an empty list both produce no
        /// field 1 at all, so the reader cannot tell them apart.
        /// </summary>
        private static void WriteBriefPlayersProto(myth.BriefPlayersProto value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(myth.BriefPlayersProto))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(myth.BriefPlayersProto), value.GetType());
            }
            System.Collections.Generic.List<myth.BriefPlayerProto> concerns = value.concerns;
            if (concerns != null)
            {
                System.Collections.Generic.List<myth.BriefPlayerProto> list = concerns;
                // The using block disposes the enumerator; a List enumerator throws on MoveNext if
                // concerns is changed while it is being written.
                using (System.Collections.Generic.List<myth.BriefPlayerProto>.Enumerator enumerator = list.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        myth.BriefPlayerProto current = enumerator.Current;
                        // The header is written once per entry, so the reader's repeated-field
                        // loop sees field 1 again before each player.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                        // StartSubItem and EndSubItem must pair around the nested write: the token
                        // lets the writer fill in the length prefix of the sub-message once its
                        // bytes are known, and a missing EndSubItem would leave the outer message
                        // malformed.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                        WriteBriefPlayerProto(current, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// Builds concerns from repeated field-1 sub-messages. Entries are appended to any list
        /// value already holds, so reading into an existing object adds players rather than
        /// replacing them.
        /// </summary>
        private static myth.BriefPlayersProto ReadBriefPlayersProto(myth.BriefPlayersProto value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                case 1:
                    if (value == null)
                    {
                        myth.BriefPlayersProto item = new myth.BriefPlayersProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item, source);
                        value = item;
                    }
                    {
                        // The existing list is reused so that entries spread across the stream add
                        // up. A new list is created, and stored on value, only when none exists.
                        global::System.Collections.Generic.List<myth.BriefPlayerProto> concerns = value.concerns;
                        if (concerns == null)
                        {
                            concerns = value.concerns = new System.Collections.Generic.List<myth.BriefPlayerProto>();
                        }
                        // FieldNumber holds the number of the header just read, here 1, and is
                        // used below to recognise further entries of the same field.
                        int fieldNumber = source.FieldNumber;
                        // The do-while consumes the current entry, then continues while the next
                        // header is also field 1; TryReadFieldHeader leaves a different header
                        // unread, so the outer loop still sees it. Three consecutive field-1
                        // records therefore become three list additions in one pass through this
                        // case.
                        do
                        {
                            System.Collections.Generic.List<myth.BriefPlayerProto> list = concerns;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null makes ReadBriefPlayerProto create a fresh player for
                            // every entry, so entries never merge into each other or into an
                            // earlier player.
                            myth.BriefPlayerProto player = ReadBriefPlayerProto(null, source);
                            // EndSubItem must follow the nested read so the reader returns to the
                            // bounds of the outer message; the player reader stops at the sub-item
                            // end because ReadFieldHeader returns 0 there.
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            // Players are added in stream order, matching the order
                            // WriteBriefPlayersProto walked the list.
                            list.Add(player);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        // This break sits inside the block and leaves the case after the last
                        // consecutive field-1 entry.
                        break;
                    }
                default:
                {
                    if (value == null)
                    {
                        myth.BriefPlayersProto item2 = new myth.BriefPlayersProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item2, source);
                        value = item2;
                    }
                    source.AppendExtensionData(value);
                    break;
                }
                }
            }
            if (value == null)
            {
                myth.BriefPlayersProto item3 = new myth.BriefPlayersProto();
                global::ProtoBuf.ProtoReader.NoteObject(item3, source);
                value = item3;
            }
            return value;
        }

        /// <summary>
        /// Writes one player as up to eight fields. id, level, leaderCardId and leaderCardLevel are
        /// written even when zero; name only when not null; isFriend and inGame only when true;
        /// cooldown only when not zero. Values left out read back as whatever the target already
        /// holds, which for the fresh objects ReadBriefPlayersProto creates are their initial
        /// values.
        /// </summary>
        private static void WriteBriefPlayerProto(myth.BriefPlayerProto value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(myth.BriefPlayerProto))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(myth.BriefPlayerProto), value.GetType());
            }
            int id = value.id;
            // Field 1 is always present, so the reader's first case runs for every player this
            // writer produces.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(id, dest);
            string name = value.name;
            if (name != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(name, dest);
            }
            int level = value.level;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(level, dest);
            int leaderCardId = value.leaderCardId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(leaderCardId, dest);
            int leaderCardLevel = value.leaderCardLevel;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(leaderCardLevel, dest);
            bool isFriend = value.isFriend;
            if (isFriend)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                // Only true is written, as varint 1, so a set isFriend takes the two bytes 30 01
                // and false takes none.
                global::ProtoBuf.ProtoWriter.WriteBoolean(isFriend, dest);
            }
            // cooldown is a long and goes out through WriteInt64; for example 300 is encoded as 38
            // AC 02, the tag for field 7 followed by a two-byte varint.
            long cooldown = value.cooldown;
            if (cooldown != 0L)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(cooldown, dest);
            }
            bool inGame = value.inGame;
            if (inGame)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(inGame, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// Reads fields 1 to 8 of one player into value or a new object. ReadBriefPlayersProto
        /// calls it with null inside a sub-item, where it stops when ReadFieldHeader reports that
        /// sub-item's end.
        /// </summary>
        private static myth.BriefPlayerProto ReadBriefPlayerProto(myth.BriefPlayerProto value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                case 1:
                    if (value == null)
                    {
                        myth.BriefPlayerProto item = new myth.BriefPlayerProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item, source);
                        value = item;
                    }
                    value.id = source.ReadInt32();
                    break;
                case 2:
                    if (value == null)
                    {
                        myth.BriefPlayerProto item2 = new myth.BriefPlayerProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item2, source);
                        value = item2;
                    }
                    {
                        string name = source.ReadString();
                        if (name != null)
                        {
                            value.name = name;
                        }
                    }
                    break;
                case 3:
                    if (value == null)
                    {
                        myth.BriefPlayerProto item3 = new myth.BriefPlayerProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item3, source);
                        value = item3;
                    }
                    value.level = source.ReadInt32();
                    break;
                case 4:
                    if (value == null)
                    {
                        myth.BriefPlayerProto item4 = new myth.BriefPlayerProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item4, source);
                        value = item4;
                    }
                    value.leaderCardId = source.ReadInt32();
                    break;
                case 5:
                    if (value == null)
                    {
                        myth.BriefPlayerProto item5 = new myth.BriefPlayerProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item5, source);
                        value = item5;
                    }
                    value.leaderCardLevel = source.ReadInt32();
                    break;
                case 6:
                    if (value == null)
                    {
                        myth.BriefPlayerProto item6 = new myth.BriefPlayerProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item6, source);
                        value = item6;
                    }
                    // Field 6 is only written when true, so a false isFriend usually arrives as no
                    // field at all and the target keeps its own value.
                    value.isFriend = source.ReadBoolean();
                    break;
                case 7:
                    if (value == null)
                    {
                        myth.BriefPlayerProto item7 = new myth.BriefPlayerProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item7, source);
                        value = item7;
                    }
                    // Field 7 is read with ReadInt64 to match the WriteInt64 on the writing side,
                    // so values beyond the int range come back intact.
                    value.cooldown = source.ReadInt64();
                    break;
                case 8:
                    if (value == null)
                    {
                        myth.BriefPlayerProto item8 = new myth.BriefPlayerProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item8, source);
                        value = item8;
                    }
                    // inGame follows the same rule as isFriend: it is only present in the stream
                    // when the sender had true.
                    value.inGame = source.ReadBoolean();
                    break;
                default:
                {
                    if (value == null)
                    {
                        myth.BriefPlayerProto item9 = new myth.BriefPlayerProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item9, source);
                        value = item9;
                    }
                    source.AppendExtensionData(value);
                    break;
                }
                }
            }
            if (value == null)
            {
                myth.BriefPlayerProto item10 = new myth.BriefPlayerProto();
                global::ProtoBuf.ProtoReader.NoteObject(item10, source);
                value = item10;
            }
            return value;
        }

        /// <summary>
        /// Writes slots as a nested field-1 message when it is not null, then leader and helper as
        /// varint fields 2 and 3, both even when zero.
        /// </summary>
        private static void WriteSandboxProto(myth.SandboxProto value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(myth.SandboxProto))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(myth.SandboxProto), value.GetType());
            }
            myth.VariableValuesProto slots = value.slots;
            if (slots != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String,
                        dest);
                // The token pairs with EndSubItem below; WriteVariableValuesProto writes only the
                // body of the nested message, and this pair supplies its length prefix.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(slots, dest);
                WriteVariableValuesProto(slots, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }

            int leader = value.leader;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(leader, dest);
            int helper = value.helper;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(helper, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }

        private static myth.SandboxProto ReadSandboxProto(myth.SandboxProto value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                case 1:
                    if (value == null)
                    {
                        myth.SandboxProto item = new myth.SandboxProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item, source);
                        value = item;
                    }
                    {
                        // value is captured before the nested read so the result can be stored
                        // back on the same object after EndSubItem.
                        myth.SandboxProto sandboxProto = value;
                        myth.VariableValuesProto slots = value.slots;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // The current slots are passed to ReadVariableValuesProto as its starting
                        // value, so a second field 1, or a read into an existing SandboxProto,
                        // hands that object to the nested reader instead of starting from null.
                        myth.VariableValuesProto variableValuesProto = ReadVariableValuesProto(slots, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // The result replaces slots only when it is not null, so a null result
                        // cannot clear an existing slots object.
                        if (variableValuesProto != null)
                        {
                            sandboxProto.slots = variableValuesProto;
                        }

                        break;
                    }
                case 2:
                    if (value == null)
                    {
                        myth.SandboxProto item2 = new myth.SandboxProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item2, source);
                        value = item2;
                    }
                    // leader and helper are always written, so a zero here is a real zero sent by
                    // WriteSandboxProto, not a missing field.
                    value.leader = source.ReadInt32();
                    break;
                case 3:
                    if (value == null)
                    {
                        myth.SandboxProto item3 = new myth.SandboxProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item3, source);
                        value = item3;
                    }
                    value.helper = source.ReadInt32();
                    break;
                default:
                {
                    if (value == null)
                    {
                        myth.SandboxProto item4 = new myth.SandboxProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item4, source);
                        value = item4;
                    }
                    source.AppendExtensionData(value);
                    break;
                }
                }
            }
            if (value == null)
            {
                myth.SandboxProto item5 = new myth.SandboxProto();
                global::ProtoBuf.ProtoReader.NoteObject(item5, source);
                value = item5;
            }
            return value;
        }

        /// <summary>
        /// Writes buyOracleCount and lastBuyOracleDay as fields 1 and 2, both always, so a zero
        /// count is still sent explicitly. For count 0 and day 12 the bytes are 08 00 10 0C.
        /// </summary>
        private static void WriteBuyOracleCountChangeProto(myth.BuyOracleCountChangeProto value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(myth.BuyOracleCountChangeProto))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(myth.BuyOracleCountChangeProto),
                        value.GetType());
            }
            int buyOracleCount = value.buyOracleCount;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(buyOracleCount, dest);
            int lastBuyOracleDay = value.lastBuyOracleDay;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(lastBuyOracleDay, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// Reads field 1 into buyOracleCount and field 2 into lastBuyOracleDay, the last occurrence
        /// of each winning; other numbers go to extension data.
        /// </summary>
        private static myth.BuyOracleCountChangeProto ReadBuyOracleCountChangeProto(myth.BuyOracleCountChangeProto value,
                global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                case 1:
                    if (value == null)
                    {
                        myth.BuyOracleCountChangeProto item = new myth.BuyOracleCountChangeProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item, source);
                        value = item;
                    }
                    value.buyOracleCount = source.ReadInt32();
                    break;
                case 2:
                    if (value == null)
                    {
                        myth.BuyOracleCountChangeProto item2 = new myth.BuyOracleCountChangeProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item2, source);
                        value = item2;
                    }
                    value.lastBuyOracleDay = source.ReadInt32();
                    break;
                default:
                {
                    if (value == null)
                    {
                        myth.BuyOracleCountChangeProto item3 = new myth.BuyOracleCountChangeProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item3, source);
                        value = item3;
                    }
                    source.AppendExtensionData(value);
                    break;
                }
                }
            }
            if (value == null)
            {
                myth.BuyOracleCountChangeProto item4 = new myth.BuyOracleCountChangeProto();
                global::ProtoBuf.ProtoReader.NoteObject(item4, source);
                value = item4;
            }
            return value;
        }

        /// <summary>
        /// Writes stageId, enterCount and lastDate as varint fields 1 to 3, always and with no
        /// default skipping, so every message from this writer carries all three.
        /// </summary>
        private static void WriteBigStageStatusChangeProto(myth.BigStageStatusChangeProto value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(myth.BigStageStatusChangeProto))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(myth.BigStageStatusChangeProto),
                        value.GetType());
            }
            int stageId = value.stageId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(stageId, dest);
            int enterCount = value.enterCount;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(enterCount, dest);
            int lastDate = value.lastDate;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(lastDate, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// Reads fields 1 to 3 back into stageId, enterCount and lastDate of value or a new object,
        /// matching WriteBigStageStatusChangeProto.
        /// </summary>
        private static myth.BigStageStatusChangeProto ReadBigStageStatusChangeProto(myth.BigStageStatusChangeProto value,
                global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                case 1:
                    if (value == null)
                    {
                        myth.BigStageStatusChangeProto item = new myth.BigStageStatusChangeProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item, source);
                        value = item;
                    }
                    value.stageId = source.ReadInt32();
                    break;
                case 2:
                    if (value == null)
                    {
                        myth.BigStageStatusChangeProto item2 = new myth.BigStageStatusChangeProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item2, source);
                        value = item2;
                    }
                    value.enterCount = source.ReadInt32();
                    break;
                case 3:
                    if (value == null)
                    {
                        myth.BigStageStatusChangeProto item3 = new myth.BigStageStatusChangeProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item3, source);
                        value = item3;
                    }
                    // lastDate is read as a plain Int32 just as it was written.
                    value.lastDate = source.ReadInt32();
                    break;
                default:
                {
                    if (value == null)
                    {
                        myth.BigStageStatusChangeProto item4 = new myth.BigStageStatusChangeProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item4, source);
                        value = item4;
                    }
                    source.AppendExtensionData(value);
                    break;
                }
                }
            }
            if (value == null)
            {
                myth.BigStageStatusChangeProto item5 = new myth.BigStageStatusChangeProto();
                global::ProtoBuf.ProtoReader.NoteObject(item5, source);
                value = item5;
            }
            return value;
        }

        /// <summary>
        /// Writes exp, level, lastDayExp and lastExpDay as fields 1 to 4, each only when not zero;
        /// a VipProto with all four at zero writes no known fields, only any extension data. Unlike
        /// the stage and oracle writers above, zero here counts as absent, so reading into an
        /// existing object leaves a member unchanged when the sent value was zero.
        /// </summary>
        private static void WriteVipProto(myth.VipProto value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(myth.VipProto))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(myth.VipProto), value.GetType());
            }
            int exp = value.exp;
            // For exp 150 the output is 08 96 01; for exp 0 nothing is written for field 1.
            if (exp != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(exp, dest);
            }

            int level = value.level;
            if (level != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(level, dest);
            }

            int lastDayExp = value.lastDayExp;
            if (lastDayExp != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(lastDayExp, dest);
            }

            int lastExpDay = value.lastExpDay;
            if (lastExpDay != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(lastExpDay, dest);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// Fields 1 to 4 map to exp, level, lastDayExp and lastExpDay. Because WriteVipProto skips
        /// zeros, a missing field means zero on the sending side; with a fresh target the member
        /// keeps its initial value, with a reused target it keeps its old one.
        /// </summary>
        private static myth.VipProto ReadVipProto(myth.VipProto value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                case 1:
                    if (value == null)
                    {
                        myth.VipProto item = new myth.VipProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item, source);
                        value = item;
                    }
                    value.exp = source.ReadInt32();
                    break;
                case 2:
                    if (value == null)
                    {
                        myth.VipProto item2 = new myth.VipProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item2, source);
                        value = item2;
                    }
                    value.level = source.ReadInt32();
                    break;
                case 3:
                    if (value == null)
                    {
                        myth.VipProto item3 = new myth.VipProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item3, source);
                        value = item3;
                    }
                    value.lastDayExp = source.ReadInt32();
                    break;
                case 4:
                    if (value == null)
                    {
                        myth.VipProto item4 = new myth.VipProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item4, source);
                        value = item4;
                    }
                    value.lastExpDay = source.ReadInt32();
                    break;
                default:
                {
                    if (value == null)
                    {
                        myth.VipProto item5 = new myth.VipProto();
                        global::ProtoBuf.ProtoReader.NoteObject(item5, source);
                        value = item5;
                    }
                    source.AppendExtensionData(value);
                    break;
                }
                }
            }
            // A VipProto whose four members were all zero arrives as an empty message and ends up
            // here, still yielding an object.
            if (value == null)
            {
                myth.VipProto item6 = new myth.VipProto();
                global::ProtoBuf.ProtoReader.NoteObject(item6, source);
                value = item6;
            }
            return value;
        }
}
