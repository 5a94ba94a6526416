/*
 * Converts several game data records to and from the protocol buffer wire format through
 * protobuf-net's ProtoWriter and ProtoReader. Each Write method checks the object's exact type,
 * emits every known field in ascending field-number order as a header followed by a value, then
 * appends any unknown fields the object kept from an earlier read. Each Read method loops over
 * field headers, switches on the field number, and creates the target object on the first field it
 * sees when none was passed in. Some Write methods emit scalars even when they are zero, while
 * others omit zero and false values.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtobufSerializer : TypeModel {
	/// <summary>
	/// Writes fields 1 to 7 in order. Every integer is written even when it is 0, so even a default
	/// record produces bytes for all six integer fields.
	/// </summary>
	private static void Write(core.QLUActivityInfo.data obj, ProtoWriter writer) {
		int num;
		// Only the exact type is accepted. An instance of a subclass throws instead of being
		// written as its base fields.
		if(obj.GetType() != typeof(core.QLUActivityInfo.data))
			ThrowUnexpectedSubtype(typeof(core.QLUActivityInfo.data), obj.GetType());
		// Each header encodes (field << 3) | wire type, so field 1 with Variant is the byte 0x08.
		// For example, aid = 0 becomes 0x08 0x00. A negative int32 is sign-extended and takes 10
		// bytes on the wire.
		num = obj.aid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
		string title = obj.title;
		// A null title is skipped entirely, so the reader leaves its existing or default title in
		// place. An empty string is still written as header 0x12 with length 0.
		if(title != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(title, writer);
		}
		num = obj.beginTime;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
		num = obj.endTime;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
		num = obj.rankShow;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
		num = obj.rankLimit;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
		num = obj.tlvLimit;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
		// Re-emits the unrecognized fields that Read's default branch stored on the object, after
		// all known fields, so data from newer senders survives a read-then-write round trip.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads into obj when it is given, which merges fields: each scalar that appears overwrites
	/// the current value, and a repeated field number takes its last value. When obj is null, a new
	/// instance is created, so the result is never null.
	/// </summary>
	private static core.QLUActivityInfo.data Read(core.QLUActivityInfo.data obj, ProtoReader reader) {
		int field;
		// ReadFieldHeader returns 0 at the end of the message or sub-message, which ends the loop.
		// Fields may arrive in any order.
		while((field = reader.ReadFieldHeader()) > 0) {
			switch(field) {
				case 1: {
					// The instance is created lazily on the first field and registered with the
					// reader through NoteObject before any member is assigned. Every case repeats
					// this step because any field can come first.
					if(obj == null) {
						core.QLUActivityInfo.data typed = new core.QLUActivityInfo.data();
						ProtoReader.NoteObject(typed, reader);
						obj = typed;
					}
					obj.aid = reader.ReadInt32();
					break;
				}
				case 2: {
					if(obj == null) {
						core.QLUActivityInfo.data typed = new core.QLUActivityInfo.data();
						ProtoReader.NoteObject(typed, reader);
						obj = typed;
					}
					string val = reader.ReadString();
					// A non-null check guards the assignment, so title is only replaced by a value
					// actually returned from the stream.
					if(val != null)
						obj.title = val;
					break;
				}
				case 3: {
					if(obj == null) {
						core.QLUActivityInfo.data typed = new core.QLUActivityInfo.data();
						ProtoReader.NoteObject(typed, reader);
						obj = typed;
					}
					obj.beginTime = reader.ReadInt32();
					break;
				}
				case 4: {
					if(obj == null) {
						core.QLUActivityInfo.data typed = new core.QLUActivityInfo.data();
						ProtoReader.NoteObject(typed, reader);
						obj = typed;
					}
					obj.endTime = reader.ReadInt32();
					break;
				}
				case 5: {
					if(obj == null) {
						core.QLUActivityInfo.data typed = new core.QLUActivityInfo.data();
						ProtoReader.NoteObject(typed, reader);
						obj = typed;
					}
					obj.rankShow = reader.ReadInt32();
					break;
				}
				case 6: {
					if(obj == null) {
						core.QLUActivityInfo.data typed = new core.QLUActivityInfo.data();
						ProtoReader.NoteObject(typed, reader);
						obj = typed;
					}
					obj.rankLimit = reader.ReadInt32();
					break;
				}
				case 7: {
					if(obj == null) {
						core.QLUActivityInfo.data typed = new core.QLUActivityInfo.data();
						ProtoReader.NoteObject(typed, reader);
						obj = typed;
					}
					obj.tlvLimit = reader.ReadInt32();
					break;
				}
				// Unknown field numbers are not skipped and dropped. Their bytes are stored on the
				// object as extension data, which the matching Write appends back.
				default: {
					if(obj == null) {
						core.QLUActivityInfo.data typed = new core.QLUActivityInfo.data();
						ProtoReader.NoteObject(typed, reader);
						obj = typed;
					}
					reader.AppendExtensionData(obj);
					break;
				}
			}
		}
		// Input with no fields at all, such as an empty sub-message, still yields a fresh
		// registered instance rather than null.
		if(obj == null) {
			core.QLUActivityInfo.data typed = new core.QLUActivityInfo.data();
			ProtoReader.NoteObject(typed, reader);
			obj = typed;
		}
		return obj;
	}
	/// <summary>
	/// Writes rank, cid, name, icon and teamLv as fields 1 to 5. The integers are always written,
	/// and name only when it is non-null.
	/// </summary>
	private static void Write(core.QLUActivityRank.data obj, ProtoWriter writer) {
		int num;
		if(obj.GetType() != typeof(core.QLUActivityRank.data))
			ThrowUnexpectedSubtype(typeof(core.QLUActivityRank.data), obj.GetType());
		num = obj.rank;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
		// cid is a 64-bit value written as a varint under field 2. The reader must use ReadInt64
		// for it, or large ids would be truncated.
		long cid = obj.cid;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt64(cid, writer);
		string name = obj.name;
		if(name != null) {
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(name, writer);
		}
		num = obj.icon;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
		num = obj.teamLv;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Mirrors the writer above, with the same lazy creation, merge behaviour and extension-data
	/// capture for unknown fields.
	/// </summary>
	private static core.QLUActivityRank.data Read(core.QLUActivityRank.data obj, ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			switch(field) {
				case 1: {
					if(obj == null) {
						core.QLUActivityRank.data typed = new core.QLUActivityRank.data();
						ProtoReader.NoteObject(typed, reader);
						obj = typed;
					}
					obj.rank = reader.ReadInt32();
					break;
				}
				case 2: {
					if(obj == null) {
						core.QLUActivityRank.data typed = new core.QLUActivityRank.data();
						ProtoReader.NoteObject(typed, reader);
						obj = typed;
					}
					// Reads the 64-bit varint written by WriteInt64, keeping the full width of
					// cid.
					obj.cid = reader.ReadInt64();
					break;
				}
				case 3: {
					if(obj == null) {
						core.QLUActivityRank.data typed = new core.QLUActivityRank.data();
						ProtoReader.NoteObject(typed, reader);
						obj = typed;
					}
					string val = reader.ReadString();
					if(val != null)
						obj.name = val;
					break;
				}
				case 4: {
					if(obj == null) {
						core.QLUActivityRank.data typed = new core.QLUActivityRank.data();
						ProtoReader.NoteObject(typed, reader);
						obj = typed;
					}
					obj.icon = reader.ReadInt32();
					break;
				}
				case 5: {
					if(obj == null) {
						core.QLUActivityRank.data typed = new core.QLUActivityRank.data();
						ProtoReader.NoteObject(typed, reader);
						obj = typed;
					}
					obj.teamLv = reader.ReadInt32();
					break;
				}
				default: {
					if(obj == null) {
						core.QLUActivityRank.data typed = new core.QLUActivityRank.data();
						ProtoReader.NoteObject(typed, reader);
						obj = typed;
					}
					reader.AppendExtensionData(obj);
					break;
				}
			}
		}
		if(obj == null) {
			core.QLUActivityRank.data typed = new core.QLUActivityRank.data();
			ProtoReader.NoteObject(typed, reader);
			obj = typed;
		}
		return obj;
	}
	/// <summary>
	/// Unlike the writers above, this one omits every integer equal to 0 and every boolean equal to
	/// false. A round trip therefore depends on a new instance starting with 0 and false for these
	/// fields.
	/// </summary>
	private static void Write(core.RandomCardInfo.data obj, ProtoWriter writer) {
		int num;
		if(obj.GetType() != typeof(core.RandomCardInfo.data))
			ThrowUnexpectedSubtype(typeof(core.RandomCardInfo.data), obj.GetType());
		num = obj.goldFreeDraw;
		// For example, goldFreeDraw = 3 writes 0x08 0x03, while goldFreeDraw = 0 writes nothing at
		// all.
		if(num != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		num = obj.goldFreeDrawRemainTime;
		if(num != 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		num = obj.crystalFreeDraw;
		if(num != 0) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		num = obj.crystalFreeDrawRemainTime;
		if(num != 0) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		num = obj.nextDrawRareCardTimes;
		if(num != 0) {
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		num = obj.crystalDrawCardRate;
		if(num != 0) {
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		num = obj.magicDrawCardRate;
		if(num != 0) {
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		num = obj.magicDrawBeginDate;
		if(num != 0) {
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		num = obj.magicDrawEndDate;
		if(num != 0) {
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		bool val = obj.isMagicDrawOpen;
		// Booleans are written only when true, as a varint 1 under their field number. For
		// example, field 10 becomes 0x50 0x01.
		if(val) {
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(val, writer);
		}
		// The list is written unpacked, with a separate header per element. For example, {5, 7}
		// becomes 0x58 0x05 0x58 0x07, because (11 << 3) | 0 = 0x58. A null list and an empty list
		// both write nothing and read back the same way.
		if(obj.magicDrawCards != null) {
			List<int> list = obj.magicDrawCards;
			foreach(int val2 in list) {
				ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
				ProtoWriter.WriteInt32(val2, writer);
			}
		}
		// Field 12 follows the list so that output stays in field-number order. It is also skipped
		// when false.
		bool val3 = obj.hasFirstTenCrystalDraw;
		if(val3) {
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(val3, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Restores the RandomCardInfo fields. Fields absent from the stream, which includes those the
	/// writer skipped as 0 or false, keep whatever value the instance already holds.
	/// </summary>
	private static core.RandomCardInfo.data Read(core.RandomCardInfo.data obj, ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			switch(field) {
				case 1: {
					if(obj == null) {
						core.RandomCardInfo.data typed = new core.RandomCardInfo.data();
						ProtoReader.NoteObject(typed, reader);
						obj = typed;
					}
					obj.goldFreeDraw = reader.ReadInt32();
					break;
				}
				case 2: {
					if(obj == null) {
						core.RandomCardInfo.data typed = new core.RandomCardInfo.data();
						ProtoReader.NoteObject(typed, reader);
						obj = typed;
					}
					obj.goldFreeDrawRemainTime = reader.ReadInt32();
					break;
				}
				case 3: {
					if(obj == null) {
						core.RandomCardInfo.data typed = new core.RandomCardInfo.data();
						ProtoReader.NoteObject(typed, reader);
						obj = typed;
					}
					obj.crystalFreeDraw = reader.ReadInt32();
					break;
				}
				case 4: {
					if(obj == null) {
						core.RandomCardInfo.data typed = new core.RandomCardInfo.data();
						ProtoReader.NoteObject(typed, reader);
						obj = typed;
					}
					obj.crystalFreeDrawRemainTime = reader.ReadInt32();
					break;
				}
				case 5: {
					if(obj == null) {
						core.RandomCardInfo.data typed = new core.RandomCardInfo.data();
						ProtoReader.NoteObject(typed, reader);
						obj = typed;
					}
					obj.nextDrawRareCardTimes = reader.ReadInt32();
					break;
				}
				case 6: {
					if(obj == null) {
						core.RandomCardInfo.data typed = new core.RandomCardInfo.data();
						ProtoReader.NoteObject(typed, reader);
						obj = typed;
					}
					obj.crystalDrawCardRate = reader.ReadInt32();
					break;
				}
				case 7: {
					if(obj == null) {
						core.RandomCardInfo.data typed = new core.RandomCardInfo.data();
						ProtoReader.NoteObject(typed, reader);
						obj = typed;
					}
					obj.magicDrawCardRate = reader.ReadInt32();
					break;
				}
				case 8: {
					if(obj == null) {
						core.RandomCardInfo.data typed = new core.RandomCardInfo.data();
						ProtoReader.NoteObject(typed, reader);
						obj = typed;
					}
					obj.magicDrawBeginDate = reader.ReadInt32();
					break;
				}
				case 9: {
					if(obj == null) {
						core.RandomCardInfo.data typed = new core.RandomCardInfo.data();
						ProtoReader.NoteObject(typed, reader);
						obj = typed;
					}
					obj.magicDrawEndDate = reader.ReadInt32();
					break;
				}
				case 10: {
					if(obj == null) {
						core.RandomCardInfo.data typed = new core.RandomCardInfo.data();
						ProtoReader.NoteObject(typed, reader);
						obj = typed;
					}
					obj.isMagicDrawOpen = reader.ReadBoolean();
					break;
				}
				case 11: {
					if(obj == null) {
						core.RandomCardInfo.data typed = new core.RandomCardInfo.data();
						ProtoReader.NoteObject(typed, reader);
						obj = typed;
					}
					List<int> list = obj.magicDrawCards;
					if (list == null){
						list = new List<int>();
					}
					// The repeated field is accepted in both encodings. A non-String wire type
					// means unpacked elements, each with its own header. A String wire type means
					// one length-delimited packed block of varints.
					if(reader.WireType != WireType.String) {
						int num = reader.FieldNumber;
						// In the unpacked form, TryReadFieldHeader consumes the next header only
						// if it has the same field number. This gathers adjacent elements in one
						// pass and leaves any other header for the outer loop.
						do {
							list.Add(reader.ReadInt32());
						} while (reader.TryReadFieldHeader(num));
					} else {
						// In the packed form, StartSubItem limits reading to the block's length,
						// HasSubValue returns false at its end, and EndSubItem must be called to
						// restore the outer reader's position.
						SubItemToken token = ProtoReader.StartSubItem(reader);
						while(ProtoReader.HasSubValue(WireType.Variant, reader)) {
							list.Add(reader.ReadInt32());
						}
						ProtoReader.EndSubItem(token, reader);
					}
					break;
				}
				case 12: {
					if(obj == null) {
						core.RandomCardInfo.data typed = new core.RandomCardInfo.data();
						ProtoReader.NoteObject(typed, reader);
						obj = typed;
					}
					obj.hasFirstTenCrystalDraw = reader.ReadBoolean();
					break;
				}
				default: {
					if(obj == null) {
						core.RandomCardInfo.data typed = new core.RandomCardInfo.data();
						ProtoReader.NoteObject(typed, reader);
						obj = typed;
					}
					reader.AppendExtensionData(obj);
					break;
				}
			}
		}
		if(obj == null) {
			core.RandomCardInfo.data typed = new core.RandomCardInfo.data();
			ProtoReader.NoteObject(typed, reader);
			obj = typed;
		}
		return obj;
	}
	/// <summary>
	/// Writes refid, fromRank, toRank and mailID as fields 1 to 4. All four are always emitted,
	/// even when 0.
	/// </summary>
	private static void Write(core.RankPrizeInfo.data obj, ProtoWriter writer) {
		int num;
		if(obj.GetType() != typeof(core.RankPrizeInfo.data))
			ThrowUnexpectedSubtype(typeof(core.RankPrizeInfo.data), obj.GetType());
		num = obj.refid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
		num = obj.fromRank;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
		num = obj.toRank;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
		num = obj.mailID;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads the four rank-prize fields and stores unknown ones as extension data. Nothing here
	/// checks that fromRank and toRank are in any order.
	/// </summary>
	private static core.RankPrizeInfo.data Read(core.RankPrizeInfo.data obj, ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			switch(field) {
				case 1: {
					if(obj == null) {
						core.RankPrizeInfo.data typed = new core.RankPrizeInfo.data();
						ProtoReader.NoteObject(typed, reader);
						obj = typed;
					}
					obj.refid = reader.ReadInt32();
					break;
				}
				case 2: {
					if(obj == null) {
						core.RankPrizeInfo.data typed = new core.RankPrizeInfo.data();
						ProtoReader.NoteObject(typed, reader);
						obj = typed;
					}
					obj.fromRank = reader.ReadInt32();
					break;
				}
				case 3: {
					if(obj == null) {
						core.RankPrizeInfo.data typed = new core.RankPrizeInfo.data();
						ProtoReader.NoteObject(typed, reader);
						obj = typed;
					}
					obj.toRank = reader.ReadInt32();
					break;
				}
				case 4: {
					if(obj == null) {
						core.RankPrizeInfo.data typed = new core.RankPrizeInfo.data();
						ProtoReader.NoteObject(typed, reader);
						obj = typed;
					}
					obj.mailID = reader.ReadInt32();
					break;
				}
				default: {
					if(obj == null) {
						core.RankPrizeInfo.data typed = new core.RankPrizeInfo.data();
						ProtoReader.NoteObject(typed, reader);
						obj = typed;
					}
					reader.AppendExtensionData(obj);
					break;
				}
			}
		}
		if(obj == null) {
			core.RankPrizeInfo.data typed = new core.RankPrizeInfo.data();
			ProtoReader.NoteObject(typed, reader);
			obj = typed;
		}
		return obj;
	}
	/// <summary>
	/// Writes the recycle record, omitting any integer equal to 0. The two integer lists are
	/// emitted between fields 6 and 9, so the whole message stays in field-number order.
	/// </summary>
	private static void Write(core.RecycleItemInfo.data obj, ProtoWriter writer) {
		int num;
		if(obj.GetType() != typeof(core.RecycleItemInfo.data))
			ThrowUnexpectedSubtype(typeof(core.RecycleItemInfo.data), obj.GetType());
		num = obj.refId;
		if(num != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		num = obj.gold;
		if(num != 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		num = obj.soulCrystalCount;
		if(num != 0) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		num = obj.evolveStoneCount;
		if(num != 0) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		num = obj.refCount;
		if(num != 0) {
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		num = obj.expDust;
		if(num != 0) {
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		// runeIdList (field 7, tag 0x38) and runeCountList (field 8, tag 0x40) are written
		// independently and unpacked. Nothing here checks that the two lists have the same length.
		if(obj.runeIdList != null) {
			List<int> list = obj.runeIdList;
			foreach(int val in list) {
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
				ProtoWriter.WriteInt32(val, writer);
			}
		}
		if(obj.runeCountList != null) {
			List<int> list = obj.runeCountList;
			foreach(int val in list) {
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
				ProtoWriter.WriteInt32(val, writer);
			}
		}
		// equipRefId is field 9 and is written last among the known fields, only when non-zero.
		num = obj.equipRefId;
		if(num != 0) {
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Mirrors the writer, accepting either encoding for each of the two repeated fields and
	/// storing unknown fields as extension data.
	/// </summary>
	private static core.RecycleItemInfo.data Read(core.RecycleItemInfo.data obj, ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			switch(field) {
				case 1: {
					if(obj == null) {
						core.RecycleItemInfo.data typed = new core.RecycleItemInfo.data();
						ProtoReader.NoteObject(typed, reader);
						obj = typed;
					}
					obj.refId = reader.ReadInt32();
					break;
				}
				case 2: {
					if(obj == null) {
						core.RecycleItemInfo.data typed = new core.RecycleItemInfo.data();
						ProtoReader.NoteObject(typed, reader);
						obj = typed;
					}
					obj.gold = reader.ReadInt32();
					break;
				}
				case 3: {
					if(obj == null) {
						core.RecycleItemInfo.data typed = new core.RecycleItemInfo.data();
						ProtoReader.NoteObject(typed, reader);
						obj = typed;
					}
					obj.soulCrystalCount = reader.ReadInt32();
					break;
				}
				case 4: {
					if(obj == null) {
						core.RecycleItemInfo.data typed = new core.RecycleItemInfo.data();
						ProtoReader.NoteObject(typed, reader);
						obj = typed;
					}
					obj.evolveStoneCount = reader.ReadInt32();
					break;
				}
				case 5: {
					if(obj == null) {
						core.RecycleItemInfo.data typed = new core.RecycleItemInfo.data();
						ProtoReader.NoteObject(typed, reader);
						obj = typed;
					}
					obj.refCount = reader.ReadInt32();
					break;
				}
				case 6: {
					if(obj == null) {
						core.RecycleItemInfo.data typed = new core.RecycleItemInfo.data();
						ProtoReader.NoteObject(typed, reader);
						obj = typed;
					}
					obj.expDust = reader.ReadInt32();
					break;
				}
				case 7: {
					if(obj == null) {
						core.RecycleItemInfo.data typed = new core.RecycleItemInfo.data();
						ProtoReader.NoteObject(typed, reader);
						obj = typed;
					}
					List<int> list = obj.runeIdList;
					if (list == null){
						list = new List<int>();
					}
					// The same packed-or-unpacked handling as the list fields above, applied to
					// field 7.
					if(reader.WireType != WireType.String) {
						int num = reader.FieldNumber;
						do {
							list.Add(reader.ReadInt32());
						} while (reader.TryReadFieldHeader(num));
					} else {
						SubItemToken token = ProtoReader.StartSubItem(reader);
						while(ProtoReader.HasSubValue(WireType.Variant, reader)) {
							list.Add(reader.ReadInt32());
						}
						ProtoReader.EndSubItem(token, reader);
					}
					break;
				}
				case 8: {
					if(obj == null) {
						core.RecycleItemInfo.data typed = new core.RecycleItemInfo.data();
						ProtoReader.NoteObject(typed, reader);
						obj = typed;
					}
					List<int> list = obj.runeCountList;
					if (list == null){
						list = new List<int>();
					}
					// The same handling for field 8. Each list is read separately, so the element
					// counts of fields 7 and 8 can differ.
					if(reader.WireType != WireType.String) {
						int num = reader.FieldNumber;
						do {
							list.Add(reader.ReadInt32());
						} while (reader.TryReadFieldHeader(num));
					} else {
						SubItemToken token = ProtoReader.StartSubItem(reader);
						while(ProtoReader.HasSubValue(WireType.Variant, reader)) {
							list.Add(reader.ReadInt32());
						}
						ProtoReader.EndSubItem(token, reader);
					}
					break;
				}
				case 9: {
					if(obj == null) {
						core.RecycleItemInfo.data typed = new core.RecycleItemInfo.data();
						ProtoReader.NoteObject(typed, reader);
						obj = typed;
					}
					obj.equipRefId = reader.ReadInt32();
					break;
				}
				default: {
					if(obj == null) {
						core.RecycleItemInfo.data typed = new core.RecycleItemInfo.data();
						ProtoReader.NoteObject(typed, reader);
						obj = typed;
					}
					reader.AppendExtensionData(obj);
					break;
				}
			}
		}
		if(obj == null) {
			core.RecycleItemInfo.data typed = new core.RecycleItemInfo.data();
			ProtoReader.NoteObject(typed, reader);
			obj = typed;
		}
		return obj;
	}
	/// <summary>
	/// Writes the record's beginTime, endTime and activity as fields 1 to 3, always, even when 0.
	/// It then writes title as field 4 when it is non-null.
	/// </summary>
	private static void Write(core.ReturnPlayerPannel.data obj, ProtoWriter writer) {
		int num;
		if(obj.GetType() != typeof(core.ReturnPlayerPannel.data))
			ThrowUnexpectedSubtype(typeof(core.ReturnPlayerPannel.data), obj.GetType());
		num = obj.beginTime;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
		num = obj.endTime;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
		num = obj.activity;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
		// The title header is (4 << 3) | 2 = 0x22, followed by the UTF-8 byte length and then the
		// bytes. For example, "ab" becomes 0x22 0x02 0x61 0x62.
		string title = obj.title;
		if(title != null) {
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(title, writer);
		}
		// Unknown fields held on the object are appended after title, keeping them in the output
		// for whoever reads it.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
}
