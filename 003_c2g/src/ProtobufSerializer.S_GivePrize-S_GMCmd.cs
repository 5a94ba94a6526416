/*
 * Converts four c2g message types between their in-memory data objects and the protocol buffer
 * wire format using protobuf-net's ProtoReader and ProtoWriter. Each Read method loops over field
 * headers until the reader reports the end of the current message. It fills a caller-supplied
 * object, or one it creates only when needed, and sends unrecognised fields to extension data so
 * they are kept. The Write methods refuse subclasses, emit known fields with fixed field numbers,
 * and then append any stored extension data. Enum fields are translated through explicit switch
 * tables that map each named member to one wire integer, and any value outside the table raises an
 * enum exception.
 */
using System;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Merges an S_GivePrize message from the reader into value, or into a new instance when value
	/// is null, and returns that instance. Fields absent from the stream keep whatever value
	/// already held. Field 1 is a 64-bit sId, field 2 a repeated int list, field 3 a GivePrizeType
	/// and field 4 a GeneralErrorResult.
	/// </summary>
	private static c2g.S_GivePrize.data Read(c2g.S_GivePrize.data value, ProtoBuf.ProtoReader reader)
	{
		// These locals are declared outside the loop, so each enum field starts from the enum's
		// default before the switch assigns it.
		core.ProtoEnum.GivePrizeType giveType = default(core.ProtoEnum.GivePrizeType);
		core.ProtoEnum.GeneralErrorResult result = default(core.ProtoEnum.GeneralErrorResult);
		int field;
		// ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop. A
		// header for the same field seen twice is processed twice, so the later value wins for
		// scalar fields.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				// The instance is created lazily, inside whichever branch first sees a field, so a
				// caller-supplied object is filled in place rather than replaced.
				if (value == null)
				{
					c2g.S_GivePrize.data created = new c2g.S_GivePrize.data();
					// NoteObject registers the freshly built object with the reader before any of
					// its fields are read, which protobuf-net needs to track the object being
					// built.
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					value = created;
				}
				value.sId = reader.ReadInt64();
			}
			else if (field == 2)
			{
				if (value == null)
				{
					c2g.S_GivePrize.data created = new c2g.S_GivePrize.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					value = created;
				}
				// Starts from the list already on value, if there is one, so entries decoded from
				// the stream are added after any existing ones instead of replacing them.
				System.Collections.Generic.List<int> prizeRefIds = value.prizeRefIds;
				if (prizeRefIds == null)
				{
					prizeRefIds = new System.Collections.Generic.List<int>();
				}
				// Repeated ints may arrive unpacked, with one varint per field header, or packed,
				// as a single length-delimited (String wire type) block of varints. The wire type
				// of the current header decides which way the data is read.
				if (reader.WireType != ProtoBuf.WireType.String)
				{
					// The field number is captured so the loop can keep taking consecutive headers
					// for that same field. For example, three back-to-back field-2 headers holding
					// 5, 7 and 9 add all three values in one pass.
					int fieldNumber = reader.FieldNumber;
					do
					{
						prizeRefIds.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					// A packed block is read as a sub-item. HasSubValue keeps returning true until
					// the block's declared length is used up, and EndSubItem must be called to
					// close the block and restore the outer message boundary.
					ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
					while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
					{
						prizeRefIds.Add(reader.ReadInt32());
					}
					ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
				}
			}
			else if (field == 3)
			{
				if (value == null)
				{
					c2g.S_GivePrize.data created = new c2g.S_GivePrize.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					value = created;
				}
				// Wire integers 1 to 4 map to Money, Exp, Merit and YuanBao in that order. For
				// example, a raw 3 becomes Merit.
				int raw = reader.ReadInt32();
				switch (raw)
				{
					case 1:
						giveType = core.ProtoEnum.GivePrizeType.Money;
						break;
					case 2:
						giveType = core.ProtoEnum.GivePrizeType.Exp;
						break;
					case 3:
						giveType = core.ProtoEnum.GivePrizeType.Merit;
						break;
					case 4:
						giveType = core.ProtoEnum.GivePrizeType.YuanBao;
						break;
					default:
						// Any other integer, including 0 or a negative number, goes to
						// ThrowEnumException and is not stored.
						reader.ThrowEnumException(typeof(core.ProtoEnum.GivePrizeType), raw);
						break;
				}
				value.giveType = giveType;
			}
			else if (field == 4)
			{
				if (value == null)
				{
					c2g.S_GivePrize.data created = new c2g.S_GivePrize.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					value = created;
				}
				// The wire numbering has gaps: 1 to 16, 18 to 26, 30 to 37 and 40 to 54 are
				// accepted. For example, 16 reads as enLowMoney and 18 as enNotEnoughVigor, while
				// 17, 27 to 29 and 38 to 39 fall through to the default branch.
				int raw = reader.ReadInt32();
				switch (raw)
				{
					case 1:
						result = core.ProtoEnum.GeneralErrorResult.enPrizeKind;
						break;
					case 2:
						result = core.ProtoEnum.GeneralErrorResult.enObject;
						break;
					case 3:
						result = core.ProtoEnum.GeneralErrorResult.enOpt;
						break;
					case 4:
						result = core.ProtoEnum.GeneralErrorResult.enV;
						break;
					case 5:
						result = core.ProtoEnum.GeneralErrorResult.enHeroMaxNum;
						break;
					case 6:
						result = core.ProtoEnum.GeneralErrorResult.enOther;
						break;
					case 7:
						result = core.ProtoEnum.GeneralErrorResult.enCardCD;
						break;
					case 8:
						result = core.ProtoEnum.GeneralErrorResult.enLifeNum;
						break;
					case 9:
						result = core.ProtoEnum.GeneralErrorResult.enNotExistPlayer;
						break;
					case 10:
						result = core.ProtoEnum.GeneralErrorResult.enNotExistTable;
						break;
					case 11:
						result = core.ProtoEnum.GeneralErrorResult.enNotBanker;
						break;
					case 12:
						result = core.ProtoEnum.GeneralErrorResult.enCantBanker;
						break;
					case 13:
						result = core.ProtoEnum.GeneralErrorResult.enCantRequestWhenBanker;
						break;
					case 14:
						result = core.ProtoEnum.GeneralErrorResult.enAlreadyBanker;
						break;
					case 15:
						result = core.ProtoEnum.GeneralErrorResult.enCantRequestManyTimeBanker;
						break;
					case 16:
						result = core.ProtoEnum.GeneralErrorResult.enLowMoney;
						break;
					case 18:
						result = core.ProtoEnum.GeneralErrorResult.enNotEnoughVigor;
						break;
					case 19:
						result = core.ProtoEnum.GeneralErrorResult.enNotEnoughPrestige;
						break;
					case 20:
						result = core.ProtoEnum.GeneralErrorResult.enHistoryArenaTop;
						break;
					case 21:
						result = core.ProtoEnum.GeneralErrorResult.enNeverSign;
						break;
					case 22:
						result = core.ProtoEnum.GeneralErrorResult.enAlreadySignToday;
						break;
					case 23:
						result = core.ProtoEnum.GeneralErrorResult.enNotMatch;
						break;
					case 24:
						result = core.ProtoEnum.GeneralErrorResult.enAlreadySigned;
						break;
					case 25:
						result = core.ProtoEnum.GeneralErrorResult.enHaveNoSignMatch;
						break;
					case 26:
						result = core.ProtoEnum.GeneralErrorResult.enInvalidArgs;
						break;
					case 30:
						result = core.ProtoEnum.GeneralErrorResult.enCallSystemFunc;
						break;
					case 31:
						result = core.ProtoEnum.GeneralErrorResult.enCostTrusteeship;
						break;
					case 32:
						result = core.ProtoEnum.GeneralErrorResult.enCostLaxin;
						break;
					case 33:
						result = core.ProtoEnum.GeneralErrorResult.enPowerNotEnough;
						break;
					case 34:
						result = core.ProtoEnum.GeneralErrorResult.enNoPassword;
						break;
					case 35:
						result = core.ProtoEnum.GeneralErrorResult.enHaveNoOwner;
						break;
					case 36:
						result = core.ProtoEnum.GeneralErrorResult.enCanNotClear;
						break;
					case 37:
						result = core.ProtoEnum.GeneralErrorResult.enCanNotUpLevel;
						break;
					case 40:
						result = core.ProtoEnum.GeneralErrorResult.enHighLevel;
						break;
					case 41:
						result = core.ProtoEnum.GeneralErrorResult.enArenaLocked;
						break;
					case 42:
						result = core.ProtoEnum.GeneralErrorResult.enArenaPlayerHasWin;
						break;
					case 43:
						result = core.ProtoEnum.GeneralErrorResult.enArenaChallengeLock;
						break;
					case 44:
						result = core.ProtoEnum.GeneralErrorResult.enArenaPlayerFighting;
						break;
					case 45:
						result = core.ProtoEnum.GeneralErrorResult.enChangeJobID;
						break;
					case 46:
						result = core.ProtoEnum.GeneralErrorResult.enChainsFull;
						break;
					case 47:
						result = core.ProtoEnum.GeneralErrorResult.enChainsStudy;
						break;
					case 48:
						result = core.ProtoEnum.GeneralErrorResult.enChainsIntimacy;
						break;
					case 49:
						result = core.ProtoEnum.GeneralErrorResult.enChainsCDTime;
						break;
					case 50:
						result = core.ProtoEnum.GeneralErrorResult.enChainsLock;
						break;
					case 51:
						result = core.ProtoEnum.GeneralErrorResult.enFreeChainsCount;
						break;
					case 52:
						result = core.ProtoEnum.GeneralErrorResult.enChangeChain;
						break;
					case 53:
						result = core.ProtoEnum.GeneralErrorResult.enHasArenaReward;
						break;
					case 54:
						result = core.ProtoEnum.GeneralErrorResult.enItemNotEnough;
						break;
					default:
						reader.ThrowEnumException(typeof(core.ProtoEnum.GeneralErrorResult), raw);
						break;
				}
				// The switch only changes result for a listed code, so the field is assigned once
				// per field-4 header after the switch.
				value.res = result;
			}
			else
			{
				if (value == null)
				{
					c2g.S_GivePrize.data created = new c2g.S_GivePrize.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					value = created;
				}
				// Unknown field numbers are copied into value's extension data rather than
				// discarded, so a later Write of the same object can emit them again.
				reader.AppendExtensionData(value);
			}
		}
		// A message with no fields at all never enters a branch. This block makes sure the caller
		// still gets a registered, non-null instance.
		if (value == null)
		{
			c2g.S_GivePrize.data created = new c2g.S_GivePrize.data();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// Serialises an S_GiveTJAreanWinCountPrize as a sequence of field-1 entries, one
	/// length-delimited sub-message per FightPrize element, followed by any extension data.
	/// </summary>
	private static void Write(c2g.S_GiveTJAreanWinCountPrize.data value, ProtoBuf.ProtoWriter writer)
	{
		// Only the exact type is accepted. A derived instance raises an exception instead of being
		// written with this layout.
		if (value.GetType() != typeof(c2g.S_GiveTJAreanWinCountPrize.data))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_GiveTJAreanWinCountPrize.data), value.GetType());
		}
		System.Collections.Generic.List<core.FightPrize.data> prizeList = value.prizeList;
		// A null list writes nothing for field 1. An empty list does the same because the loop
		// body never runs.
		if (prizeList != null)
		{
			foreach (core.FightPrize.data prize in prizeList)
			{
				// Each element gets its own header and its own sub-item. StartSubItem and
				// EndSubItem bracket the nested Write so the writer can fix the element's length
				// prefix.
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(prize, writer);
				Write(prize, writer);
				ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
			}
		}
		// Extension data collected by an earlier Read of this object is written after the known
		// fields.
		ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Merges an S_GiveTJAreanWinCountPrize message into value, or into a new instance, reading
	/// field 1 as a repeated FightPrize sub-message and keeping any other fields as extension data.
	/// </summary>
	private static c2g.S_GiveTJAreanWinCountPrize.data Read(c2g.S_GiveTJAreanWinCountPrize.data value, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (value == null)
				{
					c2g.S_GiveTJAreanWinCountPrize.data created = new c2g.S_GiveTJAreanWinCountPrize.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					value = created;
				}
				System.Collections.Generic.List<core.FightPrize.data> prizeList = value.prizeList;
				if (prizeList == null)
				{
					prizeList = new System.Collections.Generic.List<core.FightPrize.data>();
				}
				// Every consecutive field-1 header in the run is consumed in this do/while. For
				// example, two prize entries in a row produce two elements in a single visit to
				// this branch.
				int fieldNumber = reader.FieldNumber;
				do
				{
					System.Collections.Generic.List<core.FightPrize.data> target = prizeList;
					// Each element is a length-delimited sub-item. Reading it through the
					// FightPrize overload with null builds a new FightPrize for every entry, and
					// EndSubItem must follow to leave the reader positioned after that entry.
					ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
					core.FightPrize.data prize = Read(null, reader);
					ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
					target.Add(prize);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
			else
			{
				if (value == null)
				{
					c2g.S_GiveTJAreanWinCountPrize.data created = new c2g.S_GiveTJAreanWinCountPrize.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					value = created;
				}
				reader.AppendExtensionData(value);
			}
		}
		if (value == null)
		{
			c2g.S_GiveTJAreanWinCountPrize.data created = new c2g.S_GiveTJAreanWinCountPrize.data();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// Writes the single GeneralErrorResult field of S_GiveUpTJArenaFight, then any extension data.
	/// </summary>
	private static void Write(c2g.S_GiveUpTJArenaFight.data value, ProtoBuf.ProtoWriter writer)
	{
		if (value.GetType() != typeof(c2g.S_GiveUpTJArenaFight.data))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_GiveUpTJArenaFight.data), value.GetType());
		}
		core.ProtoEnum.GeneralErrorResult ret = value.ret;
		// The field-1 header is written unconditionally, before the value is checked, so this
		// field is emitted even when ret holds the enum's default.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		// This table is the inverse of the one used by the Read methods. For example, enLowMoney
		// is written as 16 and enNotEnoughVigor as 18, so wire numbers round-trip unchanged.
		switch (ret)
		{
			case core.ProtoEnum.GeneralErrorResult.enPrizeKind:
				ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enObject:
				ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enOpt:
				ProtoBuf.ProtoWriter.WriteInt32(3, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enV:
				ProtoBuf.ProtoWriter.WriteInt32(4, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enHeroMaxNum:
				ProtoBuf.ProtoWriter.WriteInt32(5, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enOther:
				ProtoBuf.ProtoWriter.WriteInt32(6, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enCardCD:
				ProtoBuf.ProtoWriter.WriteInt32(7, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enLifeNum:
				ProtoBuf.ProtoWriter.WriteInt32(8, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enNotExistPlayer:
				ProtoBuf.ProtoWriter.WriteInt32(9, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enNotExistTable:
				ProtoBuf.ProtoWriter.WriteInt32(10, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enNotBanker:
				ProtoBuf.ProtoWriter.WriteInt32(11, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enCantBanker:
				ProtoBuf.ProtoWriter.WriteInt32(12, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enCantRequestWhenBanker:
				ProtoBuf.ProtoWriter.WriteInt32(13, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enAlreadyBanker:
				ProtoBuf.ProtoWriter.WriteInt32(14, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enCantRequestManyTimeBanker:
				ProtoBuf.ProtoWriter.WriteInt32(15, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enLowMoney:
				ProtoBuf.ProtoWriter.WriteInt32(16, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enNotEnoughVigor:
				ProtoBuf.ProtoWriter.WriteInt32(18, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enNotEnoughPrestige:
				ProtoBuf.ProtoWriter.WriteInt32(19, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enHistoryArenaTop:
				ProtoBuf.ProtoWriter.WriteInt32(20, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enNeverSign:
				ProtoBuf.ProtoWriter.WriteInt32(21, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enAlreadySignToday:
				ProtoBuf.ProtoWriter.WriteInt32(22, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enNotMatch:
				ProtoBuf.ProtoWriter.WriteInt32(23, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enAlreadySigned:
				ProtoBuf.ProtoWriter.WriteInt32(24, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enHaveNoSignMatch:
				ProtoBuf.ProtoWriter.WriteInt32(25, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enInvalidArgs:
				ProtoBuf.ProtoWriter.WriteInt32(26, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enCallSystemFunc:
				ProtoBuf.ProtoWriter.WriteInt32(30, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enCostTrusteeship:
				ProtoBuf.ProtoWriter.WriteInt32(31, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enCostLaxin:
				ProtoBuf.ProtoWriter.WriteInt32(32, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enPowerNotEnough:
				ProtoBuf.ProtoWriter.WriteInt32(33, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enNoPassword:
				ProtoBuf.ProtoWriter.WriteInt32(34, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enHaveNoOwner:
				ProtoBuf.ProtoWriter.WriteInt32(35, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enCanNotClear:
				ProtoBuf.ProtoWriter.WriteInt32(36, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enCanNotUpLevel:
				ProtoBuf.ProtoWriter.WriteInt32(37, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enHighLevel:
				ProtoBuf.ProtoWriter.WriteInt32(40, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enArenaLocked:
				ProtoBuf.ProtoWriter.WriteInt32(41, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enArenaPlayerHasWin:
				ProtoBuf.ProtoWriter.WriteInt32(42, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enArenaChallengeLock:
				ProtoBuf.ProtoWriter.WriteInt32(43, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enArenaPlayerFighting:
				ProtoBuf.ProtoWriter.WriteInt32(44, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enChangeJobID:
				ProtoBuf.ProtoWriter.WriteInt32(45, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enChainsFull:
				ProtoBuf.ProtoWriter.WriteInt32(46, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enChainsStudy:
				ProtoBuf.ProtoWriter.WriteInt32(47, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enChainsIntimacy:
				ProtoBuf.ProtoWriter.WriteInt32(48, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enChainsCDTime:
				ProtoBuf.ProtoWriter.WriteInt32(49, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enChainsLock:
				ProtoBuf.ProtoWriter.WriteInt32(50, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enFreeChainsCount:
				ProtoBuf.ProtoWriter.WriteInt32(51, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enChangeChain:
				ProtoBuf.ProtoWriter.WriteInt32(52, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enHasArenaReward:
				ProtoBuf.ProtoWriter.WriteInt32(53, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.enItemNotEnough:
				ProtoBuf.ProtoWriter.WriteInt32(54, writer);
				break;
			default:
				// Any ret value not named in the table, such as one produced by casting an
				// arbitrary integer to the enum, raises an exception at this point rather than
				// writing a number.
				ProtoBuf.ProtoWriter.ThrowEnumException(writer, ret);
				break;
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Merges an S_GiveUpTJArenaFight message into value, or into a new instance. Field 1 is
	/// decoded through the same GeneralErrorResult table as S_GivePrize's field 4, and every other
	/// field goes to extension data.
	/// </summary>
	private static c2g.S_GiveUpTJArenaFight.data Read(c2g.S_GiveUpTJArenaFight.data value, ProtoBuf.ProtoReader reader)
	{
		core.ProtoEnum.GeneralErrorResult result = default(core.ProtoEnum.GeneralErrorResult);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (value == null)
				{
					c2g.S_GiveUpTJArenaFight.data created = new c2g.S_GiveUpTJArenaFight.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					value = created;
				}
				// For example, a raw 41 becomes enArenaLocked, while 17 has no case and goes to
				// ThrowEnumException.
				int raw = reader.ReadInt32();
				switch (raw)
				{
					case 1:
						result = core.ProtoEnum.GeneralErrorResult.enPrizeKind;
						break;
					case 2:
						result = core.ProtoEnum.GeneralErrorResult.enObject;
						break;
					case 3:
						result = core.ProtoEnum.GeneralErrorResult.enOpt;
						break;
					case 4:
						result = core.ProtoEnum.GeneralErrorResult.enV;
						break;
					case 5:
						result = core.ProtoEnum.GeneralErrorResult.enHeroMaxNum;
						break;
					case 6:
						result = core.ProtoEnum.GeneralErrorResult.enOther;
						break;
					case 7:
						result = core.ProtoEnum.GeneralErrorResult.enCardCD;
						break;
					case 8:
						result = core.ProtoEnum.GeneralErrorResult.enLifeNum;
						break;
					case 9:
						result = core.ProtoEnum.GeneralErrorResult.enNotExistPlayer;
						break;
					case 10:
						result = core.ProtoEnum.GeneralErrorResult.enNotExistTable;
						break;
					case 11:
						result = core.ProtoEnum.GeneralErrorResult.enNotBanker;
						break;
					case 12:
						result = core.ProtoEnum.GeneralErrorResult.enCantBanker;
						break;
					case 13:
						result = core.ProtoEnum.GeneralErrorResult.enCantRequestWhenBanker;
						break;
					case 14:
						result = core.ProtoEnum.GeneralErrorResult.enAlreadyBanker;
						break;
					case 15:
						result = core.ProtoEnum.GeneralErrorResult.enCantRequestManyTimeBanker;
						break;
					case 16:
						result = core.ProtoEnum.GeneralErrorResult.enLowMoney;
						break;
					case 18:
						result = core.ProtoEnum.GeneralErrorResult.enNotEnoughVigor;
						break;
					case 19:
						result = core.ProtoEnum.GeneralErrorResult.enNotEnoughPrestige;
						break;
					case 20:
						result = core.ProtoEnum.GeneralErrorResult.enHistoryArenaTop;
						break;
					case 21:
						result = core.ProtoEnum.GeneralErrorResult.enNeverSign;
						break;
					case 22:
						result = core.ProtoEnum.GeneralErrorResult.enAlreadySignToday;
						break;
					case 23:
						result = core.ProtoEnum.GeneralErrorResult.enNotMatch;
						break;
					case 24:
						result = core.ProtoEnum.GeneralErrorResult.enAlreadySigned;
						break;
					case 25:
						result = core.ProtoEnum.GeneralErrorResult.enHaveNoSignMatch;
						break;
					case 26:
						result = core.ProtoEnum.GeneralErrorResult.enInvalidArgs;
						break;
					case 30:
						result = core.ProtoEnum.GeneralErrorResult.enCallSystemFunc;
						break;
					case 31:
						result = core.ProtoEnum.GeneralErrorResult.enCostTrusteeship;
						break;
					case 32:
						result = core.ProtoEnum.GeneralErrorResult.enCostLaxin;
						break;
					case 33:
						result = core.ProtoEnum.GeneralErrorResult.enPowerNotEnough;
						break;
					case 34:
						result = core.ProtoEnum.GeneralErrorResult.enNoPassword;
						break;
					case 35:
						result = core.ProtoEnum.GeneralErrorResult.enHaveNoOwner;
						break;
					case 36:
						result = core.ProtoEnum.GeneralErrorResult.enCanNotClear;
						break;
					case 37:
						result = core.ProtoEnum.GeneralErrorResult.enCanNotUpLevel;
						break;
					case 40:
						result = core.ProtoEnum.GeneralErrorResult.enHighLevel;
						break;
					case 41:
						result = core.ProtoEnum.GeneralErrorResult.enArenaLocked;
						break;
					case 42:
						result = core.ProtoEnum.GeneralErrorResult.enArenaPlayerHasWin;
						break;
					case 43:
						result = core.ProtoEnum.GeneralErrorResult.enArenaChallengeLock;
						break;
					case 44:
						result = core.ProtoEnum.GeneralErrorResult.enArenaPlayerFighting;
						break;
					case 45:
						result = core.ProtoEnum.GeneralErrorResult.enChangeJobID;
						break;
					case 46:
						result = core.ProtoEnum.GeneralErrorResult.enChainsFull;
						break;
					case 47:
						result = core.ProtoEnum.GeneralErrorResult.enChainsStudy;
						break;
					case 48:
						result = core.ProtoEnum.GeneralErrorResult.enChainsIntimacy;
						break;
					case 49:
						result = core.ProtoEnum.GeneralErrorResult.enChainsCDTime;
						break;
					case 50:
						result = core.ProtoEnum.GeneralErrorResult.enChainsLock;
						break;
					case 51:
						result = core.ProtoEnum.GeneralErrorResult.enFreeChainsCount;
						break;
					case 52:
						result = core.ProtoEnum.GeneralErrorResult.enChangeChain;
						break;
					case 53:
						result = core.ProtoEnum.GeneralErrorResult.enHasArenaReward;
						break;
					case 54:
						result = core.ProtoEnum.GeneralErrorResult.enItemNotEnough;
						break;
					default:
						reader.ThrowEnumException(typeof(core.ProtoEnum.GeneralErrorResult), raw);
						break;
				}
				// Stored only after the switch, and only if the switch did not throw.
				value.ret = result;
			}
			else
			{
				if (value == null)
				{
					c2g.S_GiveUpTJArenaFight.data created = new c2g.S_GiveUpTJArenaFight.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					value = created;
				}
				reader.AppendExtensionData(value);
			}
		}
		if (value == null)
		{
			c2g.S_GiveUpTJArenaFight.data created = new c2g.S_GiveUpTJArenaFight.data();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// Writes S_GMCmd's res string as field 1 and then appends extension data.
	/// </summary>
	private static void Write(c2g.S_GMCmd.data value, ProtoBuf.ProtoWriter writer)
	{
		if (value.GetType() != typeof(c2g.S_GMCmd.data))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_GMCmd.data), value.GetType());
		}
		string res = value.res;
		// Both null and the empty string are omitted from the output. Because of this, a Read of
		// the result cannot tell the two apart and leaves res at whatever value the new or
		// supplied object already had.
		if (res != null)
		{
			if (res != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(res, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Merges an S_GMCmd message into value, or into a new instance, taking field 1 as the res
	/// string and keeping other fields as extension data.
	/// </summary>
	private static c2g.S_GMCmd.data Read(c2g.S_GMCmd.data value, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (value == null)
				{
					c2g.S_GMCmd.data created = new c2g.S_GMCmd.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					value = created;
				}
				string res = reader.ReadString();
				// res is overwritten only when ReadString returns a non-null string, so a null
				// result leaves the existing value in place.
				if (res != null)
				{
					value.res = res;
				}
			}
			else
			{
				if (value == null)
				{
					c2g.S_GMCmd.data created = new c2g.S_GMCmd.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					value = created;
				}
				reader.AppendExtensionData(value);
			}
		}
		// Returns a registered empty instance when the message contained no fields, so callers
		// never receive null from this method.
		if (value == null)
		{
			c2g.S_GMCmd.data created = new c2g.S_GMCmd.data();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}
}
