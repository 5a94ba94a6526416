/*
 * Serializes and deserializes five c2g query-response messages with protobuf-net's low-level
 * ProtoWriter and ProtoReader, using one static Write/Read pair per message type. Each Write emits
 * only fields that differ from their default, writes nested messages as length-prefixed sub-items
 * through the matching Write overload, and finishes by re-emitting any unknown fields kept on the
 * object. Each Read loops over field headers until the end of the current message, creating the
 * target object the first time any field arrives. Nested elements are read by the matching Read
 * overload between StartSubItem and EndSubItem. Unrecognised field numbers are stored as extension
 * data so a later Write can pass them through.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel {
	/// <summary>
	/// Writes a fight review list response as field 1 (cId, varint) followed by one field 2
	/// sub-message per review. A null object would fail on the first GetType call, so callers must
	/// pass a non-null instance.
	/// </summary>
	static void Write(c2g.S_QueryArenaFightReviewList.data a, ProtoWriter b) {
		// The exact runtime type is compared, so a derived class is handed to
		// ThrowUnexpectedSubtype instead of being written with this base layout.
		if ((object)((object)a).GetType() != (object)(typeof(c2g.S_QueryArenaFightReviewList.data))) {
			ThrowUnexpectedSubtype(typeof(c2g.S_QueryArenaFightReviewList.data), ((object)a).GetType());
		}
		long cId = a.cId;
		// A zero cId is omitted from the output, which Read turns back into 0 because the field is
		// never assigned.
		if (cId != 0L) {
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteInt64(cId, b);
		}
		else
		{
		}
		// A null list writes nothing; an empty list also writes nothing, so the two cannot be told
		// apart after a round trip.
		List<core.FightReviewInfo.summary> reviews = a.reviews;
		if (reviews == null) {
		}
		else {
			List<core.FightReviewInfo.summary>.Enumerator local = reviews.GetEnumerator();
			try {
				while ((local.MoveNext())) {
					core.FightReviewInfo.summary current = local.Current;
					// Each element gets its own field 2 header with wire type String, so a list of
					// three reviews produces three separate length-delimited entries rather than
					// one packed block.
					ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
					// StartSubItem reserves the length prefix and EndSubItem fills it in after the
					// nested Write, so the token must always be closed in this order for every
					// element.
					SubItemToken local2 = ProtoWriter.StartSubItem((object) current, b);
					Write(current, b);
					ProtoWriter.EndSubItem(local2, b);
				}
			} finally {
				((IDisposable)(List<core.FightReviewInfo.summary>.Enumerator)(local)).Dispose();
			}
		}
		// Re-emits any fields Read stored through the default branch, keeping unknown data intact
		// on a read-then-write cycle.
		ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
	}
	/// <summary>
	/// Reads a fight review list response; a may be null, in which case an object is created only
	/// when needed. Returns the populated object, or a fresh empty one when the stream holds no
	/// fields.
	/// </summary>
	static c2g.S_QueryArenaFightReviewList.data Read(c2g.S_QueryArenaFightReviewList.data a, ProtoReader b) {
		int fieldNumber;
		// ReadFieldHeader yields 0 at the end of the message or sub-item, which ends the loop.
		while ((fieldNumber = b.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					// Every branch repeats this lazy creation so the first field seen, whatever
					// its number, allocates the object and registers it with the reader through
					// NoteObject.
					if (a == null) {
						c2g.S_QueryArenaFightReviewList.data local = new c2g.S_QueryArenaFightReviewList.data();
						ProtoReader.NoteObject((object) local, b);
						a = local;
					}
					long num6 = b.ReadInt64();
					a.cId = num6;
					break;
				}
				case 2: {
					if (a == null) {
						c2g.S_QueryArenaFightReviewList.data local2 = new c2g.S_QueryArenaFightReviewList.data();
						ProtoReader.NoteObject((object) local2, b);
						a = local2;
					}
					List<core.FightReviewInfo.summary> reviews = a.reviews;
					if (reviews == null) {
						reviews = new List<core.FightReviewInfo.summary>();
					}
					// The current field number is saved so TryReadFieldHeader can keep consuming
					// consecutive field 2 entries in one pass.
					int num8 = b.FieldNumber;
					// Reads one review per iteration and adds it to the list. If the next header
					// is not field 2, TryReadFieldHeader leaves it for the outer loop; a later
					// separate run of field 2 re-enters this case and appends again.
					do {
						List<core.FightReviewInfo.summary> local3 = reviews;
						SubItemToken local4 = ProtoReader.StartSubItem(b);
						// Passing null makes the nested Read build a fresh summary object for each
						// element.
						core.FightReviewInfo.summary local5 = Read((core.FightReviewInfo.summary) null, b);
						ProtoReader.EndSubItem(local4, b);
						local3.Add(local5);
					}
					while ((b.TryReadFieldHeader(num8)));
					break;
				}
				default: {
					if (a == null) {
						c2g.S_QueryArenaFightReviewList.data local6 = new c2g.S_QueryArenaFightReviewList.data();
						ProtoReader.NoteObject((object) local6, b);
						a = local6;
					}
					// Any field number other than 1 or 2 is copied into the object's extension
					// data rather than dropped.
					b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
					break;
				}
			}
		}
		// An empty message never enters the switch, so this guarantees a non-null result even for
		// zero-length input.
		if (a == null) {
			c2g.S_QueryArenaFightReviewList.data local7 = new c2g.S_QueryArenaFightReviewList.data();
			ProtoReader.NoteObject((object) local7, b);
			a = local7;
		}
		return a;
	}
	/// <summary>
	/// Writes a ranking list response holding two lists of the same element type: current as field
	/// 1 and bak as field 2, each element a separate length-delimited sub-message.
	/// </summary>
	static void Write(c2g.S_QueryArenaRankingList.data a, ProtoWriter b) {
		if ((object)((object)a).GetType() != (object)(typeof(c2g.S_QueryArenaRankingList.data))) {
			ThrowUnexpectedSubtype(typeof(c2g.S_QueryArenaRankingList.data), ((object)a).GetType());
		}
		// Elements are written in list order; the reader appends in the same order, so ordering
		// within each list is kept.
		List<core.PlayerRankInfo.data> current = a.current;
		if (current == null) {
		}
		else {
			List<core.PlayerRankInfo.data>.Enumerator local = current.GetEnumerator();
			try {
				while ((local.MoveNext())) {
					core.PlayerRankInfo.data current2 = local.Current;
					ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
					SubItemToken local2 = ProtoWriter.StartSubItem((object) current2, b);
					Write(current2, b);
					ProtoWriter.EndSubItem(local2, b);
				}
			} finally {
				((IDisposable)(List<core.PlayerRankInfo.data>.Enumerator)(local)).Dispose();
			}
		}
		// bak is encoded exactly like current but under field 2, which is the only thing that lets
		// Read route each element to the right list.
		List<core.PlayerRankInfo.data> bak = a.bak;
		if (bak == null) {
		}
		else {
			List<core.PlayerRankInfo.data>.Enumerator local3 = bak.GetEnumerator();
			try {
				while ((local3.MoveNext())) {
					core.PlayerRankInfo.data current3 = local3.Current;
					ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
					SubItemToken local4 = ProtoWriter.StartSubItem((object) current3, b);
					Write(current3, b);
					ProtoWriter.EndSubItem(local4, b);
				}
			} finally {
				((IDisposable)(List<core.PlayerRankInfo.data>.Enumerator)(local3)).Dispose();
			}
		}
		// Unknown fields captured on read are appended after both lists.
		ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
	}
	/// <summary>
	/// Reads a ranking list response, sending field 1 elements to current and field 2 elements to
	/// bak, each parsed by the PlayerRankInfo Read overload.
	/// </summary>
	static c2g.S_QueryArenaRankingList.data Read(c2g.S_QueryArenaRankingList.data a, ProtoReader b) {
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					if (a == null) {
						c2g.S_QueryArenaRankingList.data local = new c2g.S_QueryArenaRankingList.data();
						ProtoReader.NoteObject((object) local, b);
						a = local;
					}
					List<core.PlayerRankInfo.data> current = a.current;
					if (current == null) {
						current = new List<core.PlayerRankInfo.data>();
					}
					// Consecutive field 1 headers are consumed in this loop; an interleaved field
					// 2 breaks the run and is handled by the next iteration of the outer loop.
					int num8 = b.FieldNumber;
					do {
						List<core.PlayerRankInfo.data> local2 = current;
						SubItemToken local3 = ProtoReader.StartSubItem(b);
						core.PlayerRankInfo.data local4 = Read((core.PlayerRankInfo.data) null, b);
						ProtoReader.EndSubItem(local3, b);
						local2.Add(local4);
					}
					while ((b.TryReadFieldHeader(num8)));
					break;
				}
				case 2: {
					if (a == null) {
						c2g.S_QueryArenaRankingList.data local5 = new c2g.S_QueryArenaRankingList.data();
						ProtoReader.NoteObject((object) local5, b);
						a = local5;
					}
					List<core.PlayerRankInfo.data> bak = a.bak;
					if (bak == null) {
						bak = new List<core.PlayerRankInfo.data>();
					}
					// Same pattern for field 2; if entries alternate 1, 2, 1, each run re-enters
					// its case and appends to the corresponding list.
					int num10 = b.FieldNumber;
					do {
						List<core.PlayerRankInfo.data> local6 = bak;
						SubItemToken local7 = ProtoReader.StartSubItem(b);
						core.PlayerRankInfo.data local8 = Read((core.PlayerRankInfo.data) null, b);
						ProtoReader.EndSubItem(local7, b);
						local6.Add(local8);
					}
					while ((b.TryReadFieldHeader(num10)));
					break;
				}
				default: {
					if (a == null) {
						c2g.S_QueryArenaRankingList.data local9 = new c2g.S_QueryArenaRankingList.data();
						ProtoReader.NoteObject((object) local9, b);
						a = local9;
					}
					// Fields other than 1 and 2 go to extension data.
					b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
					break;
				}
			}
		}
		if (a == null) {
			c2g.S_QueryArenaRankingList.data local10 = new c2g.S_QueryArenaRankingList.data();
			ProtoReader.NoteObject((object) local10, b);
			a = local10;
		}
		return a;
	}
	/// <summary>
	/// Writes a team info response: three scalars (success, cId, teamIndex) as fields 1 to 3, three
	/// lists of nested messages as fields 4 to 6, and a list of ints as field 7.
	/// </summary>
	static void Write(c2g.S_QueryArenaTeamInfo.data a, ProtoWriter b) {
		if ((object)((object)a).GetType() != (object)(typeof(c2g.S_QueryArenaTeamInfo.data))) {
			ThrowUnexpectedSubtype(typeof(c2g.S_QueryArenaTeamInfo.data), ((object)a).GetType());
		}
		bool success = a.success;
		// Only true is written; false is the default and is left out, so Read leaves the field at
		// its initial value.
		if (success) {
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteBoolean(success, b);
		}
		else
		{
		}
		long cId = a.cId;
		if (cId != 0L) {
			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteInt64(cId, b);
		}
		else
		{
		}
		int teamIndex = a.teamIndex;
		// teamIndex 0 is skipped like the other zero scalars, so 0 cannot be sent explicitly.
		if (teamIndex != 0) {
			ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteInt32(teamIndex, b);
		}
		else
		{
		}
		// arenaInfo, cards and equipList each write one header and one length-prefixed sub-message
		// per element, using the Write overload for their element type.
		List<core.PlayerRankInfo.data> arenaInfo = a.arenaInfo;
		if (arenaInfo == null) {
		}
		else {
			List<core.PlayerRankInfo.data>.Enumerator local = arenaInfo.GetEnumerator();
			try {
				while ((local.MoveNext())) {
					core.PlayerRankInfo.data current = local.Current;
					ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
					SubItemToken local2 = ProtoWriter.StartSubItem((object) current, b);
					Write(current, b);
					ProtoWriter.EndSubItem(local2, b);
				}
			} finally {
				((IDisposable)(List<core.PlayerRankInfo.data>.Enumerator)(local)).Dispose();
			}
		}
		List<core.CardInfo.data> cards = a.cards;
		if (cards == null) {
		}
		else {
			List<core.CardInfo.data>.Enumerator local3 = cards.GetEnumerator();
			try {
				while ((local3.MoveNext())) {
					core.CardInfo.data current2 = local3.Current;
					ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, b);
					SubItemToken local4 = ProtoWriter.StartSubItem((object) current2, b);
					Write(current2, b);
					ProtoWriter.EndSubItem(local4, b);
				}
			} finally {
				((IDisposable)(List<core.CardInfo.data>.Enumerator)(local3)).Dispose();
			}
		}
		List<core.EquipInfo.data> equipList = a.equipList;
		if (equipList == null) {
		}
		else {
			List<core.EquipInfo.data>.Enumerator local5 = equipList.GetEnumerator();
			try {
				while ((local5.MoveNext())) {
					core.EquipInfo.data current3 = local5.Current;
					ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, b);
					SubItemToken local6 = ProtoWriter.StartSubItem((object) current3, b);
					Write(current3, b);
					ProtoWriter.EndSubItem(local6, b);
				}
			} finally {
				((IDisposable)(List<core.EquipInfo.data>.Enumerator)(local5)).Dispose();
			}
		}
		// campList is written unpacked: each int gets its own field 7 varint header, so [4, 9]
		// becomes two header-value pairs.
		List<int> campList = a.campList;
		if (campList == null) {
		}
		else {
			List<int>.Enumerator local7 = campList.GetEnumerator();
			try {
				while ((local7.MoveNext())) {
					int current4 = local7.Current;
					ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
					ProtoWriter.WriteInt32(current4, b);
				}
			} finally {
				((IDisposable)(List<int>.Enumerator)(local7)).Dispose();
			}
		}
		ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
	}
	/// <summary>
	/// Reads a team info response; scalar fields overwrite on each occurrence, while list fields
	/// append every element seen.
	/// </summary>
	static c2g.S_QueryArenaTeamInfo.data Read(c2g.S_QueryArenaTeamInfo.data a, ProtoReader b) {
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					if (a == null) {
						c2g.S_QueryArenaTeamInfo.data local = new c2g.S_QueryArenaTeamInfo.data();
						ProtoReader.NoteObject((object) local, b);
						a = local;
					}
					// If field 1 appears more than once, the last value read wins.
					bool flag = b.ReadBoolean();
					a.success = flag;
					break;
				}
				case 2: {
					if (a == null) {
						c2g.S_QueryArenaTeamInfo.data local2 = new c2g.S_QueryArenaTeamInfo.data();
						ProtoReader.NoteObject((object) local2, b);
						a = local2;
					}
					long num12 = b.ReadInt64();
					a.cId = num12;
					break;
				}
				case 3: {
					if (a == null) {
						c2g.S_QueryArenaTeamInfo.data data = new c2g.S_QueryArenaTeamInfo.data();
						ProtoReader.NoteObject((object) data, b);
						a = data;
					}
					int teamIndex = b.ReadInt32();
					a.teamIndex = teamIndex;
					break;
				}
				case 4: {
					if (a == null) {
						c2g.S_QueryArenaTeamInfo.data _data = new c2g.S_QueryArenaTeamInfo.data();
						ProtoReader.NoteObject((object) _data, b);
						a = _data;
					}
					List<core.PlayerRankInfo.data> arenaInfo = a.arenaInfo;
					if (arenaInfo == null) {
						arenaInfo = new List<core.PlayerRankInfo.data>();
					}
					// Consecutive field 4 entries are read together; each element is a
					// PlayerRankInfo sub-message.
					int num18 = b.FieldNumber;
					do {
						List<core.PlayerRankInfo.data> local3 = arenaInfo;
						SubItemToken local4 = ProtoReader.StartSubItem(b);
						core.PlayerRankInfo.data local5 = Read((core.PlayerRankInfo.data) null, b);
						ProtoReader.EndSubItem(local4, b);
						local3.Add(local5);
					}
					while ((b.TryReadFieldHeader(num18)));
					break;
				}
				case 5: {
					if (a == null) {
						c2g.S_QueryArenaTeamInfo.data data2 = new c2g.S_QueryArenaTeamInfo.data();
						ProtoReader.NoteObject((object) data2, b);
						a = data2;
					}
					List<core.CardInfo.data> cards = a.cards;
					if (cards == null) {
						cards = new List<core.CardInfo.data>();
					}
					// Cards are read the same way under field 5, using the CardInfo Read overload.
					int num20 = b.FieldNumber;
					do {
						List<core.CardInfo.data> local6 = cards;
						SubItemToken local7 = ProtoReader.StartSubItem(b);
						core.CardInfo.data local8 = Read((core.CardInfo.data) null, b);
						ProtoReader.EndSubItem(local7, b);
						local6.Add(local8);
					}
					while ((b.TryReadFieldHeader(num20)));
					break;
				}
				case 6: {
					if (a == null) {
						c2g.S_QueryArenaTeamInfo.data data3 = new c2g.S_QueryArenaTeamInfo.data();
						ProtoReader.NoteObject((object) data3, b);
						a = data3;
					}
					List<core.EquipInfo.data> _equipList = a.equipList;
					if (_equipList == null) {
						_equipList = new List<core.EquipInfo.data>();
					}
					// Equipment entries under field 6 use the EquipInfo Read overload.
					int num22 = b.FieldNumber;
					do {
						List<core.EquipInfo.data> local9 = _equipList;
						SubItemToken local10 = ProtoReader.StartSubItem(b);
						core.EquipInfo.data local11 = Read((core.EquipInfo.data) null, b);
						ProtoReader.EndSubItem(local10, b);
						local9.Add(local11);
					}
					while ((b.TryReadFieldHeader(num22)));
					break;
				}
				case 7: {
					if (a == null) {
						c2g.S_QueryArenaTeamInfo.data data4 = new c2g.S_QueryArenaTeamInfo.data();
						ProtoReader.NoteObject((object) data4, b);
						a = data4;
					}
					List<int> campList = a.campList;
					if (campList == null) {
						campList = new List<int>();
					}
					// Field 7 accepts both protobuf encodings of a repeated int: separate varint
					// entries, or a single length-delimited packed block.
					if (b.WireType != global::ProtoBuf.WireType.String) {
						// Unpacked form: reads one int per field 7 header while consecutive
						// headers keep matching.
						int num24 = b.FieldNumber;
						do {
							campList.Add(b.ReadInt32());
						}
						while ((b.TryReadFieldHeader(num24)));
					}
					else
					{
						// Packed form: the block is opened as a sub-item and varints are read
						// until its declared length is used up.
						SubItemToken local12 = ProtoReader.StartSubItem(b);
						// HasSubValue returns false at the end of the packed block, so an empty
						// block adds nothing.
						while (ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, b)) {
							campList.Add(b.ReadInt32());
						}
						ProtoReader.EndSubItem(local12, b);
					}
					break;
				}
				default: {
					if (a == null) {
						c2g.S_QueryArenaTeamInfo.data data5 = new c2g.S_QueryArenaTeamInfo.data();
						ProtoReader.NoteObject((object) data5, b);
						a = data5;
					}
					// Unrecognised fields are kept as extension data for pass-through on the next
					// Write.
					b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
					break;
				}
			}
		}
		// Guarantees a non-null result when the stream contained no fields at all.
		if (a == null) {
			c2g.S_QueryArenaTeamInfo.data data6 = new c2g.S_QueryArenaTeamInfo.data();
			ProtoReader.NoteObject((object) data6, b);
			a = data6;
		}
		return a;
	}
	/// <summary>
	/// Writes a commission info response consisting of a single repeated field 1, one
	/// CommissionInfo sub-message per element.
	/// </summary>
	static void Write(c2g.S_QueryCommissionInfo.data a, ProtoWriter b) {
		if ((object)((object)a).GetType() != (object)(typeof(c2g.S_QueryCommissionInfo.data))) {
			ThrowUnexpectedSubtype(typeof(c2g.S_QueryCommissionInfo.data), ((object)a).GetType());
		}
		List<core.CommissionInfo.data> commissions = a.commissions;
		if (commissions == null) {
		}
		else {
			// The enumerator is disposed in the finally block even if a nested Write throws.
			List<core.CommissionInfo.data>.Enumerator local = commissions.GetEnumerator();
			try {
				while ((local.MoveNext())) {
					core.CommissionInfo.data current = local.Current;
					ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
					SubItemToken local2 = ProtoWriter.StartSubItem((object) current, b);
					Write(current, b);
					ProtoWriter.EndSubItem(local2, b);
				}
			} finally {
				((IDisposable)(List<core.CommissionInfo.data>.Enumerator)(local)).Dispose();
			}
		}
		// Unknown fields captured on read are written last.
		ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
	}
	/// <summary>
	/// Reads a commission info response, appending each field 1 sub-message as a CommissionInfo
	/// element.
	/// </summary>
	static c2g.S_QueryCommissionInfo.data Read(c2g.S_QueryCommissionInfo.data a, ProtoReader b) {
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					if (a == null) {
						c2g.S_QueryCommissionInfo.data local = new c2g.S_QueryCommissionInfo.data();
						ProtoReader.NoteObject((object) local, b);
						a = local;
					}
					List<core.CommissionInfo.data> commissions = a.commissions;
					if (commissions == null) {
						commissions = new List<core.CommissionInfo.data>();
					}
					// Runs of consecutive field 1 headers are consumed in one loop; a non-matching
					// header returns control to the outer loop.
					int num10 = b.FieldNumber;
					do {
						List<core.CommissionInfo.data> local2 = commissions;
						SubItemToken local3 = ProtoReader.StartSubItem(b);
						core.CommissionInfo.data local4 = Read((core.CommissionInfo.data) null, b);
						ProtoReader.EndSubItem(local3, b);
						local2.Add(local4);
					}
					while ((b.TryReadFieldHeader(num10)));
					break;
				}
				default: {
					if (a == null) {
						c2g.S_QueryCommissionInfo.data local5 = new c2g.S_QueryCommissionInfo.data();
						ProtoReader.NoteObject((object) local5, b);
						a = local5;
					}
					// Any other field number is kept as extension data.
					b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
					break;
				}
			}
		}
		if (a == null) {
			c2g.S_QueryCommissionInfo.data local6 = new c2g.S_QueryCommissionInfo.data();
			ProtoReader.NoteObject((object) local6, b);
			a = local6;
		}
		return a;
	}
	/// <summary>
	/// Writes a consume activity response: six int scalars as fields 1 to 6, the infos list as
	/// field 7, then three strings as fields 8 to 10.
	/// </summary>
	static void Write(c2g.S_QueryConsumeActivity.data a, ProtoWriter b) {
		if ((object)((object)a).GetType() != (object)(typeof(c2g.S_QueryConsumeActivity.data))) {
			ThrowUnexpectedSubtype(typeof(c2g.S_QueryConsumeActivity.data), ((object)a).GetType());
		}
		int isOpen = a.isOpen;
		// Each int scalar is written only when non-zero, so a value of 0 is represented by the
		// field being absent.
		if (isOpen != 0) {
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteInt32(isOpen, b);
		}
		else
		{
		}
		int beginMonth = a.beginMonth;
		if (beginMonth != 0) {
			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteInt32(beginMonth, b);
		}
		else
		{
		}
		int beginDay = a.beginDay;
		if (beginDay != 0) {
			ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteInt32(beginDay, b);
		}
		else
		{
		}
		int endMonth = a.endMonth;
		if (endMonth != 0) {
			ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteInt32(endMonth, b);
		}
		else
		{
		}
		int endDay = a.endDay;
		if (endDay != 0) {
			ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteInt32(endDay, b);
		}
		else
		{
		}
		// lefetSeconds follows the same zero-skipping rule, under field 6.
		int lefetSeconds = a.lefetSeconds;
		if (lefetSeconds != 0) {
			ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteInt32(lefetSeconds, b);
		}
		else
		{
		}
		// Each infos element is a length-delimited ConsumeActivityInfo sub-message under field 7.
		List<core.ConsumeActivityInfo.data> infos = a.infos;
		if (infos == null) {
		}
		else {
			List<core.ConsumeActivityInfo.data>.Enumerator local = infos.GetEnumerator();
			try {
				while ((local.MoveNext())) {
					core.ConsumeActivityInfo.data current = local.Current;
					ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, b);
					SubItemToken local2 = ProtoWriter.StartSubItem((object) current, b);
					Write(current, b);
					ProtoWriter.EndSubItem(local2, b);
				}
			} finally {
				((IDisposable)(List<core.ConsumeActivityInfo.data>.Enumerator)(local)).Dispose();
			}
		}
		// Both null and the empty string are skipped, so after a round trip an empty title and a
		// missing title read back the same way.
		string activityTitle = a.activityTitle;
		if (activityTitle == null) {
		}
		else
		{
			if (activityTitle == "") {
			}
			else
			{
				ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, b);
				ProtoWriter.WriteString(activityTitle, b);
			}
		}
		string activityName = a.activityName;
		if (activityName == null) {
		}
		else
		{
			if (activityName == "") {
			}
			else
			{
				ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, b);
				ProtoWriter.WriteString(activityName, b);
			}
		}
		// explain follows the same null-or-empty skip, under field 10.
		string explain = a.explain;
		if (explain == null) {
		}
		else
		{
			if (explain == "") {
			}
			else
			{
				ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, b);
				ProtoWriter.WriteString(explain, b);
			}
		}
		// Extension data captured on read is appended after all known fields.
		ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
	}
	/// <summary>
	/// Reads a consume activity response; each scalar case overwrites its field, and field 7
	/// appends ConsumeActivityInfo elements.
	/// </summary>
	static c2g.S_QueryConsumeActivity.data Read(c2g.S_QueryConsumeActivity.data a, ProtoReader b) {
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					if (a == null) {
						c2g.S_QueryConsumeActivity.data local = new c2g.S_QueryConsumeActivity.data();
						ProtoReader.NoteObject((object) local, b);
						a = local;
					}
					// A repeated field 1 keeps only the last value read, as with every scalar case
					// here.
					int num25 = b.ReadInt32();
					a.isOpen = num25;
					break;
				}
				case 2: {
					if (a == null) {
						c2g.S_QueryConsumeActivity.data local2 = new c2g.S_QueryConsumeActivity.data();
						ProtoReader.NoteObject((object) local2, b);
						a = local2;
					}
					int num27 = b.ReadInt32();
					a.beginMonth = num27;
					break;
				}
				case 3: {
					if (a == null) {
						c2g.S_QueryConsumeActivity.data data = new c2g.S_QueryConsumeActivity.data();
						ProtoReader.NoteObject((object) data, b);
						a = data;
					}
					int num29 = b.ReadInt32();
					a.beginDay = num29;
					break;
				}
				case 4: {
					if (a == null) {
						c2g.S_QueryConsumeActivity.data _data = new c2g.S_QueryConsumeActivity.data();
						ProtoReader.NoteObject((object) _data, b);
						a = _data;
					}
					int num31 = b.ReadInt32();
					a.endMonth = num31;
					break;
				}
				case 5: {
					if (a == null) {
						c2g.S_QueryConsumeActivity.data data2 = new c2g.S_QueryConsumeActivity.data();
						ProtoReader.NoteObject((object) data2, b);
						a = data2;
					}
					int num33 = b.ReadInt32();
					a.endDay = num33;
					break;
				}
				case 6: {
					if (a == null) {
						c2g.S_QueryConsumeActivity.data data3 = new c2g.S_QueryConsumeActivity.data();
						ProtoReader.NoteObject((object) data3, b);
						a = data3;
					}
					int num35 = b.ReadInt32();
					a.lefetSeconds = num35;
					break;
				}
				case 7: {
					if (a == null) {
						c2g.S_QueryConsumeActivity.data data4 = new c2g.S_QueryConsumeActivity.data();
						ProtoReader.NoteObject((object) data4, b);
						a = data4;
					}
					List<core.ConsumeActivityInfo.data> infos = a.infos;
					if (infos == null) {
						infos = new List<core.ConsumeActivityInfo.data>();
					}
					// Consecutive field 7 entries are read in one pass through TryReadFieldHeader.
					int num37 = b.FieldNumber;
					do {
						List<core.ConsumeActivityInfo.data> local3 = infos;
						SubItemToken local4 = ProtoReader.StartSubItem(b);
						core.ConsumeActivityInfo.data local5 = Read((core.ConsumeActivityInfo.data) null, b);
						ProtoReader.EndSubItem(local4, b);
						local3.Add(local5);
					}
					while ((b.TryReadFieldHeader(num37)));
					break;
				}
				case 8: {
					if (a == null) {
						c2g.S_QueryConsumeActivity.data data5 = new c2g.S_QueryConsumeActivity.data();
						ProtoReader.NoteObject((object) data5, b);
						a = data5;
					}
					// The string is assigned only when ReadString returns non-null; otherwise the
					// existing value on the object is kept.
					string activityTitle = b.ReadString();
					if (activityTitle != null) {
						a.activityTitle = activityTitle;
					}
					break;
				}
				case 9: {
					if (a == null) {
						c2g.S_QueryConsumeActivity.data data6 = new c2g.S_QueryConsumeActivity.data();
						ProtoReader.NoteObject((object) data6, b);
						a = data6;
					}
					string activityName = b.ReadString();
					if (activityName != null) {
						a.activityName = activityName;
					}
					break;
				}
				case 10: {
					if (a == null) {
						c2g.S_QueryConsumeActivity.data data7 = new c2g.S_QueryConsumeActivity.data();
						ProtoReader.NoteObject((object) data7, b);
						a = data7;
					}
					// explain uses the same guarded assignment as the title and name fields.
					string explain = b.ReadString();
					if (explain != null) {
						a.explain = explain;
					}
					break;
				}
				default: {
					if (a == null) {
						c2g.S_QueryConsumeActivity.data data8 = new c2g.S_QueryConsumeActivity.data();
						ProtoReader.NoteObject((object) data8, b);
						a = data8;
					}
					// Field numbers outside 1 to 10 are saved as extension data so they survive a
					// round trip.
					b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
					break;
				}
			}
		}
		// An input with no fields still produces a new, registered object rather than null.
		if (a == null) {
			c2g.S_QueryConsumeActivity.data data9 = new c2g.S_QueryConsumeActivity.data();
			ProtoReader.NoteObject((object) data9, b);
			a = data9;
		}
		return a;
	}
}
