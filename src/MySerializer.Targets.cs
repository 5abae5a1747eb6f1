/*
 * Encodes and decodes a family of game-data messages (stage energy windows, target sandboxes and
 * their slots, hegemony and base targets, pay records and occupy items) in the protobuf wire
 * format, using protobuf-net's ProtoWriter and ProtoReader. Each Write method checks for the exact
 * type, emits its known fields in field-number order, and then appends any unknown fields stored
 * on the object. Each Read method loops over field headers, creates its instance when the first
 * field arrives, and keeps unrecognised fields as extension data. Container messages delegate to
 * element methods: targets lists call the per-target methods, and a hegemony target calls the
 * sandbox methods, which call the slot methods. Every nested message is framed by a
 * StartSubItem/EndSubItem pair around the inner call.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerializer : TypeModel {
  /// <summary>
  /// Writes both timestamps unconditionally, so a zero startTime or endTime is still present on the
  /// wire as a header byte plus a one-byte value.
  /// </summary>
  private static void WriteStageHalfEnergyProto(myth.StageHalfEnergyProto obj, ProtoWriter dest) {
    // Only the exact declared type goes on; an instance of any derived type is passed to
    // ThrowUnexpectedSubtype before anything is written.
    if (obj.GetType() != typeof(myth.StageHalfEnergyProto))
      ThrowUnexpectedSubtype(typeof(myth.StageHalfEnergyProto), obj.GetType());

    // startTime
    {
      long val = obj.startTime;
      // Field 1 as a varint: the key byte is (1 << 3) | 0 = 8, followed by the 64-bit value in
      // base-128 groups.
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt64(val, dest);
    }

    // endTime
    {
      long val = obj.endTime;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteInt64(val, dest);
    }

    // Runs after the known fields, so fields that an earlier read could not map to a member are
    // written back and survive a decode/encode round trip.
    ProtoWriter.AppendExtensionData(obj, dest);
  }

  /// <summary>
  /// Decodes into the given instance when one is passed, overwriting or merging its members; with
  /// null it builds a new object. The result is non-null in every path shown.
  /// </summary>
  private static myth.StageHalfEnergyProto ReadStageHalfEnergyProto(myth.StageHalfEnergyProto instance,
                                                                    ProtoReader source) {
    // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
    // loop; any positive field number selects a case.
    while (source.ReadFieldHeader() is var num and > 0) {
      switch (num) {
        case 1:
          // The object is created on the first field seen, and NoteObject registers it with the
          // reader before any member is filled.
          if (instance == null) {
            instance = new myth.StageHalfEnergyProto();
            ProtoReader.NoteObject(instance, source);
          }
          // A repeated field 1 overwrites the earlier value, so with two startTime entries the
          // last one wins.
          instance.startTime = source.ReadInt64();
          break;
        case 2:
          if (instance == null) {
            instance = new myth.StageHalfEnergyProto();
            ProtoReader.NoteObject(instance, source);
          }
          instance.endTime = source.ReadInt64();
          break;
        default:
          if (instance == null) {
            instance = new myth.StageHalfEnergyProto();
            ProtoReader.NoteObject(instance, source);
          }
          // Field numbers other than 1 and 2 are not discarded but stored on the instance as
          // extension data, which the Write method appends back later.
          source.AppendExtensionData(instance);
          break;
      }
    }

    // Taken only when no field was read and no instance was passed in, so an empty message still
    // decodes to a default object rather than null.
    if (instance == null) {
      instance = new myth.StageHalfEnergyProto();
      ProtoReader.NoteObject(instance, source);
    }
    return instance;
  }

  /// <summary>
  /// Writes each slot as its own length-delimited field 1 entry rather than one packed block, then
  /// the leader as field 2.
  /// </summary>
  private static void WriteTargetSandboxProto(myth.TargetSandboxProto obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(myth.TargetSandboxProto))
      ThrowUnexpectedSubtype(typeof(myth.TargetSandboxProto), obj.GetType());

    // slots
    {
      // A null list and an empty list both write nothing for field 1, so a reader cannot tell them
      // apart.
      if (obj.slots is { } val) {
        foreach (var current in val) {
          ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
          // Frames the slot as a length-delimited sub-message; the returned token must be handed
          // to the matching EndSubItem after the inner Write has run.
          var token = ProtoWriter.StartSubItem(current, dest);
          WriteTargetSandboxSlotProto(current, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
    }

    // leader
    {
      var val = obj.leader;
      // Negative leader values are accepted, but a negative int32 written as a varint takes ten
      // bytes, for example -1.
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteInt32(val, dest);
    }

    ProtoWriter.AppendExtensionData(obj, dest);
  }

  /// <summary>
  /// Reads repeated slots and the leader; like the other readers it returns the passed-in instance
  /// or a fresh one, never null.
  /// </summary>
  private static myth.TargetSandboxProto ReadTargetSandboxProto(myth.TargetSandboxProto instance,
                                                                ProtoReader source) {
    while (source.ReadFieldHeader() is var num and > 0) {
      switch (num) {
        case 1: {
          if (instance == null) {
            instance = new myth.TargetSandboxProto();
            ProtoReader.NoteObject(instance, source);
          }
          // Reuses an existing list, so merging into an instance that already has slots appends
          // the decoded ones after them instead of replacing the list.
          var val         = instance.slots ?? (instance.slots = new List<myth.TargetSandboxSlotProto>());
          // Remembers field 1's number so the inner loop can consume consecutive slot entries
          // without going back through the outer switch.
          var fieldNumber = source.FieldNumber;
          // Runs once for the header already read; TryReadFieldHeader then consumes the next
          // header only if it is field 1 again. Three slot entries in a row are read in one pass
          // of this loop, while a following field 2 is left for the outer loop.
          do {
            var subToken = ProtoReader.StartSubItem(source);
            // Passing null makes each slot a new object, so list items are never merged into one
            // another.
            var item     = ReadTargetSandboxSlotProto(null, source);
            ProtoReader.EndSubItem(subToken, source);
            val.Add(item);
          } while (source.TryReadFieldHeader(fieldNumber));

          break;
        }
        case 2:
          if (instance == null) {
            instance = new myth.TargetSandboxProto();
            ProtoReader.NoteObject(instance, source);
          }
          instance.leader = source.ReadInt32();
          break;

        // Unknown fields are kept on the instance here, the same as in every other reader.
        default:
          if (instance == null) {
            instance = new myth.TargetSandboxProto();
            ProtoReader.NoteObject(instance, source);
          }
          source.AppendExtensionData(instance);
          break;
      }
    }

    if (instance == null) {
      instance = new myth.TargetSandboxProto();
      ProtoReader.NoteObject(instance, source);
    }
    return instance;
  }

  /// <summary>
  /// Writes slotId, cardId and cardlevel as fields 1 to 3, all unconditionally, so zero values are
  /// still encoded.
  /// </summary>
  private static void WriteTargetSandboxSlotProto(myth.TargetSandboxSlotProto obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(myth.TargetSandboxSlotProto))
      ThrowUnexpectedSubtype(typeof(myth.TargetSandboxSlotProto), obj.GetType());

    // slotId
    {
      var val = obj.slotId;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(val, dest);
    }

    // cardId
    {
      var val = obj.cardId;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteInt32(val, dest);
    }

    // cardlevel
    {
      var val = obj.cardlevel;
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
      ProtoWriter.WriteInt32(val, dest);
    }

    ProtoWriter.AppendExtensionData(obj, dest);
  }

  /// <summary>
  /// A slot sub-message with no fields still decodes to a default slot, which the calling list
  /// reader adds like any other.
  /// </summary>
  private static myth.TargetSandboxSlotProto ReadTargetSandboxSlotProto(myth.TargetSandboxSlotProto instance,
    ProtoReader source) {
    while (source.ReadFieldHeader() is var num and > 0) {
      switch (num) {
        case 1:
          if (instance == null) {
            instance = new myth.TargetSandboxSlotProto();
            ProtoReader.NoteObject(instance, source);
          }
          instance.slotId = source.ReadInt32();
          break;
        case 2:
          if (instance == null) {
            instance = new myth.TargetSandboxSlotProto();
            ProtoReader.NoteObject(instance, source);
          }
          instance.cardId = source.ReadInt32();
          break;
        case 3:
          if (instance == null) {
            instance = new myth.TargetSandboxSlotProto();
            ProtoReader.NoteObject(instance, source);
          }
          instance.cardlevel = source.ReadInt32();
          break;
        default:
          if (instance == null) {
            instance = new myth.TargetSandboxSlotProto();
            ProtoReader.NoteObject(instance, source);
          }
          source.AppendExtensionData(instance);
          break;
      }
    }

    if (instance == null) {
      instance = new myth.TargetSandboxSlotProto();
      ProtoReader.NoteObject(instance, source);
    }
    return instance;
  }

  /// <summary>
  /// Writes the name only when non-null, the four integer fields always, the sandbox only when
  /// present, and power only when non-zero.
  /// </summary>
  private static void WriteHegemonyTargetProto(myth.HegemonyTargetProto obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(myth.HegemonyTargetProto))
      ThrowUnexpectedSubtype(typeof(myth.HegemonyTargetProto), obj.GetType());

    // name
    if (obj.name is { } name) {
      // A null name writes no field 1 at all, and on read the name then stays as the instance
      // already had it.
      ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
      ProtoWriter.WriteString(name, dest);
    }

    // id
    {
      var val = obj.id;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteInt32(val, dest);
    }

    // level
    {
      var val = obj.level;
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
      ProtoWriter.WriteInt32(val, dest);
    }

    // rank
    {
      var val = obj.rank;
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
      ProtoWriter.WriteInt32(val, dest);
    }

    // status
    {
      var val = obj.status;
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
      ProtoWriter.WriteInt32(val, dest);
    }

    // sandbox
    if (obj.sandbox is { } sandbox) {
      // The key byte for field 6 length-delimited is (6 << 3) | 2 = 50; the sandbox's slots and
      // leader are written inside this frame by WriteTargetSandboxProto.
      ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
      var token = ProtoWriter.StartSubItem(sandbox, dest);
      WriteTargetSandboxProto(sandbox, dest);
      ProtoWriter.EndSubItem(token, dest);
    }

    // power
    {
      var val = obj.power;
      // Power is left out when zero, unlike the other integers; on read, an absent field 7 leaves
      // power at whatever the instance holds, which for a new instance is its starting value.
      if (val != 0) {
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
      }
    }

    ProtoWriter.AppendExtensionData(obj, dest);
  }

  /// <summary>
  /// Mirrors WriteHegemonyTargetProto field by field, with the sandbox decoded as a nested
  /// sub-item.
  /// </summary>
  private static myth.HegemonyTargetProto ReadHegemonyTargetProto(myth.HegemonyTargetProto instance,
    ProtoReader source) {
    while (source.ReadFieldHeader() is var num and > 0) {
      switch (num) {
        case 1: {
          if (instance == null) {
            instance = new myth.HegemonyTargetProto();
            ProtoReader.NoteObject(instance, source);
          }
          // A null result from ReadString leaves any existing name in place instead of clearing
          // it.
          if (source.ReadString() is { } name)
            instance.name = name;

          break;
        }
        case 2:
          if (instance == null) {
            instance = new myth.HegemonyTargetProto();
            ProtoReader.NoteObject(instance, source);
          }
          instance.id = source.ReadInt32();
          break;
        case 3:
          if (instance == null) {
            instance = new myth.HegemonyTargetProto();
            ProtoReader.NoteObject(instance, source);
          }
          instance.level = source.ReadInt32();
          break;
        case 4:
          if (instance == null) {
            instance = new myth.HegemonyTargetProto();
            ProtoReader.NoteObject(instance, source);
          }
          instance.rank = source.ReadInt32();
          break;
        case 5:
          if (instance == null) {
            instance = new myth.HegemonyTargetProto();
            ProtoReader.NoteObject(instance, source);
          }
          instance.status = source.ReadInt32();
          break;
        case 6: {
          if (instance == null) {
            instance = new myth.HegemonyTargetProto();
            ProtoReader.NoteObject(instance, source);
          }
          // Passes the current sandbox in, so a second field 6 entry, or decoding into an existing
          // target, merges into the same sandbox object and its slots list grows rather than being
          // replaced.
          var current = instance.sandbox;
          // StartSubItem limits the nested read to the sub-message's length, so the inner loop's
          // header 0 means the end of the sandbox rather than of the target.
          var token   = ProtoReader.StartSubItem(source);
          var sandbox = ReadTargetSandboxProto(current, source);
          ProtoReader.EndSubItem(token, source);
          if (sandbox != null)
            instance.sandbox = sandbox;

          break;
        }
        case 7:
          if (instance == null) {
            instance = new myth.HegemonyTargetProto();
            ProtoReader.NoteObject(instance, source);
          }
          instance.power = source.ReadInt32();
          break;
        default:
          if (instance == null) {
            instance = new myth.HegemonyTargetProto();
            ProtoReader.NoteObject(instance, source);
          }
          source.AppendExtensionData(instance);
          break;
      }
    }

    if (instance == null) {
      instance = new myth.HegemonyTargetProto();
      ProtoReader.NoteObject(instance, source);
    }
    return instance;
  }

  /// <summary>
  /// Writes every target as a separate field 1 entry in list enumeration order, which the reader's
  /// Add preserves.
  /// </summary>
  private static void WriteHegemonyTargetsProto(myth.HegemonyTargetsProto obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(myth.HegemonyTargetsProto))
      ThrowUnexpectedSubtype(typeof(myth.HegemonyTargetsProto), obj.GetType());

    // targets
    {
      if (obj.targets is { } val) {
        foreach (var current in val) {
          ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
          var token = ProtoWriter.StartSubItem(current, dest);
          WriteHegemonyTargetProto(current, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
    }

    ProtoWriter.AppendExtensionData(obj, dest);
  }

  /// <summary>
  /// Reads a list of hegemony targets; every field other than 1 becomes extension data.
  /// </summary>
  private static myth.HegemonyTargetsProto ReadHegemonyTargetsProto(myth.HegemonyTargetsProto instance,
    ProtoReader source) {
    while (source.ReadFieldHeader() is var num and > 0) {
      // With only one known field, the reader uses an if and continue instead of a switch; any
      // other field number falls through to the extension-data branch below.
      if (num == 1) {
        if (instance == null) {
          instance = new myth.HegemonyTargetsProto();
          ProtoReader.NoteObject(instance, source);
        }
        // An existing targets list is kept, and new targets are appended after its current items.
        var val         = instance.targets ?? (instance.targets = new List<myth.HegemonyTargetProto>());
        var fieldNumber = source.FieldNumber;
        do {
          var subToken = ProtoReader.StartSubItem(source);
          // Each target is decoded from null, so every entry becomes its own object.
          var item     = ReadHegemonyTargetProto(null, source);
          ProtoReader.EndSubItem(subToken, source);
          val.Add(item);
        } while (source.TryReadFieldHeader(fieldNumber));

        continue;
      }

      if (instance == null) {
        instance = new myth.HegemonyTargetsProto();
        ProtoReader.NoteObject(instance, source);
      }
      source.AppendExtensionData(instance);
    }

    if (instance == null) {
      instance = new myth.HegemonyTargetsProto();
      ProtoReader.NoteObject(instance, source);
    }
    return instance;
  }

  private static void WriteHegemonyGetPayProto(myth.HegemonyGetPayProto obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(myth.HegemonyGetPayProto))
      ThrowUnexpectedSubtype(typeof(myth.HegemonyGetPayProto), obj.GetType());

    // lastHegemonyPayDay
    {
      // lastHegemonyPayDay is written even when zero, while silver and gold below are skipped when
      // zero.
      var val = obj.lastHegemonyPayDay;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(val, dest);
    }

    // silver
    {
      var val = obj.silver;
      // For example, silver = 0 and gold = 25 writes only fields 1 and 3; reading that back leaves
      // silver at the new instance's starting value.
      if (val != 0) {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
      }
    }

    // gold
    {
      var val = obj.gold;
      if (val != 0) {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
      }
    }

    ProtoWriter.AppendExtensionData(obj, dest);
  }

  /// <summary>
  /// Decodes the pay record field by field; missing silver or gold fields leave those members
  /// untouched.
  /// </summary>
  private static myth.HegemonyGetPayProto ReadHegemonyGetPayProto(myth.HegemonyGetPayProto instance,
    ProtoReader source) {
    while (source.ReadFieldHeader() is var num and > 0) {
      switch (num) {
        case 1:
          if (instance == null) {
            instance = new myth.HegemonyGetPayProto();
            ProtoReader.NoteObject(instance, source);
          }
          instance.lastHegemonyPayDay = source.ReadInt32();
          break;
        case 2:
          if (instance == null) {
            instance = new myth.HegemonyGetPayProto();
            ProtoReader.NoteObject(instance, source);
          }
          instance.silver = source.ReadInt32();
          break;
        case 3:
          if (instance == null) {
            instance = new myth.HegemonyGetPayProto();
            ProtoReader.NoteObject(instance, source);
          }
          instance.gold = source.ReadInt32();
          break;
        default:
          if (instance == null) {
            instance = new myth.HegemonyGetPayProto();
            ProtoReader.NoteObject(instance, source);
          }
          source.AppendExtensionData(instance);
          break;
      }
    }

    if (instance == null) {
      instance = new myth.HegemonyGetPayProto();
      ProtoReader.NoteObject(instance, source);
    }
    return instance;
  }

  /// <summary>
  /// Writes seven fields, all unconditionally except a null name, with hasKing as a one-byte
  /// varint.
  /// </summary>
  private static void WriteBaseTargetProto(myth.BaseTargetProto obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(myth.BaseTargetProto))
      ThrowUnexpectedSubtype(typeof(myth.BaseTargetProto), obj.GetType());

    // name
    if (obj.name is { } name) {
      ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
      ProtoWriter.WriteString(name, dest);
    }

    // id
    {
      var val = obj.id;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteInt32(val, dest);
    }

    // level
    {
      var val = obj.level;
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
      ProtoWriter.WriteInt32(val, dest);
    }

    // rank
    {
      var val = obj.rank;
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
      ProtoWriter.WriteInt32(val, dest);
    }

    // hasKing
    {
      var val = obj.hasKing;
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
      // WriteBoolean encodes false as 0 and true as 1; ReadBoolean in case 5 of the reader maps it
      // back.
      ProtoWriter.WriteBoolean(val, dest);
    }

    // leaderCardId
    {
      var val = obj.leaderCardId;
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
      ProtoWriter.WriteInt32(val, dest);
    }

    // leaderCardLevel
    {
      var val = obj.leaderCardLevel;
      ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
      ProtoWriter.WriteInt32(val, dest);
    }

    ProtoWriter.AppendExtensionData(obj, dest);
  }

  /// <summary>
  /// Same lazy-create loop as the other readers, with field 5 read as a boolean and every other
  /// known field as an int32.
  /// </summary>
  private static myth.BaseTargetProto ReadBaseTargetProto(myth.BaseTargetProto instance, ProtoReader source) {
    while (source.ReadFieldHeader() is var num and > 0) {
      switch (num) {
        case 1: {
          if (instance == null) {
            instance = new myth.BaseTargetProto();
            ProtoReader.NoteObject(instance, source);
          }
          if (source.ReadString() is { } name)
            instance.name = name;

          break;
        }
        case 2:
          if (instance == null) {
            instance = new myth.BaseTargetProto();
            ProtoReader.NoteObject(instance, source);
          }
          instance.id = source.ReadInt32();
          break;
        case 3:
          if (instance == null) {
            instance = new myth.BaseTargetProto();
            ProtoReader.NoteObject(instance, source);
          }
          instance.level = source.ReadInt32();
          break;
        case 4:
          if (instance == null) {
            instance = new myth.BaseTargetProto();
            ProtoReader.NoteObject(instance, source);
          }
          instance.rank = source.ReadInt32();
          break;
        case 5:
          if (instance == null) {
            instance = new myth.BaseTargetProto();
            ProtoReader.NoteObject(instance, source);
          }
          instance.hasKing = source.ReadBoolean();
          break;
        case 6:
          if (instance == null) {
            instance = new myth.BaseTargetProto();
            ProtoReader.NoteObject(instance, source);
          }
          instance.leaderCardId = source.ReadInt32();
          break;
        case 7:
          if (instance == null) {
            instance = new myth.BaseTargetProto();
            ProtoReader.NoteObject(instance, source);
          }
          instance.leaderCardLevel = source.ReadInt32();
          break;
        default:
          if (instance == null) {
            instance = new myth.BaseTargetProto();
            ProtoReader.NoteObject(instance, source);
          }
          source.AppendExtensionData(instance);
          break;
      }
    }

    if (instance == null) {
      instance = new myth.BaseTargetProto();
      ProtoReader.NoteObject(instance, source);
    }
    return instance;
  }

  /// <summary>
  /// Writes the targets as repeated field 1, then targetsCreateTime as a 64-bit varint in field 2,
  /// even when the list is null.
  /// </summary>
  private static void WriteBaseTargetsProto(myth.BaseTargetsProto obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(myth.BaseTargetsProto))
      ThrowUnexpectedSubtype(typeof(myth.BaseTargetsProto), obj.GetType());

    // targets
    {
      if (obj.targets is { } val) {
        foreach (var current in val) {
          ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
          var token = ProtoWriter.StartSubItem(current, dest);
          WriteBaseTargetProto(current, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
    }

    // targetsCreateTime
    {
      // Written even when zero, so a zero creation time still appears on the wire as field 2.
      var val = obj.targetsCreateTime;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteInt64(val, dest);
    }

    ProtoWriter.AppendExtensionData(obj, dest);
  }

  private static myth.BaseTargetsProto ReadBaseTargetsProto(myth.BaseTargetsProto instance,
                                                            ProtoReader source) {
    while (source.ReadFieldHeader() is var num and > 0) {
      switch (num) {
        case 1: {
          if (instance == null) {
            instance = new myth.BaseTargetsProto();
            ProtoReader.NoteObject(instance, source);
          }
          // As with the other lists, existing targets are kept and the decoded ones are appended.
          var val         = instance.targets ?? (instance.targets = new List<myth.BaseTargetProto>());
          var fieldNumber = source.FieldNumber;
          do {
            var subToken = ProtoReader.StartSubItem(source);
            // Each base target is decoded into a new object inside its own sub-item frame.
            var item     = ReadBaseTargetProto(null, source);
            ProtoReader.EndSubItem(subToken, source);
            val.Add(item);
          } while (source.TryReadFieldHeader(fieldNumber));

          break;
        }
        case 2:
          if (instance == null) {
            instance = new myth.BaseTargetsProto();
            ProtoReader.NoteObject(instance, source);
          }
          instance.targetsCreateTime = source.ReadInt64();
          break;
        default:
          if (instance == null) {
            instance = new myth.BaseTargetsProto();
            ProtoReader.NoteObject(instance, source);
          }
          source.AppendExtensionData(instance);
          break;
      }
    }

    if (instance == null) {
      instance = new myth.BaseTargetsProto();
      ProtoReader.NoteObject(instance, source);
    }
    return instance;
  }

  /// <summary>
  /// Writes item fields 1 to 8 unconditionally except a null name, with startTime and freeTime as
  /// 64-bit values.
  /// </summary>
  private static void WriteOccupyItemProto(myth.OccupyItemProto obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(myth.OccupyItemProto))
      ThrowUnexpectedSubtype(typeof(myth.OccupyItemProto), obj.GetType());

    // id
    {
      var val = obj.id;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(val, dest);
    }

    // name
    if (obj.name is { } name) {
      ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
      ProtoWriter.WriteString(name, dest);
    }

    // level
    {
      var val = obj.level;
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
      ProtoWriter.WriteInt32(val, dest);
    }

    // rank
    {
      var val = obj.rank;
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
      ProtoWriter.WriteInt32(val, dest);
    }

    // leaderCardId
    {
      var val = obj.leaderCardId;
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
      ProtoWriter.WriteInt32(val, dest);
    }

    // leaderCardLevel
    {
      var val = obj.leaderCardLevel;
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
      ProtoWriter.WriteInt32(val, dest);
    }

    // production
    {
      var val = obj.production;
      ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
      ProtoWriter.WriteInt32(val, dest);
    }

    // startTime
    {
      var val = obj.startTime;
      ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
      ProtoWriter.WriteInt64(val, dest);
    }

    // freeTime
    {
      var val = obj.freeTime;
      // Only freeTime is omitted when zero, compared as a long, so an item without a freeTime
      // spends no bytes on field 9.
      if (val != 0L) {
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
        ProtoWriter.WriteInt64(val, dest);
      }
    }

    // Appends any unknown fields stored from an earlier read, after all known fields of the item.
    ProtoWriter.AppendExtensionData(obj, dest);
  }
}
