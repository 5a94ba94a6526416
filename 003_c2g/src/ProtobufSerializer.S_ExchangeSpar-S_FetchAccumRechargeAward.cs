/*
 * Converts several c2g response messages to and from the protobuf wire format. It uses
 * protobuf-net's ProtoReader and ProtoWriter, with one static Read or Write overload per message
 * type. Each Read loops over field headers, creates its target only when a known or unknown field
 * first needs it, and returns an empty instance for an empty message. Enum fields go through
 * explicit switch tables in both directions, so the wire numbers are fixed here and do not follow
 * the C# enum's own values. Nested messages are delegated to other overloads of the same name,
 * each wrapped in a matching StartSubItem/EndSubItem pair.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
using ProtoBuf.Serializers;

public sealed partial class ProtobufSerializer : TypeModel {

	/// <summary>
	/// Reads S_ExchangeSpar.data into object_ref, or into a new instance when object_ref is null.
	/// Field 1 is the result enum and fields 2 and 3 are plain varint ints. Any other field number
	/// is kept as extension data rather than dropped.
	/// </summary>
	private static global::c2g.S_ExchangeSpar.data Read(global::c2g.S_ExchangeSpar.data object_ref, ProtoReader reader) {
		// Declared outside the loop so the switch below can assign it. If field 1 appears more
		// than once, the last occurrence wins, the same as for sparId and count.
		core.ProtoEnum.GeneralErrorResult local_res = default(core.ProtoEnum.GeneralErrorResult);
		int type_num;
		// ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop. A
		// message with no fields therefore falls straight through to the creation step after the
		// loop.
		while ((type_num = reader.ReadFieldHeader()) > 0) {
			switch (type_num) {
				case 1:
					// The instance is created lazily in every branch, so a caller-supplied object
					// is filled in place and merged rather than replaced.
					if (object_ref == null) {
						global::c2g.S_ExchangeSpar.data local_object_ref = new global::c2g.S_ExchangeSpar.data();
						// NoteObject registers the new instance with the reader before any of its
						// fields are set, so reference tracking in the reader can refer to it.
						ProtoReader.NoteObject(local_object_ref, reader);
						object_ref = local_object_ref;
					}
					// The raw varint is read as an int and then translated case by case. Values
					// are never cast straight to the enum.
					int enum_type_num = reader.ReadInt32();
					switch(enum_type_num) {
						// The wire numbering starts at 1, so wire value 1 becomes
						// GENERAL_ERROR_RESULT_OK. Write for S_FetchAccumRechargeAward uses the
						// same table in reverse, which keeps the two directions consistent.
						case 1: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_OK; break;
						case 2: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_INVALID_ARG; break;
						case 3: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_SYSTEM_ERROR; break;
						case 4: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_INVALID_USER; break;
						case 5: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_ACCOUNT_CONFLICT; break;
						case 6: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NO_PERMISSION; break;
						case 7: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_INVALID_OPERATION; break;
						case 8: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_UNEXIST_THING; break;
						case 9: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_BAD_FORMAT; break;
						case 10: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_INVALID_PASSWORD; break;
						case 11: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_MUTEX; break;
						case 12: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_TEAM_FULL; break;
						case 13: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_FORBIDDEN; break;
						case 14: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_SHIP_NOT_IDLE; break;
						case 15: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NAME_CONTAIN_INVALIDATE_CHAR; break;
						case 16: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NAME_LENTH_TOO_SHORT; break;
						// There is no case for 17 in this table, so a wire value of 17 reaches the
						// default branch. The same applies to 27–29 and 38–39.
						case 18: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_SPAR_NOT_OPEN; break;
						case 19: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NO_POWER; break;
						case 20: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_ALREADY_STAR_SHIPPING; break;
						case 21: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_CAN_NOT_FIND_PLANET; break;
						case 22: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_UNEXIST_MINER; break;
						case 23: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_ALREADY_STONE_EXTRACTING; break;
						case 24: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_ALREADY_IN_STAR_REGION; break;
						case 25: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_ZERIUM_NOT_ENOUGH; break;
						case 26: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_HAS_NO_STAR_EXCHANGE; break;
						case 30: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_ALREADY_FRIEND; break;
						case 31: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_ENOUGH_FRIEND; break;
						case 32: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_PROCESSED; break;
						case 33: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_PACKAGE_NOT_ENOUGH; break;
						case 34: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_PACKAGE_FULL; break;
						case 35: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NOT_ENOUGH_MEMBER; break;
						case 36: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NOT_LEADER; break;
						case 37: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_PLANET_MOVING; break;
						case 40: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_ALREADY_LEAVE_TEAM; break;
						case 41: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_ALREADY_QUEUE_LEADER; break;
						case 42: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_CURRENCY_EXCEED_MAXIMUM; break;
						case 43: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NOT_ENOUGH_ITEM; break;
						case 44: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NOT_ENOUGH_CURRENCY; break;
						case 45: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_USER_POSITION_UN_PUBLISH; break;
						case 46: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_ACTIVITY_NOT_OPEN; break;
						case 47: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_PLANET_MAX_STATUS; break;
						case 48: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_CAN_NOT_ASSIGN_RESOURCE; break;
						case 49: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_CAN_NOT_REMOVE_RESOURCE; break;
						case 50: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_HAS_GET_REWARD; break;
						case 51: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_HAS_NOT_ENOUGH_REWARD_NUM; break;
						case 52: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_HAVE_NOT_MAINTAIN_SPIRIT; break;
						case 53: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_CHAPTER_LOCKED_BY_PARENT_CHAPTER; break;
						case 54: local_res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_ELITE_CHAPTER_TIMES_OVER; break;
						// Any wire value with no mapping raises the reader's enum error instead of
						// storing an undefined enum value.
						default: reader.ThrowEnumException(typeof(core.ProtoEnum.GeneralErrorResult), enum_type_num); break;
					}
					// Assigned only after a valid mapping, so a rejected value leaves res
					// unchanged.
					object_ref.res = local_res;
				// Each known field ends with continue, which skips the extension-data step after
				// the switch. That step is reached only for unrecognised field numbers.
				continue;
				case 2:
					if (object_ref == null) {
						global::c2g.S_ExchangeSpar.data local_object_ref = new global::c2g.S_ExchangeSpar.data();
						ProtoReader.NoteObject(local_object_ref, reader);
						object_ref = local_object_ref;
					}
					int local_sparId = reader.ReadInt32();
					object_ref.sparId = local_sparId;
				continue;
				case 3:
					if (object_ref == null) {
						global::c2g.S_ExchangeSpar.data local_object_ref = new global::c2g.S_ExchangeSpar.data();
						ProtoReader.NoteObject(local_object_ref, reader);
						object_ref = local_object_ref;
					}
					int local_count = reader.ReadInt32();
					object_ref.count = local_count;
				continue;
			}
			// An unknown field can be the first field seen, so the object must exist here too
			// before the field is stored on it.
			if (object_ref == null) {
				global::c2g.S_ExchangeSpar.data local_object_ref = new global::c2g.S_ExchangeSpar.data();
				ProtoReader.NoteObject(local_object_ref, reader);
				object_ref = local_object_ref;
			}
			// The reader consumes the unknown field and attaches its raw bytes to the object. A
			// later Write passes them back out through ProtoWriter.AppendExtensionData.
			reader.AppendExtensionData(object_ref);
		}
		// Guarantees a non-null result even when the input holds no fields at all.
		if (object_ref == null) {
			global::c2g.S_ExchangeSpar.data local_object_ref = new global::c2g.S_ExchangeSpar.data();
			ProtoReader.NoteObject(local_object_ref, reader);
			object_ref = local_object_ref;
		}
		return object_ref;
	}
	/// <summary>
	/// Writes S_FestivalCollect.data as a repeated field 1 of nested FestivalCollectStatus
	/// messages. A null status list writes nothing for that field. The object itself must be
	/// non-null, because GetType is called on it first.
	/// </summary>
	private static void Write(global::c2g.S_FestivalCollect.data object_ref, ProtoWriter writer) {
		// Only the exact type is accepted. A derived instance raises an error, because this writer
		// emits only the fields of the base type.
		if (object_ref.GetType() != typeof(global::c2g.S_FestivalCollect.data)) TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.S_FestivalCollect.data), object_ref.GetType());
		global::System.Collections.Generic.List<core.FestivalCollectStatus.data> local_status = object_ref.status;
		if (local_status != null) {
			// Each list entry gets its own field-1 header, so a list of three items produces three
			// length-delimited records with the same field number.
			foreach (global::core.FestivalCollectStatus.data local_status_item in local_status) {
				// WireType.String is protobuf's length-delimited wire type. It is used here for
				// the nested message, not for text.
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				// StartSubItem reserves space for the length prefix, and EndSubItem with the same
				// token completes it. The two calls must stay paired around the nested Write.
				SubItemToken token = ProtoWriter.StartSubItem(local_status_item, writer);
				Write(local_status_item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		// Written last, after all known fields, so preserved unknown fields follow the known ones
		// in the output.
		ProtoWriter.AppendExtensionData(object_ref, writer);
	}
	/// <summary>
	/// Reads the repeated field 1 by decoding consecutive nested FestivalCollectStatus records into
	/// a list.
	/// </summary>
	private static global::c2g.S_FestivalCollect.data Read(global::c2g.S_FestivalCollect.data object_ref, ProtoReader reader) {
		int type_num;
		while ((type_num = reader.ReadFieldHeader()) > 0) {
			switch (type_num) {
				case 1:
					if (object_ref == null) {
						global::c2g.S_FestivalCollect.data local_object_ref = new global::c2g.S_FestivalCollect.data();
						ProtoReader.NoteObject(local_object_ref, reader);
						object_ref = local_object_ref;
					}
					// Reuses an existing list when object_ref already has one, so entries read
					// here are appended after whatever it holds.
					List<global::core.FestivalCollectStatus.data> local_status;
					if ((local_status = object_ref.status) == null) {
						local_status = new global::System.Collections.Generic.List<core.FestivalCollectStatus.data>();
					}
					// The current field number is captured so the do-while loop below can keep
					// reading records that repeat that exact field.
					int local_status_field_number = reader.FieldNumber;
					// A do-while is used because the header for the first record has already been
					// consumed by ReadFieldHeader in the outer loop.
					do {
						SubItemToken local_status_token = ProtoReader.StartSubItem(reader);
						// The null argument makes the FestivalCollectStatus overload create a
						// fresh item for every record instead of merging into a previous one.
						global::core.FestivalCollectStatus.data local_status_item = Read((global::core.FestivalCollectStatus.data)null, reader);
						ProtoReader.EndSubItem(local_status_token, reader);
						local_status.Add(local_status_item);
					} while (reader.TryReadFieldHeader(local_status_field_number));
				continue;
			}
			if (object_ref == null) {
				global::c2g.S_FestivalCollect.data local_object_ref = new global::c2g.S_FestivalCollect.data();
				ProtoReader.NoteObject(local_object_ref, reader);
				object_ref = local_object_ref;
			}
			reader.AppendExtensionData(object_ref);
		}
		if (object_ref == null) {
			global::c2g.S_FestivalCollect.data local_object_ref = new global::c2g.S_FestivalCollect.data();
			ProtoReader.NoteObject(local_object_ref, reader);
			object_ref = local_object_ref;
		}
		return object_ref;
	}
	/// <summary>
	/// Writes the single optional nested info message as field 1. A null info writes nothing for
	/// it.
	/// </summary>
	private static void Write(global::c2g.S_FestivalCollectPannel.data object_ref, ProtoWriter writer) {
		if (object_ref.GetType() != typeof(global::c2g.S_FestivalCollectPannel.data)) TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.S_FestivalCollectPannel.data), object_ref.GetType());
		global::core.FestivalCollectPannelInfo.data local_info = object_ref.info;
		if (local_info != null) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(local_info, writer);
			Write(local_info, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(object_ref, writer);
	}
	/// <summary>
	/// Reads field 1 into the existing info object when there is one, merging the nested message
	/// into it rather than replacing it.
	/// </summary>
	private static global::c2g.S_FestivalCollectPannel.data Read(global::c2g.S_FestivalCollectPannel.data object_ref, ProtoReader reader) {
		int type_num;
		while ((type_num = reader.ReadFieldHeader()) > 0) {
			switch (type_num) {
				case 1:
					if (object_ref == null) {
						global::c2g.S_FestivalCollectPannel.data local_object_ref = new global::c2g.S_FestivalCollectPannel.data();
						ProtoReader.NoteObject(local_object_ref, reader);
						object_ref = local_object_ref;
					}
					// The current info, possibly null, is passed down so the nested Read can fill
					// it in place.
					global::core.FestivalCollectPannelInfo.data local_info = object_ref.info;
					SubItemToken local_info_token = ProtoReader.StartSubItem(reader);
					global::core.FestivalCollectPannelInfo.data prop_set_info = Read(local_info, reader);
					ProtoReader.EndSubItem(local_info_token, reader);
					// Assigns only a non-null result, so an existing info is never cleared here.
					if (prop_set_info != null) object_ref.info = prop_set_info;
				continue;
			}
			if (object_ref == null) {
				global::c2g.S_FestivalCollectPannel.data local_object_ref = new global::c2g.S_FestivalCollectPannel.data();
				ProtoReader.NoteObject(local_object_ref, reader);
				object_ref = local_object_ref;
			}
			reader.AppendExtensionData(object_ref);
		}
		if (object_ref == null) {
			global::c2g.S_FestivalCollectPannel.data local_object_ref = new global::c2g.S_FestivalCollectPannel.data();
			ProtoReader.NoteObject(local_object_ref, reader);
			object_ref = local_object_ref;
		}
		return object_ref;
	}
	/// <summary>
	/// Writes S_FestivalCollectRequest.data. refid is optional and result is always present.
	/// </summary>
	private static void Write(global::c2g.S_FestivalCollectRequest.data object_ref, ProtoWriter writer) {
		if (object_ref.GetType() != typeof(global::c2g.S_FestivalCollectRequest.data)) TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.S_FestivalCollectRequest.data), object_ref.GetType());
		int local_refid = object_ref.refid;
		// A refid of 0 is omitted entirely. A reader sees the missing field and keeps the default
		// 0, so the value survives a round trip.
		if (local_refid != default(int)) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(local_refid, writer);
		}
		core.ProtoEnum.FestivalCollectRequestResult local_result = object_ref.result;
		// The result header is written unconditionally, even for OK, which is wire value 0. For
		// example, result FETCHED is encoded as the header byte 0x10 followed by 0x05.
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		switch(local_result) {
			// This enum is numbered from 0 on the wire, unlike GeneralErrorResult, which starts at
			// 1.
			case global::core.ProtoEnum.FestivalCollectRequestResult.FESTIVAL_COLLECT_REQUEST_RESULT_OK: ProtoWriter.WriteInt32(0, writer); break;
			case global::core.ProtoEnum.FestivalCollectRequestResult.FESTIVAL_COLLECT_REQUEST_RESULT_INVALID_ARG: ProtoWriter.WriteInt32(1, writer); break;
			case global::core.ProtoEnum.FestivalCollectRequestResult.FESTIVAL_COLLECT_REQUEST_RESULT_SYSTEM_ERROR: ProtoWriter.WriteInt32(2, writer); break;
			// No enum member maps to wire value 3. NO_AWARD is written as 4, and the Read table
			// below mirrors the gap.
			case global::core.ProtoEnum.FestivalCollectRequestResult.FESTIVAL_COLLECT_REQUEST_RESULT_NO_AWARD: ProtoWriter.WriteInt32(4, writer); break;
			case global::core.ProtoEnum.FestivalCollectRequestResult.FESTIVAL_COLLECT_REQUEST_RESULT_FETCHED: ProtoWriter.WriteInt32(5, writer); break;
			// An enum value outside the five mapped members raises the writer's enum error. That
			// happens after the field header has already been emitted.
			default: ProtoWriter.ThrowEnumException(writer, local_result); break;
		}
		ProtoWriter.AppendExtensionData(object_ref, writer);
	}
	/// <summary>
	/// Reads refid from field 1 and result from field 2. Unknown fields are again kept as extension
	/// data.
	/// </summary>
	private static global::c2g.S_FestivalCollectRequest.data Read(global::c2g.S_FestivalCollectRequest.data object_ref, ProtoReader reader) {
		// Starts at the enum's default and is overwritten only when field 2 is present and maps to
		// a member.
		core.ProtoEnum.FestivalCollectRequestResult local_result = default(core.ProtoEnum.FestivalCollectRequestResult);
		int type_num;
		while ((type_num = reader.ReadFieldHeader()) > 0) {
			switch (type_num) {
				case 1:
					if (object_ref == null) {
						global::c2g.S_FestivalCollectRequest.data local_object_ref = new global::c2g.S_FestivalCollectRequest.data();
						ProtoReader.NoteObject(local_object_ref, reader);
						object_ref = local_object_ref;
					}
					int local_refid = reader.ReadInt32();
					object_ref.refid = local_refid;
				continue;
				case 2:
					if (object_ref == null) {
						global::c2g.S_FestivalCollectRequest.data local_object_ref = new global::c2g.S_FestivalCollectRequest.data();
						ProtoReader.NoteObject(local_object_ref, reader);
						object_ref = local_object_ref;
					}
					// Wire value 3, or any other number not listed below, goes to the default
					// branch and raises the reader's enum error.
					int enum_type_num = reader.ReadInt32();
					switch(enum_type_num) {
						case 0: local_result = core.ProtoEnum.FestivalCollectRequestResult.FESTIVAL_COLLECT_REQUEST_RESULT_OK; break;
						case 1: local_result = core.ProtoEnum.FestivalCollectRequestResult.FESTIVAL_COLLECT_REQUEST_RESULT_INVALID_ARG; break;
						case 2: local_result = core.ProtoEnum.FestivalCollectRequestResult.FESTIVAL_COLLECT_REQUEST_RESULT_SYSTEM_ERROR; break;
						case 4: local_result = core.ProtoEnum.FestivalCollectRequestResult.FESTIVAL_COLLECT_REQUEST_RESULT_NO_AWARD; break;
						case 5: local_result = core.ProtoEnum.FestivalCollectRequestResult.FESTIVAL_COLLECT_REQUEST_RESULT_FETCHED; break;
						default: reader.ThrowEnumException(typeof(core.ProtoEnum.FestivalCollectRequestResult), enum_type_num); break;
					}
					// The mapped value is stored on the object only after the switch accepts it.
					object_ref.result = local_result;
				continue;
			}
			if (object_ref == null) {
				global::c2g.S_FestivalCollectRequest.data local_object_ref = new global::c2g.S_FestivalCollectRequest.data();
				ProtoReader.NoteObject(local_object_ref, reader);
				object_ref = local_object_ref;
			}
			reader.AppendExtensionData(object_ref);
		}
		if (object_ref == null) {
			global::c2g.S_FestivalCollectRequest.data local_object_ref = new global::c2g.S_FestivalCollectRequest.data();
			ProtoReader.NoteObject(local_object_ref, reader);
			object_ref = local_object_ref;
		}
		return object_ref;
	}
	/// <summary>
	/// Writes S_FetchAccumRechargeAward.data: ret as field 1, which is always written, and award as
	/// an optional varint in field 2.
	/// </summary>
	private static void Write(global::c2g.S_FetchAccumRechargeAward.data object_ref, ProtoWriter writer) {
		if (object_ref.GetType() != typeof(global::c2g.S_FetchAccumRechargeAward.data)) TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.S_FetchAccumRechargeAward.data), object_ref.GetType());
		core.ProtoEnum.GeneralErrorResult local_ret = object_ref.ret;
		// ret is written even when it is OK. For ret = OK and award = 0, the whole output is the
		// two bytes 0x08 0x01.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch(local_ret) {
			// This is the reverse of the GeneralErrorResult table in the S_ExchangeSpar Read.
			// Changing a number here without changing it there breaks round trips.
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_OK: ProtoWriter.WriteInt32(1, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_INVALID_ARG: ProtoWriter.WriteInt32(2, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_SYSTEM_ERROR: ProtoWriter.WriteInt32(3, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_INVALID_USER: ProtoWriter.WriteInt32(4, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_ACCOUNT_CONFLICT: ProtoWriter.WriteInt32(5, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NO_PERMISSION: ProtoWriter.WriteInt32(6, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_INVALID_OPERATION: ProtoWriter.WriteInt32(7, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_UNEXIST_THING: ProtoWriter.WriteInt32(8, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_BAD_FORMAT: ProtoWriter.WriteInt32(9, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_INVALID_PASSWORD: ProtoWriter.WriteInt32(10, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_MUTEX: ProtoWriter.WriteInt32(11, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_TEAM_FULL: ProtoWriter.WriteInt32(12, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_FORBIDDEN: ProtoWriter.WriteInt32(13, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_SHIP_NOT_IDLE: ProtoWriter.WriteInt32(14, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NAME_CONTAIN_INVALIDATE_CHAR: ProtoWriter.WriteInt32(15, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NAME_LENTH_TOO_SHORT: ProtoWriter.WriteInt32(16, writer); break;
			// Wire value 17 is skipped here as well, so the write and read tables line up.
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_SPAR_NOT_OPEN: ProtoWriter.WriteInt32(18, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NO_POWER: ProtoWriter.WriteInt32(19, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_ALREADY_STAR_SHIPPING: ProtoWriter.WriteInt32(20, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_CAN_NOT_FIND_PLANET: ProtoWriter.WriteInt32(21, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_UNEXIST_MINER: ProtoWriter.WriteInt32(22, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_ALREADY_STONE_EXTRACTING: ProtoWriter.WriteInt32(23, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_ALREADY_IN_STAR_REGION: ProtoWriter.WriteInt32(24, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_ZERIUM_NOT_ENOUGH: ProtoWriter.WriteInt32(25, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_HAS_NO_STAR_EXCHANGE: ProtoWriter.WriteInt32(26, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_ALREADY_FRIEND: ProtoWriter.WriteInt32(30, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_ENOUGH_FRIEND: ProtoWriter.WriteInt32(31, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_PROCESSED: ProtoWriter.WriteInt32(32, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_PACKAGE_NOT_ENOUGH: ProtoWriter.WriteInt32(33, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_PACKAGE_FULL: ProtoWriter.WriteInt32(34, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NOT_ENOUGH_MEMBER: ProtoWriter.WriteInt32(35, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NOT_LEADER: ProtoWriter.WriteInt32(36, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_PLANET_MOVING: ProtoWriter.WriteInt32(37, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_ALREADY_LEAVE_TEAM: ProtoWriter.WriteInt32(40, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_ALREADY_QUEUE_LEADER: ProtoWriter.WriteInt32(41, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_CURRENCY_EXCEED_MAXIMUM: ProtoWriter.WriteInt32(42, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NOT_ENOUGH_ITEM: ProtoWriter.WriteInt32(43, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NOT_ENOUGH_CURRENCY: ProtoWriter.WriteInt32(44, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_USER_POSITION_UN_PUBLISH: ProtoWriter.WriteInt32(45, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_ACTIVITY_NOT_OPEN: ProtoWriter.WriteInt32(46, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_PLANET_MAX_STATUS: ProtoWriter.WriteInt32(47, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_CAN_NOT_ASSIGN_RESOURCE: ProtoWriter.WriteInt32(48, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_CAN_NOT_REMOVE_RESOURCE: ProtoWriter.WriteInt32(49, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_HAS_GET_REWARD: ProtoWriter.WriteInt32(50, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_HAS_NOT_ENOUGH_REWARD_NUM: ProtoWriter.WriteInt32(51, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_HAVE_NOT_MAINTAIN_SPIRIT: ProtoWriter.WriteInt32(52, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_CHAPTER_LOCKED_BY_PARENT_CHAPTER: ProtoWriter.WriteInt32(53, writer); break;
			case global::core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_ELITE_CHAPTER_TIMES_OVER: ProtoWriter.WriteInt32(54, writer); break;
			// Any ret value with no mapping raises the writer's enum error rather than writing an
			// arbitrary number.
			default: ProtoWriter.ThrowEnumException(writer, local_ret); break;
		}
		int local_award = object_ref.award;
		// An award of 0 is left off the wire, which matches the default a reader assumes for a
		// missing field.
		if (local_award != default(int)) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(local_award, writer);
		}
		// Appends any unknown fields preserved from an earlier read after the known fields.
		ProtoWriter.AppendExtensionData(object_ref, writer);
	}
}
