/*
 * Reads and writes the protocol buffer form of several c2g message payloads as static Write and
 * Read overload pairs on the partial ProtobufSerializer type model. Each Write here checks the
 * exact runtime type and emits fields in ascending field-number order. It skips integer fields
 * equal to zero, always emits enum fields, gives each list element its own header, and ends with
 * any unknown fields kept from an earlier read. Each Read loops over field headers until the
 * current message ends, creating the target object on first use, accepting lists in packed or
 * unpacked form, and keeping unrecognised fields as extension data. Nested FightCheck entries go
 * to the Read or Write overload for that type, bracketed by sub-item tokens that bound their
 * length, and every Read returns a non-null object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using core.ProtoEnum;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Fills value from the stream, or a new instance when value is null, and returns it. Passing
    /// an existing object merges the stream into it: scalar fields are overwritten, and an existing
    /// list gets the new elements after its current ones. Field numbers are this message's own; res
    /// is 1 here, while C_CommitFight puts res at 2.
    /// </summary>
    private static c2g.C_CommitEndlessFight.data Read(c2g.C_CommitEndlessFight.data value, ProtoBuf.ProtoReader source)
	{
		// ReadFieldHeader returns 0 at the end of the message, or of the enclosing sub-item when
		// nested, which ends the loop. Each pass handles one field header and the value or run of
		// values behind it.
		while (source.ReadFieldHeader() > 0)
		{
			switch (source.FieldNumber)
			{
				case 1: 
					// The instance is created lazily on the first field seen, and NoteObject hands
					// it to the reader before any field is set. Every case repeats this check
					// because any field number may come first.
					if (value == null)
					{
						c2g.C_CommitEndlessFight.data __typed__value = new c2g.C_CommitEndlessFight.data();
						ProtoBuf.ProtoReader.NoteObject(__typed__value, source);
						value = __typed__value;
					}
					
					// Read as a varint Int32. If the same field appears twice, the later value
					// overwrites the earlier one.
					global::System.Int32 __val_res = (global::System.Int32)(source.ReadInt32());
					
					value.res = __val_res;
					
					break;
				case 2: 
					if (value == null)
					{
						c2g.C_CommitEndlessFight.data __typed__value = new c2g.C_CommitEndlessFight.data();
						ProtoBuf.ProtoReader.NoteObject(__typed__value, source);
						value = __typed__value;
					}
					
					global::System.Int32 __val_level = (global::System.Int32)(source.ReadInt32());
					
					value.level = __val_level;
					
					break;
				case 3: 
					if (value == null)
					{
						c2g.C_CommitEndlessFight.data __typed__value = new c2g.C_CommitEndlessFight.data();
						ProtoBuf.ProtoReader.NoteObject(__typed__value, source);
						value = __typed__value;
					}
					
					global::System.Int32 __val_useTime = (global::System.Int32)(source.ReadInt32());
					
					value.useTime = __val_useTime;
					
					break;
				case 4: 
					if (value == null)
					{
						c2g.C_CommitEndlessFight.data __typed__value = new c2g.C_CommitEndlessFight.data();
						ProtoBuf.ProtoReader.NoteObject(__typed__value, source);
						value = __typed__value;
					}
					
					// Starts from the list already on value, if any, so merging into an existing
					// object keeps the elements it already holds.
					List<global::System.Int64> __val_sidList = value.sidList;

					if (__val_sidList == null)
						__val_sidList = new List<global::System.Int64>();

					// A repeated scalar may arrive packed, as one length-delimited block
					// (WireType.String), or unpacked, with one varint per header; both are
					// accepted. Example for 3 and 5 in field 4: unpacked is 0x20 0x03 0x20 0x05,
					// and packed is 0x22 0x02 0x03 0x05.
					if (source.WireType != ProtoBuf.WireType.String)
					{
						// Saved so that TryReadFieldHeader consumes the next header only when it
						// repeats this same field number. Any other header is left for the outer
						// loop to dispatch.
						int __fieldNumber = source.FieldNumber;
						do
						{
							__val_sidList.Add(source.ReadInt64());
						}
						while (source.TryReadFieldHeader(__fieldNumber));
					}
					else
					{
						// The token records where the packed block ends. HasSubValue stops at that
						// boundary, and EndSubItem must receive this same token to restore the
						// outer message's limit.
						ProtoBuf.SubItemToken __token_sidList = ProtoBuf.ProtoReader.StartSubItem(source);
						while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
						{
							__val_sidList.Add(source.ReadInt64());
						}
						ProtoBuf.ProtoReader.EndSubItem(__token_sidList, source);
					}
					
					break;
				case 5: 
					if (value == null)
					{
						c2g.C_CommitEndlessFight.data __typed__value = new c2g.C_CommitEndlessFight.data();
						ProtoBuf.ProtoReader.NoteObject(__typed__value, source);
						value = __typed__value;
					}
					
					// Same packed-or-unpacked handling as field 4, but each element is read as
					// Int32 rather than Int64.
					List<global::System.Int32> __val_hpList = value.hpList;

					if (__val_hpList == null)
						__val_hpList = new List<global::System.Int32>();

					if (source.WireType != ProtoBuf.WireType.String)
					{
						int __fieldNumber = source.FieldNumber;
						do
						{
							__val_hpList.Add(source.ReadInt32());
						}
						while (source.TryReadFieldHeader(__fieldNumber));
					}
					else
					{
						ProtoBuf.SubItemToken __token_hpList = ProtoBuf.ProtoReader.StartSubItem(source);
						while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
						{
							__val_hpList.Add(source.ReadInt32());
						}
						ProtoBuf.ProtoReader.EndSubItem(__token_hpList, source);
					}
					
					break;
				case 6: 
					if (value == null)
					{
						c2g.C_CommitEndlessFight.data __typed__value = new c2g.C_CommitEndlessFight.data();
						ProtoBuf.ProtoReader.NoteObject(__typed__value, source);
						value = __typed__value;
					}
					
					// Field 6 follows the same two-form list reading as fields 4 and 5.
					List<global::System.Int32> __val_rageList = value.rageList;

					if (__val_rageList == null)
						__val_rageList = new List<global::System.Int32>();

					if (source.WireType != ProtoBuf.WireType.String)
					{
						int __fieldNumber = source.FieldNumber;
						do
						{
							__val_rageList.Add(source.ReadInt32());
						}
						while (source.TryReadFieldHeader(__fieldNumber));
					}
					else
					{
						ProtoBuf.SubItemToken __token_rageList = ProtoBuf.ProtoReader.StartSubItem(source);
						while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
						{
							__val_rageList.Add(source.ReadInt32());
						}
						ProtoBuf.ProtoReader.EndSubItem(__token_rageList, source);
					}
					
					break;
				case 7: 
					if (value == null)
					{
						c2g.C_CommitEndlessFight.data __typed__value = new c2g.C_CommitEndlessFight.data();
						ProtoBuf.ProtoReader.NoteObject(__typed__value, source);
						value = __typed__value;
					}
					
					// Field 7 follows the same two-form list reading; values are kept as raw Int32
					// with no mapping applied.
					List<global::System.Int32> __val_isDeadList = value.isDeadList;

					if (__val_isDeadList == null)
						__val_isDeadList = new List<global::System.Int32>();

					if (source.WireType != ProtoBuf.WireType.String)
					{
						int __fieldNumber = source.FieldNumber;
						do
						{
							__val_isDeadList.Add(source.ReadInt32());
						}
						while (source.TryReadFieldHeader(__fieldNumber));
					}
					else
					{
						ProtoBuf.SubItemToken __token_isDeadList = ProtoBuf.ProtoReader.StartSubItem(source);
						while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
						{
							__val_isDeadList.Add(source.ReadInt32());
						}
						ProtoBuf.ProtoReader.EndSubItem(__token_isDeadList, source);
					}
					
					break;
				case 8: 
					if (value == null)
					{
						c2g.C_CommitEndlessFight.data __typed__value = new c2g.C_CommitEndlessFight.data();
						ProtoBuf.ProtoReader.NoteObject(__typed__value, source);
						value = __typed__value;
					}
					
					// Field 8 is a plain scalar that sits after the lists. Its place in the switch
					// has no effect, because the field number alone selects the branch.
					global::System.Int32 __val_star = (global::System.Int32)(source.ReadInt32());
					
					value.star = __val_star;
					
					break;
				case 9: 
					if (value == null)
					{
						c2g.C_CommitEndlessFight.data __typed__value = new c2g.C_CommitEndlessFight.data();
						ProtoBuf.ProtoReader.NoteObject(__typed__value, source);
						value = __typed__value;
					}
					
					// Nested messages cannot be packed, so only the header-per-element form is
					// read here. Each element is its own length-delimited sub-message.
					List<global::core.FightCheck.data> __val_checks = value.checks;

					if (__val_checks == null)
						__val_checks = new List<global::core.FightCheck.data>();

					// Holds 9, so this loop consumes only field-9 headers that follow directly. A
					// field-9 entry that appears later enters this case again.
					int __fieldNumber_checks = source.FieldNumber;
					do
					{
						global::core.FightCheck.data __tmp_checks;
						// StartSubItem reads the length prefix and limits the reader to it, so the
						// nested Read stops at the element's end. EndSubItem then restores the
						// outer limit and must pair with this token.
						ProtoBuf.SubItemToken __token_checks = ProtoBuf.ProtoReader.StartSubItem(source);
						// Passing null makes the FightCheck overload build a fresh element for
						// every entry instead of refilling one object.
						__tmp_checks = Read((global::core.FightCheck.data)null, source);
						ProtoBuf.ProtoReader.EndSubItem(__token_checks, source);
						
						__val_checks.Add(__tmp_checks);
					}
					while (source.TryReadFieldHeader(__fieldNumber_checks));
					
					break;

				// Unknown field numbers are not dropped. AppendExtensionData keeps them on value,
				// so a later Write of the same object can emit them again.
				default:
					if (value == null)
					{
						c2g.C_CommitEndlessFight.data __typed__value = new c2g.C_CommitEndlessFight.data();
						ProtoBuf.ProtoReader.NoteObject(__typed__value, source);
						value = __typed__value;
					}
					
					source.AppendExtensionData(value);
					break;
			}
		}
		// Reached only when the message had no fields at all, for example zero bytes. A default
		// instance is still created, so callers never receive null.
		if (value == null)
		{
			c2g.C_CommitEndlessFight.data __typed__value = new c2g.C_CommitEndlessFight.data();
			ProtoBuf.ProtoReader.NoteObject(__typed__value, source);
			value = __typed__value;
		}
		return value;
	}

    /// <summary>
    /// Writes levelID, res, star and useTime as fields 1 to 4, then the two lists as fields 5 and
    /// 6. The exact-type check rejects any subclass through ThrowUnexpectedSubtype instead of
    /// writing it as this type.
    /// </summary>
    private static void Write(c2g.C_CommitFight.data value, ProtoBuf.ProtoWriter dest)
	{
		if (value.GetType() != typeof(c2g.C_CommitFight.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_CommitFight.data), value.GetType());
		}
		
		global::System.Int32 __val_levelID = (global::System.Int32)(value.levelID);
		// Zero is omitted from the stream, and the reader then leaves the field untouched.
		// Example: levelID 7 writes 0x08 0x07, while levelID 0 writes nothing.
		if (((global::System.Int32)__val_levelID) != 0)
		{
			// The header combines field number and wire type as (1 << 3) | 0 = 0x08. The value
			// follows it as a varint.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(__val_levelID, dest);
		}
		
		global::System.Int32 __val_res = (global::System.Int32)(value.res);
		if (((global::System.Int32)__val_res) != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(__val_res, dest);
		}
		
		global::System.Int32 __val_star = (global::System.Int32)(value.star);
		if (((global::System.Int32)__val_star) != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(__val_star, dest);
		}
		
		global::System.Int32 __val_useTime = (global::System.Int32)(value.useTime);
		if (((global::System.Int32)__val_useTime) != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(__val_useTime, dest);
		}
		
		// Neither a null list nor an empty list writes anything. Each element gets its own header,
		// so [3, 5] goes out unpacked as 0x28 0x03 0x28 0x05, even though the reader would also
		// accept the packed form.
		List<global::System.Int32> __val_placeholder = (List<global::System.Int32>)(value.placeholder);
		if (__val_placeholder != null)
		{
			
			var arr = __val_placeholder;
			foreach (var tmp in arr)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
			}
		}
		
		List<global::core.FightCheck.data> __val_checks = (List<global::core.FightCheck.data>)(value.checks);
		if (__val_checks != null)
		{
			
			var arr = __val_checks;
			foreach (var tmp in arr)
			{
				// Each check is a length-delimited sub-message. StartSubItem and EndSubItem
				// bracket the nested Write so the element's byte length precedes its contents, and
				// each pair must enclose exactly one element.
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken __tmp_checks = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
				Write(tmp, dest);
				ProtoBuf.ProtoWriter.EndSubItem(__tmp_checks, dest);
			}
		}
		// Unknown fields kept by an earlier Read are written last, after every known field.
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Counterpart of the Write above, using the same field numbers 1 to 6. It follows the same
	/// lazy creation, merge and unknown-field rules as the other Read overloads.
	/// </summary>
	private static c2g.C_CommitFight.data Read(c2g.C_CommitFight.data value, ProtoBuf.ProtoReader source)
	{
		while (source.ReadFieldHeader() > 0)
		{
			switch (source.FieldNumber)
			{
				case 1: 
					if (value == null)
					{
						c2g.C_CommitFight.data __typed__value = new c2g.C_CommitFight.data();
						ProtoBuf.ProtoReader.NoteObject(__typed__value, source);
						value = __typed__value;
					}
					
					// Read as a varint Int32 and stored directly, with no range check.
					global::System.Int32 __val_levelID = (global::System.Int32)(source.ReadInt32());
					
					value.levelID = __val_levelID;
					
					break;
				case 2: 
					if (value == null)
					{
						c2g.C_CommitFight.data __typed__value = new c2g.C_CommitFight.data();
						ProtoBuf.ProtoReader.NoteObject(__typed__value, source);
						value = __typed__value;
					}
					
					global::System.Int32 __val_res = (global::System.Int32)(source.ReadInt32());
					
					value.res = __val_res;
					
					break;
				case 3: 
					if (value == null)
					{
						c2g.C_CommitFight.data __typed__value = new c2g.C_CommitFight.data();
						ProtoBuf.ProtoReader.NoteObject(__typed__value, source);
						value = __typed__value;
					}
					
					global::System.Int32 __val_star = (global::System.Int32)(source.ReadInt32());
					
					value.star = __val_star;
					
					break;
				case 4: 
					if (value == null)
					{
						c2g.C_CommitFight.data __typed__value = new c2g.C_CommitFight.data();
						ProtoBuf.ProtoReader.NoteObject(__typed__value, source);
						value = __typed__value;
					}
					
					global::System.Int32 __val_useTime = (global::System.Int32)(source.ReadInt32());
					
					value.useTime = __val_useTime;
					
					break;
				case 5: 
					if (value == null)
					{
						c2g.C_CommitFight.data __typed__value = new c2g.C_CommitFight.data();
						ProtoBuf.ProtoReader.NoteObject(__typed__value, source);
						value = __typed__value;
					}
					
					// Accepts packed or unpacked input; the matching Write always emits the
					// unpacked form.
					List<global::System.Int32> __val_placeholder = value.placeholder;

					if (__val_placeholder == null)
						__val_placeholder = new List<global::System.Int32>();

					if (source.WireType != ProtoBuf.WireType.String)
					{
						int __fieldNumber = source.FieldNumber;
						do
						{
							__val_placeholder.Add(source.ReadInt32());
						}
						while (source.TryReadFieldHeader(__fieldNumber));
					}
					else
					{
						ProtoBuf.SubItemToken __token_placeholder = ProtoBuf.ProtoReader.StartSubItem(source);
						while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
						{
							__val_placeholder.Add(source.ReadInt32());
						}
						ProtoBuf.ProtoReader.EndSubItem(__token_placeholder, source);
					}
					
					break;
				case 6: 
					if (value == null)
					{
						c2g.C_CommitFight.data __typed__value = new c2g.C_CommitFight.data();
						ProtoBuf.ProtoReader.NoteObject(__typed__value, source);
						value = __typed__value;
					}
					
					List<global::core.FightCheck.data> __val_checks = value.checks;

					if (__val_checks == null)
						__val_checks = new List<global::core.FightCheck.data>();

					// Holds 6, so only directly following field-6 headers stay in this loop. Other
					// headers go back to the outer switch.
					int __fieldNumber_checks = source.FieldNumber;
					do
					{
						global::core.FightCheck.data __tmp_checks;
						ProtoBuf.SubItemToken __token_checks = ProtoBuf.ProtoReader.StartSubItem(source);
						// A fresh FightCheck object is built for every element, because null is
						// passed in.
						__tmp_checks = Read((global::core.FightCheck.data)null, source);
						ProtoBuf.ProtoReader.EndSubItem(__token_checks, source);
						
						__val_checks.Add(__tmp_checks);
					}
					while (source.TryReadFieldHeader(__fieldNumber_checks));
					
					break;

				default:
					if (value == null)
					{
						c2g.C_CommitFight.data __typed__value = new c2g.C_CommitFight.data();
						ProtoBuf.ProtoReader.NoteObject(__typed__value, source);
						value = __typed__value;
					}
					
					source.AppendExtensionData(value);
					break;
			}
		}
		if (value == null)
		{
			c2g.C_CommitFight.data __typed__value = new c2g.C_CommitFight.data();
			ProtoBuf.ProtoReader.NoteObject(__typed__value, source);
			value = __typed__value;
		}
		return value;
	}

    /// <summary>
    /// Writes fightID as Int64 in field 1, the result enum in field 2 and the check list in field
    /// 3. Subclasses are rejected as in the other writers.
    /// </summary>
    private static void Write(c2g.C_CommitTJArenaFightResult.data value, ProtoBuf.ProtoWriter dest)
	{
		if (value.GetType() != typeof(c2g.C_CommitTJArenaFightResult.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_CommitTJArenaFightResult.data), value.GetType());
		}
		
		global::System.Int64 __val_fightID = (global::System.Int64)(value.fightID);
		// Any non-zero id is written, including negatives; only exactly 0L is skipped.
		if (((global::System.Int64)__val_fightID) != 0L)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(__val_fightID, dest);
		}
		
		global::core.ProtoEnum.TJArenaFightResult __val_ret = (global::core.ProtoEnum.TJArenaFightResult)(value.ret);
		
		// Unlike the integer fields, this enum field is written even for TJAFR_Fail, whose wire
		// number is 0, so field 2 is present in every completed Write. The switch fixes the wire
		// number per member instead of casting; TJAFR_Win goes out as 0x10 0x01.
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		switch (__val_ret)
		{
			case TJArenaFightResult.TJAFR_Fail:
				ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
				break;
			case TJArenaFightResult.TJAFR_Win:
				ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
				break;
			case TJArenaFightResult.TJAFR_Draw:
				ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
				break;
			default:
				// A value that matches none of the three listed members is passed to
				// ThrowEnumException instead of being written as a number.
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, __val_ret);
				break;
		}
		
		List<global::core.FightCheck.data> __val_checks = (List<global::core.FightCheck.data>)(value.checks);
		if (__val_checks != null)
		{
			
			var arr = __val_checks;
			foreach (var tmp in arr)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken __tmp_checks = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
				Write(tmp, dest);
				ProtoBuf.ProtoWriter.EndSubItem(__tmp_checks, dest);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Reads fightID, the result enum and the checks, in the same order and under the same rules as
	/// the other Read overloads.
	/// </summary>
	private static c2g.C_CommitTJArenaFightResult.data Read(c2g.C_CommitTJArenaFightResult.data value, ProtoBuf.ProtoReader source)
	{
		while (source.ReadFieldHeader() > 0)
		{
			switch (source.FieldNumber)
			{
				case 1: 
					if (value == null)
					{
						c2g.C_CommitTJArenaFightResult.data __typed__value = new c2g.C_CommitTJArenaFightResult.data();
						ProtoBuf.ProtoReader.NoteObject(__typed__value, source);
						value = __typed__value;
					}
					
					// Read as a varint Int64, matching the width used by the writer.
					global::System.Int64 __val_fightID = (global::System.Int64)(source.ReadInt64());
					
					value.fightID = __val_fightID;
					
					break;
				case 2: 
					if (value == null)
					{
						c2g.C_CommitTJArenaFightResult.data __typed__value = new c2g.C_CommitTJArenaFightResult.data();
						ProtoBuf.ProtoReader.NoteObject(__typed__value, source);
						value = __typed__value;
					}
					
					global::core.ProtoEnum.TJArenaFightResult __val_ret = default(global::core.ProtoEnum.TJArenaFightResult);
					// The raw wire number is mapped back by name: 0, 1 and 2 become Fail, Win and
					// Draw. Any other number goes to ThrowEnumException instead of becoming an
					// unnamed enum value.
					int __raw_ret = source.ReadInt32();

					switch (__raw_ret)
					{
						case 0:
							__val_ret = TJArenaFightResult.TJAFR_Fail;
							break;
						case 1:
							__val_ret = TJArenaFightResult.TJAFR_Win;
							break;
						case 2:
							__val_ret = TJArenaFightResult.TJAFR_Draw;
							break;
						default:
							source.ThrowEnumException(typeof(global::core.ProtoEnum.TJArenaFightResult), __raw_ret);
							break;
					}
					
					value.ret = __val_ret;
					
					break;
				case 3: 
					if (value == null)
					{
						c2g.C_CommitTJArenaFightResult.data __typed__value = new c2g.C_CommitTJArenaFightResult.data();
						ProtoBuf.ProtoReader.NoteObject(__typed__value, source);
						value = __typed__value;
					}
					
					List<global::core.FightCheck.data> __val_checks = value.checks;

					if (__val_checks == null)
						__val_checks = new List<global::core.FightCheck.data>();

					// The same header-per-element loop as the other readers, here keyed to field
					// 3.
					int __fieldNumber = source.FieldNumber;
					do
					{
						global::core.FightCheck.data __tmp_checks;
						ProtoBuf.SubItemToken __token_checks = ProtoBuf.ProtoReader.StartSubItem(source);
						__tmp_checks = Read((global::core.FightCheck.data)null, source);
						ProtoBuf.ProtoReader.EndSubItem(__token_checks, source);
						
						__val_checks.Add(__tmp_checks);
					}
					while (source.TryReadFieldHeader(__fieldNumber));
					
					break;

				default:
					if (value == null)
					{
						c2g.C_CommitTJArenaFightResult.data __typed__value = new c2g.C_CommitTJArenaFightResult.data();
						ProtoBuf.ProtoReader.NoteObject(__typed__value, source);
						value = __typed__value;
					}
					
					source.AppendExtensionData(value);
					break;
			}
		}
		if (value == null)
		{
			c2g.C_CommitTJArenaFightResult.data __typed__value = new c2g.C_CommitTJArenaFightResult.data();
			ProtoBuf.ProtoReader.NoteObject(__typed__value, source);
			value = __typed__value;
		}
		return value;
	}

    /// <summary>
    /// Writes five Int32 scalars as fields 1 to 5, each omitted when zero, then the checks as field
    /// 6. A message with all scalars at zero and no checks writes only its extension data.
    /// </summary>
    private static void Write(c2g.C_CommitTrialFight.data value, ProtoBuf.ProtoWriter dest)
	{
		if (value.GetType() != typeof(c2g.C_CommitTrialFight.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_CommitTrialFight.data), value.GetType());
		}
		
		global::System.Int32 __val_trialTypeId = (global::System.Int32)(value.trialTypeId);
		if (((global::System.Int32)__val_trialTypeId) != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(__val_trialTypeId, dest);
		}
		
		global::System.Int32 __val_difficulty = (global::System.Int32)(value.difficulty);
		if (((global::System.Int32)__val_difficulty) != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(__val_difficulty, dest);
		}
		
		global::System.Int32 __val_res = (global::System.Int32)(value.res);
		if (((global::System.Int32)__val_res) != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(__val_res, dest);
		}
		
		global::System.Int32 __val_useTime = (global::System.Int32)(value.useTime);
		if (((global::System.Int32)__val_useTime) != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(__val_useTime, dest);
		}
		
		// Example: a score of 300 writes header 0x28 followed by the two-byte varint 0xAC 0x02.
		global::System.Int32 __val_score = (global::System.Int32)(value.score);
		if (((global::System.Int32)__val_score) != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(__val_score, dest);
		}
		
		List<global::core.FightCheck.data> __val_checks = (List<global::core.FightCheck.data>)(value.checks);
		if (__val_checks != null)
		{
			
			var arr = __val_checks;
			foreach (var tmp in arr)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken __tmp_checks = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
				Write(tmp, dest);
				ProtoBuf.ProtoWriter.EndSubItem(__tmp_checks, dest);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Counterpart of the trial Write, using fields 1 to 6. Fields arriving in any order land in
	/// the same members, because the switch dispatches on field number.
	/// </summary>
	private static c2g.C_CommitTrialFight.data Read(c2g.C_CommitTrialFight.data value, ProtoBuf.ProtoReader source)
	{
		while (source.ReadFieldHeader() > 0)
		{
			switch (source.FieldNumber)
			{
				case 1: 
					if (value == null)
					{
						c2g.C_CommitTrialFight.data __typed__value = new c2g.C_CommitTrialFight.data();
						ProtoBuf.ProtoReader.NoteObject(__typed__value, source);
						value = __typed__value;
					}
					
					global::System.Int32 __val_trialTypeId = (global::System.Int32)(source.ReadInt32());
					
					value.trialTypeId = __val_trialTypeId;
					
					break;
				case 2: 
					if (value == null)
					{
						c2g.C_CommitTrialFight.data __typed__value = new c2g.C_CommitTrialFight.data();
						ProtoBuf.ProtoReader.NoteObject(__typed__value, source);
						value = __typed__value;
					}
					
					global::System.Int32 __val_difficulty = (global::System.Int32)(source.ReadInt32());
					
					value.difficulty = __val_difficulty;
					
					break;
				case 3: 
					if (value == null)
					{
						c2g.C_CommitTrialFight.data __typed__value = new c2g.C_CommitTrialFight.data();
						ProtoBuf.ProtoReader.NoteObject(__typed__value, source);
						value = __typed__value;
					}
					
					global::System.Int32 __val_res = (global::System.Int32)(source.ReadInt32());
					
					value.res = __val_res;
					
					break;
				case 4: 
					if (value == null)
					{
						c2g.C_CommitTrialFight.data __typed__value = new c2g.C_CommitTrialFight.data();
						ProtoBuf.ProtoReader.NoteObject(__typed__value, source);
						value = __typed__value;
					}
					
					global::System.Int32 __val_useTime = (global::System.Int32)(source.ReadInt32());
					
					value.useTime = __val_useTime;
					
					break;
				case 5: 
					if (value == null)
					{
						c2g.C_CommitTrialFight.data __typed__value = new c2g.C_CommitTrialFight.data();
						ProtoBuf.ProtoReader.NoteObject(__typed__value, source);
						value = __typed__value;
					}
					
					global::System.Int32 __val_score = (global::System.Int32)(source.ReadInt32());
					
					value.score = __val_score;
					
					break;
				case 6: 
					if (value == null)
					{
						c2g.C_CommitTrialFight.data __typed__value = new c2g.C_CommitTrialFight.data();
						ProtoBuf.ProtoReader.NoteObject(__typed__value, source);
						value = __typed__value;
					}
					
					List<global::core.FightCheck.data> __val_checks = value.checks;

					if (__val_checks == null)
						__val_checks = new List<global::core.FightCheck.data>();

					// Holds 6, so runs of adjacent check entries are read in one pass of this
					// case.
					int __fieldNumber = source.FieldNumber;
					do
					{
						global::core.FightCheck.data __tmp_checks;
						ProtoBuf.SubItemToken __token_checks = ProtoBuf.ProtoReader.StartSubItem(source);
						__tmp_checks = Read((global::core.FightCheck.data)null, source);
						ProtoBuf.ProtoReader.EndSubItem(__token_checks, source);
						
						__val_checks.Add(__tmp_checks);
					}
					while (source.TryReadFieldHeader(__fieldNumber));
					
					break;

				default:
					if (value == null)
					{
						c2g.C_CommitTrialFight.data __typed__value = new c2g.C_CommitTrialFight.data();
						ProtoBuf.ProtoReader.NoteObject(__typed__value, source);
						value = __typed__value;
					}
					
					source.AppendExtensionData(value);
					break;
			}
		}
		if (value == null)
		{
			c2g.C_CommitTrialFight.data __typed__value = new c2g.C_CommitTrialFight.data();
			ProtoBuf.ProtoReader.NoteObject(__typed__value, source);
			value = __typed__value;
		}
		return value;
	}

    /// <summary>
    /// The message holds a single enum field, and it is written even for RP_QQHY (wire 0). Every
    /// completed Write therefore starts with 0x08 and a value from 0 to 3; RP_GG, for example,
    /// writes 0x08 0x03.
    /// </summary>
    private static void Write(c2g.C_CompleteFriendShare.data value, ProtoBuf.ProtoWriter dest)
	{
		if (value.GetType() != typeof(c2g.C_CompleteFriendShare.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_CompleteFriendShare.data), value.GetType());
		}
		
		global::core.ProtoEnum.RelationPlatform __val_pf = (global::core.ProtoEnum.RelationPlatform)(value.pf);
		
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		switch (__val_pf)
		{
			case RelationPlatform.RP_QQHY:
				ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
				break;
			case RelationPlatform.RP_WX:
				ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
				break;
			case RelationPlatform.RP_WB:
				ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
				break;
			case RelationPlatform.RP_GG:
				ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
				break;
			default:
				// Values outside the four listed members are passed to ThrowEnumException and
				// never reach the stream as numbers.
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, __val_pf);
				break;
		}
		
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Only field 1 is known to this message; every other field number is kept as extension data.
	/// </summary>
	private static c2g.C_CompleteFriendShare.data Read(c2g.C_CompleteFriendShare.data value, ProtoBuf.ProtoReader source)
	{
		while (source.ReadFieldHeader() > 0)
		{
			switch (source.FieldNumber)
			{
				case 1: 
					if (value == null)
					{
						c2g.C_CompleteFriendShare.data __typed__value = new c2g.C_CompleteFriendShare.data();
						ProtoBuf.ProtoReader.NoteObject(__typed__value, source);
						value = __typed__value;
					}
					
					global::core.ProtoEnum.RelationPlatform __val_pf = default(global::core.ProtoEnum.RelationPlatform);
					int __raw_pf = source.ReadInt32();

					// Wire numbers 0 to 3 map back to QQHY, WX, WB and GG in that order. Anything
					// else goes to ThrowEnumException.
					switch (__raw_pf)
					{
						case 0:
							__val_pf = RelationPlatform.RP_QQHY;
							break;
						case 1:
							__val_pf = RelationPlatform.RP_WX;
							break;
						case 2:
							__val_pf = RelationPlatform.RP_WB;
							break;
						case 3:
							__val_pf = RelationPlatform.RP_GG;
							break;
						default:
							source.ThrowEnumException(typeof(global::core.ProtoEnum.RelationPlatform), __raw_pf);
							break;
					}
					
					value.pf = __val_pf;
					
					break;

				default:
					if (value == null)
					{
						c2g.C_CompleteFriendShare.data __typed__value = new c2g.C_CompleteFriendShare.data();
						ProtoBuf.ProtoReader.NoteObject(__typed__value, source);
						value = __typed__value;
					}
					
					source.AppendExtensionData(value);
					break;
			}
		}
		if (value == null)
		{
			c2g.C_CompleteFriendShare.data __typed__value = new c2g.C_CompleteFriendShare.data();
			ProtoBuf.ProtoReader.NoteObject(__typed__value, source);
			value = __typed__value;
		}
		return value;
	}

    /// <summary>
    /// Two repeated Int32 lists, each element written with its own header. A null or empty list
    /// contributes nothing, so an object with both lists empty writes only its extension data.
    /// </summary>
    private static void Write(c2g.C_CompositeItem.data value, ProtoBuf.ProtoWriter dest)
	{
		if (value.GetType() != typeof(c2g.C_CompositeItem.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_CompositeItem.data), value.GetType());
		}
		
		List<global::System.Int32> __val_runeSIdList = (List<global::System.Int32>)(value.runeSIdList);
		if (__val_runeSIdList != null)
		{
			
			var arr = __val_runeSIdList;
			foreach (var tmp in arr)
			{
				// Example: runeSIdList [12] writes 0x08 0x0C, and a second element would repeat
				// the 0x08 header.
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
			}
		}
		
		List<global::System.Int32> __val_equipSIdList = (List<global::System.Int32>)(value.equipSIdList);
		if (__val_equipSIdList != null)
		{
			
			var arr = __val_equipSIdList;
			foreach (var tmp in arr)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Reads both lists into the object, accepting each in packed or unpacked form. The two fields
	/// may be interleaved, because each header is dispatched separately.
	/// </summary>
	private static c2g.C_CompositeItem.data Read(c2g.C_CompositeItem.data value, ProtoBuf.ProtoReader source)
	{
		while (source.ReadFieldHeader() > 0)
		{
			switch (source.FieldNumber)
			{
				case 1: 
					if (value == null)
					{
						c2g.C_CompositeItem.data __typed__value = new c2g.C_CompositeItem.data();
						ProtoBuf.ProtoReader.NoteObject(__typed__value, source);
						value = __typed__value;
					}
					
					List<global::System.Int32> __val_runeSIdList = value.runeSIdList;

					if (__val_runeSIdList == null)
						__val_runeSIdList = new List<global::System.Int32>();

					// Packed input arrives as one length-delimited block for field 1, with header
					// 0x0A. Unpacked input repeats header 0x08 before each value.
					if (source.WireType != ProtoBuf.WireType.String)
					{
						int __fieldNumber = source.FieldNumber;
						do
						{
							__val_runeSIdList.Add(source.ReadInt32());
						}
						while (source.TryReadFieldHeader(__fieldNumber));
					}
					else
					{
						ProtoBuf.SubItemToken __token_runeSIdList = ProtoBuf.ProtoReader.StartSubItem(source);
						while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
						{
							__val_runeSIdList.Add(source.ReadInt32());
						}
						ProtoBuf.ProtoReader.EndSubItem(__token_runeSIdList, source);
					}
					
					break;
				case 2: 
					if (value == null)
					{
						c2g.C_CompositeItem.data __typed__value = new c2g.C_CompositeItem.data();
						ProtoBuf.ProtoReader.NoteObject(__typed__value, source);
						value = __typed__value;
					}
					
					// Starts from the existing field-2 list, so a merge keeps the entries it
					// already holds.
					List<global::System.Int32> __val_equipSIdList = value.equipSIdList;

					if (__val_equipSIdList == null)
						__val_equipSIdList = new List<global::System.Int32>();

					// The same two-form handling as field 1. The packed header for field 2 is 0x12
					// and the unpacked one is 0x10.
					if (source.WireType != ProtoBuf.WireType.String)
					{
						int __fieldNumber = source.FieldNumber;
						do
						{
							__val_equipSIdList.Add(source.ReadInt32());
						}
						while (source.TryReadFieldHeader(__fieldNumber));
					}
					else
					{
						ProtoBuf.SubItemToken __token_equipSIdList = ProtoBuf.ProtoReader.StartSubItem(source);
						while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
						{
							__val_equipSIdList.Add(source.ReadInt32());
						}
						ProtoBuf.ProtoReader.EndSubItem(__token_equipSIdList, source);
					}
					
					break;

				default:
					if (value == null)
					{
						c2g.C_CompositeItem.data __typed__value = new c2g.C_CompositeItem.data();
						ProtoBuf.ProtoReader.NoteObject(__typed__value, source);
						value = __typed__value;
					}
					
					// Fields other than 1 and 2 are kept on value so they survive a later Write.
					source.AppendExtensionData(value);
					break;
			}
		}
		// An empty input still produces a new, registered instance, so the caller always gets an
		// object back.
		if (value == null)
		{
			c2g.C_CompositeItem.data __typed__value = new c2g.C_CompositeItem.data();
			ProtoBuf.ProtoReader.NoteObject(__typed__value, source);
			value = __typed__value;
		}
		return value;
	}

}
