/*
 * Converts the client-to-server message payloads between objects and the protobuf wire format,
 * with a hand-written Write and Read pair per payload type. Each Write first rejects any object
 * whose runtime type is not exactly the expected one. It then emits each known field with a
 * non-default value as a field header followed by a varint, and finally appends any unknown fields
 * kept on the object. Each Read loops over field headers until the message ends. It creates the
 * target object on first need, fills the known fields, and keeps every other field as extension
 * data, so unknown fields survive a read-then-write round trip.
 */
using ProtoBuf;

public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// When obj is passed in non-null, the decoded fields are merged into that instance and fields
	/// absent from the stream keep their current values; when it is null, a fresh instance is
	/// created.
	/// </summary>
	private static global::c2g.C_AppStoreScoreSubmit.data Read(global::c2g.C_AppStoreScoreSubmit.data obj, ProtoReader reader)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the message, which ends the loop. Fields are
		// handled in whatever order they arrive, not necessarily ascending.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				case 1:
					// The instance is created lazily inside each case and registered with the
					// reader through NoteObject right away, before any field value is stored on
					// it.
					if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_AppStoreScoreSubmit.data(), reader);
					// The raw varint is mapped to a named AppStoreScoreType member only when it
					// equals one of the four listed values. For example, a value equal to
					// (int)GAME_DRAGON sets type to GAME_DRAGON.
					int enumValue = reader.ReadInt32();
					switch (enumValue)
					{
						case (int)global::core.ProtoEnum.AppStoreScoreType.GAME_EGGTINY: obj.type = global::core.ProtoEnum.AppStoreScoreType.GAME_EGGTINY; break;
						case (int)global::core.ProtoEnum.AppStoreScoreType.GAME_DRAGON: obj.type = global::core.ProtoEnum.AppStoreScoreType.GAME_DRAGON; break;
						case (int)global::core.ProtoEnum.AppStoreScoreType.GAME_KUDO: obj.type = global::core.ProtoEnum.AppStoreScoreType.GAME_KUDO; break;
						case (int)global::core.ProtoEnum.AppStoreScoreType.SHARE: obj.type = global::core.ProtoEnum.AppStoreScoreType.SHARE; break;
						// Any integer that matches none of the four listed members makes the read
						// fail with an enum exception instead of storing an unnamed enum value.
						default: reader.ThrowEnumException(typeof(global::core.ProtoEnum.AppStoreScoreType), enumValue); break;
					}
					// continue and the break in the default branch both lead back to the while
					// loop. continue skips straight to the next header, while break leaves the
					// switch after the unknown field has been stored.
					continue;
				default:
					if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_AppStoreScoreSubmit.data(), reader);
					// An unrecognised field number, or any field of a payload with no known
					// fields, is copied into the object's extension data, so a later Write can
					// emit it again unchanged.
					reader.AppendExtensionData(obj);
					break;
			}
		// On an empty message the loop body never runs, so the object is created here; Read never
		// returns null.
		if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_AppStoreScoreSubmit.data(), reader);
		return obj;
	}

	/// <summary>
	/// C_BattleTeam.data has no known fields, so the output consists only of whatever extension
	/// data the object carries; with none, the message is zero bytes long.
	/// </summary>
	private static void Write(global::c2g.C_BattleTeam.data obj, ProtoWriter writer)
	{
		// The comparison is an exact type match, so a subclass of the data type throws instead of
		// being written with only the base fields.
		if (obj.GetType() != typeof(global::c2g.C_BattleTeam.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_BattleTeam.data), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Every incoming field goes through the default branch into extension data, because this
	/// payload declares no field numbers of its own.
	/// </summary>
	private static global::c2g.C_BattleTeam.data Read(global::c2g.C_BattleTeam.data obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				default:
					if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_BattleTeam.data(), reader);
					reader.AppendExtensionData(obj);
					break;
			}
		if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_BattleTeam.data(), reader);
		return obj;
	}

	private static void Write(global::c2g.C_BeginArenaFight.data obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::c2g.C_BeginArenaFight.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_BeginArenaFight.data), obj.GetType());
		// A zero defenderCid is not written at all. When reading, the field is then absent and
		// keeps the value the new instance was constructed with.
		long val = obj.defenderCid;
		if (val != (long)0)
		{
			// Example: defenderCid = 300 produces the header byte 0x08 (field 1 shifted left by 3,
			// wire type 0), then the varint bytes 0xAC 0x02.
			ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt64(val, writer);
		}
		// Extension data is written after the known fields, so preserved unknown fields come last
		// in the output.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::c2g.C_BeginArenaFight.data Read(global::c2g.C_BeginArenaFight.data obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				case 1:
					if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_BeginArenaFight.data(), reader);
					// If field 1 appears twice in the stream, the second value overwrites the
					// first, so the last occurrence wins.
					obj.defenderCid = reader.ReadInt64();
					continue;
				default:
					if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_BeginArenaFight.data(), reader);
					reader.AppendExtensionData(obj);
					break;
			}
		if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_BeginArenaFight.data(), reader);
		return obj;
	}

	/// <summary>
	/// Field 1 carries a 64-bit defenderCid here as well, giving this payload the same wire layout
	/// as C_BeginArenaFight.data.
	/// </summary>
	private static void Write(global::c2g.C_BeginTJArenaFight.data obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::c2g.C_BeginTJArenaFight.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_BeginTJArenaFight.data), obj.GetType());
		long val = obj.defenderCid;
		if (val != (long)0)
		{
			ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt64(val, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::c2g.C_BeginTJArenaFight.data Read(global::c2g.C_BeginTJArenaFight.data obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				case 1:
					if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_BeginTJArenaFight.data(), reader);
					obj.defenderCid = reader.ReadInt64();
					continue;
				default:
					if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_BeginTJArenaFight.data(), reader);
					reader.AppendExtensionData(obj);
					break;
			}
		if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_BeginTJArenaFight.data(), reader);
		return obj;
	}

	private static void Write(global::c2g.C_BossLevelDamageList.data obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::c2g.C_BossLevelDamageList.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_BossLevelDamageList.data), obj.GetType());
		// Here sId is a 32-bit int. A negative value is still sent as a varint with the sign
		// extended, which takes ten bytes on the wire.
		int val = obj.sId;
		if (val != (int)0)
		{
			ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(val, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::c2g.C_BossLevelDamageList.data Read(global::c2g.C_BossLevelDamageList.data obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				case 1:
					if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_BossLevelDamageList.data(), reader);
					// ReadInt32 reads the varint back as a 32-bit value, so a value written by
					// WriteInt32 reads back unchanged.
					obj.sId = reader.ReadInt32();
					continue;
				default:
					if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_BossLevelDamageList.data(), reader);
					reader.AppendExtensionData(obj);
					break;
			}
		if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_BossLevelDamageList.data(), reader);
		return obj;
	}

	/// <summary>
	/// Like C_BattleTeam.data, this payload has no known fields and serialises only its extension
	/// data.
	/// </summary>
	private static void Write(global::c2g.C_BossLevelList.data obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::c2g.C_BossLevelList.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_BossLevelList.data), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::c2g.C_BossLevelList.data Read(global::c2g.C_BossLevelList.data obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				default:
					if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_BossLevelList.data(), reader);
					reader.AppendExtensionData(obj);
					break;
			}
		if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_BossLevelList.data(), reader);
		return obj;
	}

	/// <summary>
	/// This Write carries no known fields either, so the message body is empty unless extension
	/// data was stored on the object.
	/// </summary>
	private static void Write(global::c2g.C_BossLevelListForRewards.data obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::c2g.C_BossLevelListForRewards.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_BossLevelListForRewards.data), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::c2g.C_BossLevelListForRewards.data Read(global::c2g.C_BossLevelListForRewards.data obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				default:
					if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_BossLevelListForRewards.data(), reader);
					reader.AppendExtensionData(obj);
					break;
			}
		if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_BossLevelListForRewards.data(), reader);
		return obj;
	}

	private static void Write(global::c2g.C_BuyActivity.data obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::c2g.C_BuyActivity.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_BuyActivity.data), obj.GetType());
		// action goes in field 1 as a plain varint; the same layout appears in C_BuyGold,
		// C_BuySkillPoint and C_BuyTokens.
		int val = obj.action;
		if (val != (int)0)
		{
			ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(val, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::c2g.C_BuyActivity.data Read(global::c2g.C_BuyActivity.data obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				case 1:
					if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_BuyActivity.data(), reader);
					obj.action = reader.ReadInt32();
					continue;
				default:
					if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_BuyActivity.data(), reader);
					reader.AppendExtensionData(obj);
					break;
			}
		if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_BuyActivity.data(), reader);
		return obj;
	}

	private static void Write(global::c2g.C_BuyGold.data obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::c2g.C_BuyGold.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_BuyGold.data), obj.GetType());
		// A zero action is skipped, so an object whose only field is action = 0 writes nothing but
		// its extension data.
		int val = obj.action;
		if (val != (int)0)
		{
			ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(val, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::c2g.C_BuyGold.data Read(global::c2g.C_BuyGold.data obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				case 1:
					if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_BuyGold.data(), reader);
					obj.action = reader.ReadInt32();
					continue;
				default:
					if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_BuyGold.data(), reader);
					reader.AppendExtensionData(obj);
					break;
			}
		if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_BuyGold.data(), reader);
		return obj;
	}

	private static void Write(global::c2g.C_BuyInvestmentFund.data obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::c2g.C_BuyInvestmentFund.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_BuyInvestmentFund.data), obj.GetType());
		// With no known fields, the write reduces to the type check followed by the extension
		// data.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::c2g.C_BuyInvestmentFund.data Read(global::c2g.C_BuyInvestmentFund.data obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				default:
					if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_BuyInvestmentFund.data(), reader);
					reader.AppendExtensionData(obj);
					break;
			}
		if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_BuyInvestmentFund.data(), reader);
		return obj;
	}

	private static void Write(global::c2g.C_BuySkillPoint.data obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::c2g.C_BuySkillPoint.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_BuySkillPoint.data), obj.GetType());
		int val = obj.action;
		if (val != (int)0)
		{
			ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(val, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::c2g.C_BuySkillPoint.data Read(global::c2g.C_BuySkillPoint.data obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				case 1:
					if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_BuySkillPoint.data(), reader);
					obj.action = reader.ReadInt32();
					continue;
				default:
					if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_BuySkillPoint.data(), reader);
					reader.AppendExtensionData(obj);
					break;
			}
		if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_BuySkillPoint.data(), reader);
		return obj;
	}

	private static void Write(global::c2g.C_BuyStoreGoods.data obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::c2g.C_BuyStoreGoods.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_BuyStoreGoods.data), obj.GetType());
		// Each of the three ints is written only when non-zero. Example: storeType = 2, goodsIdx =
		// 0, goodsCount = 5 writes 0x08 0x02 (field 1) and 0x18 0x05 (field 3), and nothing for
		// field 2.
		int val = obj.storeType;
		if (val != (int)0)
		{
			ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(val, writer);
		}
		// The same local is reused for each field. Every field is still compared to zero on its
		// own before its header is written.
		val = obj.goodsIdx;
		if (val != (int)0)
		{
			ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(val, writer);
		}
		val = obj.goodsCount;
		if (val != (int)0)
		{
			ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(val, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::c2g.C_BuyStoreGoods.data Read(global::c2g.C_BuyStoreGoods.data obj, ProtoReader reader)
	{
		int fieldNumber;
		// The three cases fill storeType, goodsIdx and goodsCount independently, so a stream that
		// sends field 3 before field 1 gives the same object.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				case 1:
					if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_BuyStoreGoods.data(), reader);
					obj.storeType = reader.ReadInt32();
					continue;
				case 2:
					if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_BuyStoreGoods.data(), reader);
					obj.goodsIdx = reader.ReadInt32();
					continue;
				case 3:
					if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_BuyStoreGoods.data(), reader);
					obj.goodsCount = reader.ReadInt32();
					continue;
				default:
					if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_BuyStoreGoods.data(), reader);
					reader.AppendExtensionData(obj);
					break;
			}
		if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_BuyStoreGoods.data(), reader);
		return obj;
	}

	private static void Write(global::c2g.C_BuySweepTimes.data obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::c2g.C_BuySweepTimes.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_BuySweepTimes.data), obj.GetType());
		// times is written to field 1 only when non-zero, following the same rule as the
		// single-int payloads above.
		int val = obj.times;
		if (val != (int)0)
		{
			ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(val, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::c2g.C_BuySweepTimes.data Read(global::c2g.C_BuySweepTimes.data obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				case 1:
					if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_BuySweepTimes.data(), reader);
					obj.times = reader.ReadInt32();
					continue;
				default:
					if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_BuySweepTimes.data(), reader);
					reader.AppendExtensionData(obj);
					break;
			}
		if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_BuySweepTimes.data(), reader);
		return obj;
	}

	private static void Write(global::c2g.C_BuyTokens.data obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::c2g.C_BuyTokens.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_BuyTokens.data), obj.GetType());
		// As in C_BuyActivity.data, field 1 holds action as an int32 varint and is omitted when it
		// is zero.
		int val = obj.action;
		if (val != (int)0)
		{
			ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(val, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::c2g.C_BuyTokens.data Read(global::c2g.C_BuyTokens.data obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				case 1:
					if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_BuyTokens.data(), reader);
					obj.action = reader.ReadInt32();
					continue;
				default:
					if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_BuyTokens.data(), reader);
					reader.AppendExtensionData(obj);
					break;
			}
		if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_BuyTokens.data(), reader);
		return obj;
	}

	private static void Write(global::c2g.C_BuyVipPrivateGift.data obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::c2g.C_BuyVipPrivateGift.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_BuyVipPrivateGift.data), obj.GetType());
		// vipLevel is the only known field, written to field 1 and omitted when it is zero.
		int val = obj.vipLevel;
		if (val != (int)0)
		{
			ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(val, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::c2g.C_BuyVipPrivateGift.data Read(global::c2g.C_BuyVipPrivateGift.data obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				case 1:
					if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_BuyVipPrivateGift.data(), reader);
					obj.vipLevel = reader.ReadInt32();
					continue;
				default:
					if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_BuyVipPrivateGift.data(), reader);
					reader.AppendExtensionData(obj);
					break;
			}
		if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_BuyVipPrivateGift.data(), reader);
		return obj;
	}

	private static void Write(global::c2g.C_CardAwaken.data obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::c2g.C_CardAwaken.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_CardAwaken.data), obj.GetType());
		// Unlike C_BossLevelDamageList.data, sId here is a 64-bit value and is written with
		// WriteInt64 under the same field number 1.
		long val = obj.sId;
		if (val != (long)0)
		{
			ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt64(val, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::c2g.C_CardAwaken.data Read(global::c2g.C_CardAwaken.data obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				case 1:
					if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_CardAwaken.data(), reader);
					// ReadInt64 pairs with the WriteInt64 above, so the full 64-bit range of sId
					// reads back unchanged.
					obj.sId = reader.ReadInt64();
					continue;
				default:
					if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_CardAwaken.data(), reader);
					reader.AppendExtensionData(obj);
					break;
			}
		if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_CardAwaken.data(), reader);
		return obj;
	}

	private static void Write(global::c2g.C_CardchipList.data obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::c2g.C_CardchipList.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_CardchipList.data), obj.GetType());
		// C_CardchipList.data has no known fields, so only its extension data is written.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::c2g.C_CardchipList.data Read(global::c2g.C_CardchipList.data obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				default:
					if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_CardchipList.data(), reader);
					reader.AppendExtensionData(obj);
					break;
			}
		if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.C_CardchipList.data(), reader);
		return obj;
	}

	private static void Write(global::c2g.C_CardChipSolve.data obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::c2g.C_CardChipSolve.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_CardChipSolve.data), obj.GetType());
		// A null list writes nothing, and so does an empty one. Either way field 1 is absent from
		// the output.
		if (obj.chipIds != null)
		{
			global::System.Collections.Generic.List<int> listValue = obj.chipIds;
			foreach (int val in listValue)
			{
				// Every element gets its own header, so the list is sent unpacked. Example:
				// chipIds = [7, 9] writes 0x08 0x07 0x08 0x09, in list order.
				ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoWriter.WriteInt32(val, writer);
			}
		}
		// All chipCounts elements follow all chipIds elements under field 2. The two lists are
		// written independently, and their lengths are not compared.
		if (obj.chipCounts != null)
		{
			global::System.Collections.Generic.List<int> listValue = obj.chipCounts;
			foreach (int val in listValue)
			{
				ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoWriter.WriteInt32(val, writer);
			}
		}
		// The extension data is appended after both repeated fields, which keeps any unknown
		// fields at the end of the message.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
}
