/*
 * Serializes and deserializes seven query-response message types with protobuf-net, one Write and
 * one Read overload per type, all within the partial ProtobufSerializer type model. Each Write
 * rejects derived types and emits fields in ascending field-number order, skipping zero, false and
 * null values. It wraps nested messages in length-delimited sub-items and finally re-emits any
 * unknown fields kept from an earlier read. Each Read consumes field headers until the reader
 * reports the end of the current message, creates the target object lazily on the first field it
 * sees, and routes unrecognized field numbers into extension data. Nested messages are handled by
 * calling the overload for the nested type, so the recursion follows the message tree.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel {
	/// <summary>
	/// obj must be non-null, since its GetType call runs before anything is written; a null
	/// argument throws NullReferenceException.
	/// </summary>
	private static void Write(c2g.S_QueryRequestInfo.data obj, ProtoWriter writer) {
		// Only the exact type is accepted because this method knows only its declared fields; a
		// subclass would lose its extra members, so ThrowUnexpectedSubtype raises an exception
		// instead.
		if (obj.GetType() != typeof(c2g.S_QueryRequestInfo.data)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_QueryRequestInfo.data), obj.GetType());
		}
		// A null list writes nothing, and an empty list also writes nothing, so the two cannot be
		// told apart after a round trip.
		if (obj.requests != null) {
			List<core.GuildRequestInfo.data> list = obj.requests;
			foreach (core.GuildRequestInfo.data item in list) {
				// Each element gets its own field-1 header with wire type String
				// (length-delimited), giving tag byte 0x0A = (1 << 3) | 2; three elements produce
				// three separate tagged entries.
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				// StartSubItem and EndSubItem bracket the nested Write so the writer can emit the
				// length prefix; each token must be closed exactly once and in nesting order.
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		// Unknown fields captured by a previous Read on this object are written after the known
		// ones, so data from a newer schema survives a read-then-write pass.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Passing an existing obj merges the incoming fields into it; passing null yields a new
	/// instance, and the method returns a non-null object even for an empty message.
	/// </summary>
	private static c2g.S_QueryRequestInfo.data Read(c2g.S_QueryRequestInfo.data obj, ProtoReader reader) {
		int num;
		// ReadFieldHeader returns 0 at the end of the stream or the current sub-item, which ends
		// the loop.
		while ((num = reader.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					// The object is created only once a field arrives, and NoteObject registers it
					// with the reader before any nested reads run.
					if (obj == null) {
						c2g.S_QueryRequestInfo.data created = new c2g.S_QueryRequestInfo.data();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					List<core.GuildRequestInfo.data> list = obj.requests;
					if (list == null) {
						list = new List<core.GuildRequestInfo.data>();
					}
					// The first header was already consumed by ReadFieldHeader, hence do/while;
					// TryReadFieldHeader consumes the next header only when it carries the same
					// field number, so consecutive elements are read in one pass and a different
					// field falls back to the outer loop.
					int field = reader.FieldNumber;
					do {
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// A null target is passed so every element becomes a fresh instance rather
						// than merging into a previous one.
						core.GuildRequestInfo.data item = Read((core.GuildRequestInfo.data)null, reader);
						ProtoReader.EndSubItem(token, reader);
						list.Add(item);
					} while (reader.TryReadFieldHeader(field));
					break;
				}

				default: {
					if (obj == null) {
						c2g.S_QueryRequestInfo.data created = new c2g.S_QueryRequestInfo.data();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// Unrecognized field numbers are kept as extension data instead of being
					// skipped, which is why the object must exist first.
					reader.AppendExtensionData(obj);
					break;
				}
			}
		}
		// With no fields at all, for example a zero-length sub-item, this still returns a new
		// registered instance rather than null.
		if (obj == null) {
			c2g.S_QueryRequestInfo.data created = new c2g.S_QueryRequestInfo.data();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	private static void Write(c2g.S_QuerySpecialMoneyRefreshInfo.data obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(c2g.S_QuerySpecialMoneyRefreshInfo.data)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_QuerySpecialMoneyRefreshInfo.data), obj.GetType());
		}
		// Same repeated-message layout as the request list: one field-1 sub-item per element,
		// nothing for a null or empty list.
		if (obj.list != null) {
			List<core.SpecialMoneyRefreshInfo.data> list = obj.list;
			foreach (core.SpecialMoneyRefreshInfo.data item in list) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static c2g.S_QuerySpecialMoneyRefreshInfo.data Read(c2g.S_QuerySpecialMoneyRefreshInfo.data obj, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if (obj == null) {
						c2g.S_QuerySpecialMoneyRefreshInfo.data created = new c2g.S_QuerySpecialMoneyRefreshInfo.data();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					List<core.SpecialMoneyRefreshInfo.data> list = obj.list;
					if (list == null) {
						list = new List<core.SpecialMoneyRefreshInfo.data>();
					}
					// Consecutive field-1 entries are read in one run; when another field
					// interrupts them, the outer loop resumes and a later field-1 entry re-enters
					// this case.
					int field = reader.FieldNumber;
					do {
						SubItemToken token = ProtoReader.StartSubItem(reader);
						core.SpecialMoneyRefreshInfo.data item = Read((core.SpecialMoneyRefreshInfo.data)null, reader);
						ProtoReader.EndSubItem(token, reader);
						list.Add(item);
					} while (reader.TryReadFieldHeader(field));
					break;
				}

				default: {
					if (obj == null) {
						c2g.S_QuerySpecialMoneyRefreshInfo.data created = new c2g.S_QuerySpecialMoneyRefreshInfo.data();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.AppendExtensionData(obj);
					break;
				}
			}
		}
		if (obj == null) {
			c2g.S_QuerySpecialMoneyRefreshInfo.data created = new c2g.S_QuerySpecialMoneyRefreshInfo.data();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	private static void Write(c2g.S_QueryStoreRefreshInfo.data obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(c2g.S_QueryStoreRefreshInfo.data)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_QueryStoreRefreshInfo.data), obj.GetType());
		}
		// Zero is not written at all; a storeType of 3 produces tag byte 0x08 followed by varint
		// 0x03.
		int storeType = obj.storeType;
		if (storeType != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			// WriteInt32 uses a plain varint, so a negative value takes ten bytes on the wire.
			ProtoWriter.WriteInt32(storeType, writer);
		}
		int currentRefreshTimes = obj.currentRefreshTimes;
		if (currentRefreshTimes != 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(currentRefreshTimes, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static c2g.S_QueryStoreRefreshInfo.data Read(c2g.S_QueryStoreRefreshInfo.data obj, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			// value is shared by both integer cases because each case assigns it before use.
			int value;
			switch (num) {
				case 1: {
					if (obj == null) {
						c2g.S_QueryStoreRefreshInfo.data created = new c2g.S_QueryStoreRefreshInfo.data();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// A repeated occurrence of field 1 overwrites the earlier value, so the last
					// one wins.
					value = reader.ReadInt32();
					obj.storeType = value;
					break;
				}

				case 2: {
					if (obj == null) {
						c2g.S_QueryStoreRefreshInfo.data created = new c2g.S_QueryStoreRefreshInfo.data();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					value = reader.ReadInt32();
					obj.currentRefreshTimes = value;
					break;
				}

				default: {
					if (obj == null) {
						c2g.S_QueryStoreRefreshInfo.data created = new c2g.S_QueryStoreRefreshInfo.data();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.AppendExtensionData(obj);
					break;
				}
			}
		}
		if (obj == null) {
			c2g.S_QueryStoreRefreshInfo.data created = new c2g.S_QueryStoreRefreshInfo.data();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	private static void Write(c2g.S_QueryTeamEquipList.data obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(c2g.S_QueryTeamEquipList.data)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_QueryTeamEquipList.data), obj.GetType());
		}
		// false is omitted, so only a true success costs bytes (tag 0x08, value 0x01).
		bool success = obj.success;
		if (success) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(success, writer);
		}
		long cId = obj.cId;
		// A cId of 0 is skipped; any other value, including negatives, is written as a 64-bit
		// varint under tag 0x10.
		if (cId != 0L) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt64(cId, writer);
		}
		if (obj.lst != null) {
			List<core.EquipInfo.data> list = obj.lst;
			foreach (core.EquipInfo.data item in list) {
				// Equipment entries use field 3, tag byte 0x1A = (3 << 3) | 2, and each one is a
				// separate length-delimited sub-item.
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static c2g.S_QueryTeamEquipList.data Read(c2g.S_QueryTeamEquipList.data obj, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if (obj == null) {
						c2g.S_QueryTeamEquipList.data created = new c2g.S_QueryTeamEquipList.data();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					bool success = reader.ReadBoolean();
					obj.success = success;
					break;
				}

				case 2: {
					if (obj == null) {
						c2g.S_QueryTeamEquipList.data created = new c2g.S_QueryTeamEquipList.data();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					long cId = reader.ReadInt64();
					obj.cId = cId;
					break;
				}

				case 3: {
					if (obj == null) {
						c2g.S_QueryTeamEquipList.data created = new c2g.S_QueryTeamEquipList.data();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					List<core.EquipInfo.data> list = obj.lst;
					if (list == null) {
						list = new List<core.EquipInfo.data>();
					}
					// FieldNumber here is 3, so only further field-3 headers continue this inner
					// loop.
					int field = reader.FieldNumber;
					do {
						SubItemToken token = ProtoReader.StartSubItem(reader);
						core.EquipInfo.data item = Read((core.EquipInfo.data)null, reader);
						ProtoReader.EndSubItem(token, reader);
						list.Add(item);
					} while (reader.TryReadFieldHeader(field));
					break;
				}

				default: {
					if (obj == null) {
						c2g.S_QueryTeamEquipList.data created = new c2g.S_QueryTeamEquipList.data();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.AppendExtensionData(obj);
					break;
				}
			}
		}
		if (obj == null) {
			c2g.S_QueryTeamEquipList.data created = new c2g.S_QueryTeamEquipList.data();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	private static void Write(c2g.S_QueryTokensRefreshInfo.data obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(c2g.S_QueryTokensRefreshInfo.data)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_QueryTokensRefreshInfo.data), obj.GetType());
		}
		// The four integer fields are written in field order 1 to 4, each skipped when zero; a
		// message whose counters are all zero encodes to no bytes beyond any extension data.
		int buyTimes = obj.buyTimes;
		if (buyTimes != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(buyTimes, writer);
		}
		int nextRefeshTimeRemainSec = obj.nextRefeshTimeRemainSec;
		if (nextRefeshTimeRemainSec != 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(nextRefeshTimeRemainSec, writer);
		}
		int fullActivityRemainTimeSec = obj.fullActivityRemainTimeSec;
		if (fullActivityRemainTimeSec != 0) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(fullActivityRemainTimeSec, writer);
		}
		int refreshInternalSec = obj.refreshInternalSec;
		if (refreshInternalSec != 0) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(refreshInternalSec, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static c2g.S_QueryTokensRefreshInfo.data Read(c2g.S_QueryTokensRefreshInfo.data obj, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			int value;
			switch (num) {
				case 1: {
					if (obj == null) {
						c2g.S_QueryTokensRefreshInfo.data created = new c2g.S_QueryTokensRefreshInfo.data();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					value = reader.ReadInt32();
					obj.buyTimes = value;
					break;
				}

				case 2: {
					if (obj == null) {
						c2g.S_QueryTokensRefreshInfo.data created = new c2g.S_QueryTokensRefreshInfo.data();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					value = reader.ReadInt32();
					obj.nextRefeshTimeRemainSec = value;
					break;
				}

				case 3: {
					if (obj == null) {
						c2g.S_QueryTokensRefreshInfo.data created = new c2g.S_QueryTokensRefreshInfo.data();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					value = reader.ReadInt32();
					obj.fullActivityRemainTimeSec = value;
					break;
				}

				// A field-4 value read here replaces whatever refreshInternalSec held, including a
				// value on an object passed in by the caller.
				case 4: {
					if (obj == null) {
						c2g.S_QueryTokensRefreshInfo.data created = new c2g.S_QueryTokensRefreshInfo.data();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					value = reader.ReadInt32();
					obj.refreshInternalSec = value;
					break;
				}

				default: {
					if (obj == null) {
						c2g.S_QueryTokensRefreshInfo.data created = new c2g.S_QueryTokensRefreshInfo.data();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.AppendExtensionData(obj);
					break;
				}
			}
		}
		if (obj == null) {
			c2g.S_QueryTokensRefreshInfo.data created = new c2g.S_QueryTokensRefreshInfo.data();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	private static void Write(c2g.S_QueryWorldBossInfo.data obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(c2g.S_QueryWorldBossInfo.data)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_QueryWorldBossInfo.data), obj.GetType());
		}
		// A null bossInfo omits field 1 entirely; on read, the field's absence leaves the target's
		// bossInfo unchanged.
		core.WorldBossInfo.data bossInfo = obj.bossInfo;
		if (bossInfo != null) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(bossInfo, writer);
			Write(bossInfo, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static c2g.S_QueryWorldBossInfo.data Read(c2g.S_QueryWorldBossInfo.data obj, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if (obj == null) {
						c2g.S_QueryWorldBossInfo.data created = new c2g.S_QueryWorldBossInfo.data();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// The current bossInfo is passed as the merge target, so a second field-1
					// occurrence merges into the same nested object instead of replacing it,
					// following protobuf's rule for singular message fields.
					core.WorldBossInfo.data existing = obj.bossInfo;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					core.WorldBossInfo.data read = Read(existing, reader);
					ProtoReader.EndSubItem(token, reader);
					core.WorldBossInfo.data bossInfo = read;
					// The existing value is kept when the nested Read yields null.
					if (bossInfo != null) {
						obj.bossInfo = bossInfo;
					}
					break;
				}

				default: {
					if (obj == null) {
						c2g.S_QueryWorldBossInfo.data created = new c2g.S_QueryWorldBossInfo.data();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.AppendExtensionData(obj);
					break;
				}
			}
		}
		if (obj == null) {
			c2g.S_QueryWorldBossInfo.data created = new c2g.S_QueryWorldBossInfo.data();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	private static void Write(c2g.S_QuickenLevelUpGiftPanel.data obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(c2g.S_QuickenLevelUpGiftPanel.data)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_QuickenLevelUpGiftPanel.data), obj.GetType());
		}
		// info and award are independent sub-items, each with its own token; either may be null
		// and is then left out.
		core.QLUActivityInfo.data info = obj.info;
		if (info != null) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(info, writer);
			Write(info, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		core.QLUActivityAward.data award = obj.award;
		if (award != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(award, writer);
			Write(award, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static c2g.S_QuickenLevelUpGiftPanel.data Read(c2g.S_QuickenLevelUpGiftPanel.data obj, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			// One token variable serves both cases, as each case sets it from StartSubItem before
			// passing it to the matching EndSubItem.
			SubItemToken token;
			switch (num) {
				case 1: {
					if (obj == null) {
						c2g.S_QuickenLevelUpGiftPanel.data created = new c2g.S_QuickenLevelUpGiftPanel.data();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// As with bossInfo, each nested field merges into its current value when one
					// is present.
					core.QLUActivityInfo.data existing = obj.info;
					token = ProtoReader.StartSubItem(reader);
					core.QLUActivityInfo.data read = Read(existing, reader);
					ProtoReader.EndSubItem(token, reader);
					core.QLUActivityInfo.data info = read;
					if (info != null) {
						obj.info = info;
					}
					break;
				}

				case 2: {
					if (obj == null) {
						c2g.S_QuickenLevelUpGiftPanel.data created = new c2g.S_QuickenLevelUpGiftPanel.data();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					core.QLUActivityAward.data existing = obj.award;
					token = ProtoReader.StartSubItem(reader);
					core.QLUActivityAward.data read = Read(existing, reader);
					ProtoReader.EndSubItem(token, reader);
					core.QLUActivityAward.data award = read;
					if (award != null) {
						obj.award = award;
					}
					break;
				}

				default: {
					if (obj == null) {
						c2g.S_QuickenLevelUpGiftPanel.data created = new c2g.S_QuickenLevelUpGiftPanel.data();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.AppendExtensionData(obj);
					break;
				}
			}
		}
		// An empty panel message still returns a new, registered instance with neither nested
		// field read from the stream.
		if (obj == null) {
			c2g.S_QuickenLevelUpGiftPanel.data created = new c2g.S_QuickenLevelUpGiftPanel.data();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
}
