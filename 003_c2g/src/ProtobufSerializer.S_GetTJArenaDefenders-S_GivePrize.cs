/*
 * Converts several message types to and from the protobuf wire format with protobuf-net's
 * low-level ProtoReader and ProtoWriter. Each Read method loops over field headers until the
 * reader reports the end of the current message. It creates the target object lazily, the first
 * time it needs one, and registers it with the reader. Known field numbers are decoded into their
 * properties, and any other field is kept as extension data. Each Write method first rejects
 * subtypes, then emits fields in ascending number order and finishes by writing back the stored
 * extension data. Enum fields go through explicit switch tables, so the enum names and wire
 * numbers are tied together only by these tables, which must stay in step between each Read and
 * Write.
 */
using System;
using Random = System.Random;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
sealed public partial class ProtobufSerializer : TypeModel {
	/// <summary>
	/// Reads one S_GetTJArenaDefenders message and returns the instance passed in, filled further.
	/// If that instance is null, it returns a new one, even when the stream holds no fields at all.
	/// Field 1 becomes the result code and field 2 supplies defender entries.
	/// </summary>
	static c2g.S_GetTJArenaDefenders.data  Read( c2g.S_GetTJArenaDefenders.data a, ProtoReader b ) {
		// Holds the decoded result code between the inner switch and the property assignment; only
		// touched when field 1 is present.
		core.ProtoEnum.GeneralErrorResult _gen1 = default;
		int _tag;
		// ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop; a
		// positive value is the field number.
		while((_tag=b.ReadFieldHeader()) > 0 ) {
			int _num;
			switch( _tag ) {
			// Every case repeats the lazy creation below, so whichever field comes first allocates
			// the object, and later fields reuse it.
			case 1:
			{if( a == null ) {
				var v = new c2g.S_GetTJArenaDefenders.data();
				ProtoReader.NoteObject( v, b );
				a = v;
			}_num = b.ReadInt32();
			// Maps wire numbers to GeneralErrorResult by hand. For example, a wire value of 6
			// yields E_NOT_ENOUGH_BLOCK_GOLD. The numbering has gaps: 17, 27 to 29 and 38 to 39
			// have no entry. They fall to the default branch, and so does 0.
			switch( _num ) {
			case 1:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_SUCCESS; break;
			case 2:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_ALREADY_EXIST; break;
			case 3:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_WRONG_POSITION; break;
			case 4:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_NO_RESOURCE; break;
			case 5:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_NO_SOURCE; break;
			case 6:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_GOLD; break;
			case 7:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_GOLD_FOR_SKILL; break;
			case 8:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_GOLD_FOR_AREA; break;
			case 9:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_GOLD_FOR_RESTRICT; break;
			case 10:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_GROWTH; break;
			case 11:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_GROWTH_FOR_STAFF; break;
			case 12:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_GROWTH_FOR_SKILL; break;
			case 13:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_GROWTH_FOR_AREA; break;
			case 14:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_GROWTH_FOR_RESTRICT; break;
			case 15:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_CED; break;
			case 16:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_RARE; break;
			case 18:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_FRIEND_SHIP; break;
			case 19:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_STAMINA; break;
			case 20:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_AP; break;
			case 21:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_ARENA_POINT; break;
			case 22:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_REBEL_POINT; break;
			case 23:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_CERACOIN; break;
			case 24:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_TEAMARENA_POINT_1; break;
			case 25:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_TEAMARENA_POINT_2; break;
			case 26:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_TEAMARENA_POINT_3; break;
			case 30:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_GOLD_BY_CONTENTS; break;
			case 31:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_GROWTH_BY_CONTENTS; break;
			case 32:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_AP_BY_CONTENTS; break;
			case 33:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_CERACOIN_BY_CONTENTS; break;
			case 34:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_RARE_BY_CONTENTS; break;
			case 35:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_ARENA_POINT_BY_CONTENTS; break;
			case 36:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_REBEL_POINT_BY_CONTENTS; break;
			case 37:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_STAMINA_BY_CONTENTS; break;
			case 40:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_GIFT_PRESUMPTION; break;
			case 41:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_NOT_FOUND_FRIEND; break;
			case 42:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_OVER_MAX_ITEM_COUNT; break;
			case 43:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_CAN_USE_AFTER_TUTORIAL; break;
			case 44:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_OVER_MAX_STAFF_COUNT; break;
			case 45:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_ARENA_OPPONENT_NOT_ENOUGH; break;
			case 46:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_RANK_UP_OVER_MAX_STAR; break;
			case 47:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_RANK_UP_OVER_MAX_LEVEL; break;
			case 48:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_BLOCK_GROWTH_EVOLUTION_POINTS; break;
			case 49:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_NOT_YET_LOGIN_REWARD_ITEM; break;
			case 50:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_GROWTH_FOR_SUMMON; break;
			case 51:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_LOVE_POINT; break;
			case 52:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_LOVE_POINT_BY_CONTENTS; break;
			case 53:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_SIEGE_POINT_BY_CONTENTS; break;
			case 54:
				_gen1 = core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_RAID_POINT_BY_CONTENTS; break;
			// An unmapped number, such as 17, makes the reader throw instead of storing an
			// out-of-range enum value.
			default:
				b.ThrowEnumException(typeof(core.ProtoEnum.GeneralErrorResult), _num);

				break;
			}
			_gen1 = _gen1;
			// A repeated field 1 overwrites the earlier value, so the last occurrence in the
			// stream wins.
			a.ret = _gen1;continue;}

			// Field 2 is a repeated, length-delimited sub-message. Each element is read with the
			// TJArenaDefender overload of Read.
			case 2:
			{if( a == null ) {
				var v = new c2g.S_GetTJArenaDefenders.data();
				ProtoReader.NoteObject( v, b );
				a = v;
			}List<core.TJArenaDefender.data> _gen2 = a.defenders;
			// A missing list is replaced by a fresh local list before elements are added.
			if( _gen2 == null ) {
				_gen2 = new List<core.TJArenaDefender.data>();
			}_num = b.FieldNumber;
			// Consumes consecutive field-2 entries in one pass. TryReadFieldHeader only advances
			// when the next header carries the same field number. Any other header is left for the
			// outer loop.
			do {
				List<core.TJArenaDefender.data> _gen3 = _gen2;
				// StartSubItem limits the reader to this element's length prefix, and EndSubItem
				// must be paired with its token to return to the parent message.
				SubItemToken _gen4 = ProtoReader.StartSubItem( b );
				// Passing null makes the nested Read allocate a new defender for each element
				// rather than reuse one.
				core.TJArenaDefender.data _gen5 = Read( (core.TJArenaDefender.data)null, b );
				ProtoReader.EndSubItem( _gen4, b );
				_gen3.Add(_gen5);
			} while( b.TryReadFieldHeader(_num) );
			continue;}

			// Unknown field numbers are not dropped. The raw field is copied into the object's
			// extension storage, so a later Write can emit it again.
			default:
				if (a == null) {
					var v = new c2g.S_GetTJArenaDefenders.data();
					ProtoReader.NoteObject( v, b );
					a = v;
				}
				b.AppendExtensionData((ProtoBuf.IExtensible)(a));
				break;
			}
		}if (a == null) {
			// An empty stream still produces an object, so callers never receive null from this
			// method.
			var v = new c2g.S_GetTJArenaDefenders.data();
			ProtoReader.NoteObject( v, b );
			a = v;
		}
		return a;		
	}
	/// <summary>
	/// Writes an S_GiftExchange message. Field 1 is the SettingResult code and field 2 the serial
	/// string, followed by any preserved extension data.
	/// </summary>
	static void Write( c2g.S_GiftExchange.data a, ProtoWriter b ) {
		// Only the exact type is accepted, and a subclass instance is rejected with an exception
		// rather than written as the base type.
		if ((object)((object)(a)).GetType() != (object)typeof(c2g.S_GiftExchange.data)) TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_GiftExchange.data), ((object)(a)).GetType());
		core.ProtoEnum.SettingResult _gen1 = ((core.ProtoEnum.SettingResult)(a.ret));
		// The header for field 1 is written unconditionally, so the result code is always on the
		// wire, even for the first enum value, which maps to 0.
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, (ProtoWriter)(b));
		// Enum names map to wire numbers 0 to 9 in declaration order here, for example E_NEXT_OPEN
		// is written as 6. The Read overload for this type uses the same table in reverse.
		switch((core.ProtoEnum.SettingResult)(_gen1)) {
		case core.ProtoEnum.SettingResult.RESULT_A:
			ProtoWriter.WriteInt32(0,b);
			break;
		case core.ProtoEnum.SettingResult.RESULT_B:
			ProtoWriter.WriteInt32(1,b);
			break;
		case core.ProtoEnum.SettingResult.RESULT_C:
			ProtoWriter.WriteInt32(2,b);
			break;
		case core.ProtoEnum.SettingResult.RESULT_D:
			ProtoWriter.WriteInt32(3,b);
			break;
		case core.ProtoEnum.SettingResult.RESULT_E:
			ProtoWriter.WriteInt32(4,b);
			break;
		case core.ProtoEnum.SettingResult.RESULT_F:
			ProtoWriter.WriteInt32(5,b);
			break;
		case core.ProtoEnum.SettingResult.E_NEXT_OPEN:
			ProtoWriter.WriteInt32(6,b);
			break;
		case core.ProtoEnum.SettingResult.E_OPENED_ALREADY:
			ProtoWriter.WriteInt32(7,b);
			break;
		case core.ProtoEnum.SettingResult.E_ALREADY_RESQUESTED:
			ProtoWriter.WriteInt32(8,b);
			break;
		case core.ProtoEnum.SettingResult.E_INVALID_QUEST_ID:
			ProtoWriter.WriteInt32(9,b);
			break;
		// Any other enum value, for example an integer cast to the enum, throws through the writer
		// instead of writing an arbitrary number.
		default:
			ProtoWriter.ThrowEnumException(b, _gen1);
			break;
		}string _gen2 = a.serialNum;
		// Null and empty strings are both omitted. A reader then leaves serialNum at whatever the
		// object already held.
		if( _gen2 != null && _gen2 != "") {
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(_gen2, b);
		}ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(a), (ProtoWriter)(b));
	}
	/// <summary>
	/// Reads an S_GiftExchange message, mirroring the Write overload. Field 1 is decoded through
	/// the SettingResult table and field 2 is the serial string.
	/// </summary>
	static c2g.S_GiftExchange.data  Read( c2g.S_GiftExchange.data a, ProtoReader b ) {
		core.ProtoEnum.SettingResult _gen1 = default;
		int _tag;
		while((_tag=b.ReadFieldHeader()) > 0 ) {
			switch( _tag ) {
			case 1:
			{if( a == null ) {
				var v = new c2g.S_GiftExchange.data();
				ProtoReader.NoteObject( v, b );
				a = v;
			}int _num = b.ReadInt32();
			// The inverse of the writer's table: wire 0 gives RESULT_A, 9 gives
			// E_INVALID_QUEST_ID, and anything outside 0 to 9 reaches the default branch.
			switch( _num ) {
			case 0:
				_gen1 = core.ProtoEnum.SettingResult.RESULT_A; break;
			case 1:
				_gen1 = core.ProtoEnum.SettingResult.RESULT_B; break;
			case 2:
				_gen1 = core.ProtoEnum.SettingResult.RESULT_C; break;
			case 3:
				_gen1 = core.ProtoEnum.SettingResult.RESULT_D; break;
			case 4:
				_gen1 = core.ProtoEnum.SettingResult.RESULT_E; break;
			case 5:
				_gen1 = core.ProtoEnum.SettingResult.RESULT_F; break;
			case 6:
				_gen1 = core.ProtoEnum.SettingResult.E_NEXT_OPEN; break;
			case 7:
				_gen1 = core.ProtoEnum.SettingResult.E_OPENED_ALREADY; break;
			case 8:
				_gen1 = core.ProtoEnum.SettingResult.E_ALREADY_RESQUESTED; break;
			case 9:
				_gen1 = core.ProtoEnum.SettingResult.E_INVALID_QUEST_ID; break;
			// Numbers outside the table throw rather than being cast into the enum.
			default:
				b.ThrowEnumException(typeof(core.ProtoEnum.SettingResult), _num);
				break;
			}
			_gen1 = _gen1;
			a.ret = _gen1;continue;}

			case 2:
			{if( a == null ) {
				var v = new c2g.S_GiftExchange.data();
				ProtoReader.NoteObject( v, b );
				a = v;
			}string _gen2 = b.ReadString();
			// A null read leaves the existing serialNum untouched.
			if( _gen2 != null ) {
				a.serialNum = _gen2;
			}continue;}

			default:
				if (a == null) {
					var v = new c2g.S_GiftExchange.data();
					ProtoReader.NoteObject( v, b );
					a = v;
				}
				// Unrecognised fields are kept as extension data on the object for a later write.
				b.AppendExtensionData((ProtoBuf.IExtensible)(a));
				break;
			}
		}if (a == null) {
			// Guarantees a non-null result when the stream contains no fields.
			var v = new c2g.S_GiftExchange.data();
			ProtoReader.NoteObject( v, b );
			a = v;
		}
		return a;		
	}
	/// <summary>
	/// Writes an S_GiveFriendshipTo message, with a success flag as field 1 and a name as field 2.
	/// </summary>
	static void Write( c2g.S_GiveFriendshipTo.data a, ProtoWriter b ) {
		if ((object)((object)(a)).GetType() != (object)typeof(c2g.S_GiveFriendshipTo.data)) TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_GiveFriendshipTo.data), ((object)(a)).GetType());
		bool _gen1 = (bool)(a.success);
		// False is the protobuf default for a boolean, so the field is only emitted when true. An
		// absent field 1 decodes as false on a new object.
		if( _gen1 ) {
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, (ProtoWriter)(b));
			ProtoWriter.WriteBoolean(_gen1, (ProtoWriter)(b));
		}string _gen2 = a.name;
		// Both null and empty names are skipped, so the two cannot be told apart after a round
		// trip.
		if( _gen2 != null && _gen2 != "") {
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(_gen2, b);
		}ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(a), (ProtoWriter)(b));
	}
	/// <summary>
	/// Reads an S_GiveFriendshipTo message, setting success from field 1 and name from field 2.
	/// Other fields are stored as extension data.
	/// </summary>
	static c2g.S_GiveFriendshipTo.data  Read( c2g.S_GiveFriendshipTo.data a, ProtoReader b ) {
		int _tag;
		while((_tag=b.ReadFieldHeader()) > 0 ) {
			switch( _tag ) {
			case 1:
			{if( a == null ) {
				var v = new c2g.S_GiveFriendshipTo.data();
				ProtoReader.NoteObject( v, b );
				a = v;
			}bool _gen1 = b.ReadBoolean();
			// Assigned directly. A repeated field 1 leaves the last value read.
			a.success = _gen1;continue;}

			case 2:
			{if( a == null ) {
				var v = new c2g.S_GiveFriendshipTo.data();
				ProtoReader.NoteObject( v, b );
				a = v;
			}string _gen2 = b.ReadString();
			// A null string from the reader does not clear an existing name.
			if( _gen2 != null ) {
				a.name = _gen2;
			}continue;}

			default:
				if (a == null) {
					var v = new c2g.S_GiveFriendshipTo.data();
					ProtoReader.NoteObject( v, b );
					a = v;
				}
				b.AppendExtensionData((ProtoBuf.IExtensible)(a));
				break;
			}
		}if (a == null) {
			var v = new c2g.S_GiveFriendshipTo.data();
			ProtoReader.NoteObject( v, b );
			a = v;
		}
		return a;		
	}
	/// <summary>
	/// Writes an S_GivePrize message with four fields: an id, a list of prize reference ids, the
	/// give type and the result code.
	/// </summary>
	static void Write( c2g.S_GivePrize.data a, ProtoWriter b ) {
		if ((object)((object)(a)).GetType() != (object)typeof(c2g.S_GivePrize.data)) TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_GivePrize.data), ((object)(a)).GetType());
		long _gen1 = (long)(a.sId);
		// A zero id is the default and is left off the wire, so a reader leaves sId at its
		// existing value.
		if( _gen1 != 0L) {
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, (ProtoWriter)(b));
			ProtoWriter.WriteInt64(_gen1, (ProtoWriter)(b));
		}List<int> _gen2 = a.prizeRefIds;
		// A null list writes nothing, and so does an empty list, because the loop has no elements.
		if( _gen2 != null ) {
			List< int > _gen3 = _gen2;
			foreach( int _gen4 in _gen3 ) {
				// Each element gets its own field-2 header in unpacked form. A list of [3, 7]
				// becomes two separate varint fields numbered 2.
				ProtoWriter.WriteFieldHeader(2, WireType.Varint, b);
				ProtoWriter.WriteInt32(_gen4, b);
			}
		}core.ProtoEnum.GivePrizeType _gen5 = ((core.ProtoEnum.GivePrizeType)(a.giveType));
		// The give type is always written, with no default-value skip.
		ProtoWriter.WriteFieldHeader(3, WireType.Varint, (ProtoWriter)(b));
		// GivePrizeType maps to wire numbers 1 to 4, starting at GivePrize as 1. No value is
		// written as 0.
		switch((core.ProtoEnum.GivePrizeType)(_gen5)) {
		case core.ProtoEnum.GivePrizeType.GivePrize:
			ProtoWriter.WriteInt32(1,b);
			break;
		case core.ProtoEnum.GivePrizeType.Rewar_GOLD:
			ProtoWriter.WriteInt32(2,b);
			break;
		case core.ProtoEnum.GivePrizeType.Rewar_GROWTH:
			ProtoWriter.WriteInt32(3,b);
			break;
		case core.ProtoEnum.GivePrizeType.Rewar_FRIENDSHIP:
			ProtoWriter.WriteInt32(4,b);
			break;
		// Values outside the four mapped cases throw during the write.
		default:
			ProtoWriter.ThrowEnumException(b, _gen5);
			break;
		}core.ProtoEnum.GeneralErrorResult _gen6 = ((core.ProtoEnum.GeneralErrorResult)(a.res));
		// The result code is always written, with no default-value skip.
		ProtoWriter.WriteFieldHeader(4, WireType.Varint, (ProtoWriter)(b));
		// This is the same GeneralErrorResult table as the reader near the top, in the other
		// direction. For example, E_NOT_ENOUGH_BLOCK_AP_BY_CONTENTS is written as 32.
		switch((core.ProtoEnum.GeneralErrorResult)(_gen6)) {
		case core.ProtoEnum.GeneralErrorResult.E_SUCCESS:
			ProtoWriter.WriteInt32(1,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_ALREADY_EXIST:
			ProtoWriter.WriteInt32(2,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_WRONG_POSITION:
			ProtoWriter.WriteInt32(3,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_NO_RESOURCE:
			ProtoWriter.WriteInt32(4,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_NO_SOURCE:
			ProtoWriter.WriteInt32(5,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_GOLD:
			ProtoWriter.WriteInt32(6,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_GOLD_FOR_SKILL:
			ProtoWriter.WriteInt32(7,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_GOLD_FOR_AREA:
			ProtoWriter.WriteInt32(8,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_GOLD_FOR_RESTRICT:
			ProtoWriter.WriteInt32(9,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_GROWTH:
			ProtoWriter.WriteInt32(10,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_GROWTH_FOR_STAFF:
			ProtoWriter.WriteInt32(11,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_GROWTH_FOR_SKILL:
			ProtoWriter.WriteInt32(12,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_GROWTH_FOR_AREA:
			ProtoWriter.WriteInt32(13,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_GROWTH_FOR_RESTRICT:
			ProtoWriter.WriteInt32(14,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_CED:
			ProtoWriter.WriteInt32(15,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_RARE:
			ProtoWriter.WriteInt32(16,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_FRIEND_SHIP:
			// The wire numbers skip 17 here, as they do in the reader, so the two tables stay
			// aligned.
			ProtoWriter.WriteInt32(18,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_STAMINA:
			ProtoWriter.WriteInt32(19,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_AP:
			ProtoWriter.WriteInt32(20,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_ARENA_POINT:
			ProtoWriter.WriteInt32(21,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_REBEL_POINT:
			ProtoWriter.WriteInt32(22,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_CERACOIN:
			ProtoWriter.WriteInt32(23,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_TEAMARENA_POINT_1:
			ProtoWriter.WriteInt32(24,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_TEAMARENA_POINT_2:
			ProtoWriter.WriteInt32(25,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_TEAMARENA_POINT_3:
			ProtoWriter.WriteInt32(26,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_GOLD_BY_CONTENTS:
			ProtoWriter.WriteInt32(30,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_GROWTH_BY_CONTENTS:
			ProtoWriter.WriteInt32(31,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_AP_BY_CONTENTS:
			ProtoWriter.WriteInt32(32,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_CERACOIN_BY_CONTENTS:
			ProtoWriter.WriteInt32(33,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_RARE_BY_CONTENTS:
			ProtoWriter.WriteInt32(34,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_ARENA_POINT_BY_CONTENTS:
			ProtoWriter.WriteInt32(35,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_REBEL_POINT_BY_CONTENTS:
			ProtoWriter.WriteInt32(36,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_STAMINA_BY_CONTENTS:
			ProtoWriter.WriteInt32(37,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_GIFT_PRESUMPTION:
			ProtoWriter.WriteInt32(40,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_NOT_FOUND_FRIEND:
			ProtoWriter.WriteInt32(41,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_OVER_MAX_ITEM_COUNT:
			ProtoWriter.WriteInt32(42,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_CAN_USE_AFTER_TUTORIAL:
			ProtoWriter.WriteInt32(43,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_OVER_MAX_STAFF_COUNT:
			ProtoWriter.WriteInt32(44,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_ARENA_OPPONENT_NOT_ENOUGH:
			ProtoWriter.WriteInt32(45,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_RANK_UP_OVER_MAX_STAR:
			ProtoWriter.WriteInt32(46,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_RANK_UP_OVER_MAX_LEVEL:
			ProtoWriter.WriteInt32(47,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_BLOCK_GROWTH_EVOLUTION_POINTS:
			ProtoWriter.WriteInt32(48,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_NOT_YET_LOGIN_REWARD_ITEM:
			ProtoWriter.WriteInt32(49,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_GROWTH_FOR_SUMMON:
			ProtoWriter.WriteInt32(50,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_LOVE_POINT:
			ProtoWriter.WriteInt32(51,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_BLOCK_LOVE_POINT_BY_CONTENTS:
			ProtoWriter.WriteInt32(52,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_SIEGE_POINT_BY_CONTENTS:
			ProtoWriter.WriteInt32(53,b);
			break;
		case core.ProtoEnum.GeneralErrorResult.E_NOT_ENOUGH_RAID_POINT_BY_CONTENTS:
			ProtoWriter.WriteInt32(54,b);
			break;
		// Any enum value missing from the table throws. A new enum member therefore needs a case
		// both here and in every matching Read switch.
		default:
			ProtoWriter.ThrowEnumException(b, _gen6);
			break;
		}ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(a), (ProtoWriter)(b));
	}
}
