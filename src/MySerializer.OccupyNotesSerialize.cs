/*
 * Reads and writes protobuf wire data for OccupyItemProto, OccupyProto, MineIncomeProto,
 * NoteProto, BeAddFriendNoteProto, StartSkillProto and BeEffectProto, inside a TypeModel whose
 * GetKeyImpl turns a type into its index in knownTypes and whose Serialize sends that index to the
 * matching Write method. Each Read method pulls field headers until the current message ends,
 * creates its target object only when needed, registers it with NoteObject, and keeps unknown
 * fields as extension data. Each Write method accepts only the exact type, writes known fields in
 * field-number order and then appends the stored extension data. Nested messages are read and
 * written between paired StartSubItem and EndSubItem calls.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class MySerializer : TypeModel {
	/// <summary>
	/// Merges the fields of one encoded OccupyItemProto into instance, or into a new object when
	/// instance is null, and returns it; fields absent from the input keep their current values.
	/// ReadOccupyProto calls it for king with the existing king passed in, and for each capes
	/// element with null.
	/// </summary>
	private static global::myth.OccupyItemProto ReadOccupyItemProto(global::myth.OccupyItemProto instance, ProtoReader source) {
		int num;
		// ReadFieldHeader gives zero or less once the current message or sub-item is exhausted, so
		// inside a sub-item the loop stops at the limit set by the caller's StartSubItem instead
		// of running on into the parent's fields.
		while((num = source.ReadFieldHeader()) > 0)
		switch(num)
		{
			case 1:
			// The object is built lazily on the first field and passed to NoteObject before any
			// member is set; every case below and the tail of the method repeat this so each path
			// has a non-null instance before it is used.
			if(instance == null) {
				{
					global::myth.OccupyItemProto tmp = new global::myth.OccupyItemProto();
					ProtoReader.NoteObject(tmp, source);
					instance = tmp;
				}
			}
			// If field 1 appears twice, the later value overwrites the earlier one, so the last
			// occurrence wins.
			instance.id = source.ReadInt32();
			continue;
			case 2:
			if(instance == null) {
				{
					global::myth.OccupyItemProto tmp0 = new global::myth.OccupyItemProto();
					ProtoReader.NoteObject(tmp0, source);
					instance = tmp0;
				}
			}
			{
				global::System.String tmp1 = source.ReadString();
				// A null from ReadString leaves the previous name in place instead of clearing it.
				if(tmp1 != null) instance.name = tmp1;
			}
			continue;
			case 3:
			if(instance == null) {
				{
					global::myth.OccupyItemProto tmp2 = new global::myth.OccupyItemProto();
					ProtoReader.NoteObject(tmp2, source);
					instance = tmp2;
				}
			}
			instance.level = source.ReadInt32();
			continue;
			case 4:
			if(instance == null) {
				{
					global::myth.OccupyItemProto tmp3 = new global::myth.OccupyItemProto();
					ProtoReader.NoteObject(tmp3, source);
					instance = tmp3;
				}
			}
			instance.rank = source.ReadInt32();
			continue;
			case 5:
			if(instance == null) {
				{
					global::myth.OccupyItemProto tmp4 = new global::myth.OccupyItemProto();
					ProtoReader.NoteObject(tmp4, source);
					instance = tmp4;
				}
			}
			instance.leaderCardId = source.ReadInt32();
			continue;
			case 6:
			if(instance == null) {
				{
					global::myth.OccupyItemProto tmp5 = new global::myth.OccupyItemProto();
					ProtoReader.NoteObject(tmp5, source);
					instance = tmp5;
				}
			}
			instance.leaderCardLevel = source.ReadInt32();
			continue;
			case 7:
			if(instance == null) {
				{
					global::myth.OccupyItemProto tmp6 = new global::myth.OccupyItemProto();
					ProtoReader.NoteObject(tmp6, source);
					instance = tmp6;
				}
			}
			instance.production = source.ReadInt32();
			continue;
			case 8:
			if(instance == null) {
				{
					global::myth.OccupyItemProto tmp7 = new global::myth.OccupyItemProto();
					ProtoReader.NoteObject(tmp7, source);
					instance = tmp7;
				}
			}
			// startTime and freeTime are read as 64-bit integers, so values beyond the int range
			// are kept whole.
			instance.startTime = source.ReadInt64();
			continue;
			case 9:
			if(instance == null) {
				{
					global::myth.OccupyItemProto tmp8 = new global::myth.OccupyItemProto();
					ProtoReader.NoteObject(tmp8, source);
					instance = tmp8;
				}
			}
			instance.freeTime = source.ReadInt64();
			continue;
			// Unrecognised field numbers are stored on the instance through AppendExtensionData
			// rather than dropped, so a later write can emit them again.
			default:
			if(instance == null) {
				{
					global::myth.OccupyItemProto tmp9 = new global::myth.OccupyItemProto();
					ProtoReader.NoteObject(tmp9, source);
					instance = tmp9;
				}
			}
			source.AppendExtensionData(instance);
			continue;
		}
		// Reached with instance still null only when the message had no fields at all, for example
		// a zero-length cape; creating the object here means this method never returns null.
		if(instance == null) {
			{
				global::myth.OccupyItemProto tmpA = new global::myth.OccupyItemProto();
				ProtoReader.NoteObject(tmpA, source);
				instance = tmpA;
			}
		}
		return instance;
	}
	/// <summary>
	/// Writes king as field 1 and each cape as field 2, both as nested OccupyItemProto messages,
	/// then any kept extension data.
	/// </summary>
	private static void WriteOccupyProto(global::myth.OccupyProto instance, ProtoWriter dest) {
		// Only an exact OccupyProto is accepted; an instance of a derived class makes
		// ThrowUnexpectedSubtype throw before anything is written.
		if(instance.GetType() != typeof(global::myth.OccupyProto)) TypeModel.ThrowUnexpectedSubtype(typeof(global::myth.OccupyProto), instance.GetType());
		{
			global::myth.OccupyItemProto king = instance.king;
			// A null king writes nothing, so a reader merging into an existing object keeps the
			// king it already has.
			if(king != null){
				// Field 1 with the length-delimited wire type gives the tag byte (1 << 3) | 2 =
				// 10; StartSubItem and EndSubItem must wrap exactly the one nested
				// WriteOccupyItemProto call so the nested body's length can be recorded.
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token0 = ProtoWriter.StartSubItem(king, dest);
				WriteOccupyItemProto(king, dest);
				ProtoWriter.EndSubItem(token0, dest);
			}
		}
		{
			List<global::myth.OccupyItemProto> capes = instance.capes;
			// capes is written unpacked: each element gets its own field 2 header, tag byte (2 <<
			// 3) | 2 = 18, so three capes give three consecutive field-2 records, and an empty
			// list writes the same as a null one, nothing.
			if(capes != null){
				List<global::myth.OccupyItemProto> list = capes;
				foreach (var obj in list) {
					ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					SubItemToken token1 = ProtoWriter.StartSubItem(obj, dest);
					WriteOccupyItemProto(obj, dest);
					ProtoWriter.EndSubItem(token1, dest);
				}
			}
		}
		// Extension data captured by an earlier read goes out after all known fields.
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Merges an encoded OccupyProto into instance, or a new object when it is null; king is merged
	/// field by field, while capes entries are appended to the existing list.
	/// </summary>
	private static global::myth.OccupyProto ReadOccupyProto(global::myth.OccupyProto instance, ProtoReader source) {
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		switch(num)
		{
			case 1:
			if(instance == null) {
				{
					global::myth.OccupyProto tmp = new global::myth.OccupyProto();
					ProtoReader.NoteObject(tmp, source);
					instance = tmp;
				}
			}
			{
				// The current king is passed into ReadOccupyItemProto, so several field-1 records
				// combine into one object rather than the last replacing the rest.
				global::myth.OccupyItemProto tmp0 = instance.king;
				SubItemToken token0 = ProtoReader.StartSubItem(source);
				global::myth.OccupyItemProto tmp1 = ReadOccupyItemProto(tmp0, source);
				ProtoReader.EndSubItem(token0, source);
				// ReadOccupyItemProto ends by creating an object when none exists, so its result
				// is never null and this assignment always happens.
				if(tmp1 != null) instance.king = tmp1;
			}
			continue;
			case 2:
			if(instance == null) {
				{
					global::myth.OccupyProto tmp2 = new global::myth.OccupyProto();
					ProtoReader.NoteObject(tmp2, source);
					instance = tmp2;
				}
			}
			{
				// Read elements are added to whatever list instance already holds, never replacing
				// it; a null list is created first, so after any field-2 record capes is non-null.
				List<global::myth.OccupyItemProto> list0 = instance.capes;
				if(list0 == null) list0 = instance.capes = new List<global::myth.OccupyItemProto>();
				// num0 holds the current field number, 2, and TryReadFieldHeader consumes the next
				// header only when it carries that same number. For records 2, 2, 1 the do loop
				// reads two capes and the outer switch then handles field 1.
				int num0 = source.FieldNumber;
				do {
					List<global::myth.OccupyItemProto> list1 = list0;
					SubItemToken token1 = ProtoReader.StartSubItem(source);
					// Each element is read from null, so every cape is a fresh object, unlike
					// king, which is merged.
					global::myth.OccupyItemProto tmp4 = ReadOccupyItemProto(null, source);
					ProtoReader.EndSubItem(token1, source);
					list1.Add(tmp4);
				} while(source.TryReadFieldHeader(num0));
			}
			continue;
			default:
			if(instance == null) {
				{
					global::myth.OccupyProto tmp5 = new global::myth.OccupyProto();
					ProtoReader.NoteObject(tmp5, source);
					instance = tmp5;
				}
			}
			// Unknown fields on OccupyProto are kept for a later write, as in ReadOccupyItemProto.
			source.AppendExtensionData(instance);
			continue;
		}
		// An empty OccupyProto still yields an object, with king and capes left as the constructor
		// set them.
		if(instance == null) {
			{
				global::myth.OccupyProto tmp6 = new global::myth.OccupyProto();
				ProtoReader.NoteObject(tmp6, source);
				instance = tmp6;
			}
		}
		return instance;
	}
	/// <summary>
	/// Writes silver and startTime unconditionally, even when zero; a zero silver still costs two
	/// bytes, tag 8 followed by value 0.
	/// </summary>
	private static void WriteMineIncomeProto(global::myth.MineIncomeProto instance, ProtoWriter dest) {
		if(instance.GetType() != typeof(global::myth.MineIncomeProto)) TypeModel.ThrowUnexpectedSubtype(typeof(global::myth.MineIncomeProto), instance.GetType());
		int silver = instance.silver;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		// As a standard protobuf varint, a negative int32 is sign-extended and takes ten bytes, so
		// negative silver is far larger on the wire than small positive values.
		ProtoWriter.WriteInt32(silver, dest);
		long startTime = instance.startTime;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		// startTime uses a 64-bit varint, matching the ReadInt64 used for field 2 when reading.
		ProtoWriter.WriteInt64(startTime, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Merges silver and startTime into instance, creating it when null; a message missing either
	/// field leaves that member at its current value.
	/// </summary>
	private static global::myth.MineIncomeProto ReadMineIncomeProto(global::myth.MineIncomeProto instance, ProtoReader source) {
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		switch(num)
		{
			case 1:
			if(instance == null) {
				{
					global::myth.MineIncomeProto tmp = new global::myth.MineIncomeProto();
					ProtoReader.NoteObject(tmp, source);
					instance = tmp;
				}
			}
			instance.silver = source.ReadInt32();
			continue;
			case 2:
			if(instance == null) {
				{
					global::myth.MineIncomeProto tmp0 = new global::myth.MineIncomeProto();
					ProtoReader.NoteObject(tmp0, source);
					instance = tmp0;
				}
			}
			instance.startTime = source.ReadInt64();
			continue;
			default:
			if(instance == null) {
				{
					global::myth.MineIncomeProto tmp1 = new global::myth.MineIncomeProto();
					ProtoReader.NoteObject(tmp1, source);
					instance = tmp1;
				}
			}
			// Fields other than 1 and 2 are stored as extension data so WriteMineIncomeProto can
			// append them again.
			source.AppendExtensionData(instance);
			continue;
		}
		// Reached with a null instance only for an input with no fields, so the method never
		// returns null.
		if(instance == null) {
			{
				global::myth.MineIncomeProto tmpA = new global::myth.MineIncomeProto();
				ProtoReader.NoteObject(tmpA, source);
				instance = tmpA;
			}
		}
		return instance;
	}
	/// <summary>
	/// Writes type always and data only when the array is non-null; an empty, non-null array is
	/// still written as field 2 with length zero, so the reader can tell it apart from a missing
	/// one.
	/// </summary>
	private static void WriteNoteProto(global::myth.NoteProto instance, ProtoWriter dest) {
		if(instance.GetType() != typeof(global::myth.NoteProto)) TypeModel.ThrowUnexpectedSubtype(typeof(global::myth.NoteProto), instance.GetType());
		int type = instance.type;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(type, dest);
		{
			byte[] data = instance.data;
			if(data != null){
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteBytes(data, dest);
			}
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Merges type and data into instance, creating it when null; data is handled through
	/// ProtoReader.AppendBytes rather than a plain assignment.
	/// </summary>
	private static global::myth.NoteProto ReadNoteProto(global::myth.NoteProto instance, ProtoReader source) {
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		switch(num)
		{
			case 1:
			if(instance == null) {
				{
					global::myth.NoteProto tmp = new global::myth.NoteProto();
					ProtoReader.NoteObject(tmp, source);
					instance = tmp;
				}
			}
			instance.type = source.ReadInt32();
			continue;
			case 2:
			if(instance == null) {
				{
					global::myth.NoteProto tmp0 = new global::myth.NoteProto();
					ProtoReader.NoteObject(tmp0, source);
					instance = tmp0;
				}
			}
			{
				// AppendBytes receives the current data array along with the reader, and its
				// result replaces data only when it is non-null.
				System.Byte[] tmp1 = ProtoReader.AppendBytes(instance.data, source);
				if(tmp1 != null) instance.data = tmp1;
			}
			continue;
			default:
			if(instance == null) {
				{
					global::myth.NoteProto tmp2 = new global::myth.NoteProto();
					ProtoReader.NoteObject(tmp2, source);
					instance = tmp2;
				}
			}
			// Extension data is kept here as well, so fields this reader does not know are written
			// back by WriteNoteProto.
			source.AppendExtensionData(instance);
			continue;
		}
		if(instance == null) {
			{
				global::myth.NoteProto tmp3 = new global::myth.NoteProto();
				ProtoReader.NoteObject(tmp3, source);
				instance = tmp3;
			}
		}
		return instance;
	}
	/// <summary>
	/// Writes id always and name only when it is non-null; an empty string is still written as
	/// field 2 with length zero.
	/// </summary>
	private static void WriteBeAddFriendNoteProto(global::myth.BeAddFriendNoteProto instance, ProtoWriter dest) {
		if(instance.GetType() != typeof(global::myth.BeAddFriendNoteProto)) TypeModel.ThrowUnexpectedSubtype(typeof(global::myth.BeAddFriendNoteProto), instance.GetType());
		int id = instance.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(id, dest);
		{
			string name = instance.name;
			if(name != null){
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(name, dest);
			}
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Merges id and name into instance, creating it when null; a missing name field leaves the
	/// current name untouched.
	/// </summary>
	private static global::myth.BeAddFriendNoteProto ReadBeAddFriendNoteProto(global::myth.BeAddFriendNoteProto instance, ProtoReader source) {
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		switch(num)
		{
			case 1:
			if(instance == null) {
				{
					global::myth.BeAddFriendNoteProto tmp = new global::myth.BeAddFriendNoteProto();
					ProtoReader.NoteObject(tmp, source);
					instance = tmp;
				}
			}
			instance.id = source.ReadInt32();
			continue;
			case 2:
			if(instance == null) {
				{
					global::myth.BeAddFriendNoteProto tmp0 = new global::myth.BeAddFriendNoteProto();
					ProtoReader.NoteObject(tmp0, source);
					instance = tmp0;
				}
			}
			{
				System.String tmp1 = source.ReadString();
				// Like the name in ReadOccupyItemProto, a null string does not overwrite an
				// existing name.
				if(tmp1 != null) instance.name = tmp1;
			}
			continue;
			default:
			if(instance == null) {
				{
					global::myth.BeAddFriendNoteProto tmp2 = new global::myth.BeAddFriendNoteProto();
					ProtoReader.NoteObject(tmp2, source);
					instance = tmp2;
				}
			}
			source.AppendExtensionData(instance);
			continue;
		}
		// An empty input still produces a new object, so callers never receive null.
		if(instance == null) {
			{
				global::myth.BeAddFriendNoteProto tmp3 = new global::myth.BeAddFriendNoteProto();
				ProtoReader.NoteObject(tmp3, source);
				instance = tmp3;
			}
		}
		return instance;
	}
	/// <summary>
	/// Writes actorId and skillId as fields 1 and 2 every time, including zero values, then any
	/// extension data.
	/// </summary>
	private static void WriteStartSkillProto(global::myth.StartSkillProto instance, ProtoWriter dest) {
		if(instance.GetType() != typeof(global::myth.StartSkillProto)) TypeModel.ThrowUnexpectedSubtype(typeof(global::myth.StartSkillProto), instance.GetType());
		int actorId = instance.actorId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(actorId, dest);
		int skillId = instance.skillId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(skillId, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Merges actorId and skillId into instance, creating it when null; fields outside 1 and 2 go
	/// to extension data.
	/// </summary>
	private static global::myth.StartSkillProto ReadStartSkillProto(global::myth.StartSkillProto instance, ProtoReader source) {
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		switch(num)
		{
			case 1:
			if(instance == null) {
				{
					global::myth.StartSkillProto tmp = new global::myth.StartSkillProto();
					ProtoReader.NoteObject(tmp, source);
					instance = tmp;
				}
			}
			instance.actorId = source.ReadInt32();
			continue;
			case 2:
			if(instance == null) {
				{
					global::myth.StartSkillProto tmp0 = new global::myth.StartSkillProto();
					ProtoReader.NoteObject(tmp0, source);
					instance = tmp0;
				}
			}
			instance.skillId = source.ReadInt32();
			continue;
			default:
			if(instance == null) {
				{
					global::myth.StartSkillProto tmp1 = new global::myth.StartSkillProto();
					ProtoReader.NoteObject(tmp1, source);
					instance = tmp1;
				}
			}
			source.AppendExtensionData(instance);
			continue;
		}
		// Reached with null only for an input with no fields; the method always returns an object.
		if(instance == null) {
			{
				global::myth.StartSkillProto tmp2 = new global::myth.StartSkillProto();
				ProtoReader.NoteObject(tmp2, source);
				instance = tmp2;
			}
		}
		return instance;
	}
	private static void WriteBeEffectProto(global::myth.BeEffectProto instance, ProtoWriter dest) {
		// message BeEffectProto
		//	required int32 actorId = 1
		//	optional int32 casterId = 2 [default = 0]
		//	required int32 type = 3
		//	required int64 changeHp = 4
		//	required int64 curHp = 5
		//	required int32 skillId = 6
		//	optional int32 hitPoint = 7 [default = 0]
		//	optional RewardItemProto reward = 8
		if(instance.GetType() != typeof(global::myth.BeEffectProto)) TypeModel.ThrowUnexpectedSubtype(typeof(global::myth.BeEffectProto), instance.GetType());
		// Fields declared required in the schema comment are written unconditionally, even when
		// their value is zero.
		int actorId = instance.actorId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(actorId, dest);
		int casterId = instance.casterId;
		// casterId and hitPoint are skipped when zero, matching their declared default, which
		// saves two bytes each; a reader then keeps whatever value its target already holds for
		// those members.
		if(casterId != 0){
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(casterId, dest);
		}
		int type = instance.type;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(type, dest);
		// changeHp and curHp go out as 64-bit varints; any negative value takes ten bytes on the
		// wire.
		long changeHp = instance.changeHp;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt64(changeHp, dest);
		long curHp = instance.curHp;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteInt64(curHp, dest);
		int skillId = instance.skillId;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
		ProtoWriter.WriteInt32(skillId, dest);
		int hitPoint = instance.hitPoint;
		if(hitPoint != 0){
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(hitPoint, dest);
		}
		{
			global::myth.RewardItemProto reward = instance.reward;
			// reward is optional: null writes nothing, otherwise it is nested as field 8 with the
			// same StartSubItem and EndSubItem bracketing as king in WriteOccupyProto.
			if(reward != null){
				ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
				SubItemToken token0 = ProtoWriter.StartSubItem(reward, dest);
				WriteRewardItemProto(reward, dest);
				ProtoWriter.EndSubItem(token0, dest);
			}
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Merges the eight BeEffectProto fields into instance, creating it when null; reward is merged
	/// into any existing reward rather than replaced.
	/// </summary>
	private static global::myth.BeEffectProto ReadBeEffectProto(global::myth.BeEffectProto instance, ProtoReader source) {
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		switch(num)
		{
			case 1:
			if(instance == null) {
				{
					global::myth.BeEffectProto tmp = new global::myth.BeEffectProto();
					ProtoReader.NoteObject(tmp, source);
					instance = tmp;
				}
			}
			instance.actorId = source.ReadInt32();
			continue;
			case 2:
			if(instance == null) {
				{
					global::myth.BeEffectProto tmp0 = new global::myth.BeEffectProto();
					ProtoReader.NoteObject(tmp0, source);
					instance = tmp0;
				}
			}
			instance.casterId = source.ReadInt32();
			continue;
			case 3:
			if(instance == null) {
				{
					global::myth.BeEffectProto tmp1 = new global::myth.BeEffectProto();
					ProtoReader.NoteObject(tmp1, source);
					instance = tmp1;
				}
			}
			instance.type = source.ReadInt32();
			continue;
			case 4:
			if(instance == null) {
				{
					global::myth.BeEffectProto tmp2 = new global::myth.BeEffectProto();
					ProtoReader.NoteObject(tmp2, source);
					instance = tmp2;
				}
			}
			instance.changeHp = source.ReadInt64();
			continue;
			case 5:
			if(instance == null) {
				{
					global::myth.BeEffectProto tmp3 = new global::myth.BeEffectProto();
					ProtoReader.NoteObject(tmp3, source);
					instance = tmp3;
				}
			}
			instance.curHp = source.ReadInt64();
			continue;
			case 6:
			if(instance == null) {
				{
					global::myth.BeEffectProto tmp4 = new global::myth.BeEffectProto();
					ProtoReader.NoteObject(tmp4, source);
					instance = tmp4;
				}
			}
			instance.skillId = source.ReadInt32();
			continue;
			case 7:
			if(instance == null) {
				{
					global::myth.BeEffectProto tmp5 = new global::myth.BeEffectProto();
					ProtoReader.NoteObject(tmp5, source);
					instance = tmp5;
				}
			}
			// hitPoint, like casterId, is set only when present in the input, so an omitted field
			// leaves the previous value on a reused instance.
			instance.hitPoint = source.ReadInt32();
			continue;
			case 8:
			if(instance == null) {
				{
					global::myth.BeEffectProto tmp6 = new global::myth.BeEffectProto();
					ProtoReader.NoteObject(tmp6, source);
					instance = tmp6;
				}
			}
			{
				// The existing reward is handed to ReadRewardItemProto, so repeated field-8
				// records merge into one reward object.
				global::myth.RewardItemProto tmp7 = instance.reward;
				SubItemToken token0 = ProtoReader.StartSubItem(source);
				global::myth.RewardItemProto tmp8 = ReadRewardItemProto(tmp7, source);
				ProtoReader.EndSubItem(token0, source);
				// The null check keeps an existing reward when the nested read yields nothing.
				if(tmp8 != null) instance.reward = tmp8;
			}
			continue;
			default:
			if(instance == null) {
				{
					global::myth.BeEffectProto tmp9 = new global::myth.BeEffectProto();
					ProtoReader.NoteObject(tmp9, source);
					instance = tmp9;
				}
			}
			// Unknown field numbers are preserved as extension data and re-emitted by
			// WriteBeEffectProto.
			source.AppendExtensionData(instance);
			continue;
		}
		if(instance == null) {
			{
				global::myth.BeEffectProto tmpA = new global::myth.BeEffectProto();
				ProtoReader.NoteObject(tmpA, source);
				instance = tmpA;
			}
		}
		return instance;
	}
	/// <summary>
	/// A type's key is its position in knownTypes, and a type not in the array gives -1; that order
	/// must match the case numbers in Serialize, so OccupyProto has to sit at index 77 for key 77
	/// to reach WriteOccupyProto.
	/// </summary>
	protected override int GetKeyImpl(Type type) {
		return System.Array.IndexOf(knownTypes, type);
	}
	/// <summary>
	/// Casts value to the type that belongs to key and calls its writer; an object of another type
	/// throws InvalidCastException at the cast, and a key outside 0 to 82, including -1, matches no
	/// case and writes nothing.
	/// </summary>
	protected override void Serialize(int key, object value, ProtoWriter dest) {
		switch(key)
		{
			case 0:
			// Keys 0 through 75 dispatch to Write methods defined elsewhere in this partial class;
			// each case must keep the same number as the type's index in knownTypes.
			WriteIntValueProto((global::myth.IntValueProto)value, dest);
			break;
			case 1:
			WriteLongValueProto((global::myth.LongValueProto)value, dest);
			break;
			case 2:
			WriteBoolValueProto((global::myth.BoolValueProto)value, dest);
			break;
			case 3:
			WriteStringValueProto((global::myth.StringValueProto)value, dest);
			break;
			case 4:
			WriteIntStringProto((global::myth.IntStringProto)value, dest);
			break;
			case 5:
			WriteIntValuesProto((global::myth.IntValuesProto)value, dest);
			break;
			case 6:
			WriteVariableValueProto((global::myth.VariableValueProto)value, dest);
			break;
			case 7:
			WriteVariableValuesProto((global::myth.VariableValuesProto)value, dest);
			break;
			case 8:
			WriteLoginProto((global::myth.LoginProto)value, dest);
			break;
			case 9:
			WriteCreateCharProto((global::myth.CreateCharProto)value, dest);
			break;
			case 10:
			WriteEnterGameRetProto((global::myth.EnterGameRetProto)value, dest);
			break;
			case 11:
			WriteEnterGameCharProto((global::myth.EnterGameCharProto)value, dest);
			break;
			case 12:
			WriteEnterStageProto((global::myth.EnterStageProto)value, dest);
			break;
			case 13:
			WriteFighterProto((global::myth.FighterProto)value, dest);
			break;
			case 14:
			WriteBattleMessageProto((global::myth.BattleMessageProto)value, dest);
			break;
			case 15:
			WriteChangeCardProto((global::myth.ChangeCardProto)value, dest);
			break;
			case 16:
			WriteBattleActionProto((global::myth.BattleActionProto)value, dest);
			break;
			case 17:
			WriteBattleRoundProto((global::myth.BattleRoundProto)value, dest);
			break;
			case 18:
			WriteBattleResultProto((global::myth.BattleResultProto)value, dest);
			break;
			case 19:
			WriteBaseResistanceBattleResultProto((global::myth.BaseResistanceBattleResultProto)value, dest);
			break;
			case 20:
			WriteHegemonyBattleResultProto((global::myth.HegemonyBattleResultProto)value, dest);
			break;
			case 21:
			WriteHegemonyBattleBoxProto((global::myth.HegemonyBattleBoxProto)value, dest);
			break;
			case 22:
			WriteItemProto((global::myth.ItemProto)value, dest);
			break;
			case 23:
			WriteItemsProto((global::myth.ItemsProto)value, dest);
			break;
			case 24:
			WriteRewardItemProto((global::myth.RewardItemProto)value, dest);
			break;
			case 25:
			WriteRewardProto((global::myth.RewardProto)value, dest);
			break;
			case 26:
			WriteCardProto((global::myth.CardProto)value, dest);
			break;
			case 27:
			WriteCardsProto((global::myth.CardsProto)value, dest);
			break;
			case 28:
			WriteStagesProto((global::myth.StagesProto)value, dest);
			break;
			case 29:
			WriteStageStateProto((global::myth.StageStateProto)value, dest);
			break;
			case 30:
			WriteStageBattleEnemyProto((global::myth.StageBattleEnemyProto)value, dest);
			break;
			case 31:
			WriteStageLeaveProto((global::myth.StageLeaveProto)value, dest);
			break;
			case 32:
			WriteC2STalkProto((global::myth.C2STalkProto)value, dest);
			break;
			case 33:
			WriteS2CTalkProto((global::myth.S2CTalkProto)value, dest);
			break;
			case 34:
			WriteBriefPlayersProto((global::myth.BriefPlayersProto)value, dest);
			break;
			case 35:
			WriteBriefPlayerProto((global::myth.BriefPlayerProto)value, dest);
			break;
			case 36:
			WriteSandboxProto((global::myth.SandboxProto)value, dest);
			break;
			case 37:
			WriteBuyOracleCountChangeProto((global::myth.BuyOracleCountChangeProto)value, dest);
			break;
			case 38:
			WriteBigStageStatusChangeProto((global::myth.BigStageStatusChangeProto)value, dest);
			break;
			case 39:
			WriteVipProto((global::myth.VipProto)value, dest);
			break;
			case 40:
			WriteCountChangeProto((global::myth.CountChangeProto)value, dest);
			break;
			case 41:
			WriteMailListProto((global::myth.MailListProto)value, dest);
			break;
			case 42:
			WriteMailBriefProto((global::myth.MailBriefProto)value, dest);
			break;
			case 43:
			WriteMailNumProto((global::myth.MailNumProto)value, dest);
			break;
			case 44:
			WriteMailProto((global::myth.MailProto)value, dest);
			break;
			case 45:
			WriteMailContentProto((global::myth.MailContentProto)value, dest);
			break;
			case 46:
			WriteEnterActivityStageProto((global::myth.EnterActivityStageProto)value, dest);
			break;
			case 47:
			WriteNormalActivityItemProto((global::myth.NormalActivityItemProto)value, dest);
			break;
			case 48:
			WriteNormalActivityItemsProto((global::myth.NormalActivityItemsProto)value, dest);
			break;
			case 49:
			WriteNormalActivityProto((global::myth.NormalActivityProto)value, dest);
			break;
			case 50:
			WriteNormalActivitiesProto((global::myth.NormalActivitiesProto)value, dest);
			break;
			case 51:
			WriteCardFoodsProto((global::myth.CardFoodsProto)value, dest);
			break;
			case 52:
			WriteCardLevelExperienceProto((global::myth.CardLevelExperienceProto)value, dest);
			break;
			case 53:
			WriteFriendLeaderCardChangeProto((global::myth.FriendLeaderCardChangeProto)value, dest);
			break;
			case 54:
			WriteQuestProto((global::myth.QuestProto)value, dest);
			break;
			case 55:
			WriteQuestsProto((global::myth.QuestsProto)value, dest);
			break;
			case 56:
			WriteContSignProto((global::myth.ContSignProto)value, dest);
			break;
			case 57:
			WriteLivenessTargetProto((global::myth.LivenessTargetProto)value, dest);
			break;
			case 58:
			WriteLivenessChangeProto((global::myth.LivenessChangeProto)value, dest);
			break;
			case 59:
			WriteCardDrawedProto((global::myth.CardDrawedProto)value, dest);
			break;
			case 60:
			WriteCardDrawActivitiesProto((global::myth.CardDrawActivitiesProto)value, dest);
			break;
			case 61:
			WriteCardDrawActivityProto((global::myth.CardDrawActivityProto)value, dest);
			break;
			case 62:
			WriteCardDrawDiscountProto((global::myth.CardDrawDiscountProto)value, dest);
			break;
			case 63:
			WriteCardDrawAddCardProto((global::myth.CardDrawAddCardProto)value, dest);
			break;
			case 64:
			WriteCardDrawAddCardItemProto((global::myth.CardDrawAddCardItemProto)value, dest);
			break;
			case 65:
			WriteStageActivitiesProto((global::myth.StageActivitiesProto)value, dest);
			break;
			case 66:
			WriteStageActivityProto((global::myth.StageActivityProto)value, dest);
			break;
			case 67:
			WriteStageCardDropMultipleProto((global::myth.StageCardDropMultipleProto)value, dest);
			break;
			case 68:
			WriteStageHalfEnergyProto((global::myth.StageHalfEnergyProto)value, dest);
			break;
			case 69:
			WriteTargetSandboxProto((global::myth.TargetSandboxProto)value, dest);
			break;
			case 70:
			WriteTargetSandboxSlotProto((global::myth.TargetSandboxSlotProto)value, dest);
			break;
			case 71:
			WriteHegemonyTargetProto((global::myth.HegemonyTargetProto)value, dest);
			break;
			case 72:
			WriteHegemonyTargetsProto((global::myth.HegemonyTargetsProto)value, dest);
			break;
			case 73:
			WriteHegemonyGetPayProto((global::myth.HegemonyGetPayProto)value, dest);
			break;
			case 74:
			WriteBaseTargetProto((global::myth.BaseTargetProto)value, dest);
			break;
			case 75:
			WriteBaseTargetsProto((global::myth.BaseTargetsProto)value, dest);
			break;
			// Keys 76 through 82 are the types whose Write and Read methods are defined above in
			// this part of the class.
			case 76:
			WriteOccupyItemProto((global::myth.OccupyItemProto)value, dest);
			break;
			case 77:
			WriteOccupyProto((global::myth.OccupyProto)value, dest);
			break;
			case 78:
			WriteMineIncomeProto((global::myth.MineIncomeProto)value, dest);
			break;
			case 79:
			WriteNoteProto((global::myth.NoteProto)value, dest);
			break;
			case 80:
			WriteBeAddFriendNoteProto((global::myth.BeAddFriendNoteProto)value, dest);
			break;
			case 81:
			WriteStartSkillProto((global::myth.StartSkillProto)value, dest);
			break;
			case 82:
			WriteBeEffectProto((global::myth.BeEffectProto)value, dest);
			break;
		}
	}
}
