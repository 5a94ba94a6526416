/*
 * Serializes and deserializes the nested data classes of several c2g message types through
 * protobuf-net's low-level ProtoWriter and ProtoReader, with a static Read for each type and a
 * matching Write for most of them. Each Write rejects subclasses and emits the known fields in
 * ascending field-number order. It skips int fields equal to 0 and string fields that are null or
 * empty, then re-emits any unknown fields kept from an earlier read. Each Read loops over field
 * headers until the reader reports 0, creates the target object on the first field and registers
 * it with NoteObject, and stores unrecognised fields as extension data so they survive a round
 * trip. Repeated int fields are written unpacked but accepted in packed or unpacked form.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
{
		/// <summary>
		/// Decodes one C_EnterBossLevel.data from the reader's current message. The instance may be
		/// null, in which case an object is created; if it is not null, decoded fields are set on
		/// the existing object and fields absent from the input keep their current values.
		/// </summary>
		private static global::c2g.C_EnterBossLevel.data Read(global::c2g.C_EnterBossLevel.data instance, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;

		    // ReadFieldHeader returns 0 at the end of the stream or the end of the enclosing
		    // sub-message, which ends the loop. Any positive value is the field number of the next
		    // field.
		    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					// The object is created lazily and passed to NoteObject straight away, before
					// any field is stored, so the reader can track it. If field 1 appears more
					// than once, each ReadInt32 overwrites sId, so the last occurrence wins.
					case 1: if (instance == null) { instance = new global::c2g.C_EnterBossLevel.data(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } var x = reader.ReadInt32(); instance.sId = (int)x; break;
					// Unknown field numbers are not skipped and lost. They are copied into the
					// instance's extension data, so a later Write can emit them again unchanged.
					default: if (instance == null) { instance = new global::c2g.C_EnterBossLevel.data(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } reader.AppendExtensionData(instance); break;
				}
			}

		    // Covers an empty message, such as a zero-length payload or one whose only field was
		    // sId = 0, which Write omits. The caller still gets a non-null object with default
		    // values.
		    if (instance == null)
		    {
		        instance = new global::c2g.C_EnterBossLevel.data();
		        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		    }

		    return instance;
		}

		/// <summary>
		/// Requires a non-null self, because self.GetType() is called first. Produces just field 1
		/// plus any stored extension data.
		/// </summary>
		private static void Write(global::c2g.C_EnterElemLevel.data self, global::ProtoBuf.ProtoWriter dest)
		{
			// Only the exact type is accepted. A derived instance would carry members this method
			// does not know how to write, so ThrowUnexpectedSubtype raises an error instead of
			// silently dropping them.
			if ((object)self.GetType() != typeof(global::c2g.C_EnterElemLevel.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_EnterElemLevel.data), self.GetType());
					var val1 = (int)self.id;
		// A value of 0 writes nothing, and Read leaves a missing field at its default. For
		// example, id = 5 becomes the tag byte 0x08 (field 1 shifted left by 3, wire type 0)
		// followed by 0x05. As a varint int32, a negative id takes ten bytes.
		if (val1 != 0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val1, dest); }
			
			// Extension data goes after the known fields, so unknown fields collected by Read come
			// out at the end of the message.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(self, dest);
		}
		/// <summary>
		/// Mirrors the Write above: field 1 fills id and every other field number is kept as
		/// extension data.
		/// </summary>
		private static global::c2g.C_EnterElemLevel.data Read(global::c2g.C_EnterElemLevel.data instance, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
            
		    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1: if (instance == null) { instance = new global::c2g.C_EnterElemLevel.data(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } var x = reader.ReadInt32(); instance.id = (int)x; break;
					default: if (instance == null) { instance = new global::c2g.C_EnterElemLevel.data(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } reader.AppendExtensionData(instance); break;
				}
			}

		    // Gives back an empty object when the message had no fields, for example because Write
		    // skipped id = 0.
		    if (instance == null)
		    {
		        instance = new global::c2g.C_EnterElemLevel.data();
		        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		    }

		    return instance;
		}

		/// <summary>
		/// The type has no declared fields, so the encoded form is only its extension data. An
		/// object with none of it serializes to zero bytes.
		/// </summary>
		private static void Write(global::c2g.C_EnterEndless.data self, global::ProtoBuf.ProtoWriter dest)
		{
			// Applies the same exact-type check as the other writers, even though there are no
			// fields to write.
			if ((object)self.GetType() != typeof(global::c2g.C_EnterEndless.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_EnterEndless.data), self.GetType());
					global::ProtoBuf.ProtoWriter.AppendExtensionData(self, dest);
		}
		private static global::c2g.C_EnterEndless.data Read(global::c2g.C_EnterEndless.data instance, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;

		    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				// Only the default branch exists, so every field that arrives is kept as extension
				// data.
				switch (fieldNumber)
				{

					default: if (instance == null) { instance = new global::c2g.C_EnterEndless.data(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } reader.AppendExtensionData(instance); break;
				}
			}

		    // A zero-length payload is the normal input here, and it produces a fresh empty
		    // object.
		    if (instance == null)
		    {
		        instance = new global::c2g.C_EnterEndless.data();
		        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		    }

		    return instance;
		}

		/// <summary>
		/// Writes up to six fields in order: 1 username, 2 uid, 3 sessionCode, 4 devno, 5 os and 6
		/// platform. Strings use the length-delimited wire type and uid uses a varint.
		/// </summary>
		private static void Write(global::c2g.C_EnterGame.data self, global::ProtoBuf.ProtoWriter dest)
		{
			if ((object)self.GetType() != typeof(global::c2g.C_EnterGame.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_EnterGame.data), self.GetType());
			// Both null and "" produce no output for the field. A reader therefore cannot tell
			// them apart, and after a round trip a string that was "" is left at whatever value
			// the freshly created object holds.
			if(self.username != null) 					{var val1 = (string)self.username;
			if(val1 != "") 					{ global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				// A uid of 0 is omitted, the same rule as for the single-int messages. For
				// example, username "ab" is encoded as 0x0A 0x02 'a' 'b' before the uid.
				global::ProtoBuf.ProtoWriter.WriteString(val1, dest);}}					var val2 = (int)self.uid;
		if (val2 != 0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest); }			if(self.sessionCode != null) 					{var val3 = (string)self.sessionCode;
			if(val3 != "") 					{ global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
				// devno follows the same null-or-empty skip rule as the strings above.
				global::ProtoBuf.ProtoWriter.WriteString(val3, dest);}}			if(self.devno != null) 					{var val4 = (string)self.devno;
			if(val4 != "") 					{ global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
				// os follows the same skip rule.
				global::ProtoBuf.ProtoWriter.WriteString(val4, dest);}}			if(self.os != null) 					{var val5 = (string)self.os;
			if(val5 != "") 					{ global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
				// platform follows the same skip rule and is the last known field before the
				// extension data.
				global::ProtoBuf.ProtoWriter.WriteString(val5, dest);}}			if(self.platform != null) 					{var val6 = (string)self.platform;
			if(val6 != "") 					{ global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(val6, dest);}}				
			global::ProtoBuf.ProtoWriter.AppendExtensionData(self, dest);
		}
		/// <summary>
		/// Fields may arrive in any order and each case sets one member. The case numbers must stay
		/// in step with the field numbers used by the Write above.
		/// </summary>
		private static global::c2g.C_EnterGame.data Read(global::c2g.C_EnterGame.data instance, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;

		    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					// The null check means a failed or absent string read never overwrites a value
					// already on the instance.
					case 1: if (instance == null) { instance = new global::c2g.C_EnterGame.data(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } var x = reader.ReadString(); if(x != null) instance.username = (string)x; break;
					// uid is read as a varint int32, matching WriteInt32 on the writing side.
					case 2: if (instance == null) { instance = new global::c2g.C_EnterGame.data(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } var y = reader.ReadInt32(); instance.uid = (int)y; break;
					case 3: if (instance == null) { instance = new global::c2g.C_EnterGame.data(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } var z = reader.ReadString(); if(z != null) instance.sessionCode = (string)z; break;
					case 4: if (instance == null) { instance = new global::c2g.C_EnterGame.data(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } var aa = reader.ReadString(); if(aa != null) instance.devno = (string)aa; break;
					case 5: if (instance == null) { instance = new global::c2g.C_EnterGame.data(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } var ab = reader.ReadString(); if(ab != null) instance.os = (string)ab; break;
					case 6: if (instance == null) { instance = new global::c2g.C_EnterGame.data(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } var ac = reader.ReadString(); if(ac != null) instance.platform = (string)ac; break;
					// Field numbers above 6, or any that a future sender adds, end up here and are
					// kept rather than dropped.
					default: if (instance == null) { instance = new global::c2g.C_EnterGame.data(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } reader.AppendExtensionData(instance); break;
				}
			}

		    if (instance == null)
		    {
		        instance = new global::c2g.C_EnterGame.data();
		        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		    }

		    return instance;
		}

		/// <summary>
		/// Writes levelID as field 1 when it is non-zero, then any extension data.
		/// </summary>
		private static void Write(global::c2g.C_EnterLevel.data self, global::ProtoBuf.ProtoWriter dest)
		{
			if ((object)self.GetType() != typeof(global::c2g.C_EnterLevel.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_EnterLevel.data), self.GetType());
					// levelID 0 produces no output. For example, levelID 12 is written as 0x08
					// 0x0C.
					var val1 = (int)self.levelID;
		if (val1 != 0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val1, dest); }
			
			global::ProtoBuf.ProtoWriter.AppendExtensionData(self, dest);
		}
		/// <summary>
		/// Reads field 1 into levelID. The first field creates the object and registers it with
		/// NoteObject.
		/// </summary>
		private static global::c2g.C_EnterLevel.data Read(global::c2g.C_EnterLevel.data instance, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
            
		    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1: if (instance == null) { instance = new global::c2g.C_EnterLevel.data(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } var x = reader.ReadInt32(); instance.levelID = (int)x; break;
					default: if (instance == null) { instance = new global::c2g.C_EnterLevel.data(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } reader.AppendExtensionData(instance); break;
				}
			}

		    // An empty message still produces an object, with levelID at its default.
		    if (instance == null)
		    {
		        instance = new global::c2g.C_EnterLevel.data();
		        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		    }

		    return instance;
		}

		/// <summary>
		/// The type declares no fields, so Write emits only the retained extension data.
		/// </summary>
		private static void Write(global::c2g.C_EntertainCode.data self, global::ProtoBuf.ProtoWriter dest)
		{
			if ((object)self.GetType() != typeof(global::c2g.C_EntertainCode.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_EntertainCode.data), self.GetType());
					global::ProtoBuf.ProtoWriter.AppendExtensionData(self, dest);
		}
		/// <summary>
		/// Every incoming field goes through the default branch into extension data.
		/// </summary>
		private static global::c2g.C_EntertainCode.data Read(global::c2g.C_EntertainCode.data instance, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;

		    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{

					default: if (instance == null) { instance = new global::c2g.C_EntertainCode.data(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } reader.AppendExtensionData(instance); break;
				}
			}

		    if (instance == null)
		    {
		        instance = new global::c2g.C_EntertainCode.data();
		        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		    }

		    return instance;
		}

		/// <summary>
		/// Writes two independent varint fields, trialTypeId as field 1 and difficulty as field 2,
		/// each skipped when 0.
		/// </summary>
		private static void Write(global::c2g.C_EnterTrialLevel.data self, global::ProtoBuf.ProtoWriter dest)
		{
			if ((object)self.GetType() != typeof(global::c2g.C_EnterTrialLevel.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_EnterTrialLevel.data), self.GetType());
					var val1 = (int)self.trialTypeId;
		// With trialTypeId = 3 and difficulty = 0, the output is only 0x08 0x03, and a reader
		// leaves difficulty at its default.
		if (val1 != 0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val1, dest); }			var val2 = (int)self.difficulty;
		if (val2 != 0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest); }				
			global::ProtoBuf.ProtoWriter.AppendExtensionData(self, dest);
		}
		/// <summary>
		/// The two cases can arrive in either order. A repeated field number simply overwrites the
		/// earlier value.
		/// </summary>
		private static global::c2g.C_EnterTrialLevel.data Read(global::c2g.C_EnterTrialLevel.data instance, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;

		    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1: if (instance == null) { instance = new global::c2g.C_EnterTrialLevel.data(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } var x = reader.ReadInt32(); instance.trialTypeId = (int)x; break;
					case 2: if (instance == null) { instance = new global::c2g.C_EnterTrialLevel.data(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } var y = reader.ReadInt32(); instance.difficulty = (int)y; break;
					default: if (instance == null) { instance = new global::c2g.C_EnterTrialLevel.data(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } reader.AppendExtensionData(instance); break;
				}
			}

		    // Reached for an empty payload, for example when both trialTypeId and difficulty were
		    // 0.
		    if (instance == null)
		    {
		        instance = new global::c2g.C_EnterTrialLevel.data();
		        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		    }

		    return instance;
		}

		/// <summary>
		/// The type has no declared fields, so Write emits only extension data.
		/// </summary>
		private static void Write(global::c2g.C_EquipchipList.data self, global::ProtoBuf.ProtoWriter dest)
		{
			if ((object)self.GetType() != typeof(global::c2g.C_EquipchipList.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_EquipchipList.data), self.GetType());
					global::ProtoBuf.ProtoWriter.AppendExtensionData(self, dest);
		}
		/// <summary>
		/// Reads nothing but extension data. A zero-length message yields a new empty object.
		/// </summary>
		private static global::c2g.C_EquipchipList.data Read(global::c2g.C_EquipchipList.data instance, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;

		    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{

					default: if (instance == null) { instance = new global::c2g.C_EquipchipList.data(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } reader.AppendExtensionData(instance); break;
				}
			}

		    if (instance == null)
		    {
		        instance = new global::c2g.C_EquipchipList.data();
		        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		    }

		    return instance;
		}

		/// <summary>
		/// Writes two repeated int lists in unpacked form, with one tag and one varint per element.
		/// </summary>
		private static void Write(global::c2g.C_EquipChipSolve.data self, global::ProtoBuf.ProtoWriter dest)
		{
			if ((object)self.GetType() != typeof(global::c2g.C_EquipChipSolve.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_EquipChipSolve.data), self.GetType());
			// A null list and an empty list both write nothing, so they look the same on the wire.
			if(self.chipIds != null)
			{
				var len1 = (int)self.chipIds.Count;
				for(var i = 0; i < len1; ++i) {
					var val = (int)self.chipIds[i];
		// For chipIds [3, 7] the output is 0x08 0x03 0x08 0x07, and zero elements are written too.
		// The 0-skip rule of the scalar fields does not apply to list items.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
				}
			}
		// chipCounts is encoded separately as field 2. Nothing here checks that its length matches
		// chipIds.
		if(self.chipCounts != null)
			{
				var len2 = (int)self.chipCounts.Count;
				for(var i = 0; i < len2; ++i) {
					var val = (int)self.chipCounts[i];
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
				}
			}
			
			global::ProtoBuf.ProtoWriter.AppendExtensionData(self, dest);
		}
		/// <summary>
		/// Decodes both repeated fields. Each accepts the packed and the unpacked encoding, so
		/// input from other protobuf writers that pack repeated ints is also read.
		/// </summary>
		private static global::c2g.C_EquipChipSolve.data Read(global::c2g.C_EquipChipSolve.data instance, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;

		    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					// list1 refers to the instance's existing chipIds when there is one. Decoded
					// values are added to it, after any elements it already holds.
					case 1: if (instance == null) { instance = new global::c2g.C_EquipChipSolve.data(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } var list1 = instance.chipIds; if(list1 == null) list1 = new global::System.Collections.Generic.List<int>();
// Wire type String (length-delimited) means the packed form, where one tag is followed by a byte
// length and a run of varints.
if (reader.WireType == global::ProtoBuf.WireType.String)
{
	global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
	// HasSubValue stays true until the packed length is used up. For example, 0x0A 0x02 0x03 0x07
	// adds 3 and then 7.
	while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) { var z = reader.ReadInt32(); list1.Add((int)z); }
	// EndSubItem must be paired with the token from StartSubItem, so that the reader returns to
	// the outer message at the right position.
	global::ProtoBuf.ProtoReader.EndSubItem(token1, reader);
}
else
{
	// Unpacked form: the first value's header has already been read by the main loop, so the value
	// is read before any further header.
	int field = reader.FieldNumber;
	do
	{
		// TryReadFieldHeader consumes the next header only when it has the same field number.
		// Consecutive entries for field 1 are therefore gathered here, and the first different
		// field is left for the main loop.
		var zz = reader.ReadInt32(); list1.Add((int)zz);
	} while (reader.TryReadFieldHeader(field));
}
 break;
					// chipCounts uses the same logic as chipIds, with field number 2 and list2.
					case 2: if (instance == null) { instance = new global::c2g.C_EquipChipSolve.data(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } var list2 = instance.chipCounts; if(list2 == null) list2 = new global::System.Collections.Generic.List<int>();
if (reader.WireType == global::ProtoBuf.WireType.String)
{
	global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
	// Packed values for field 2 are read until the length-delimited block ends.
	while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) { var zz = reader.ReadInt32(); list2.Add((int)zz); }
	global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
}
else
{
	int field = reader.FieldNumber;
	do
	{
		// Repeats while the following headers are also field 2.
		var zzz = reader.ReadInt32(); list2.Add((int)zzz);
	} while (reader.TryReadFieldHeader(field));
}
 break;
					// Any other field number is kept as extension data.
					default: if (instance == null) { instance = new global::c2g.C_EquipChipSolve.data(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } reader.AppendExtensionData(instance); break;
				}
			}

		    if (instance == null)
		    {
		        instance = new global::c2g.C_EquipChipSolve.data();
		        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		    }

		    return instance;
		}

		/// <summary>
		/// The type has no declared fields, so its encoded form is just the retained extension
		/// data.
		/// </summary>
		private static void Write(global::c2g.C_EquipList.data self, global::ProtoBuf.ProtoWriter dest)
		{
			if ((object)self.GetType() != typeof(global::c2g.C_EquipList.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_EquipList.data), self.GetType());
					global::ProtoBuf.ProtoWriter.AppendExtensionData(self, dest);
		}
		/// <summary>
		/// All incoming fields go to extension data, and an empty input yields a new object.
		/// </summary>
		private static global::c2g.C_EquipList.data Read(global::c2g.C_EquipList.data instance, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;

		    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{

					default: if (instance == null) { instance = new global::c2g.C_EquipList.data(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } reader.AppendExtensionData(instance); break;
				}
			}

		    if (instance == null)
		    {
		        instance = new global::c2g.C_EquipList.data();
		        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		    }

		    return instance;
		}

		/// <summary>
		/// Writes sId as field 1 when it is non-zero.
		/// </summary>
		private static void Write(global::c2g.C_EquipRebirth.data self, global::ProtoBuf.ProtoWriter dest)
		{
			if ((object)self.GetType() != typeof(global::c2g.C_EquipRebirth.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_EquipRebirth.data), self.GetType());
					var val1 = (int)self.sId;
		// For example, sId 300 becomes 0x08 0xAC 0x02, because values of 128 and above take more
		// than one varint byte.
		if (val1 != 0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val1, dest); }
			
			global::ProtoBuf.ProtoWriter.AppendExtensionData(self, dest);
		}
		/// <summary>
		/// Fills sId from field 1. Any other field is kept as extension data.
		/// </summary>
		private static global::c2g.C_EquipRebirth.data Read(global::c2g.C_EquipRebirth.data instance, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
            
		    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1: if (instance == null) { instance = new global::c2g.C_EquipRebirth.data(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } var x = reader.ReadInt32(); instance.sId = (int)x; break;
					default: if (instance == null) { instance = new global::c2g.C_EquipRebirth.data(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } reader.AppendExtensionData(instance); break;
				}
			}

		    if (instance == null)
		    {
		        instance = new global::c2g.C_EquipRebirth.data();
		        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		    }

		    return instance;
		}

		/// <summary>
		/// Same single-field layout as the writer above: sId as field 1, skipped when 0.
		/// </summary>
		private static void Write(global::c2g.C_EquipSolve.data self, global::ProtoBuf.ProtoWriter dest)
		{
			if ((object)self.GetType() != typeof(global::c2g.C_EquipSolve.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_EquipSolve.data), self.GetType());
					var val1 = (int)self.sId;
		if (val1 != 0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val1, dest); }
			
			global::ProtoBuf.ProtoWriter.AppendExtensionData(self, dest);
		}
		/// <summary>
		/// Reads sId and keeps all other fields as extension data.
		/// </summary>
		private static global::c2g.C_EquipSolve.data Read(global::c2g.C_EquipSolve.data instance, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
            
		    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1: if (instance == null) { instance = new global::c2g.C_EquipSolve.data(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } var x = reader.ReadInt32(); instance.sId = (int)x; break;
					default: if (instance == null) { instance = new global::c2g.C_EquipSolve.data(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } reader.AppendExtensionData(instance); break;
				}
			}

		    if (instance == null)
		    {
		        instance = new global::c2g.C_EquipSolve.data();
		        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		    }

		    return instance;
		}

		/// <summary>
		/// Writes sparId as field 1 and count as field 2, each as a varint and each omitted when 0.
		/// </summary>
		private static void Write(global::c2g.C_ExchangeSpar.data self, global::ProtoBuf.ProtoWriter dest)
		{
			if ((object)self.GetType() != typeof(global::c2g.C_ExchangeSpar.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_ExchangeSpar.data), self.GetType());
					var val1 = (int)self.sparId;
		// A count of 0 is not sent, so a reader sees count at its default and not an explicit
		// zero.
		if (val1 != 0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val1, dest); }			var val2 = (int)self.count;
		if (val2 != 0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest); }				
			global::ProtoBuf.ProtoWriter.AppendExtensionData(self, dest);
		}
		/// <summary>
		/// Either field may be missing, and a missing field keeps its existing or default value.
		/// </summary>
		private static global::c2g.C_ExchangeSpar.data Read(global::c2g.C_ExchangeSpar.data instance, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;

		    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1: if (instance == null) { instance = new global::c2g.C_ExchangeSpar.data(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } var x = reader.ReadInt32(); instance.sparId = (int)x; break;
					case 2: if (instance == null) { instance = new global::c2g.C_ExchangeSpar.data(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } var y = reader.ReadInt32(); instance.count = (int)y; break;
					default: if (instance == null) { instance = new global::c2g.C_ExchangeSpar.data(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } reader.AppendExtensionData(instance); break;
				}
			}

		    if (instance == null)
		    {
		        instance = new global::c2g.C_ExchangeSpar.data();
		        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		    }

		    return instance;
		}

		/// <summary>
		/// No declared fields, so only extension data is written.
		/// </summary>
		private static void Write(global::c2g.C_FestivalCollect.data self, global::ProtoBuf.ProtoWriter dest)
		{
			if ((object)self.GetType() != typeof(global::c2g.C_FestivalCollect.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_FestivalCollect.data), self.GetType());
					global::ProtoBuf.ProtoWriter.AppendExtensionData(self, dest);
		}
		/// <summary>
		/// Every incoming field is stored as extension data. Empty input gives a new object.
		/// </summary>
		private static global::c2g.C_FestivalCollect.data Read(global::c2g.C_FestivalCollect.data instance, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;

		    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{

					default: if (instance == null) { instance = new global::c2g.C_FestivalCollect.data(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } reader.AppendExtensionData(instance); break;
				}
			}

		    if (instance == null)
		    {
		        instance = new global::c2g.C_FestivalCollect.data();
		        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		    }

		    return instance;
		}

		/// <summary>
		/// Writes refid as field 1 when it is non-zero.
		/// </summary>
		private static void Write(global::c2g.C_FestivalCollectRequest.data self, global::ProtoBuf.ProtoWriter dest)
		{
			if ((object)self.GetType() != typeof(global::c2g.C_FestivalCollectRequest.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_FestivalCollectRequest.data), self.GetType());
					var val1 = (int)self.refid;
		if (val1 != 0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val1, dest); }
			
			global::ProtoBuf.ProtoWriter.AppendExtensionData(self, dest);
		}
		/// <summary>
		/// Reads refid from field 1. The object is created and registered on the first field seen.
		/// </summary>
		private static global::c2g.C_FestivalCollectRequest.data Read(global::c2g.C_FestivalCollectRequest.data instance, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
            
		    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1: if (instance == null) { instance = new global::c2g.C_FestivalCollectRequest.data(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } var x = reader.ReadInt32(); instance.refid = (int)x; break;
					default: if (instance == null) { instance = new global::c2g.C_FestivalCollectRequest.data(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } reader.AppendExtensionData(instance); break;
				}
			}

		    if (instance == null)
		    {
		        instance = new global::c2g.C_FestivalCollectRequest.data();
		        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		    }

		    return instance;
		}

		/// <summary>
		/// Writes award as field 1 when it is non-zero, followed by any extension data.
		/// </summary>
		private static void Write(global::c2g.C_FetchAccumRechargeAward.data self, global::ProtoBuf.ProtoWriter dest)
		{
			if ((object)self.GetType() != typeof(global::c2g.C_FetchAccumRechargeAward.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_FetchAccumRechargeAward.data), self.GetType());
					var val1 = (int)self.award;
		if (val1 != 0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val1, dest); }
			
			global::ProtoBuf.ProtoWriter.AppendExtensionData(self, dest);
		}
		/// <summary>
		/// Reads award from field 1 and keeps any other field as extension data.
		/// </summary>
		private static global::c2g.C_FetchAccumRechargeAward.data Read(global::c2g.C_FetchAccumRechargeAward.data instance, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
            
		    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1: if (instance == null) { instance = new global::c2g.C_FetchAccumRechargeAward.data(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } var x = reader.ReadInt32(); instance.award = (int)x; break;
					default: if (instance == null) { instance = new global::c2g.C_FetchAccumRechargeAward.data(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); } reader.AppendExtensionData(instance); break;
				}
			}

		    // An empty payload, which includes one written for award = 0, yields an object with
		    // award at its default.
		    if (instance == null)
		    {
		        instance = new global::c2g.C_FetchAccumRechargeAward.data();
		        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		    }

		    return instance;
		}
}
