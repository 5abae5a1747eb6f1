/*
 * Converts a set of game-data protobuf messages (activities, card feeding and levelling, friend
 * leader cards, quests, sign-in and liveness records) to and from the protobuf wire format using
 * protobuf-net's ProtoWriter and ProtoReader. Each message type has a Write/Read pair. Writers
 * emit fields in ascending field-number order and finish with any stored extension data. Readers
 * loop over field headers, create the target object only when it is first needed, and route
 * unrecognised fields into extension data. List and nested-message types call the element pair
 * inside a length-prefixed sub-item, so the reader must be positioned inside that sub-item when an
 * element reader runs.
 */
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
public sealed partial class MySerializer : TypeModel {
  /// <summary>
  /// Writes id unconditionally, but skips recommend, title, icon, startTime and endTime when they
  /// hold their zero or empty value, so a reader sees an absent field for each of those.
  /// </summary>
  private static void WriteNormalActivityProto(myth.NormalActivityProto obj, ProtoBuf.ProtoWriter writer) {
    // The check requires the exact type, so a derived instance throws instead of being written
    // with only the base fields.
    if(obj.GetType()!=typeof(myth.NormalActivityProto))
      TypeModel.ThrowUnexpectedSubtype(typeof(myth.NormalActivityProto), obj.GetType());
    int id = obj.id;
    // Field 1 as a varint always produces a header byte of (1<<3)|0 = 8, so an id of 0 still costs
    // two bytes (8, then 0). A negative id takes the full ten-byte varint form.
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(id, writer);
    int recommend = obj.recommend;
    // A zero recommend is omitted, so reading this message into a fresh object leaves recommend as
    // the object was constructed.
    if(recommend!=0) {
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(recommend, writer);
    }
    string title = obj.title;
    // Null and "" are treated alike and neither is written. A non-empty title gets header byte
    // (3<<3)|2 = 26, followed by a length prefix and the string bytes.
    if(title!=null && title!="") {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(title, writer);
    }
    string icon = obj.icon;
    if(icon!=null && icon!="") {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(icon, writer);
    }
    long startTime = obj.startTime;
    // startTime and endTime are 64-bit varints. A value of 0L is omitted, like the other optional
    // fields.
    if(startTime!=0L) {
    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt64(startTime, writer);
    }
    long endTime = obj.endTime;
    if(endTime!=0L) {
    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt64(endTime, writer);
    }
    // Unknown fields captured by the reader are written back after the known ones, so data this
    // code does not model survives a read-then-write round trip.
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Pass null to get a new object, or an existing instance to merge into it: fields present in the
  /// stream overwrite that instance's values and absent fields keep them. Returns the object that
  /// was filled.
  /// </summary>
  private static myth.NormalActivityProto ReadNormalActivityProto(myth.NormalActivityProto obj, ProtoBuf.ProtoReader reader) {
    int field;
    // ReadFieldHeader returns 0 at the end of the enclosing sub-item or stream, which ends the
    // loop. Any positive value is a field number.
    while((field = reader.ReadFieldHeader())>0) {
      if(field==1) {
        // Lazy creation is repeated in every branch, so the object exists before the first
        // assignment whichever field arrives first. NoteObject registers the new instance with the
        // reader before it is filled.
        if(obj==null) {
          myth.NormalActivityProto created = new myth.NormalActivityProto();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.id = reader.ReadInt32();
        continue;
      }
      if(field==2) {
        if(obj==null) {
          myth.NormalActivityProto created = new myth.NormalActivityProto();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.recommend = reader.ReadInt32();
        continue;
      }
      if(field==3) {
        if(obj==null) {
          myth.NormalActivityProto created = new myth.NormalActivityProto();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        // If ReadString yields null, the title already on the object is kept rather than cleared.
        string title = reader.ReadString();
        if(title!=null)
        obj.title = title;
        continue;
      }
      if(field==4) {
        if(obj==null) {
          myth.NormalActivityProto created = new myth.NormalActivityProto();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        string icon = reader.ReadString();
        if(icon!=null)
        obj.icon = icon;
        continue;
      }
      if(field==5) {
        if(obj==null) {
          myth.NormalActivityProto created = new myth.NormalActivityProto();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.startTime = reader.ReadInt64();
        continue;
      }
      if(field==6) {
        if(obj==null) {
          myth.NormalActivityProto created = new myth.NormalActivityProto();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.endTime = reader.ReadInt64();
        continue;
      }
      // Any field number other than 1 to 6 is stored as extension data on the object, so it can be
      // written out again by the writer.
      if(obj==null) {
        myth.NormalActivityProto created = new myth.NormalActivityProto();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      reader.AppendExtensionData(obj);
    }
    // An empty message (no fields at all) still returns a new, registered instance and never null.
    if(obj==null) {
      myth.NormalActivityProto created = new myth.NormalActivityProto();
      ProtoBuf.ProtoReader.NoteObject(created, reader);
      obj = created;
    }
    return obj;
  }
  /// <summary>
  /// Each list element becomes its own field-1 entry, wrapped as a length-delimited sub-item. A
  /// null list writes nothing.
  /// </summary>
  private static void WriteNormalActivitiesProto(myth.NormalActivitiesProto obj, ProtoBuf.ProtoWriter writer) {
    if(obj.GetType()!=typeof(myth.NormalActivitiesProto))
      TypeModel.ThrowUnexpectedSubtype(typeof(myth.NormalActivitiesProto), obj.GetType());
    List<myth.NormalActivityProto> activities = obj.activities;
    // A null list and an empty list produce identical output, so the reader cannot tell them
    // apart.
    if(activities!=null) {
    foreach(myth.NormalActivityProto activity in activities) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
      // StartSubItem and EndSubItem bracket the element so the writer can emit its length prefix.
      // The token must be passed back unchanged.
      ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(activity, writer);
      WriteNormalActivityProto(activity, writer);
      ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads repeated field 1 into activities, creating the list only when at least one element is
  /// present.
  /// </summary>
  private static myth.NormalActivitiesProto ReadNormalActivitiesProto(myth.NormalActivitiesProto obj, ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader())>0) {
      if(field==1) {
      if(obj==null) {
        myth.NormalActivitiesProto created = new myth.NormalActivitiesProto();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      // Elements are appended to whatever list the object already holds, so merging into an
      // existing instance extends the list instead of replacing it.
      List<myth.NormalActivityProto> activities = obj.activities;
      if(activities==null) {
        activities = obj.activities = new List<myth.NormalActivityProto>();
      }
      // The do/while reads every consecutive field-1 entry in one pass. TryReadFieldHeader
      // consumes the next header only if it carries the same number; otherwise control returns to
      // the outer loop.
      int fieldNumber = reader.FieldNumber;
      do {
        ProtoBuf.SubItemToken token;
        token = ProtoBuf.ProtoReader.StartSubItem(reader);
        // Null is passed so that each element is a new object. ReadNormalActivityProto stops at
        // the sub-item boundary because ReadFieldHeader returns 0 there.
        myth.NormalActivityProto activity = ReadNormalActivityProto(null, reader);
        ProtoBuf.ProtoReader.EndSubItem(token, reader);
        activities.Add(activity);
      }
      while(reader.TryReadFieldHeader(fieldNumber));
      continue;
      }
      if(obj==null) {
        myth.NormalActivitiesProto created = new myth.NormalActivitiesProto();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      reader.AppendExtensionData(obj);
    }
    if(obj==null) {
      myth.NormalActivitiesProto created = new myth.NormalActivitiesProto();
      ProtoBuf.ProtoReader.NoteObject(created, reader);
      obj = created;
    }
    return obj;
  }
  /// <summary>
  /// cardInstId is always written. foodCardInstIds is written unpacked, with one field-2 header per
  /// id.
  /// </summary>
  private static void WriteCardFoodsProto(myth.CardFoodsProto obj, ProtoBuf.ProtoWriter writer) {
    if(obj.GetType()!=typeof(myth.CardFoodsProto))
      TypeModel.ThrowUnexpectedSubtype(typeof(myth.CardFoodsProto), obj.GetType());
    int cardInstId = obj.cardInstId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(cardInstId, writer);
    List<int> foodCardInstIds = obj.foodCardInstIds;
    if(foodCardInstIds!=null) {
    // For example, the ids [5, 7] produce the bytes 16, 5, 16, 7, since header (2<<3)|0 = 16 is
    // repeated before each varint.
    foreach(int foodCardInstId in foodCardInstIds) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(foodCardInstId, writer);
    }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Field 2 appends ids to the existing list, and both the unpacked and the packed encodings of
  /// the list are accepted.
  /// </summary>
  private static myth.CardFoodsProto ReadCardFoodsProto(myth.CardFoodsProto obj, ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader())>0) {
      if(field==1) {
        if(obj==null) {
          myth.CardFoodsProto created = new myth.CardFoodsProto();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.cardInstId = reader.ReadInt32();
        continue;
      }
      if(field==2) {
        if(obj==null) {
          myth.CardFoodsProto created = new myth.CardFoodsProto();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        List<int> foodCardInstIds = obj.foodCardInstIds;
        if(foodCardInstIds==null) {
          foodCardInstIds = obj.foodCardInstIds = new List<int>();
        }
        // A varint wire type means unpacked entries, read as a run of same-numbered headers. A
        // String wire type means packed entries, all in one length-delimited block.
        if(reader.WireType!=ProtoBuf.WireType.String) {
          int fieldNumber = reader.FieldNumber;
          do {
            foodCardInstIds.Add(reader.ReadInt32());
          }
          while(reader.TryReadFieldHeader(fieldNumber));
        }
        else {
          ProtoBuf.SubItemToken token;
          token = ProtoBuf.ProtoReader.StartSubItem(reader);
          // HasSubValue stays true while bytes remain in the packed block. For example, 18, 2, 5,
          // 7 (header (2<<3)|2 = 18, length 2) appends 5 and then 7.
          while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
            foodCardInstIds.Add(reader.ReadInt32());
          }
          ProtoBuf.ProtoReader.EndSubItem(token, reader);
        }
        continue;
      }
      if(obj==null) {
        myth.CardFoodsProto created = new myth.CardFoodsProto();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      reader.AppendExtensionData(obj);
    }
    if(obj==null) {
      myth.CardFoodsProto created = new myth.CardFoodsProto();
      ProtoBuf.ProtoReader.NoteObject(created, reader);
      obj = created;
    }
    return obj;
  }
  /// <summary>
  /// All three fields are written even when zero, so a reader always receives explicit values for
  /// cardInstId, level and experience.
  /// </summary>
  private static void WriteCardLevelExperienceProto(myth.CardLevelExperienceProto obj, ProtoBuf.ProtoWriter writer) {
    if(obj.GetType()!=typeof(myth.CardLevelExperienceProto))
      TypeModel.ThrowUnexpectedSubtype(typeof(myth.CardLevelExperienceProto), obj.GetType());
    int cardInstId = obj.cardInstId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(cardInstId, writer);
    int level = obj.level;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(level, writer);
    int experience = obj.experience;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(experience, writer);
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Each field is read as a 32-bit varint. A repeated field number overwrites the earlier value,
  /// so the last occurrence wins.
  /// </summary>
  private static myth.CardLevelExperienceProto ReadCardLevelExperienceProto(myth.CardLevelExperienceProto obj, ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader())>0) {
      if(field==1) {
        if(obj==null) {
          myth.CardLevelExperienceProto created = new myth.CardLevelExperienceProto();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.cardInstId = reader.ReadInt32();
        continue;
      }
      if(field==2) {
        if(obj==null) {
          myth.CardLevelExperienceProto created = new myth.CardLevelExperienceProto();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.level = reader.ReadInt32();
        continue;
      }
      if(field==3) {
        if(obj==null) {
          myth.CardLevelExperienceProto created = new myth.CardLevelExperienceProto();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.experience = reader.ReadInt32();
        continue;
      }
      if(obj==null) {
        myth.CardLevelExperienceProto created = new myth.CardLevelExperienceProto();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      reader.AppendExtensionData(obj);
    }
    if(obj==null) {
      myth.CardLevelExperienceProto created = new myth.CardLevelExperienceProto();
      ProtoBuf.ProtoReader.NoteObject(created, reader);
      obj = created;
    }
    return obj;
  }
  /// <summary>
  /// Writes friendId, leaderCardId and leaderCardLevel as fields 1 to 3, each one unconditionally.
  /// </summary>
  private static void WriteFriendLeaderCardChangeProto(myth.FriendLeaderCardChangeProto obj, ProtoBuf.ProtoWriter writer) {
    if(obj.GetType()!=typeof(myth.FriendLeaderCardChangeProto))
      TypeModel.ThrowUnexpectedSubtype(typeof(myth.FriendLeaderCardChangeProto), obj.GetType());
    int friendId = obj.friendId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(friendId, writer);
    int leaderCardId = obj.leaderCardId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(leaderCardId, writer);
    int leaderCardLevel = obj.leaderCardLevel;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(leaderCardLevel, writer);
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Follows the same lazy-create and last-value-wins pattern. Fields other than 1 to 3 are kept as
  /// extension data.
  /// </summary>
  private static myth.FriendLeaderCardChangeProto ReadFriendLeaderCardChangeProto(myth.FriendLeaderCardChangeProto obj, ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader())>0) {
      if(field==1) {
        if(obj==null) {
          myth.FriendLeaderCardChangeProto created = new myth.FriendLeaderCardChangeProto();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.friendId = reader.ReadInt32();
        continue;
      }
      if(field==2) {
        if(obj==null) {
          myth.FriendLeaderCardChangeProto created = new myth.FriendLeaderCardChangeProto();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.leaderCardId = reader.ReadInt32();
        continue;
      }
      if(field==3) {
        if(obj==null) {
          myth.FriendLeaderCardChangeProto created = new myth.FriendLeaderCardChangeProto();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.leaderCardLevel = reader.ReadInt32();
        continue;
      }
      if(obj==null) {
        myth.FriendLeaderCardChangeProto created = new myth.FriendLeaderCardChangeProto();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      reader.AppendExtensionData(obj);
    }
    if(obj==null) {
      myth.FriendLeaderCardChangeProto created = new myth.FriendLeaderCardChangeProto();
      ProtoBuf.ProtoReader.NoteObject(created, reader);
      obj = created;
    }
    return obj;
  }
  /// <summary>
  /// questId is always written. finished appears on the wire only when it is true, so false and
  /// absent are indistinguishable.
  /// </summary>
  private static void WriteQuestProto(myth.QuestProto obj, ProtoBuf.ProtoWriter writer) {
    if(obj.GetType()!=typeof(myth.QuestProto))
      TypeModel.ThrowUnexpectedSubtype(typeof(myth.QuestProto), obj.GetType());
    int questId = obj.questId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(questId, writer);
    bool finished = obj.finished;
    if(finished) {
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteBoolean(finished, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Fills questId and finished. A stream without field 2 leaves finished as it was on the object
  /// passed in, or as constructed.
  /// </summary>
  private static myth.QuestProto ReadQuestProto(myth.QuestProto obj, ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader())>0) {
      if(field==1) {
        if(obj==null) {
          myth.QuestProto created = new myth.QuestProto();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.questId = reader.ReadInt32();
        continue;
      }
      if(field==2) {
        if(obj==null) {
          myth.QuestProto created = new myth.QuestProto();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        // ReadBoolean reads a varint and treats any non-zero value as true.
        obj.finished = reader.ReadBoolean();
        continue;
      }
      if(obj==null) {
        myth.QuestProto created = new myth.QuestProto();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      reader.AppendExtensionData(obj);
    }
    if(obj==null) {
      myth.QuestProto created = new myth.QuestProto();
      ProtoBuf.ProtoReader.NoteObject(created, reader);
      obj = created;
    }
    return obj;
  }
  /// <summary>
  /// Writes each quest as a separate length-delimited field-1 entry. This is the same layout
  /// WriteNormalActivitiesProto uses.
  /// </summary>
  private static void WriteQuestsProto(myth.QuestsProto obj, ProtoBuf.ProtoWriter writer) {
    if(obj.GetType()!=typeof(myth.QuestsProto))
      TypeModel.ThrowUnexpectedSubtype(typeof(myth.QuestsProto), obj.GetType());
    List<myth.QuestProto> quests = obj.quests;
    if(quests!=null) {
    foreach(myth.QuestProto quest in quests) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
      ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(quest, writer);
      WriteQuestProto(quest, writer);
      ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Appends quests to the existing list, or to a new list created on the first field-1 entry.
  /// </summary>
  private static myth.QuestsProto ReadQuestsProto(myth.QuestsProto obj, ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader())>0) {
      if(field==1) {
      if(obj==null) {
        myth.QuestsProto created = new myth.QuestsProto();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      List<myth.QuestProto> quests = obj.quests;
      if(quests==null) {
        quests = obj.quests = new List<myth.QuestProto>();
      }
      int fieldNumber = reader.FieldNumber;
      do {
        ProtoBuf.SubItemToken token;
        token = ProtoBuf.ProtoReader.StartSubItem(reader);
        // A fresh QuestProto is built for each entry and confined to its own sub-item by the
        // surrounding token pair.
        myth.QuestProto quest = ReadQuestProto(null, reader);
        ProtoBuf.ProtoReader.EndSubItem(token, reader);
        quests.Add(quest);
      }
      while(reader.TryReadFieldHeader(fieldNumber));
      continue;
      }
      if(obj==null) {
        myth.QuestsProto created = new myth.QuestsProto();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      reader.AppendExtensionData(obj);
    }
    if(obj==null) {
      myth.QuestsProto created = new myth.QuestsProto();
      ProtoBuf.ProtoReader.NoteObject(created, reader);
      obj = created;
    }
    return obj;
  }
  /// <summary>
  /// The six integer counters and flags are written unconditionally as fields 1 to 6. The nested
  /// livenessTarget is written as field 7 only when it is non-null.
  /// </summary>
  private static void WriteContSignProto(myth.ContSignProto obj, ProtoBuf.ProtoWriter writer) {
    if(obj.GetType()!=typeof(myth.ContSignProto))
      TypeModel.ThrowUnexpectedSubtype(typeof(myth.ContSignProto), obj.GetType());
    int cumulativeNum = obj.cumulativeNum;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(cumulativeNum, writer);
    int cumulativeRewardNum = obj.cumulativeRewardNum;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(cumulativeRewardNum, writer);
    int consecutiveNum = obj.consecutiveNum;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(consecutiveNum, writer);
    int consecutiveReceiveFlag = obj.consecutiveReceiveFlag;
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(consecutiveReceiveFlag, writer);
    int liveness = obj.liveness;
    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(liveness, writer);
    int livenessReceiveFlag = obj.livenessReceiveFlag;
    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(livenessReceiveFlag, writer);
    myth.LivenessTargetProto livenessTarget = obj.livenessTarget;
    // When livenessTarget is null, field 7 is left out entirely. On read the object then keeps
    // whatever livenessTarget it already had.
    if(livenessTarget!=null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
      // The nested message is written inside a sub-item so that it receives a length prefix, as
      // field 7 is declared with the String wire type.
      ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(livenessTarget, writer);
      WriteLivenessTargetProto(livenessTarget, writer);
      ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads fields 1 to 6 as varints. Field 7 is merged into the nested LivenessTargetProto rather
  /// than replacing it.
  /// </summary>
  private static myth.ContSignProto ReadContSignProto(myth.ContSignProto obj, ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader())>0) {
      if(field==1) {
        if(obj==null) {
          myth.ContSignProto created = new myth.ContSignProto();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.cumulativeNum = reader.ReadInt32();
        continue;
      }
      if(field==2) {
        if(obj==null) {
          myth.ContSignProto created = new myth.ContSignProto();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.cumulativeRewardNum = reader.ReadInt32();
        continue;
      }
      if(field==3) {
        if(obj==null) {
          myth.ContSignProto created = new myth.ContSignProto();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.consecutiveNum = reader.ReadInt32();
        continue;
      }
      if(field==4) {
        if(obj==null) {
          myth.ContSignProto created = new myth.ContSignProto();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.consecutiveReceiveFlag = reader.ReadInt32();
        continue;
      }
      if(field==5) {
        if(obj==null) {
          myth.ContSignProto created = new myth.ContSignProto();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.liveness = reader.ReadInt32();
        continue;
      }
      if(field==6) {
        if(obj==null) {
          myth.ContSignProto created = new myth.ContSignProto();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.livenessReceiveFlag = reader.ReadInt32();
        continue;
      }
      if(field==7) {
        if(obj==null) {
          myth.ContSignProto created = new myth.ContSignProto();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        // Passing the current livenessTarget into the nested reader merges it: several field-7
        // occurrences combine into one object, and fields missing from the stream keep their old
        // values.
        myth.LivenessTargetProto existing = obj.livenessTarget;
        ProtoBuf.SubItemToken token;
        token = ProtoBuf.ProtoReader.StartSubItem(reader);
        myth.LivenessTargetProto livenessTarget = ReadLivenessTargetProto(existing, reader);
        ProtoBuf.ProtoReader.EndSubItem(token, reader);
        // The nested reader never returns null, so this assignment sets either the merged existing
        // instance or a newly created one.
        if(livenessTarget!=null)
        obj.livenessTarget = livenessTarget;
        continue;
      }
      if(obj==null) {
        myth.ContSignProto created = new myth.ContSignProto();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      reader.AppendExtensionData(obj);
    }
    if(obj==null) {
      myth.ContSignProto created = new myth.ContSignProto();
      ProtoBuf.ProtoReader.NoteObject(created, reader);
      obj = created;
    }
    return obj;
  }
  /// <summary>
  /// sign, normalStage and heroStage are always written, including zero values.
  /// </summary>
  private static void WriteLivenessTargetProto(myth.LivenessTargetProto obj, ProtoBuf.ProtoWriter writer) {
    if(obj.GetType()!=typeof(myth.LivenessTargetProto))
      TypeModel.ThrowUnexpectedSubtype(typeof(myth.LivenessTargetProto), obj.GetType());
    int sign = obj.sign;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(sign, writer);
    int normalStage = obj.normalStage;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(normalStage, writer);
    int heroStage = obj.heroStage;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(heroStage, writer);
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads the three stages as 32-bit varints, with the last occurrence of each field winning. When
  /// it is called from ReadContSignProto, obj may be the existing nested instance.
  /// </summary>
  private static myth.LivenessTargetProto ReadLivenessTargetProto(myth.LivenessTargetProto obj, ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader())>0) {
      if(field==1) {
        if(obj==null) {
          myth.LivenessTargetProto created = new myth.LivenessTargetProto();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.sign = reader.ReadInt32();
        continue;
      }
      if(field==2) {
        if(obj==null) {
          myth.LivenessTargetProto created = new myth.LivenessTargetProto();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.normalStage = reader.ReadInt32();
        continue;
      }
      if(field==3) {
        if(obj==null) {
          myth.LivenessTargetProto created = new myth.LivenessTargetProto();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.heroStage = reader.ReadInt32();
        continue;
      }
      if(obj==null) {
        myth.LivenessTargetProto created = new myth.LivenessTargetProto();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      reader.AppendExtensionData(obj);
    }
    if(obj==null) {
      myth.LivenessTargetProto created = new myth.LivenessTargetProto();
      ProtoBuf.ProtoReader.NoteObject(created, reader);
      obj = created;
    }
    return obj;
  }
  /// <summary>
  /// liveness, type and value are always written as fields 1 to 3, even when zero.
  /// </summary>
  private static void WriteLivenessChangeProto(myth.LivenessChangeProto obj, ProtoBuf.ProtoWriter writer) {
    if(obj.GetType()!=typeof(myth.LivenessChangeProto))
      TypeModel.ThrowUnexpectedSubtype(typeof(myth.LivenessChangeProto), obj.GetType());
    int liveness = obj.liveness;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(liveness, writer);
    int type = obj.type;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(type, writer);
    int value = obj.value;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(value, writer);
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Fills liveness, type and value from fields 1 to 3. Other fields become extension data, and an
  /// empty message still yields a new instance.
  /// </summary>
  private static myth.LivenessChangeProto ReadLivenessChangeProto(myth.LivenessChangeProto obj, ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader())>0) {
      if(field==1) {
        if(obj==null) {
          myth.LivenessChangeProto created = new myth.LivenessChangeProto();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.liveness = reader.ReadInt32();
        continue;
      }
      if(field==2) {
        if(obj==null) {
          myth.LivenessChangeProto created = new myth.LivenessChangeProto();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.type = reader.ReadInt32();
        continue;
      }
      if(field==3) {
        if(obj==null) {
          myth.LivenessChangeProto created = new myth.LivenessChangeProto();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.value = reader.ReadInt32();
        continue;
      }
      if(obj==null) {
        myth.LivenessChangeProto created = new myth.LivenessChangeProto();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      reader.AppendExtensionData(obj);
    }
    if(obj==null) {
      myth.LivenessChangeProto created = new myth.LivenessChangeProto();
      ProtoBuf.ProtoReader.NoteObject(created, reader);
      obj = created;
    }
    return obj;
  }
}
