/*
 * Encodes and decodes a set of c2g response messages in protobuf wire format by hand, with one
 * private static Write and one Read overload per message type, picked by C# overload resolution on
 * the parameter type. Each Write checks the exact runtime type, emits each field that is set
 * (non-zero, non-empty, true or non-null) in ascending field-number order, recurses into nested
 * messages between StartSubItem and EndSubItem, and ends by replaying stored unknown fields. Each
 * Read loops over field headers until the reader reports zero, creates its target lazily and
 * registers it with NoteObject, merges known fields into it and keeps any other field as extension
 * data so a later Write emits it again.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
/// <summary>
/// Derives from TypeModel to use its static helpers such as ThrowUnexpectedSubtype; the overloads
/// below touch only their arguments and the writer or reader passed in.
/// </summary>
public sealed class ProtobufSerializer : TypeModel {

	/// <summary>
	/// Writes the member list as repeated field 1, one length-delimited entry per element; a null
	/// list writes nothing, so a null list and an empty list encode identically.
	/// </summary>
	private static void Write(c2g.S_QueryGuildMemberList.data a, ProtoWriter b) {
		// Comparing GetType with typeof makes any subclass instance throw instead of being
		// written; a null argument fails here with NullReferenceException before any byte is
		// emitted.
		var  z = a.GetType();
		if (z != typeof(c2g.S_QueryGuildMemberList.data))
		 TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_QueryGuildMemberList.data), z);

		var t_members = a.members;
		if (t_members != null) {
			var t_members_a_e = t_members.GetEnumerator();
			while (t_members_a_e.MoveNext()) {
				var t_members_el = t_members_a_e.Current;
				// The header for field 1 with wire type 2 is the single byte 0x0A (1 << 3 | 2),
				// and it is written again before every element rather than once for the whole
				// list.
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				// StartSubItem returns a token that EndSubItem needs to close this element's
				// length prefix, so the pair must match and enclose the nested Write.
				var t_el_token = ProtoWriter.StartSubItem(t_members_el, b);
				Write(t_members_el, b);
				ProtoWriter.EndSubItem(t_el_token, b);
			}
		}
		// Unknown fields captured by an earlier Read of this same instance are appended after the
		// known ones, so a decode followed by an encode keeps them.
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Merges into a when it is non-null, otherwise builds a new instance; the result is never
	/// null, even for empty input, because of the fallback after the loop.
	/// </summary>
	private static c2g.S_QueryGuildMemberList.data Read(c2g.S_QueryGuildMemberList.data a, ProtoReader b) {
		int t;
		// ReadFieldHeader returns 0 at the end of the current sub-item or stream, which ends the
		// loop.
		while ((t = b.ReadFieldHeader()) > 0) {
			switch (t) {
				case 1:
					// Creating the instance only on the first field keeps a caller-supplied a;
					// NoteObject registers a new object with the reader right after construction.
					if (a == null) {
						a = new c2g.S_QueryGuildMemberList.data();
						ProtoReader.NoteObject(a, b);
					}
					// When a.members already holds a list, decoded elements are appended to it, so
					// entries for field 1 spread through the message accumulate in order.
					var t_members = a.members ?? new List<core.GuildMemberInfo.data>();
					// Remembering the field number lets TryReadFieldHeader below consume each
					// immediately following entry for the same field in this inner loop; at a
					// different field it returns false and leaves that header for the outer loop.
					var el1 = b.FieldNumber;
					do {
						var t_el = ProtoReader.StartSubItem(b);
						// Passing default, which is null, makes the element overload build a fresh
						// object for every entry instead of merging into the previous one.
						t_members.Add(Read(default(core.GuildMemberInfo.data), b));
						ProtoReader.EndSubItem(t_el, b);
					} while (b.TryReadFieldHeader(el1));
					continue;
			}
			// Any field number without a case lands here and is kept as extension data rather than
			// skipped.
			if (a == null) {
				a = new c2g.S_QueryGuildMemberList.data();
				ProtoReader.NoteObject(a, b);
			}
			b.AppendExtensionData(a);
		}
		// Reached with a still null only when the input had no fields at all and the caller passed
		// null.
		if (a == null) {
			a = new c2g.S_QueryGuildMemberList.data();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Emits name, success and info as fields 1 to 3; each is omitted at its default, so an empty
	/// name, a false success or a null info produces no bytes.
	/// </summary>
	private static void Write(c2g.S_QueryGuildShortInfo.data a, ProtoWriter b) {
		var  z = a.GetType();
		if (z != typeof(c2g.S_QueryGuildShortInfo.data))
		 TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_QueryGuildShortInfo.data), z);

		var t_name = a.name;
		// An empty string is skipped like null, so a decoder sees the field as absent and keeps
		// whatever name its object already had.
		if (t_name != null
		&& t_name != "") {
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(t_name, b);
		}
		var t_success = a.success;
		// Only true is written: success = true yields header byte 0x10 (2 << 3 | 0) followed by
		// 0x01, and false writes nothing.
		if (t_success) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteBoolean((bool)t_success, b);
		}
		var t_info = a.info;
		if (t_info != null) {
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			var t_token = ProtoWriter.StartSubItem(t_info, b);
			Write(t_info, b);
			ProtoWriter.EndSubItem(t_token, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	private static c2g.S_QueryGuildShortInfo.data Read(c2g.S_QueryGuildShortInfo.data a, ProtoReader b) {
		int t;
		while ((t = b.ReadFieldHeader()) > 0) {
			switch (t) {
				case 1:
					if (a == null) {
						a = new c2g.S_QueryGuildShortInfo.data();
						ProtoReader.NoteObject(a, b);
					}
					// A zero-length payload reads as an empty string and is assigned; only a null
					// result leaves name unchanged.
					var t_name = b.ReadString();
					if (t_name != null)
					a.name = t_name;
					continue;
				case 2:
					if (a == null) {
						a = new c2g.S_QueryGuildShortInfo.data();
						ProtoReader.NoteObject(a, b);
					}
					var t_success = b.ReadBoolean();
					a.success = t_success;
					continue;
				case 3:
					if (a == null) {
						a = new c2g.S_QueryGuildShortInfo.data();
						ProtoReader.NoteObject(a, b);
					}
					core.GuildJoinInfo.data t_info;
					// Passing the current a.info lets a repeated field 3 merge into the existing
					// sub-object instead of replacing it, and the result is stored only when
					// non-null.
					t_info = a.info;
					var el1 = ProtoReader.StartSubItem(b);
					core.GuildJoinInfo.data el2;
					el2 = Read(t_info, b);
					ProtoReader.EndSubItem(el1, b);
					t_info = el2;
					if (t_info != null) {
						a.info = t_info;
					}
					continue;
			}
			if (a == null) {
				a = new c2g.S_QueryGuildShortInfo.data();
				ProtoReader.NoteObject(a, b);
			}
			b.AppendExtensionData(a);
		}
		if (a == null) {
			a = new c2g.S_QueryGuildShortInfo.data();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Same layout as the guild member list: each mercenary is a length-delimited entry under field
	/// 1, and a null list writes nothing.
	/// </summary>
	private static void Write(c2g.S_QueryMercenaryCards.data a, ProtoWriter b) {
		var  z = a.GetType();
		if (z != typeof(c2g.S_QueryMercenaryCards.data))
		 TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_QueryMercenaryCards.data), z);

		var t_mercenarys = a.mercenarys;
		if (t_mercenarys != null) {
			var t_mercenarys_a_e = t_mercenarys.GetEnumerator();
			while (t_mercenarys_a_e.MoveNext()) {
				var t_mercenarys_el = t_mercenarys_a_e.Current;
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				var t_el_token = ProtoWriter.StartSubItem(t_mercenarys_el, b);
				Write(t_mercenarys_el, b);
				ProtoWriter.EndSubItem(t_el_token, b);
			}
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	private static c2g.S_QueryMercenaryCards.data Read(c2g.S_QueryMercenaryCards.data a, ProtoReader b) {
		int t;
		while ((t = b.ReadFieldHeader()) > 0) {
			switch (t) {
				case 1:
					if (a == null) {
						a = new c2g.S_QueryMercenaryCards.data();
						ProtoReader.NoteObject(a, b);
					}
					// As with members, existing list contents are kept and decoded mercenaries are
					// appended after them.
					var t_mercenarys = a.mercenarys ?? new List<core.MercenaryInfo.data>();
					var el1 = b.FieldNumber;
					do {
						var t_el = ProtoReader.StartSubItem(b);
						t_mercenarys.Add(Read(default(core.MercenaryInfo.data), b));
						ProtoReader.EndSubItem(t_el, b);
					} while (b.TryReadFieldHeader(el1));
					continue;
			}
			if (a == null) {
				a = new c2g.S_QueryMercenaryCards.data();
				ProtoReader.NoteObject(a, b);
			}
			b.AppendExtensionData(a);
		}
		if (a == null) {
			a = new c2g.S_QueryMercenaryCards.data();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Writes thirteen scalar fields and one repeated 64-bit list as fields 1 to 14 in order; each
	/// scalar is skipped when zero or empty, so a zero score or ranking looks on the wire exactly
	/// like an unset one.
	/// </summary>
	private static void Write(c2g.S_QueryPlayerArenaInfo.data a, ProtoWriter b) {
		var  z = a.GetType();
		if (z != typeof(c2g.S_QueryPlayerArenaInfo.data))
		 TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_QueryPlayerArenaInfo.data), z);

		var t_cId = a.cId;
		if (t_cId != 0L) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt64((long)t_cId, b);
		}
		var t_icon = a.icon;
		if (t_icon != 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			// WriteInt32 sign-extends negative values, so an icon of -1 becomes a ten-byte varint
			// while 300 takes two bytes, 0xAC 0x02.
			ProtoWriter.WriteInt32((int)t_icon, b);
		}
		var t_guildName = a.guildName;
		if (t_guildName != null
		&& t_guildName != "") {
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(t_guildName, b);
		}
		var t_score = a.score;
		if (t_score != 0) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32((int)t_score, b);
		}
		var t_ranking = a.ranking;
		if (t_ranking != 0) {
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32((int)t_ranking, b);
		}
		var t_rowWin = a.rowWin;
		if (t_rowWin != 0) {
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32((int)t_rowWin, b);
		}
		var t_totalWin = a.totalWin;
		if (t_totalWin != 0) {
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32((int)t_totalWin, b);
		}
		var t_cdtime = a.cdtime;
		if (t_cdtime != 0L) {
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt64((long)t_cdtime, b);
		}
		var t_season = a.season;
		if (t_season != 0) {
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
			ProtoWriter.WriteInt32((int)t_season, b);
		}
		var t_todayFightCount = a.todayFightCount;
		if (t_todayFightCount != 0) {
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
			ProtoWriter.WriteInt32((int)t_todayFightCount, b);
		}
		var t_todayResetFightCountTimes = a.todayResetFightCountTimes;
		if (t_todayResetFightCountTimes != 0) {
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
			ProtoWriter.WriteInt32((int)t_todayResetFightCountTimes, b);
		}
		var t_resetCDTimes = a.resetCDTimes;
		if (t_resetCDTimes != 0) {
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, b);
			ProtoWriter.WriteInt32((int)t_resetCDTimes, b);
		}
		var t_remainRecoverTime = a.remainRecoverTime;
		if (t_remainRecoverTime != 0) {
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, b);
			ProtoWriter.WriteInt32((int)t_remainRecoverTime, b);
		}
		var t_defendMembers = a.defendMembers;
		if (t_defendMembers != null) {
			var t_defendMembers_a_e = t_defendMembers.GetEnumerator();
			while (t_defendMembers_a_e.MoveNext()) {
				var t_defendMembers_el = t_defendMembers_a_e.Current;
				// Each defender id is written unpacked with its own field-14 header byte 0x70 (14
				// << 3 | 0); the Read overload accepts both this form and the packed one.
				ProtoWriter.WriteFieldHeader(14, WireType.Variant, b);
				ProtoWriter.WriteInt64((long)t_defendMembers_el, b);
			}
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Uses a chain of single-case switch statements instead of one switch; a field number matching
	/// none falls through every switch to the extension-data path, and continue jumps straight to
	/// the next header after a match.
	/// </summary>
	private static c2g.S_QueryPlayerArenaInfo.data Read(c2g.S_QueryPlayerArenaInfo.data a, ProtoReader b) {
		int t;
		while ((t = b.ReadFieldHeader()) > 0) {
			Int64 t_cId;
			switch (t) {
				case 1:
					if (a == null) {
						a = new c2g.S_QueryPlayerArenaInfo.data();
						ProtoReader.NoteObject(a, b);
					}
					// cId and cdtime are 64-bit and read with ReadInt64, matching the WriteInt64
					// calls in the Write overload; every other numeric field uses the 32-bit pair.
					t_cId = b.ReadInt64();
					a.cId = t_cId;
					continue;
			}
			Int32 t_icon;
			switch (t) {
				case 2:
					if (a == null) {
						a = new c2g.S_QueryPlayerArenaInfo.data();
						ProtoReader.NoteObject(a, b);
					}
					t_icon = b.ReadInt32();
					a.icon = t_icon;
					continue;
			}
			String t_guildName;
			switch (t) {
				case 3:
					if (a == null) {
						a = new c2g.S_QueryPlayerArenaInfo.data();
						ProtoReader.NoteObject(a, b);
					}
					t_guildName = b.ReadString();
					if (t_guildName != null)
					a.guildName = t_guildName;
					continue;
			}
			switch (t) {
				case 4:
					if (a == null) {
						a = new c2g.S_QueryPlayerArenaInfo.data();
						ProtoReader.NoteObject(a, b);
					}
					var t_score = b.ReadInt32();
					a.score = t_score;
					continue;
			}
			switch (t) {
				case 5:
					if (a == null) {
						a = new c2g.S_QueryPlayerArenaInfo.data();
						ProtoReader.NoteObject(a, b);
					}
					var t_ranking = b.ReadInt32();
					a.ranking = t_ranking;
					continue;
			}
			switch (t) {
				case 6:
					if (a == null) {
						a = new c2g.S_QueryPlayerArenaInfo.data();
						ProtoReader.NoteObject(a, b);
					}
					var t_rowWin = b.ReadInt32();
					a.rowWin = t_rowWin;
					continue;
			}
			switch (t) {
				case 7:
					if (a == null) {
						a = new c2g.S_QueryPlayerArenaInfo.data();
						ProtoReader.NoteObject(a, b);
					}
					var t_totalWin = b.ReadInt32();
					a.totalWin = t_totalWin;
					continue;
			}
			switch (t) {
				case 8:
					if (a == null) {
						a = new c2g.S_QueryPlayerArenaInfo.data();
						ProtoReader.NoteObject(a, b);
					}
					var t_cdtime = b.ReadInt64();
					a.cdtime = t_cdtime;
					continue;
			}
			switch (t) {
				case 9:
					if (a == null) {
						a = new c2g.S_QueryPlayerArenaInfo.data();
						ProtoReader.NoteObject(a, b);
					}
					var t_season = b.ReadInt32();
					a.season = t_season;
					continue;
			}
			switch (t) {
				case 10:
					if (a == null) {
						a = new c2g.S_QueryPlayerArenaInfo.data();
						ProtoReader.NoteObject(a, b);
					}
					var t_todayFightCount = b.ReadInt32();
					a.todayFightCount = t_todayFightCount;
					continue;
			}
			switch (t) {
				case 11:
					if (a == null) {
						a = new c2g.S_QueryPlayerArenaInfo.data();
						ProtoReader.NoteObject(a, b);
					}
					var t_todayResetFightCountTimes = b.ReadInt32();
					a.todayResetFightCountTimes = t_todayResetFightCountTimes;
					continue;
			}
			switch (t) {
				case 12:
					if (a == null) {
						a = new c2g.S_QueryPlayerArenaInfo.data();
						ProtoReader.NoteObject(a, b);
					}
					var t_resetCDTimes = b.ReadInt32();
					a.resetCDTimes = t_resetCDTimes;
					continue;
			}
			switch (t) {
				case 13:
					if (a == null) {
						a = new c2g.S_QueryPlayerArenaInfo.data();
						ProtoReader.NoteObject(a, b);
					}
					var t_remainRecoverTime = b.ReadInt32();
					a.remainRecoverTime = t_remainRecoverTime;
					continue;
			}
			List<Int64> t_defendMembers;
			switch (t) {
				case 14:
					if (a == null) {
						a = new c2g.S_QueryPlayerArenaInfo.data();
						ProtoReader.NoteObject(a, b);
					}
					t_defendMembers = a.defendMembers ?? new List<Int64>();
					// A wire type other than length-delimited means unpacked entries, one varint
					// per header, consumed as a run like the message lists above.
					if (b.WireType != WireType.String) {
						var el1 = b.FieldNumber;
						do {
							t_defendMembers.Add(b.ReadInt64());
						} while (b.TryReadFieldHeader(el1));
					} else {
						// Wire type String here means the packed form: one length prefix then
						// back-to-back varints, e.g. ids 5 and 7 arrive as 0x72 0x02 0x05 0x07 and
						// are read until HasSubValue reports the sub-item exhausted.
						var el2 = ProtoReader.StartSubItem(b);
						while (ProtoReader.HasSubValue(WireType.Variant, b)) {
							t_defendMembers.Add(b.ReadInt64());
						}
						ProtoReader.EndSubItem(el2, b);
					}
					continue;
			}
			if (a == null) {
				a = new c2g.S_QueryPlayerArenaInfo.data();
				ProtoReader.NoteObject(a, b);
			}
			b.AppendExtensionData(a);
		}
		if (a == null) {
			a = new c2g.S_QueryPlayerArenaInfo.data();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Field numbers here differ from the arena message (success is 1, cId 2, icon 8), so each
	/// number must stay matched with this type's Read overload, not with other messages.
	/// </summary>
	private static void Write(c2g.S_QueryPlayerInfo.data a, ProtoWriter b) {
		var  z = a.GetType();
		if (z != typeof(c2g.S_QueryPlayerInfo.data))
		 TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_QueryPlayerInfo.data), z);

		var t_success = a.success;
		if (t_success) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteBoolean((bool)t_success, b);
		}
		var t_cId = a.cId;
		if (t_cId != 0L) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt64((long)t_cId, b);
		}
		var t_name = a.name;
		if (t_name != null
		&& t_name != "") {
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(t_name, b);
		}
		var t_vipLvl = a.vipLvl;
		if (t_vipLvl != 0) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32((int)t_vipLvl, b);
		}
		var t_teamLvl = a.teamLvl;
		if (t_teamLvl != 0) {
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32((int)t_teamLvl, b);
		}
		var t_cards = a.cards;
		if (t_cards != null) {
			var t_cards_a_e = t_cards.GetEnumerator();
			while (t_cards_a_e.MoveNext()) {
				var t_cards_el = t_cards_a_e.Current;
				// Each card is its own length-delimited entry with header byte 0x32 (6 << 3 | 2),
				// nested through the card overload of Write.
				ProtoWriter.WriteFieldHeader(6, WireType.String, b);
				var t_el_token = ProtoWriter.StartSubItem(t_cards_el, b);
				Write(t_cards_el, b);
				ProtoWriter.EndSubItem(t_el_token, b);
			}
		}
		var t_guildName = a.guildName;
		if (t_guildName != null
		&& t_guildName != "") {
			ProtoWriter.WriteFieldHeader(7, WireType.String, b);
			ProtoWriter.WriteString(t_guildName, b);
		}
		var t_icon = a.icon;
		if (t_icon != 0) {
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32((int)t_icon, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Same single-case switch chain as the arena reader; cards in field 6 are decoded as a run of
	/// nested messages and everything unmatched becomes extension data.
	/// </summary>
	private static c2g.S_QueryPlayerInfo.data Read(c2g.S_QueryPlayerInfo.data a, ProtoReader b) {
		int t;
		while ((t = b.ReadFieldHeader()) > 0) {
			Boolean t_success;
			switch (t) {
				case 1:
					if (a == null) {
						a = new c2g.S_QueryPlayerInfo.data();
						ProtoReader.NoteObject(a, b);
					}
					t_success = b.ReadBoolean();
					a.success = t_success;
					continue;
			}
			Int64 t_cId;
			switch (t) {
				case 2:
					if (a == null) {
						a = new c2g.S_QueryPlayerInfo.data();
						ProtoReader.NoteObject(a, b);
					}
					t_cId = b.ReadInt64();
					a.cId = t_cId;
					continue;
			}
			String t_name;
			switch (t) {
				case 3:
					if (a == null) {
						a = new c2g.S_QueryPlayerInfo.data();
						ProtoReader.NoteObject(a, b);
					}
					t_name = b.ReadString();
					if (t_name != null)
					a.name = t_name;
					continue;
			}
			Int32 t_vipLvl;
			switch (t) {
				case 4:
					if (a == null) {
						a = new c2g.S_QueryPlayerInfo.data();
						ProtoReader.NoteObject(a, b);
					}
					t_vipLvl = b.ReadInt32();
					a.vipLvl = t_vipLvl;
					continue;
			}
			switch (t) {
				case 5:
					if (a == null) {
						a = new c2g.S_QueryPlayerInfo.data();
						ProtoReader.NoteObject(a, b);
					}
					var t_teamLvl = b.ReadInt32();
					a.teamLvl = t_teamLvl;
					continue;
			}
			List<core.CardInfo.data> t_cards;
			switch (t) {
				case 6:
					if (a == null) {
						a = new c2g.S_QueryPlayerInfo.data();
						ProtoReader.NoteObject(a, b);
					}
					// Existing card list contents are kept; each decoded card gets a fresh object
					// because the element Read receives null.
					t_cards = a.cards ?? new List<core.CardInfo.data>();
					var el1 = b.FieldNumber;
					do {
						var t_el = ProtoReader.StartSubItem(b);
						t_cards.Add(Read(default(core.CardInfo.data), b));
						ProtoReader.EndSubItem(t_el, b);
					} while (b.TryReadFieldHeader(el1));
					continue;
			}
			switch (t) {
				case 7:
					if (a == null) {
						a = new c2g.S_QueryPlayerInfo.data();
						ProtoReader.NoteObject(a, b);
					}
					var t_guildName = b.ReadString();
					if (t_guildName != null)
					a.guildName = t_guildName;
					continue;
			}
			switch (t) {
				case 8:
					if (a == null) {
						a = new c2g.S_QueryPlayerInfo.data();
						ProtoReader.NoteObject(a, b);
					}
					var t_icon = b.ReadInt32();
					a.icon = t_icon;
					continue;
			}
			if (a == null) {
				a = new c2g.S_QueryPlayerInfo.data();
				ProtoReader.NoteObject(a, b);
			}
			b.AppendExtensionData(a);
		}
		if (a == null) {
			a = new c2g.S_QueryPlayerInfo.data();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// A zero count is omitted, so it encodes as an empty message and Read then returns a fresh
	/// instance with count left at its initial value.
	/// </summary>
	private static void Write(c2g.S_QueryRefreshAreanDefenderCount.data a, ProtoWriter b) {
		var  z = a.GetType();
		if (z != typeof(c2g.S_QueryRefreshAreanDefenderCount.data))
		 TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_QueryRefreshAreanDefenderCount.data), z);

		var t_count = a.count;
		if (t_count != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32((int)t_count, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	private static c2g.S_QueryRefreshAreanDefenderCount.data Read(c2g.S_QueryRefreshAreanDefenderCount.data a, ProtoReader b) {
		int t;
		while ((t = b.ReadFieldHeader()) > 0) {
			switch (t) {
				case 1:
					if (a == null) {
						a = new c2g.S_QueryRefreshAreanDefenderCount.data();
						ProtoReader.NoteObject(a, b);
					}
					var t_count = b.ReadInt32();
					a.count = t_count;
					continue;
			}
			if (a == null) {
				a = new c2g.S_QueryRefreshAreanDefenderCount.data();
				ProtoReader.NoteObject(a, b);
			}
			b.AppendExtensionData(a);
		}
		if (a == null) {
			a = new c2g.S_QueryRefreshAreanDefenderCount.data();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Same single-field layout as the previous pair: times goes to field 1 as a 32-bit varint, so
	/// times = 3 encodes as 0x08 0x03.
	/// </summary>
	private static void Write(c2g.S_QueryRemainWorldChatFreeTimes.data a, ProtoWriter b) {
		var  z = a.GetType();
		if (z != typeof(c2g.S_QueryRemainWorldChatFreeTimes.data))
		 TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_QueryRemainWorldChatFreeTimes.data), z);

		var t_times = a.times;
		if (t_times != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32((int)t_times, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Decoding 0x08 0x03 hits case 1 and sets times to 3; any other field number is kept as
	/// extension data.
	/// </summary>
	private static c2g.S_QueryRemainWorldChatFreeTimes.data Read(c2g.S_QueryRemainWorldChatFreeTimes.data a, ProtoReader b) {
		int t;
		while ((t = b.ReadFieldHeader()) > 0) {
			switch (t) {
				case 1:
					if (a == null) {
						a = new c2g.S_QueryRemainWorldChatFreeTimes.data();
						ProtoReader.NoteObject(a, b);
					}
					var t_times = b.ReadInt32();
					a.times = t_times;
					continue;
			}
			if (a == null) {
				a = new c2g.S_QueryRemainWorldChatFreeTimes.data();
				ProtoReader.NoteObject(a, b);
			}
			b.AppendExtensionData(a);
		}
		if (a == null) {
			a = new c2g.S_QueryRemainWorldChatFreeTimes.data();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}

}
#pragma warning restore 1591, 0612, 3021
