/// <summary>
/// Encodes two response messages to the protobuf wire format by hand, and decodes one of them,
/// field by field, through protobuf-net's ProtoWriter and ProtoReader. Each Write first rejects any
/// instance whose runtime type is not exactly the declared one. It then always emits field 1 as a
/// varint holding the ret code, translated member by member into a wire number, and emits field 2
/// only when it is non-zero. Last, it appends any stored extension data. Read loops over field
/// headers, creates the target lazily and registers it with the reader, so the enum tables in every
/// Write and in Read must stay exact mirrors for round trips to succeed.
/// </summary>
public sealed class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Writes one S_FetchQuickenLevelUpGift.data. Field 1 is written even when ret is E_SUCCESS,
	/// while field 2 is left out at zero, so the reading side sees an award of 0 whether the field
	/// was absent or zero.
	/// </summary>
	private static void Write(global::c2g.S_FetchQuickenLevelUpGift.data data, global::ProtoBuf.ProtoWriter dest)
	{
		// Only the exact type passes. A subclass instance goes to ThrowUnexpectedSubtype instead
		// of being written with this layout. A null data fails one step earlier, with a
		// NullReferenceException from GetType.
		if (!object.ReferenceEquals(data.GetType(), typeof(global::c2g.S_FetchQuickenLevelUpGift.data)))
		{
			ThrowUnexpectedSubtype(typeof(global::c2g.S_FetchQuickenLevelUpGift.data), data.GetType());
		}
		// The header goes out before the switch below has checked the value. If that switch
		// throws, dest already holds a field-1 header with no value after it, so the partly
		// written output cannot be used as a message.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::core.ProtoEnum.GeneralErrorResult __ret = data.ret;
		// Each enum member is mapped to its wire number explicitly rather than cast. The bytes
		// therefore depend only on this table, not on the enum's underlying values. For example,
		// E_PASSPORT_LOST is written as 18.
		switch (__ret)
		{
		case global::core.ProtoEnum.GeneralErrorResult.E_SUCCESS:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_SYSTEM_ERROR:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_PROTOCAL_ERROR:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_SERVER_BUSY:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_SERVER_CLOSED:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_NOAUTH_ERROR:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_DESC_ERROR:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_SEQID_ERROR:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_PACK_ERROR:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_UNPACK_ERROR:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_RPC_OVERFLOW:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_INVALID_DESC:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(12, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_UNKNOWN_PROTO:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(13, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_FORBID_MATCH_USER:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(14, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_FAIL_GAIN_FANID:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(15, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_FAIL_INVOKE_USERSELECT:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(16, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_PASSPORT_LOST:
		{
			// The wire numbers jump from 16 to 18 here, and later skip 27 to 29 and 38 to 39.
			// Read's switch has the same gaps, so no member can be written as 17.
			global::ProtoBuf.ProtoWriter.WriteInt32(18, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_JOIN_FANI_RELY:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(19, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_CMD_UNOPENED:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(20, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_CLIENT_CLOSED:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(21, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_INVITE_TIMEOUT:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(22, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_PREPARE_TIMEOUT:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(23, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_USER_FORBID:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(24, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_START_BATTLE_FAIL:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(25, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_FORE_CLOSE:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(26, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_VALIDATE_AUTO_TOKEN_FAIL:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(30, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_VALIDATE_PLATFORM_TOKEN_FAIL:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(31, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_INVALID_DEVICE_INFO:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(32, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_U8SDKLOGINGAME_ERROR_ACCOUNT:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(33, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_U8SDKLOGINGAME_ERROR_SIGN:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(34, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_U8SDKLOGINGAME_ERROR_TOKEN:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(35, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_COMMON_DB_ERROR:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(36, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_ILLEGAL_REQUEST:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(37, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_ONLY_SUPER_FANI_LEADER:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(40, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_FANI_NUM_LIMIT:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(41, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_INVALID_FANI_NAME:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(42, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_INVALID_FANI:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(43, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_INVALID_FANI_USER:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(44, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_ALREADY_JOIN_FANI:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(45, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_NO_JOIN_FANI:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(46, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_NO_JOIN_APPLICATION:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(47, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_FANI_LVL_LIMIT:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(48, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_CONTENT_CONFILICT:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(49, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.M_BE_KILLED_BY_A_HERO:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(50, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.M_KILL_ANOTHER_HERO:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(51, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.M_CELL_IS_BUTY:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(52, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.M_PATH_NOT_PASS:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(53, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_NO_ENOUGH_TIMES:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(54, dest);
			break;
		}
		// Any enum value without a case here, such as an integer cast to GeneralErrorResult that
		// names no listed member, reaches ThrowEnumException. That call throws, so neither award
		// nor extension data is written.
		default:
		{
			global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, __ret);
			break;
		}
		}
		// Only zero is skipped, because it is the default Read leaves in place. A negative award
		// such as -1 is still written, as a varint, after the field-2 header.
		int award = data.award;
		if (award != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(award, dest);
		}
		// Adds any unknown fields that Read stored on this object after the known ones. A message
		// decoded from a newer sender can therefore be re-encoded without losing those fields.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(data, dest);
	}

	/// <summary>
	/// Fills data from source and returns it, or returns the object it had to create when data was
	/// null. Nothing is reset first. With an existing instance, any field missing from the stream
	/// keeps its old value, so a read merges into that object.
	/// </summary>
	private static global::c2g.S_FetchQuickenLevelUpGift.data Read(global::c2g.S_FetchQuickenLevelUpGift.data data, global::ProtoBuf.ProtoReader source)
	{
		int __i;
		// ReadFieldHeader gives the next field number and returns 0 when the message ends, which
		// stops the loop. Fields may come in any order or more than once. A later field 1 or 2
		// overwrites the value set by an earlier one.
		while ((__i = source.ReadFieldHeader()) > 0)
		{
			switch (__i)
			{
			case 1:
			{
				// The object is created only when the first field arrives, and the same guard is
				// repeated in every branch. NoteObject hands the new instance to the reader before
				// any of its fields are set.
				if (data == null)
				{
					global::c2g.S_FetchQuickenLevelUpGift.data data3 = (data = new global::c2g.S_FetchQuickenLevelUpGift.data());
					global::ProtoBuf.ProtoReader.NoteObject(data3, source);
				}
				// The raw varint is read first and translated below. Its wire number has no fixed
				// link to the enum's numeric value.
				int num = source.ReadInt32();
				// E_SUCCESS is only a placeholder that satisfies definite assignment. Every case
				// below either overwrites it or throws.
				global::core.ProtoEnum.GeneralErrorResult @value = (global::core.ProtoEnum.GeneralErrorResult.E_SUCCESS);
				// This is the inverse of Write's table. For example, wire value 30 becomes
				// E_VALIDATE_AUTO_TOKEN_FAIL, and 54 becomes E_NO_ENOUGH_TIMES.
				switch (num)
				{
				case 1:
					@value = global::core.ProtoEnum.GeneralErrorResult.E_SUCCESS;
					break;
				case 2:
					@value = global::core.ProtoEnum.GeneralErrorResult.E_SYSTEM_ERROR;
					break;
				case 3:
					@value = global::core.ProtoEnum.GeneralErrorResult.E_PROTOCAL_ERROR;
					break;
				case 4:
					@value = global::core.ProtoEnum.GeneralErrorResult.E_SERVER_BUSY;
					break;
				case 5:
					@value = global::core.ProtoEnum.GeneralErrorResult.E_SERVER_CLOSED;
					break;
				case 6:
					@value = global::core.ProtoEnum.GeneralErrorResult.E_NOAUTH_ERROR;
					break;
				case 7:
					@value = global::core.ProtoEnum.GeneralErrorResult.E_DESC_ERROR;
					break;
				case 8:
					@value = global::core.ProtoEnum.GeneralErrorResult.E_SEQID_ERROR;
					break;
				case 9:
					@value = global::core.ProtoEnum.GeneralErrorResult.E_PACK_ERROR;
					break;
				case 10:
					@value = global::core.ProtoEnum.GeneralErrorResult.E_UNPACK_ERROR;
					break;
				case 11:
					@value = global::core.ProtoEnum.GeneralErrorResult.E_RPC_OVERFLOW;
					break;
				case 12:
					@value = global::core.ProtoEnum.GeneralErrorResult.E_INVALID_DESC;
					break;
				case 13:
					@value = global::core.ProtoEnum.GeneralErrorResult.E_UNKNOWN_PROTO;
					break;
				case 14:
					@value = global::core.ProtoEnum.GeneralErrorResult.E_FORBID_MATCH_USER;
					break;
				case 15:
					@value = global::core.ProtoEnum.GeneralErrorResult.E_FAIL_GAIN_FANID;
					break;
				case 16:
					@value = global::core.ProtoEnum.GeneralErrorResult.E_FAIL_INVOKE_USERSELECT;
					break;
				case 18:
					@value = global::core.ProtoEnum.GeneralErrorResult.E_PASSPORT_LOST;
					break;
				case 19:
					@value = global::core.ProtoEnum.GeneralErrorResult.E_JOIN_FANI_RELY;
					break;
				case 20:
					@value = global::core.ProtoEnum.GeneralErrorResult.E_CMD_UNOPENED;
					break;
				case 21:
					@value = global::core.ProtoEnum.GeneralErrorResult.E_CLIENT_CLOSED;
					break;
				case 22:
					@value = global::core.ProtoEnum.GeneralErrorResult.E_INVITE_TIMEOUT;
					break;
				case 23:
					@value = global::core.ProtoEnum.GeneralErrorResult.E_PREPARE_TIMEOUT;
					break;
				case 24:
					@value = global::core.ProtoEnum.GeneralErrorResult.E_USER_FORBID;
					break;
				case 25:
					@value = global::core.ProtoEnum.GeneralErrorResult.E_START_BATTLE_FAIL;
					break;
				case 26:
					@value = global::core.ProtoEnum.GeneralErrorResult.E_FORE_CLOSE;
					break;
				case 30:
					@value = global::core.ProtoEnum.GeneralErrorResult.E_VALIDATE_AUTO_TOKEN_FAIL;
					break;
				case 31:
					@value = global::core.ProtoEnum.GeneralErrorResult.E_VALIDATE_PLATFORM_TOKEN_FAIL;
					break;
				case 32:
					@value = global::core.ProtoEnum.GeneralErrorResult.E_INVALID_DEVICE_INFO;
					break;
				case 33:
					@value = global::core.ProtoEnum.GeneralErrorResult.E_U8SDKLOGINGAME_ERROR_ACCOUNT;
					break;
				case 34:
					@value = global::core.ProtoEnum.GeneralErrorResult.E_U8SDKLOGINGAME_ERROR_SIGN;
					break;
				case 35:
					@value = global::core.ProtoEnum.GeneralErrorResult.E_U8SDKLOGINGAME_ERROR_TOKEN;
					break;
				case 36:
					@value = global::core.ProtoEnum.GeneralErrorResult.E_COMMON_DB_ERROR;
					break;
				case 37:
					@value = global::core.ProtoEnum.GeneralErrorResult.E_ILLEGAL_REQUEST;
					break;
				case 40:
					@value = global::core.ProtoEnum.GeneralErrorResult.E_ONLY_SUPER_FANI_LEADER;
					break;
				case 41:
					@value = global::core.ProtoEnum.GeneralErrorResult.E_FANI_NUM_LIMIT;
					break;
				case 42:
					@value = global::core.ProtoEnum.GeneralErrorResult.E_INVALID_FANI_NAME;
					break;
				case 43:
					@value = global::core.ProtoEnum.GeneralErrorResult.E_INVALID_FANI;
					break;
				case 44:
					@value = global::core.ProtoEnum.GeneralErrorResult.E_INVALID_FANI_USER;
					break;
				case 45:
					@value = global::core.ProtoEnum.GeneralErrorResult.E_ALREADY_JOIN_FANI;
					break;
				case 46:
					@value = global::core.ProtoEnum.GeneralErrorResult.E_NO_JOIN_FANI;
					break;
				case 47:
					@value = global::core.ProtoEnum.GeneralErrorResult.E_NO_JOIN_APPLICATION;
					break;
				case 48:
					@value = global::core.ProtoEnum.GeneralErrorResult.E_FANI_LVL_LIMIT;
					break;
				case 49:
					@value = global::core.ProtoEnum.GeneralErrorResult.E_CONTENT_CONFILICT;
					break;
				case 50:
					@value = global::core.ProtoEnum.GeneralErrorResult.M_BE_KILLED_BY_A_HERO;
					break;
				case 51:
					@value = global::core.ProtoEnum.GeneralErrorResult.M_KILL_ANOTHER_HERO;
					break;
				case 52:
					@value = global::core.ProtoEnum.GeneralErrorResult.M_CELL_IS_BUTY;
					break;
				case 53:
					@value = global::core.ProtoEnum.GeneralErrorResult.M_PATH_NOT_PASS;
					break;
				case 54:
					@value = global::core.ProtoEnum.GeneralErrorResult.E_NO_ENOUGH_TIMES;
					break;
				// Numbers with no case, such as 0, 17 or 55, throw through ThrowEnumException
				// before data.ret is assigned. By that point data may already be created and
				// partly filled from earlier fields.
				default:
					source.ThrowEnumException(typeof(global::core.ProtoEnum.GeneralErrorResult), num);
					break;
				}
				// ret is stored only after the translation succeeds, so a bad code never replaces
				// a ret value that was read earlier.
				data.ret = @value;
				break;
			}
			// Field 2 holds the award, read as a plain int32 and stored directly with no range
			// check. A negative value written by Write comes back unchanged.
			case 2:
			{
				if (data == null)
				{
					global::c2g.S_FetchQuickenLevelUpGift.data data4 = (data = new global::c2g.S_FetchQuickenLevelUpGift.data());
					global::ProtoBuf.ProtoReader.NoteObject(data4, source);
				}
				data.award = source.ReadInt32();
				break;
			}
			// Field numbers other than 1 and 2 are kept rather than skipped. The instance must
			// exist first, because AppendExtensionData stores the field's bytes on the object
			// itself.
			default:
				if (data == null)
				{
					global::c2g.S_FetchQuickenLevelUpGift.data data2 = (data = new global::c2g.S_FetchQuickenLevelUpGift.data());
					global::ProtoBuf.ProtoReader.NoteObject(data2, source);
				}
				source.AppendExtensionData(data);
				break;
			}
		}
		// An empty message, or a call that ends with no fields read, still produces a fresh object
		// with default values. Read therefore returns a non-null result whenever it returns at
		// all.
		if (data == null)
		{
			global::c2g.S_FetchQuickenLevelUpGift.data data5 = (data = new global::c2g.S_FetchQuickenLevelUpGift.data());
			global::ProtoBuf.ProtoReader.NoteObject(data5, source);
		}
		return data;
	}

	/// <summary>
	/// Writes S_FetchTJArenaGift.data with the same layout as the other Write. The only difference
	/// is that field 2 carries id instead of award.
	/// </summary>
	private static void Write(global::c2g.S_FetchTJArenaGift.data data, global::ProtoBuf.ProtoWriter dest)
	{
		// The same exact-type rule applies here. Subclasses are rejected, and a null data throws
		// from GetType before anything is written.
		if (!object.ReferenceEquals(data.GetType(), typeof(global::c2g.S_FetchTJArenaGift.data)))
		{
			ThrowUnexpectedSubtype(typeof(global::c2g.S_FetchTJArenaGift.data), data.GetType());
		}
		// Field 1 is always present, even for E_SUCCESS, just as in the other Write.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::core.ProtoEnum.GeneralErrorResult __ret = data.ret;
		// This table repeats the one in the other Write and mirrors Read's switch. A member added
		// to one table but not the others makes encoding or decoding of that code throw.
		switch (__ret)
		{
		case global::core.ProtoEnum.GeneralErrorResult.E_SUCCESS:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_SYSTEM_ERROR:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_PROTOCAL_ERROR:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_SERVER_BUSY:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_SERVER_CLOSED:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_NOAUTH_ERROR:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_DESC_ERROR:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_SEQID_ERROR:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_PACK_ERROR:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_UNPACK_ERROR:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_RPC_OVERFLOW:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_INVALID_DESC:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(12, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_UNKNOWN_PROTO:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(13, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_FORBID_MATCH_USER:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(14, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_FAIL_GAIN_FANID:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(15, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_FAIL_INVOKE_USERSELECT:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(16, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_PASSPORT_LOST:
		{
			// As in the other table, wire value 17 is skipped between E_FAIL_INVOKE_USERSELECT and
			// E_PASSPORT_LOST.
			global::ProtoBuf.ProtoWriter.WriteInt32(18, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_JOIN_FANI_RELY:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(19, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_CMD_UNOPENED:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(20, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_CLIENT_CLOSED:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(21, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_INVITE_TIMEOUT:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(22, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_PREPARE_TIMEOUT:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(23, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_USER_FORBID:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(24, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_START_BATTLE_FAIL:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(25, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_FORE_CLOSE:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(26, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_VALIDATE_AUTO_TOKEN_FAIL:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(30, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_VALIDATE_PLATFORM_TOKEN_FAIL:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(31, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_INVALID_DEVICE_INFO:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(32, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_U8SDKLOGINGAME_ERROR_ACCOUNT:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(33, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_U8SDKLOGINGAME_ERROR_SIGN:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(34, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_U8SDKLOGINGAME_ERROR_TOKEN:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(35, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_COMMON_DB_ERROR:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(36, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_ILLEGAL_REQUEST:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(37, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_ONLY_SUPER_FANI_LEADER:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(40, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_FANI_NUM_LIMIT:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(41, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_INVALID_FANI_NAME:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(42, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_INVALID_FANI:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(43, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_INVALID_FANI_USER:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(44, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_ALREADY_JOIN_FANI:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(45, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_NO_JOIN_FANI:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(46, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_NO_JOIN_APPLICATION:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(47, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_FANI_LVL_LIMIT:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(48, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_CONTENT_CONFILICT:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(49, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.M_BE_KILLED_BY_A_HERO:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(50, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.M_KILL_ANOTHER_HERO:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(51, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.M_CELL_IS_BUTY:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(52, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.M_PATH_NOT_PASS:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(53, dest);
			break;
		}
		case global::core.ProtoEnum.GeneralErrorResult.E_NO_ENOUGH_TIMES:
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(54, dest);
			break;
		}
		// An unlisted enum value throws here, so no id or extension data follows the field-1
		// header already written.
		default:
		{
			global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, __ret);
			break;
		}
		}
		// A zero id is left out entirely, so the reading side cannot tell an id of 0 from a
		// missing field. Any non-zero value, including a negative one, is written.
		int id = data.id;
		if (id != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(id, dest);
		}
		// Re-emits any unknown fields previously stored on this instance, after the two known
		// fields.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(data, dest);
	}
}
