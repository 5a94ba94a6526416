/*
 * Encodes and decodes a set of message payload classes in protobuf wire format by hand, with a
 * private static Write and Read overload per payload type inside a TypeModel subclass. Each Write
 * rejects subclasses, emits only non-default fields under fixed field numbers, then appends any
 * unknown fields kept from an earlier read. Each Read loops over field headers until the reader
 * reports the end, creates its object lazily on the first field, merges into any instance it is
 * given, and stores unrecognised fields as extension data. The guild list overload nests
 * length-delimited sub-items and calls the overloads for its element type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

/// <summary>
/// The C# compiler picks the Write or Read overload from the static type of the first argument. The
/// field numbers used by a type's Write and Read must agree, because a number that Read does not
/// know falls into its default branch and is kept as extension data instead of filling a field.
/// </summary>
public sealed class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Writes up to four varint fields. For example, with buyTimes = 3 and the rest 0, the output
	/// is only the header byte 0x08 (field 1 shifted left three bits, wire type 0) followed by
	/// 0x03.
	/// </summary>
	private static void Write(c2g.S_QueryActivityRefreshInfo.data value, ProtoWriter dest)
	{
		// An exact type check, so a subclass instance throws here and is never encoded as this
		// type.
		if(value.GetType() != typeof(c2g.S_QueryActivityRefreshInfo.data)) TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_QueryActivityRefreshInfo.data), value.GetType());
		{
			int fieldValue = value.buyTimes;
			// Zero is the default and is skipped, so it costs no bytes. A reader that merges into
			// an existing object then leaves that field at whatever value the object already
			// holds.
			if (fieldValue != 0){
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				// Variant encoding is short for small positive numbers, but a negative int32 goes
				// out as a ten-byte varint.
				ProtoWriter.WriteInt32(fieldValue, dest);
			} else {
			}
		}
		{
			int fieldValue = value.nextRefeshTimeRemainSec;
			if (fieldValue != 0){
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(fieldValue, dest);
			} else {
			}
		}
		{
			int fieldValue = value.fullActivityRemainTimeSec;
			if (fieldValue != 0){
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(fieldValue, dest);
			} else {
			}
		}
		{
			int fieldValue = value.refreshInternalSec;
			if (fieldValue != 0){
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(fieldValue, dest);
			} else {
			}
		}
		// Writes back the unknown fields that the default branch of Read stored on the object, so
		// fields this code does not recognise survive a read-then-write round trip.
		ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Merges into value when it is non-null. Fields missing from the input keep their existing
	/// values, and if a field appears twice in the input, the last one read wins.
	/// </summary>
	private static c2g.S_QueryActivityRefreshInfo.data Read(c2g.S_QueryActivityRefreshInfo.data value, ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the message, or at the end of the current
		// sub-item when nested, and that ends the loop.
		while((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch(fieldNumber)
			{
			case 1:
			{
				// Any field may arrive first, so every case repeats this lazy creation. NoteObject
				// registers the new instance with the reader as soon as it exists.
				if (value == null)
				{
					value = new c2g.S_QueryActivityRefreshInfo.data();
					ProtoReader.NoteObject(value, source);
				}
				value.buyTimes = source.ReadInt32();
				break;
			}
			case 2:
			{
				if (value == null)
				{
					value = new c2g.S_QueryActivityRefreshInfo.data();
					ProtoReader.NoteObject(value, source);
				}
				value.nextRefeshTimeRemainSec = source.ReadInt32();
				break;
			}
			case 3:
			{
				if (value == null)
				{
					value = new c2g.S_QueryActivityRefreshInfo.data();
					ProtoReader.NoteObject(value, source);
				}
				value.fullActivityRemainTimeSec = source.ReadInt32();
				break;
			}
			case 4:
			{
				if (value == null)
				{
					value = new c2g.S_QueryActivityRefreshInfo.data();
					ProtoReader.NoteObject(value, source);
				}
				value.refreshInternalSec = source.ReadInt32();
				break;
			}
			// Unrecognised field numbers are attached to the object as extension data rather than
			// dropped, so Write can replay them later.
			default:
			{
				if (value == null)
				{
					value = new c2g.S_QueryActivityRefreshInfo.data();
					ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
				break;
			}
		}
	}
		// Reached with a null value only when the input held no fields at all, so an empty payload
		// returns a fresh default instance and never null.
		if (value == null)
		{
			value = new c2g.S_QueryActivityRefreshInfo.data();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}
	/// <summary>
	/// Same read loop, with one string field: field 1 becomes name and everything else is kept as
	/// extension data.
	/// </summary>
	private static c2g.S_PlayerNameChange.data Read(c2g.S_PlayerNameChange.data value, ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch(fieldNumber)
			{
			case 1:
			{
				if (value == null)
				{
					value = new c2g.S_PlayerNameChange.data();
					ProtoReader.NoteObject(value, source);
				}
				string name = source.ReadString();
				// A null result leaves name untouched, so an instance passed in for merging keeps
				// its previous name.
				if (name != null) value.name = name;
				break;
			}
			default:
			{
				if (value == null)
				{
					value = new c2g.S_PlayerNameChange.data();
					ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
				break;
			}
		}
	}
		if (value == null)
		{
			value = new c2g.S_PlayerNameChange.data();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}
	/// <summary>
	/// Only a non-zero sp produces any output. An sp of 0 writes just the stored extension data,
	/// possibly nothing.
	/// </summary>
	private static void Write(c2g.S_PlayerSPChange.data value, ProtoWriter dest)
	{
		if(value.GetType() != typeof(c2g.S_PlayerSPChange.data)) TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_PlayerSPChange.data), value.GetType());
		{
			int fieldValue = value.sp;
			if (fieldValue != 0){
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(fieldValue, dest);
			} else {
			}
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Mirrors the writer above: field 1 is read as an int32 into sp.
	/// </summary>
	private static c2g.S_PlayerSPChange.data Read(c2g.S_PlayerSPChange.data value, ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch(fieldNumber)
			{
			case 1:
			{
				if (value == null)
				{
					value = new c2g.S_PlayerSPChange.data();
					ProtoReader.NoteObject(value, source);
				}
				value.sp = source.ReadInt32();
				break;
			}
			default:
			{
				if (value == null)
				{
					value = new c2g.S_PlayerSPChange.data();
					ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
				break;
			}
		}
	}
		if (value == null)
		{
			value = new c2g.S_PlayerSPChange.data();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}
	/// <summary>
	/// Mixes a bool, a long and two ints. For example, success = true, cardSid = 0, runeId = 5 and
	/// index = 0 write only 0x08 0x01 for field 1 and 0x18 0x05 for field 3.
	/// </summary>
	private static void Write(c2g.S_PutonRune.data value, ProtoWriter dest)
	{
		if(value.GetType() != typeof(c2g.S_PutonRune.data)) TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_PutonRune.data), value.GetType());
		{
			bool fieldValue = value.success;
			// A bool is written only when true, so false and absent look the same to a reader.
			if(fieldValue){
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(fieldValue, dest);
			} else {
			}
		}
		{
			long fieldValue = value.cardSid;
			// Long values go out with WriteInt64 and come back through ReadInt64 in Read. A
			// negative id still takes ten bytes.
			if (fieldValue != 0){
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt64(fieldValue, dest);
			} else {
			}
		}
		{
			int fieldValue = value.runeId;
			if (fieldValue != 0){
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(fieldValue, dest);
			} else {
			}
		}
		{
			int fieldValue = value.index;
			if (fieldValue != 0){
				// An index of 0 is never written, so on the wire it cannot be told apart from an
				// unset index.
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(fieldValue, dest);
			} else {
			}
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// The cases must stay in step with the Write above: 1 is success, 2 is cardSid, 3 is runeId
	/// and 4 is index.
	/// </summary>
	private static c2g.S_PutonRune.data Read(c2g.S_PutonRune.data value, ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch(fieldNumber)
			{
			case 1:
			{
				if (value == null)
				{
					value = new c2g.S_PutonRune.data();
					ProtoReader.NoteObject(value, source);
				}
				value.success = source.ReadBoolean();
				break;
			}
			case 2:
			{
				if (value == null)
				{
					value = new c2g.S_PutonRune.data();
					ProtoReader.NoteObject(value, source);
				}
				value.cardSid = source.ReadInt64();
				break;
			}
			case 3:
			{
				if (value == null)
				{
					value = new c2g.S_PutonRune.data();
					ProtoReader.NoteObject(value, source);
				}
				value.runeId = source.ReadInt32();
				break;
			}
			case 4:
			{
				if (value == null)
				{
					value = new c2g.S_PutonRune.data();
					ProtoReader.NoteObject(value, source);
				}
				value.index = source.ReadInt32();
				break;
			}
			default:
			{
				if (value == null)
				{
					value = new c2g.S_PutonRune.data();
					ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
				break;
			}
		}
	}
		if (value == null)
		{
			value = new c2g.S_PutonRune.data();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}
	/// <summary>
	/// Same shape as the rune payload, but fields 2 and 3 are both longs (sId and cardSid) and
	/// field 4 is the int cellIndex.
	/// </summary>
	private static void Write(c2g.S_PutonEquipSpecial.data value, ProtoWriter dest)
	{
		if(value.GetType() != typeof(c2g.S_PutonEquipSpecial.data)) TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_PutonEquipSpecial.data), value.GetType());
		{
			bool fieldValue = value.success;
			if(fieldValue){
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(fieldValue, dest);
			} else {
			}
		}
		{
			long fieldValue = value.sId;
			if (fieldValue != 0){
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt64(fieldValue, dest);
			} else {
			}
		}
		{
			long fieldValue = value.cardSid;
			if (fieldValue != 0){
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt64(fieldValue, dest);
			} else {
			}
		}
		{
			int fieldValue = value.cellIndex;
			if (fieldValue != 0){
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(fieldValue, dest);
			} else {
			}
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Field 4 is read as an int32 into cellIndex. The two long fields use ReadInt64, matching the
	/// writer's WriteInt64.
	/// </summary>
	private static c2g.S_PutonEquipSpecial.data Read(c2g.S_PutonEquipSpecial.data value, ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch(fieldNumber)
			{
			case 1:
			{
				if (value == null)
				{
					value = new c2g.S_PutonEquipSpecial.data();
					ProtoReader.NoteObject(value, source);
				}
				value.success = source.ReadBoolean();
				break;
			}
			case 2:
			{
				if (value == null)
				{
					value = new c2g.S_PutonEquipSpecial.data();
					ProtoReader.NoteObject(value, source);
				}
				value.sId = source.ReadInt64();
				break;
			}
			case 3:
			{
				if (value == null)
				{
					value = new c2g.S_PutonEquipSpecial.data();
					ProtoReader.NoteObject(value, source);
				}
				value.cardSid = source.ReadInt64();
				break;
			}
			case 4:
			{
				if (value == null)
				{
					value = new c2g.S_PutonEquipSpecial.data();
					ProtoReader.NoteObject(value, source);
				}
				value.cellIndex = source.ReadInt32();
				break;
			}
			default:
			{
				if (value == null)
				{
					value = new c2g.S_PutonEquipSpecial.data();
					ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
				break;
			}
		}
	}
		if (value == null)
		{
			value = new c2g.S_PutonEquipSpecial.data();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}
	/// <summary>
	/// The three-field form of the equipment payload, with no cell index. A field 4 sent to this
	/// Read would be stored as extension data.
	/// </summary>
	private static void Write(c2g.S_PutonEquip.data value, ProtoWriter dest)
	{
		if(value.GetType() != typeof(c2g.S_PutonEquip.data)) TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_PutonEquip.data), value.GetType());
		{
			bool fieldValue = value.success;
			if(fieldValue){
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(fieldValue, dest);
			} else {
			}
		}
		{
			long fieldValue = value.sId;
			if (fieldValue != 0){
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt64(fieldValue, dest);
			} else {
			}
		}
		{
			long fieldValue = value.cardSid;
			if (fieldValue != 0){
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt64(fieldValue, dest);
			} else {
			}
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Field numbers 1 to 3 match the Write above. Anything higher is retained rather than
	/// rejected.
	/// </summary>
	private static c2g.S_PutonEquip.data Read(c2g.S_PutonEquip.data value, ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch(fieldNumber)
			{
			case 1:
			{
				if (value == null)
				{
					value = new c2g.S_PutonEquip.data();
					ProtoReader.NoteObject(value, source);
				}
				value.success = source.ReadBoolean();
				break;
			}
			case 2:
			{
				if (value == null)
				{
					value = new c2g.S_PutonEquip.data();
					ProtoReader.NoteObject(value, source);
				}
				value.sId = source.ReadInt64();
				break;
			}
			case 3:
			{
				if (value == null)
				{
					value = new c2g.S_PutonEquip.data();
					ProtoReader.NoteObject(value, source);
				}
				value.cardSid = source.ReadInt64();
				break;
			}
			default:
			{
				if (value == null)
				{
					value = new c2g.S_PutonEquip.data();
					ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
				break;
			}
		}
	}
		if (value == null)
		{
			value = new c2g.S_PutonEquip.data();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}
	/// <summary>
	/// Five int fields numbered 1 to 5. For example, vipLv = 2 and status = 1 with the rest 0
	/// encode as 0x10 0x02 0x28 0x01.
	/// </summary>
	private static void Write(c2g.S_PreRechargeGiftInfo.data value, ProtoWriter dest)
	{
		if(value.GetType() != typeof(c2g.S_PreRechargeGiftInfo.data)) TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_PreRechargeGiftInfo.data), value.GetType());
		{
			int fieldValue = value.crystal;
			if (fieldValue != 0){
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(fieldValue, dest);
			} else {
			}
		}
		{
			int fieldValue = value.vipLv;
			if (fieldValue != 0){
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(fieldValue, dest);
			} else {
			}
		}
		{
			int fieldValue = value.remain;
			if (fieldValue != 0){
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(fieldValue, dest);
			} else {
			}
		}
		{
			int fieldValue = value.expire;
			if (fieldValue != 0){
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(fieldValue, dest);
			} else {
			}
		}
		{
			int fieldValue = value.status;
			if (fieldValue != 0){
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteInt32(fieldValue, dest);
			} else {
			}
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// A field number past 5 is not an error here. It is appended as extension data and written
	/// back by the matching Write.
	/// </summary>
	private static c2g.S_PreRechargeGiftInfo.data Read(c2g.S_PreRechargeGiftInfo.data value, ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch(fieldNumber)
			{
			case 1:
			{
				if (value == null)
				{
					value = new c2g.S_PreRechargeGiftInfo.data();
					ProtoReader.NoteObject(value, source);
				}
				value.crystal = source.ReadInt32();
				break;
			}
			case 2:
			{
				if (value == null)
				{
					value = new c2g.S_PreRechargeGiftInfo.data();
					ProtoReader.NoteObject(value, source);
				}
				value.vipLv = source.ReadInt32();
				break;
			}
			case 3:
			{
				if (value == null)
				{
					value = new c2g.S_PreRechargeGiftInfo.data();
					ProtoReader.NoteObject(value, source);
				}
				value.remain = source.ReadInt32();
				break;
			}
			case 4:
			{
				if (value == null)
				{
					value = new c2g.S_PreRechargeGiftInfo.data();
					ProtoReader.NoteObject(value, source);
				}
				value.expire = source.ReadInt32();
				break;
			}
			case 5:
			{
				if (value == null)
				{
					value = new c2g.S_PreRechargeGiftInfo.data();
					ProtoReader.NoteObject(value, source);
				}
				value.status = source.ReadInt32();
				break;
			}
			default:
			{
				if (value == null)
				{
					value = new c2g.S_PreRechargeGiftInfo.data();
					ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
				break;
			}
		}
	}
		if (value == null)
		{
			value = new c2g.S_PreRechargeGiftInfo.data();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}
	/// <summary>
	/// Single non-zero int written as field 1, following the same skip-zero rule as the other
	/// one-field payloads.
	/// </summary>
	private static void Write(c2g.S_PlayerSoulCrystalChange.data value, ProtoWriter dest)
	{
		if(value.GetType() != typeof(c2g.S_PlayerSoulCrystalChange.data)) TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_PlayerSoulCrystalChange.data), value.GetType());
		{
			int fieldValue = value.soulCrystal;
			if (fieldValue != 0){
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(fieldValue, dest);
			} else {
			}
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Reads field 1 into soulCrystal. An input without field 1 leaves soulCrystal as it was, or at
	/// the new instance's default.
	/// </summary>
	private static c2g.S_PlayerSoulCrystalChange.data Read(c2g.S_PlayerSoulCrystalChange.data value, ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch(fieldNumber)
			{
			case 1:
			{
				if (value == null)
				{
					value = new c2g.S_PlayerSoulCrystalChange.data();
					ProtoReader.NoteObject(value, source);
				}
				value.soulCrystal = source.ReadInt32();
				break;
			}
			default:
			{
				if (value == null)
				{
					value = new c2g.S_PlayerSoulCrystalChange.data();
					ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
				break;
			}
		}
	}
		if (value == null)
		{
			value = new c2g.S_PlayerSoulCrystalChange.data();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}
	/// <summary>
	/// Same single-int layout, with soulStone as field 1.
	/// </summary>
	private static void Write(c2g.S_PlayerSoulStoneChange.data value, ProtoWriter dest)
	{
		if(value.GetType() != typeof(c2g.S_PlayerSoulStoneChange.data)) TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_PlayerSoulStoneChange.data), value.GetType());
		{
			int fieldValue = value.soulStone;
			if (fieldValue != 0){
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(fieldValue, dest);
			} else {
			}
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Decodes field 1 into soulStone and keeps other fields as extension data.
	/// </summary>
	private static c2g.S_PlayerSoulStoneChange.data Read(c2g.S_PlayerSoulStoneChange.data value, ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch(fieldNumber)
			{
			case 1:
			{
				if (value == null)
				{
					value = new c2g.S_PlayerSoulStoneChange.data();
					ProtoReader.NoteObject(value, source);
				}
				value.soulStone = source.ReadInt32();
				break;
			}
			default:
			{
				if (value == null)
				{
					value = new c2g.S_PlayerSoulStoneChange.data();
					ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
				break;
			}
		}
	}
		if (value == null)
		{
			value = new c2g.S_PlayerSoulStoneChange.data();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}
	/// <summary>
	/// vipLvl is sent as field 1 only when it is non-zero.
	/// </summary>
	private static void Write(c2g.S_PlayerVipChange.data value, ProtoWriter dest)
	{
		if(value.GetType() != typeof(c2g.S_PlayerVipChange.data)) TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_PlayerVipChange.data), value.GetType());
		{
			int fieldValue = value.vipLvl;
			if (fieldValue != 0){
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(fieldValue, dest);
			} else {
			}
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Field 1 maps to vipLvl, and unknown fields are preserved for re-encoding.
	/// </summary>
	private static c2g.S_PlayerVipChange.data Read(c2g.S_PlayerVipChange.data value, ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch(fieldNumber)
			{
			case 1:
			{
				if (value == null)
				{
					value = new c2g.S_PlayerVipChange.data();
					ProtoReader.NoteObject(value, source);
				}
				value.vipLvl = source.ReadInt32();
				break;
			}
			default:
			{
				if (value == null)
				{
					value = new c2g.S_PlayerVipChange.data();
					ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
				break;
			}
		}
	}
		if (value == null)
		{
			value = new c2g.S_PlayerVipChange.data();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}
	/// <summary>
	/// sparchip is the only field and is omitted when it is 0.
	/// </summary>
	private static void Write(c2g.S_PlayerSparchipChange.data value, ProtoWriter dest)
	{
		if(value.GetType() != typeof(c2g.S_PlayerSparchipChange.data)) TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_PlayerSparchipChange.data), value.GetType());
		{
			int fieldValue = value.sparchip;
			if (fieldValue != 0){
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(fieldValue, dest);
			} else {
			}
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Reads sparchip from field 1. An empty message still returns an instance.
	/// </summary>
	private static c2g.S_PlayerSparchipChange.data Read(c2g.S_PlayerSparchipChange.data value, ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch(fieldNumber)
			{
			case 1:
			{
				if (value == null)
				{
					value = new c2g.S_PlayerSparchipChange.data();
					ProtoReader.NoteObject(value, source);
				}
				value.sparchip = source.ReadInt32();
				break;
			}
			default:
			{
				if (value == null)
				{
					value = new c2g.S_PlayerSparchipChange.data();
					ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
				break;
			}
		}
	}
		if (value == null)
		{
			value = new c2g.S_PlayerSparchipChange.data();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}
	/// <summary>
	/// Writes infos as a repeated, non-packed message field. Each element gets its own field 1
	/// header with the length-delimited wire type, and a null list writes nothing at all.
	/// </summary>
	private static void Write(c2g.S_QueryAllGuildShortInfo.data value, ProtoWriter dest)
	{
		if(value.GetType() != typeof(c2g.S_QueryAllGuildShortInfo.data)) TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_QueryAllGuildShortInfo.data), value.GetType());
		{
			List<core.GuildJoinInfo.data> items = value.infos;
			if (items != null)
			{
				List<core.GuildJoinInfo.data> list = items;
				foreach(core.GuildJoinInfo.data item in list)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					// StartSubItem and EndSubItem bracket each element so that the writer can
					// prefix the element with its encoded length. Each start must be matched by
					// its end before the next header is written.
					SubItemToken token = ProtoWriter.StartSubItem(item, dest);
					// Resolves to the Write overload for the element type, because item is
					// statically typed as core.GuildJoinInfo.data.
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Repeated entries for field 1 may be interleaved with other fields. Each separate run of
	/// field 1 entries re-enters case 1.
	/// </summary>
	private static c2g.S_QueryAllGuildShortInfo.data Read(c2g.S_QueryAllGuildShortInfo.data value, ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch(fieldNumber)
			{
			case 1:
			{
				if (value == null)
				{
					value = new c2g.S_QueryAllGuildShortInfo.data();
					ProtoReader.NoteObject(value, source);
				}
				List<core.GuildJoinInfo.data> items = value.infos;
				if (items == null) items = new List<core.GuildJoinInfo.data>();
				// Remembers the current field number so the loop below can consume further entries
				// of the same field without going back through the switch.
				int oldField = source.FieldNumber;
				// The do-while decodes one element, then continues while the very next header is
				// again the same field. TryReadFieldHeader consumes a header only when it matches
				// and leaves any other header for the outer ReadFieldHeader.
				do {
					List<core.GuildJoinInfo.data> list = items;
					// Each element is a length-delimited sub-message. StartSubItem confines the
					// reader to that element's bytes, so the nested Read's header loop stops at
					// the element's end.
					SubItemToken token = ProtoReader.StartSubItem(source);
					// The cast selects the element overload. A bare null would match every Read
					// overload in this class and fail to compile.
					core.GuildJoinInfo.data item = Read((core.GuildJoinInfo.data)null, source);
					ProtoReader.EndSubItem(token, source);
					list.Add(item);}
				while (source.TryReadFieldHeader(oldField));
				break;
			}
			default:
			{
				if (value == null)
				{
					value = new c2g.S_QueryAllGuildShortInfo.data();
					ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
				break;
			}
		}
	}
		// As in the other readers, a message with no fields returns a new instance rather than
		// null.
		if (value == null)
		{
			value = new c2g.S_QueryAllGuildShortInfo.data();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}
}
