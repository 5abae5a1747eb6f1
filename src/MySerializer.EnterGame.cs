/*
 * Converts three message types (a character's enter-game snapshot, a stage-entry request and a
 * fighter) to and from the protobuf wire format through protobuf-net's ProtoWriter and
 * ProtoReader. Each writer checks the exact runtime type, emits field headers and values in
 * ascending field-number order, and wraps each nested message between StartSubItem and EndSubItem
 * while a sibling Write method fills it. Each reader loops over field headers and creates its
 * object lazily. It passes existing nested objects to sibling Read methods so that repeated fields
 * merge, and it stores unknown fields as extension data. Writers append that extension data last,
 * so unknown fields survive a read-then-write round trip.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using myth;


public sealed partial class MySerializer : TypeModel
{
  /// <summary>
  /// Writes every field of EnterGameCharProto in ascending field-number order (1–12, 15–21, 23, 25,
  /// 26, 30, 31, 35, 36, 40–43, 45–49). Scalars 1–12 are always written, even when zero. Nested
  /// messages and the name are written only when non-null, and scalars from field 23 on only when
  /// non-zero. For example, gold1 = 0 still produces field 3 with varint 0, while guideStep = 0
  /// produces nothing.
  /// </summary>
  private static void WriteEnterGameCharProto(global::myth.EnterGameCharProto obj, ProtoWriter dest)
  {
    // Only the exact type is accepted; a subclass is rejected because this writer only knows this
    // type's fields. ThrowUnexpectedSubtype throws, so nothing after it runs for a subtype.
    if (obj.GetType() != typeof (global::myth.EnterGameCharProto))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::myth.EnterGameCharProto), obj.GetType());
    // Fields 1 through 12 have no zero check, so a reader always sees them, even when they hold
    // default values.
    int cid = obj.cid;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(cid, dest);
    string name = obj.name;
    // A null name is skipped entirely, so a reader merging into an existing object keeps that
    // object's old name.
    if (name != null)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
      ProtoWriter.WriteString(name, dest);
    }
    int gold1 = obj.gold1;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
    ProtoWriter.WriteInt32(gold1, dest);
    int gold2 = obj.gold2;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
    ProtoWriter.WriteInt32(gold2, dest);
    long silver = obj.silver;
    ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
    // silver is 64-bit and uses WriteInt64. Writing it with WriteInt32 would truncate values above
    // the int range.
    ProtoWriter.WriteInt64(silver, dest);
    int energy = obj.energy;
    ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
    ProtoWriter.WriteInt32(energy, dest);
    int token = obj.token;
    ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
    ProtoWriter.WriteInt32(token, dest);
    int lv = obj.lv;
    ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
    ProtoWriter.WriteInt32(lv, dest);
    int exp = obj.exp;
    ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
    ProtoWriter.WriteInt32(exp, dest);
    int rankLv = obj.rankLv;
    ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
    ProtoWriter.WriteInt32(rankLv, dest);
    int rankExp = obj.rankExp;
    ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
    ProtoWriter.WriteInt32(rankExp, dest);
    int maxPower = obj.maxPower;
    ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
    ProtoWriter.WriteInt32(maxPower, dest);
    global::myth.CardsProto cards = obj.cards;
    if (cards != null)
    {
      // Nested messages are length-delimited (WireType.String). StartSubItem opens the nested
      // message and returns a token. The matching EndSubItem must receive that same token, after
      // WriteCardsProto has written the body, so the length covers exactly the nested fields.
      ProtoWriter.WriteFieldHeader(15, WireType.String, dest);
      SubItemToken token1 = ProtoWriter.StartSubItem(cards, dest);
      MySerializer.WriteCardsProto(cards, dest);
      ProtoWriter.EndSubItem(token1, dest);
    }
    global::myth.ItemsProto items = obj.items;
    if (items != null)
    {
      ProtoWriter.WriteFieldHeader(16, WireType.String, dest);
      SubItemToken token1 = ProtoWriter.StartSubItem(items, dest);
      MySerializer.WriteItemsProto(items, dest);
      ProtoWriter.EndSubItem(token1, dest);
    }
    global::myth.StagesProto stages = obj.stages;
    if (stages != null)
    {
      ProtoWriter.WriteFieldHeader(17, WireType.String, dest);
      SubItemToken token1 = ProtoWriter.StartSubItem(stages, dest);
      MySerializer.WriteStagesProto(stages, dest);
      ProtoWriter.EndSubItem(token1, dest);
    }
    global::myth.StageStateProto stageState = obj.stageState;
    if (stageState != null)
    {
      ProtoWriter.WriteFieldHeader(18, WireType.String, dest);
      SubItemToken token1 = ProtoWriter.StartSubItem(stageState, dest);
      MySerializer.WriteStageStateProto(stageState, dest);
      ProtoWriter.EndSubItem(token1, dest);
    }
    global::myth.SandboxProto sandbox = obj.sandbox;
    if (sandbox != null)
    {
      ProtoWriter.WriteFieldHeader(19, WireType.String, dest);
      SubItemToken token1 = ProtoWriter.StartSubItem(sandbox, dest);
      MySerializer.WriteSandboxProto(sandbox, dest);
      ProtoWriter.EndSubItem(token1, dest);
    }
    global::myth.QuestsProto quests = obj.quests;
    if (quests != null)
    {
      ProtoWriter.WriteFieldHeader(20, WireType.String, dest);
      SubItemToken token1 = ProtoWriter.StartSubItem(quests, dest);
      MySerializer.WriteQuestsProto(quests, dest);
      ProtoWriter.EndSubItem(token1, dest);
    }
    global::myth.ContSignProto contSign = obj.contSign;
    if (contSign != null)
    {
      ProtoWriter.WriteFieldHeader(21, WireType.String, dest);
      SubItemToken token1 = ProtoWriter.StartSubItem(contSign, dest);
      MySerializer.WriteContSignProto(contSign, dest);
      ProtoWriter.EndSubItem(token1, dest);
    }
    int guideStep = obj.guideStep;
    // From field 23 onward, zero scalars are omitted. When such a field is absent, the reader
    // leaves the property unchanged: zero on a fresh object, or whatever value was already there
    // when merging.
    if (guideStep != 0)
    {
      ProtoWriter.WriteFieldHeader(23, WireType.Variant, dest);
      ProtoWriter.WriteInt32(guideStep, dest);
    }
    global::myth.VipProto vip = obj.vip;
    if (vip != null)
    {
      ProtoWriter.WriteFieldHeader(25, WireType.String, dest);
      SubItemToken token1 = ProtoWriter.StartSubItem(vip, dest);
      MySerializer.WriteVipProto(vip, dest);
      ProtoWriter.EndSubItem(token1, dest);
    }
    int vipGift = obj.vipGift;
    if (vipGift != 0)
    {
      ProtoWriter.WriteFieldHeader(26, WireType.Variant, dest);
      ProtoWriter.WriteInt32(vipGift, dest);
    }
    int buyEnergyCount = obj.buyEnergyCount;
    if (buyEnergyCount != 0)
    {
      ProtoWriter.WriteFieldHeader(30, WireType.Variant, dest);
      ProtoWriter.WriteInt32(buyEnergyCount, dest);
    }
    int lastBuyEnergyDay = obj.lastBuyEnergyDay;
    if (lastBuyEnergyDay != 0)
    {
      ProtoWriter.WriteFieldHeader(31, WireType.Variant, dest);
      ProtoWriter.WriteInt32(lastBuyEnergyDay, dest);
    }
    long currentTime = obj.currentTime;
    // currentTime and endForbidTalkTime are 64-bit and are compared against 0L. They are written
    // with WriteInt64 under fields 35 and 36.
    if (currentTime != 0L)
    {
      ProtoWriter.WriteFieldHeader(35, WireType.Variant, dest);
      ProtoWriter.WriteInt64(currentTime, dest);
    }
    long endForbidTalkTime = obj.endForbidTalkTime;
    if (endForbidTalkTime != 0L)
    {
      ProtoWriter.WriteFieldHeader(36, WireType.Variant, dest);
      ProtoWriter.WriteInt64(endForbidTalkTime, dest);
    }
    int refreshHegemonyCount = obj.refreshHegemonyCount;
    if (refreshHegemonyCount != 0)
    {
      ProtoWriter.WriteFieldHeader(40, WireType.Variant, dest);
      ProtoWriter.WriteInt32(refreshHegemonyCount, dest);
    }
    int lastRefreshHegemonyDay = obj.lastRefreshHegemonyDay;
    if (lastRefreshHegemonyDay != 0)
    {
      ProtoWriter.WriteFieldHeader(41, WireType.Variant, dest);
      ProtoWriter.WriteInt32(lastRefreshHegemonyDay, dest);
    }
    int lastHegemonyPayDay = obj.lastHegemonyPayDay;
    if (lastHegemonyPayDay != 0)
    {
      ProtoWriter.WriteFieldHeader(42, WireType.Variant, dest);
      ProtoWriter.WriteInt32(lastHegemonyPayDay, dest);
    }
    global::myth.HegemonyTargetsProto hegemonyTargets = obj.hegemonyTargets;
    if (hegemonyTargets != null)
    {
      ProtoWriter.WriteFieldHeader(43, WireType.String, dest);
      SubItemToken token1 = ProtoWriter.StartSubItem(hegemonyTargets, dest);
      MySerializer.WriteHegemonyTargetsProto(hegemonyTargets, dest);
      ProtoWriter.EndSubItem(token1, dest);
    }
    // Fields 45 through 49 all hold IntValuesProto and share WriteIntValuesProto. On the wire,
    // only the field number tells training, mine, barrack, ordnance and council apart.
    global::myth.IntValuesProto training = obj.training;
    if (training != null)
    {
      ProtoWriter.WriteFieldHeader(45, WireType.String, dest);
      SubItemToken token1 = ProtoWriter.StartSubItem(training, dest);
      MySerializer.WriteIntValuesProto(training, dest);
      ProtoWriter.EndSubItem(token1, dest);
    }
    global::myth.IntValuesProto mine = obj.mine;
    if (mine != null)
    {
      ProtoWriter.WriteFieldHeader(46, WireType.String, dest);
      SubItemToken token1 = ProtoWriter.StartSubItem(mine, dest);
      MySerializer.WriteIntValuesProto(mine, dest);
      ProtoWriter.EndSubItem(token1, dest);
    }
    global::myth.IntValuesProto barrack = obj.barrack;
    if (barrack != null)
    {
      ProtoWriter.WriteFieldHeader(47, WireType.String, dest);
      SubItemToken token1 = ProtoWriter.StartSubItem(barrack, dest);
      MySerializer.WriteIntValuesProto(barrack, dest);
      ProtoWriter.EndSubItem(token1, dest);
    }
    global::myth.IntValuesProto ordnance = obj.ordnance;
    if (ordnance != null)
    {
      ProtoWriter.WriteFieldHeader(48, WireType.String, dest);
      SubItemToken token1 = ProtoWriter.StartSubItem(ordnance, dest);
      MySerializer.WriteIntValuesProto(ordnance, dest);
      ProtoWriter.EndSubItem(token1, dest);
    }
    global::myth.IntValuesProto council = obj.council;
    if (council != null)
    {
      ProtoWriter.WriteFieldHeader(49, WireType.String, dest);
      SubItemToken token1 = ProtoWriter.StartSubItem(council, dest);
      MySerializer.WriteIntValuesProto(council, dest);
      ProtoWriter.EndSubItem(token1, dest);
    }
    // Extension data comes after all known fields. It re-emits whatever unknown fields
    // ReadEnterGameCharProto stored through AppendExtensionData, so those fields are kept on a
    // round trip.
    ProtoWriter.AppendExtensionData(obj, dest);
  }

  /// <summary>
  /// Reads an EnterGameCharProto until the current message ends. When obj is null, a new instance
  /// is created on the first field. When obj is given, fields are merged into it, and fields absent
  /// from the input keep their existing values. The result is never null, even for an empty
  /// message.
  /// </summary>
  private static global::myth.EnterGameCharProto ReadEnterGameCharProto(global::myth.EnterGameCharProto obj, ProtoReader source)
  {
    int fieldNumber;
    // ReadFieldHeader returns a positive field number for each field and 0 at the end of the
    // message or sub-item, which ends the loop.
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          // Every case creates the object before assigning to it. NoteObject registers the new
          // instance with the reader, and it runs only once because later cases see a non-null
          // obj.
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::myth.EnterGameCharProto(), source);
          obj.cid = source.ReadInt32();
          continue;
        case 2:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::myth.EnterGameCharProto(), source);
          // A null string leaves the previous name in place rather than clearing it.
          string str = source.ReadString();
          if (str != null)
          {
            obj.name = str;
            continue;
          }
          continue;
        case 3:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::myth.EnterGameCharProto(), source);
          obj.gold1 = source.ReadInt32();
          continue;
        case 4:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::myth.EnterGameCharProto(), source);
          obj.gold2 = source.ReadInt32();
          continue;
        case 5:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::myth.EnterGameCharProto(), source);
          obj.silver = source.ReadInt64();
          continue;
        case 6:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::myth.EnterGameCharProto(), source);
          obj.energy = source.ReadInt32();
          continue;
        case 7:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::myth.EnterGameCharProto(), source);
          obj.token = source.ReadInt32();
          continue;
        case 8:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::myth.EnterGameCharProto(), source);
          obj.lv = source.ReadInt32();
          continue;
        case 9:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::myth.EnterGameCharProto(), source);
          obj.exp = source.ReadInt32();
          continue;
        case 10:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::myth.EnterGameCharProto(), source);
          obj.rankLv = source.ReadInt32();
          continue;
        case 11:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::myth.EnterGameCharProto(), source);
          obj.rankExp = source.ReadInt32();
          continue;
        case 12:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::myth.EnterGameCharProto(), source);
          obj.maxPower = source.ReadInt32();
          continue;
        case 15:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::myth.EnterGameCharProto(), source);
          // The current cards object is passed in, so a second field 15 in the same input merges
          // into the existing CardsProto instead of replacing it. The property is reassigned only
          // when the nested read returns a non-null object.
          global::myth.CardsProto cards = obj.cards;
          // StartSubItem reads the length prefix and confines ReadCardsProto to the nested
          // message's bytes. EndSubItem returns to the outer message with the matching token, so
          // the loop continues at the next outer field.
          SubItemToken token1 = ProtoReader.StartSubItem(source);
          global::myth.CardsProto cardsProto = MySerializer.ReadCardsProto(cards, source);
          ProtoReader.EndSubItem(token1, source);
          if (cardsProto != null)
          {
            obj.cards = cardsProto;
            continue;
          }
          continue;
        case 16:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::myth.EnterGameCharProto(), source);
          global::myth.ItemsProto items = obj.items;
          SubItemToken token2 = ProtoReader.StartSubItem(source);
          global::myth.ItemsProto itemsProto = MySerializer.ReadItemsProto(items, source);
          ProtoReader.EndSubItem(token2, source);
          if (itemsProto != null)
          {
            obj.items = itemsProto;
            continue;
          }
          continue;
        case 17:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::myth.EnterGameCharProto(), source);
          global::myth.StagesProto stages = obj.stages;
          SubItemToken token3 = ProtoReader.StartSubItem(source);
          global::myth.StagesProto stagesProto = MySerializer.ReadStagesProto(stages, source);
          ProtoReader.EndSubItem(token3, source);
          if (stagesProto != null)
          {
            obj.stages = stagesProto;
            continue;
          }
          continue;
        case 18:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::myth.EnterGameCharProto(), source);
          global::myth.StageStateProto stageState = obj.stageState;
          SubItemToken token4 = ProtoReader.StartSubItem(source);
          global::myth.StageStateProto stageStateProto = MySerializer.ReadStageStateProto(stageState, source);
          ProtoReader.EndSubItem(token4, source);
          if (stageStateProto != null)
          {
            obj.stageState = stageStateProto;
            continue;
          }
          continue;
        case 19:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::myth.EnterGameCharProto(), source);
          global::myth.SandboxProto sandbox = obj.sandbox;
          SubItemToken token5 = ProtoReader.StartSubItem(source);
          global::myth.SandboxProto sandboxProto = MySerializer.ReadSandboxProto(sandbox, source);
          ProtoReader.EndSubItem(token5, source);
          if (sandboxProto != null)
          {
            obj.sandbox = sandboxProto;
            continue;
          }
          continue;
        case 20:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::myth.EnterGameCharProto(), source);
          global::myth.QuestsProto quests = obj.quests;
          SubItemToken token6 = ProtoReader.StartSubItem(source);
          global::myth.QuestsProto questsProto = MySerializer.ReadQuestsProto(quests, source);
          ProtoReader.EndSubItem(token6, source);
          if (questsProto != null)
          {
            obj.quests = questsProto;
            continue;
          }
          continue;
        case 21:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::myth.EnterGameCharProto(), source);
          global::myth.ContSignProto contSign = obj.contSign;
          SubItemToken token7 = ProtoReader.StartSubItem(source);
          global::myth.ContSignProto contSignProto = MySerializer.ReadContSignProto(contSign, source);
          ProtoReader.EndSubItem(token7, source);
          if (contSignProto != null)
          {
            obj.contSign = contSignProto;
            continue;
          }
          continue;
        case 23:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::myth.EnterGameCharProto(), source);
          // guideStep and the other optional scalars are assigned whenever present, including an
          // explicit zero, even though the writer never sends zero for them.
          obj.guideStep = source.ReadInt32();
          continue;
        case 25:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::myth.EnterGameCharProto(), source);
          global::myth.VipProto vip = obj.vip;
          SubItemToken token8 = ProtoReader.StartSubItem(source);
          global::myth.VipProto vipProto = MySerializer.ReadVipProto(vip, source);
          ProtoReader.EndSubItem(token8, source);
          if (vipProto != null)
          {
            obj.vip = vipProto;
            continue;
          }
          continue;
        case 26:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::myth.EnterGameCharProto(), source);
          obj.vipGift = source.ReadInt32();
          continue;
        case 30:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::myth.EnterGameCharProto(), source);
          obj.buyEnergyCount = source.ReadInt32();
          continue;
        case 31:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::myth.EnterGameCharProto(), source);
          obj.lastBuyEnergyDay = source.ReadInt32();
          continue;
        case 35:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::myth.EnterGameCharProto(), source);
          obj.currentTime = source.ReadInt64();
          continue;
        case 36:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::myth.EnterGameCharProto(), source);
          obj.endForbidTalkTime = source.ReadInt64();
          continue;
        case 40:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::myth.EnterGameCharProto(), source);
          obj.refreshHegemonyCount = source.ReadInt32();
          continue;
        case 41:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::myth.EnterGameCharProto(), source);
          obj.lastRefreshHegemonyDay = source.ReadInt32();
          continue;
        case 42:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::myth.EnterGameCharProto(), source);
          obj.lastHegemonyPayDay = source.ReadInt32();
          continue;
        case 43:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::myth.EnterGameCharProto(), source);
          global::myth.HegemonyTargetsProto hegemonyTargets = obj.hegemonyTargets;
          SubItemToken token9 = ProtoReader.StartSubItem(source);
          global::myth.HegemonyTargetsProto hegemonyTargetsProto = MySerializer.ReadHegemonyTargetsProto(hegemonyTargets, source);
          ProtoReader.EndSubItem(token9, source);
          if (hegemonyTargetsProto != null)
          {
            obj.hegemonyTargets = hegemonyTargetsProto;
            continue;
          }
          continue;
        case 45:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::myth.EnterGameCharProto(), source);
          // Fields 45–49 use the same pattern with ReadIntValuesProto. Each merges into its own
          // existing property, so a wrong field number would fill the wrong building's values.
          global::myth.IntValuesProto training = obj.training;
          SubItemToken token10 = ProtoReader.StartSubItem(source);
          global::myth.IntValuesProto intValuesProto1 = MySerializer.ReadIntValuesProto(training, source);
          ProtoReader.EndSubItem(token10, source);
          if (intValuesProto1 != null)
          {
            obj.training = intValuesProto1;
            continue;
          }
          continue;
        case 46:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::myth.EnterGameCharProto(), source);
          global::myth.IntValuesProto mine = obj.mine;
          SubItemToken token11 = ProtoReader.StartSubItem(source);
          global::myth.IntValuesProto intValuesProto2 = MySerializer.ReadIntValuesProto(mine, source);
          ProtoReader.EndSubItem(token11, source);
          if (intValuesProto2 != null)
          {
            obj.mine = intValuesProto2;
            continue;
          }
          continue;
        case 47:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::myth.EnterGameCharProto(), source);
          global::myth.IntValuesProto barrack = obj.barrack;
          SubItemToken token12 = ProtoReader.StartSubItem(source);
          global::myth.IntValuesProto intValuesProto3 = MySerializer.ReadIntValuesProto(barrack, source);
          ProtoReader.EndSubItem(token12, source);
          if (intValuesProto3 != null)
          {
            obj.barrack = intValuesProto3;
            continue;
          }
          continue;
        case 48:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::myth.EnterGameCharProto(), source);
          global::myth.IntValuesProto ordnance = obj.ordnance;
          SubItemToken token13 = ProtoReader.StartSubItem(source);
          global::myth.IntValuesProto intValuesProto4 = MySerializer.ReadIntValuesProto(ordnance, source);
          ProtoReader.EndSubItem(token13, source);
          if (intValuesProto4 != null)
          {
            obj.ordnance = intValuesProto4;
            continue;
          }
          continue;
        case 49:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::myth.EnterGameCharProto(), source);
          global::myth.IntValuesProto council = obj.council;
          SubItemToken token14 = ProtoReader.StartSubItem(source);
          global::myth.IntValuesProto intValuesProto5 = MySerializer.ReadIntValuesProto(council, source);
          ProtoReader.EndSubItem(token14, source);
          if (intValuesProto5 != null)
          {
            obj.council = intValuesProto5;
            continue;
          }
          continue;
        // Any field number without a case, including the gaps 13, 14, 22, 24 and so on, is stored
        // as extension data on obj. WriteEnterGameCharProto then writes it back unchanged.
        default:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::myth.EnterGameCharProto(), source);
          source.AppendExtensionData(obj);
          continue;
      }
    }
    // An empty message never enters the loop body, so the object is created here. Without this
    // step, a caller passing null would get null back.
    if (obj == null)
      ProtoReader.NoteObject(obj = new global::myth.EnterGameCharProto(), source);
    return obj;
  }

  /// <summary>
  /// Writes EnterStageProto. stageId (field 1) and isBigStage (field 2) are always written, and
  /// helper (field 3) only when non-zero.
  /// </summary>
  private static void WriteEnterStageProto(global::myth.EnterStageProto obj, ProtoWriter dest)
  {
    if (obj.GetType() != typeof (global::myth.EnterStageProto))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::myth.EnterStageProto), obj.GetType());
    int stageId = obj.stageId;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(stageId, dest);
    bool isBigStage = obj.isBigStage;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    // The boolean goes out as a varint of 0 or 1, and it is written even when false.
    ProtoWriter.WriteBoolean(isBigStage, dest);
    int helper = obj.helper;
    // helper = 0 is omitted, so a reader creating a fresh object also ends up with helper 0, while
    // a merge keeps the old helper value.
    if (helper != 0)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
      ProtoWriter.WriteInt32(helper, dest);
    }
    ProtoWriter.AppendExtensionData(obj, dest);
  }

  /// <summary>
  /// Uses the same loop as ReadEnterGameCharProto. For example, the bytes 0x08 0x05 give header 8 =
  /// (1 &lt;&lt; 3) | 0, which is field 1 as a varint. The value 5 is then read and stageId becomes
  /// 5.
  /// </summary>
  private static global::myth.EnterStageProto ReadEnterStageProto(global::myth.EnterStageProto obj, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::myth.EnterStageProto(), source);
          obj.stageId = source.ReadInt32();
          continue;
        case 2:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::myth.EnterStageProto(), source);
          obj.isBigStage = source.ReadBoolean();
          continue;
        case 3:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::myth.EnterStageProto(), source);
          obj.helper = source.ReadInt32();
          continue;
        // Unknown field numbers above 3, or 0 never reaching here, are kept as extension data for
        // a later write.
        default:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::myth.EnterStageProto(), source);
          source.AppendExtensionData(obj);
          continue;
      }
    }
    // An empty input still yields a new EnterStageProto rather than null.
    if (obj == null)
      ProtoReader.NoteObject(obj = new global::myth.EnterStageProto(), source);
    return obj;
  }

  /// <summary>
  /// Writes FighterProto. id (field 1) and cardId (field 2) are always written. maxHp and hp are
  /// 64-bit and written only when non-zero, and isBoss is written only when true.
  /// </summary>
  private static void WriteFighterProto(global::myth.FighterProto obj, ProtoWriter dest)
  {
    if (obj.GetType() != typeof (global::myth.FighterProto))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::myth.FighterProto), obj.GetType());
    int id = obj.id;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(id, dest);
    int cardId = obj.cardId;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    ProtoWriter.WriteInt32(cardId, dest);
    long maxHp = obj.maxHp;
    if (maxHp != 0L)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
      ProtoWriter.WriteInt64(maxHp, dest);
    }
    long hp = obj.hp;
    // A fighter whose hp is 0 has no field 4 on the wire. A reader therefore cannot tell this
    // apart from hp never having been set.
    if (hp != 0L)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
      ProtoWriter.WriteInt64(hp, dest);
    }
    bool isBoss = obj.isBoss;
    // A false isBoss is not written, so only true values ever appear as field 5.
    if (isBoss)
    {
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
      ProtoWriter.WriteBoolean(isBoss, dest);
    }
    // Unknown fields stored on this object are appended after field 5, in the same way as the
    // other writers.
    ProtoWriter.AppendExtensionData(obj, dest);
  }
}
