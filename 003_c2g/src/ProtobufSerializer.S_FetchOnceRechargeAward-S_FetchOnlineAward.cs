/*
 * Serializes and deserializes two protobuf-net message payloads, S_FetchOnceRechargeAward.data and
 * S_FetchOnlineAward.data, as part of a partial TypeModel. Each Write method checks the exact
 * runtime type. It then writes field 1, the GeneralErrorResult code, through an explicit
 * enum-to-wire number table, and adds the remaining fields in ascending field order. The Read
 * method loops over field headers until the reader reports none are left, and creates the target
 * object on first need. Fields it does not recognise are kept as extension data, and the matching
 * Write call emits them again after the known fields. The online-award writer hands each nested
 * prize element to the Write overload for core.FightPrize.data inside a length-prefixed sub-item.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Writes one recharge-award payload as field 1 (result code), then fields 2, 3 and 4 as varint
	/// integers, then any kept extension data; the caller must have positioned the writer for this
	/// message's body.
	/// </summary>
	private static void Write(c2g.S_FetchOnceRechargeAward.data a, ProtoWriter b)
	{
		// Only the exact type is accepted; an instance of a derived class makes
		// ThrowUnexpectedSubtype throw before any bytes are written.
		bool flag = a.GetType() != typeof(c2g.S_FetchOnceRechargeAward.data);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_FetchOnceRechargeAward.data), a.GetType());
		}
		core.ProtoEnum.GeneralErrorResult ret = a.ret;
		// The result code has no zero-skip check, so field 1 is written for every message, even
		// when it holds the enum's default value; the header goes out before the switch, so an
		// unmapped value throws after the header is already in the writer.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		core.ProtoEnum.GeneralErrorResult generalErrorResult = ret;
		core.ProtoEnum.GeneralErrorResult generalErrorResult2 = generalErrorResult;
		switch (generalErrorResult2)
		{
		// Wire numbers are fixed by this table, not by the enum's own numeric values; for example
		// ERR_NONE goes out as 1 and ERR_UNKNOWN as 2, and the Read method below must use the same
		// table.
		case core.ProtoEnum.GeneralErrorResult.ERR_NONE:
			ProtoWriter.WriteInt32(1, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_UNKNOWN:
			ProtoWriter.WriteInt32(2, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_POSITION:
			ProtoWriter.WriteInt32(3, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_CONFIG:
			ProtoWriter.WriteInt32(4, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_COLD:
			ProtoWriter.WriteInt32(5, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_PARAMETER:
			ProtoWriter.WriteInt32(6, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_MONEY:
			ProtoWriter.WriteInt32(7, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_LIMIT:
			ProtoWriter.WriteInt32(8, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_INFO:
			ProtoWriter.WriteInt32(9, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_TYPE:
			ProtoWriter.WriteInt32(10, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_TEAM:
			ProtoWriter.WriteInt32(11, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_STAGE:
			ProtoWriter.WriteInt32(12, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_LEVEL:
			ProtoWriter.WriteInt32(13, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_BID:
			ProtoWriter.WriteInt32(14, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_MAIL:
			ProtoWriter.WriteInt32(15, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_SKILL:
			ProtoWriter.WriteInt32(16, b);
			break;
		// No member maps to wire number 17, so the table skips from 16 (ERR_SKILL) to 18
		// (ERR_AWARD); the gaps 27–29 and 38–39 below are likewise unused.
		case core.ProtoEnum.GeneralErrorResult.ERR_AWARD:
			ProtoWriter.WriteInt32(18, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_FRIEND:
			ProtoWriter.WriteInt32(19, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_DESCRIPTION:
			ProtoWriter.WriteInt32(20, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_FAIL:
			ProtoWriter.WriteInt32(21, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_VIPLEVEL:
			ProtoWriter.WriteInt32(22, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_ENERGY:
			ProtoWriter.WriteInt32(23, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_HP:
			ProtoWriter.WriteInt32(24, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_HERO:
			ProtoWriter.WriteInt32(25, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_CHANGE:
			ProtoWriter.WriteInt32(26, b);
			break;
		// Numbering resumes at 30 after ERR_CHANGE at 26.
		case core.ProtoEnum.GeneralErrorResult.ERR_OPEN:
			ProtoWriter.WriteInt32(30, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_VERIFY:
			ProtoWriter.WriteInt32(31, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_EXISTS:
			ProtoWriter.WriteInt32(32, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_COST:
			ProtoWriter.WriteInt32(33, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_OTHER:
			ProtoWriter.WriteInt32(34, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_ACTION:
			ProtoWriter.WriteInt32(35, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_NAME_EXIST:
			ProtoWriter.WriteInt32(36, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_DUPLICATE:
			ProtoWriter.WriteInt32(37, b);
			break;
		// Numbering resumes at 40 after ERR_DUPLICATE at 37.
		case core.ProtoEnum.GeneralErrorResult.ERR_SEND_EMEMY:
			ProtoWriter.WriteInt32(40, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_TYPE_EMEMY:
			ProtoWriter.WriteInt32(41, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_TYPE_STATE:
			ProtoWriter.WriteInt32(42, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_TYPE_TOP:
			ProtoWriter.WriteInt32(43, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_TIME_ACTIVITY:
			ProtoWriter.WriteInt32(44, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_PRACTISE_LEVEL:
			ProtoWriter.WriteInt32(45, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_SEND_YSELF:
			ProtoWriter.WriteInt32(46, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_NAME_SENSITIVITY:
			ProtoWriter.WriteInt32(47, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_TIME_CHALLENGE:
			ProtoWriter.WriteInt32(48, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_CHALLENGE_BESTTIME:
			ProtoWriter.WriteInt32(49, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_CHALLENGE_COUNT:
			ProtoWriter.WriteInt32(50, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_CHALLENGE_NOFINISH:
			ProtoWriter.WriteInt32(51, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_CHALLENGE_MODE:
			ProtoWriter.WriteInt32(52, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_USEDTIMES:
			ProtoWriter.WriteInt32(53, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_WAIT:
			ProtoWriter.WriteInt32(54, b);
			break;
		// Any enum value outside the table, such as a value cast from an unlisted integer, throws
		// here instead of writing an arbitrary number.
		default:
			ProtoWriter.ThrowEnumException(b, ret);
			break;
		}
		// Integer fields are written only when non-zero, so a zero award adds no bytes; a reader
		// that starts from a fresh object sees 0 anyway, because that is the field default.
		int award = a.award;
		bool flag2 = award != 0;
		if (flag2)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(award, b);
		}
		// Same zero-skip rule as award, under field number 3.
		int item = a.item;
		bool flag3 = item != 0;
		if (flag3)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(item, b);
		}
		// Same zero-skip rule, under field number 4.
		int count = a.count;
		bool flag4 = count != 0;
		if (flag4)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(count, b);
		}
		// Re-emits any unknown fields that an earlier Read stored on this instance, so data this
		// code does not model survives a read-then-write round trip.
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Reads fields into an existing instance, or into a new one when a is null, and returns it;
	/// fields absent from the input leave the target's current values untouched, so passing a
	/// populated object merges rather than resets.
	/// </summary>
	private static c2g.S_FetchOnceRechargeAward.data Read(c2g.S_FetchOnceRechargeAward.data a, ProtoReader b)
	{
		// The local only holds the result decoded in the current iteration; every path either sets
		// it from the wire number or throws before it is assigned to a.ret.
		core.ProtoEnum.GeneralErrorResult generalErrorResult = default(core.ProtoEnum.GeneralErrorResult);
		int num;
		// ReadFieldHeader returns 0 at the end of this message's data, which ends the loop; a
		// repeated field number is read again and the last value wins.
		while ((num = b.ReadFieldHeader()) > 0)
		{
			bool flag = num == 1;
			if (flag)
			{
				// The instance is created lazily and registered with NoteObject, so protobuf-net's
				// reference tracking knows the object before any of its fields are filled.
				bool flag2 = a == null;
				if (flag2)
				{
					a = new c2g.S_FetchOnceRechargeAward.data();
					ProtoReader.NoteObject(a, b);
				}
				int num2 = b.ReadInt32();
				int num3 = num2;
				// The lookup is split into nested switches, one per contiguous run of wire
				// numbers; for example 18 misses the first switch, falls to its default and
				// matches ERR_AWARD in the second, while 17 or 27 falls through every level.
				switch (num3)
				{
				case 1:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_NONE;
					break;
				case 2:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_UNKNOWN;
					break;
				case 3:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_POSITION;
					break;
				case 4:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_CONFIG;
					break;
				case 5:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_COLD;
					break;
				case 6:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_PARAMETER;
					break;
				case 7:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_MONEY;
					break;
				case 8:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_LIMIT;
					break;
				case 9:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_INFO;
					break;
				case 10:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_TYPE;
					break;
				case 11:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_TEAM;
					break;
				case 12:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_STAGE;
					break;
				case 13:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_LEVEL;
					break;
				case 14:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_BID;
					break;
				case 15:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_MAIL;
					break;
				case 16:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_SKILL;
					break;
				// Entered for any number above 16 or below 1; the nested switches repeat this
				// until a run matches or the innermost default is reached.
				default:
					switch (num3)
					{
					case 18:
						generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_AWARD;
						break;
					case 19:
						generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_FRIEND;
						break;
					case 20:
						generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_DESCRIPTION;
						break;
					case 21:
						generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_FAIL;
						break;
					case 22:
						generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_VIPLEVEL;
						break;
					case 23:
						generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_ENERGY;
						break;
					case 24:
						generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_HP;
						break;
					case 25:
						generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_HERO;
						break;
					case 26:
						generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_CHANGE;
						break;
					default:
						switch (num3)
						{
						case 30:
							generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_OPEN;
							break;
						case 31:
							generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_VERIFY;
							break;
						case 32:
							generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_EXISTS;
							break;
						case 33:
							generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_COST;
							break;
						case 34:
							generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_OTHER;
							break;
						case 35:
							generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_ACTION;
							break;
						case 36:
							generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_NAME_EXIST;
							break;
						case 37:
							generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_DUPLICATE;
							break;
						default:
							switch (num3)
							{
							case 40:
								generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_SEND_EMEMY;
								break;
							case 41:
								generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_TYPE_EMEMY;
								break;
							case 42:
								generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_TYPE_STATE;
								break;
							case 43:
								generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_TYPE_TOP;
								break;
							case 44:
								generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_TIME_ACTIVITY;
								break;
							case 45:
								generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_PRACTISE_LEVEL;
								break;
							case 46:
								generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_SEND_YSELF;
								break;
							case 47:
								generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_NAME_SENSITIVITY;
								break;
							case 48:
								generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_TIME_CHALLENGE;
								break;
							case 49:
								generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_CHALLENGE_BESTTIME;
								break;
							case 50:
								generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_CHALLENGE_COUNT;
								break;
							case 51:
								generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_CHALLENGE_NOFINISH;
								break;
							case 52:
								generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_CHALLENGE_MODE;
								break;
							case 53:
								generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_USEDTIMES;
								break;
							case 54:
								generalErrorResult = core.ProtoEnum.GeneralErrorResult.ERR_WAIT;
								break;
							default:
								// A wire number with no entry in the table, such as 0, 17 or 55,
								// throws an enum exception naming GeneralErrorResult and the raw
								// value.
								b.ThrowEnumException(typeof(core.ProtoEnum.GeneralErrorResult), num2);
								break;
							}
							break;
						}
						break;
					}
					break;
				}
				// Assigned only after a successful mapping, so a thrown enum exception leaves the
				// previous ret value in place.
				a.ret = generalErrorResult;
			}
			else
			{
				bool flag3 = num == 2;
				if (flag3)
				{
					bool flag4 = a == null;
					if (flag4)
					{
						a = new c2g.S_FetchOnceRechargeAward.data();
						ProtoReader.NoteObject(a, b);
					}
					// Unlike Write, the reader stores whatever it receives, including an explicit
					// 0.
					int award = b.ReadInt32();
					a.award = award;
				}
				else
				{
					bool flag5 = num == 3;
					if (flag5)
					{
						bool flag6 = a == null;
						if (flag6)
						{
							a = new c2g.S_FetchOnceRechargeAward.data();
							ProtoReader.NoteObject(a, b);
						}
						int item = b.ReadInt32();
						a.item = item;
					}
					else
					{
						bool flag7 = num == 4;
						if (flag7)
						{
							bool flag8 = a == null;
							if (flag8)
							{
								a = new c2g.S_FetchOnceRechargeAward.data();
								ProtoReader.NoteObject(a, b);
							}
							int count = b.ReadInt32();
							a.count = count;
						}
						else
						{
							// Any field number other than 1–4 is not skipped but stored on the
							// instance as extension data, which the Write method later appends.
							bool flag9 = a == null;
							if (flag9)
							{
								a = new c2g.S_FetchOnceRechargeAward.data();
								ProtoReader.NoteObject(a, b);
							}
							b.AppendExtensionData(a);
						}
					}
				}
			}
		}
		// Empty input never enters the loop body, so this still yields a new default instance
		// instead of returning null.
		bool flag10 = a == null;
		if (flag10)
		{
			a = new c2g.S_FetchOnceRechargeAward.data();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Writes one online-award payload as field 1 (result code), field 2 (aid) and repeated field 3
	/// (prize entries), followed by extension data.
	/// </summary>
	private static void Write(c2g.S_FetchOnlineAward.data a, ProtoWriter b)
	{
		bool flag = a.GetType() != typeof(c2g.S_FetchOnlineAward.data);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_FetchOnlineAward.data), a.GetType());
		}
		// Uses the same result-code table as the recharge-award writer; both must stay in step
		// with the Read table above.
		core.ProtoEnum.GeneralErrorResult ret = a.ret;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		core.ProtoEnum.GeneralErrorResult generalErrorResult = ret;
		core.ProtoEnum.GeneralErrorResult generalErrorResult2 = generalErrorResult;
		switch (generalErrorResult2)
		{
		case core.ProtoEnum.GeneralErrorResult.ERR_NONE:
			ProtoWriter.WriteInt32(1, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_UNKNOWN:
			ProtoWriter.WriteInt32(2, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_POSITION:
			ProtoWriter.WriteInt32(3, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_CONFIG:
			ProtoWriter.WriteInt32(4, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_COLD:
			ProtoWriter.WriteInt32(5, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_PARAMETER:
			ProtoWriter.WriteInt32(6, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_MONEY:
			ProtoWriter.WriteInt32(7, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_LIMIT:
			ProtoWriter.WriteInt32(8, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_INFO:
			ProtoWriter.WriteInt32(9, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_TYPE:
			ProtoWriter.WriteInt32(10, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_TEAM:
			ProtoWriter.WriteInt32(11, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_STAGE:
			ProtoWriter.WriteInt32(12, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_LEVEL:
			ProtoWriter.WriteInt32(13, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_BID:
			ProtoWriter.WriteInt32(14, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_MAIL:
			ProtoWriter.WriteInt32(15, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_SKILL:
			ProtoWriter.WriteInt32(16, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_AWARD:
			ProtoWriter.WriteInt32(18, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_FRIEND:
			ProtoWriter.WriteInt32(19, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_DESCRIPTION:
			ProtoWriter.WriteInt32(20, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_FAIL:
			ProtoWriter.WriteInt32(21, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_VIPLEVEL:
			ProtoWriter.WriteInt32(22, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_ENERGY:
			ProtoWriter.WriteInt32(23, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_HP:
			ProtoWriter.WriteInt32(24, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_HERO:
			ProtoWriter.WriteInt32(25, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_CHANGE:
			ProtoWriter.WriteInt32(26, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_OPEN:
			ProtoWriter.WriteInt32(30, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_VERIFY:
			ProtoWriter.WriteInt32(31, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_EXISTS:
			ProtoWriter.WriteInt32(32, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_COST:
			ProtoWriter.WriteInt32(33, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_OTHER:
			ProtoWriter.WriteInt32(34, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_ACTION:
			ProtoWriter.WriteInt32(35, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_NAME_EXIST:
			ProtoWriter.WriteInt32(36, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_DUPLICATE:
			ProtoWriter.WriteInt32(37, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_SEND_EMEMY:
			ProtoWriter.WriteInt32(40, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_TYPE_EMEMY:
			ProtoWriter.WriteInt32(41, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_TYPE_STATE:
			ProtoWriter.WriteInt32(42, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_TYPE_TOP:
			ProtoWriter.WriteInt32(43, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_TIME_ACTIVITY:
			ProtoWriter.WriteInt32(44, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_PRACTISE_LEVEL:
			ProtoWriter.WriteInt32(45, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_SEND_YSELF:
			ProtoWriter.WriteInt32(46, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_NAME_SENSITIVITY:
			ProtoWriter.WriteInt32(47, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_TIME_CHALLENGE:
			ProtoWriter.WriteInt32(48, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_CHALLENGE_BESTTIME:
			ProtoWriter.WriteInt32(49, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_CHALLENGE_COUNT:
			ProtoWriter.WriteInt32(50, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_CHALLENGE_NOFINISH:
			ProtoWriter.WriteInt32(51, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_CHALLENGE_MODE:
			ProtoWriter.WriteInt32(52, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_USEDTIMES:
			ProtoWriter.WriteInt32(53, b);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERR_WAIT:
			ProtoWriter.WriteInt32(54, b);
			break;
		// As in the other writer, an unlisted enum value throws after the field 1 header has been
		// written.
		default:
			ProtoWriter.ThrowEnumException(b, ret);
			break;
		}
		// Skipped when zero, following the same rule as the integer fields above.
		int aid = a.aid;
		bool flag2 = aid != 0;
		if (flag2)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(aid, b);
		}
		// A null list and an empty list both write nothing for field 3, so a reader cannot tell
		// them apart.
		List<core.FightPrize.data> plst = a.plst;
		bool flag3 = plst != null;
		if (flag3)
		{
			List<core.FightPrize.data> list = plst;
			int i = 0;
			// The element count is taken once before the loop, so the loop runs exactly that many
			// times over the list.
			int count = list.Count;
			while (i < count)
			{
				core.FightPrize.data data = list[i];
				// Each element gets its own field 3 header with the length-delimited wire type, so
				// a list of three prizes produces three separate field 3 records rather than one
				// packed block.
				ProtoWriter.WriteFieldHeader(3, WireType.String, b);
				// StartSubItem and EndSubItem bracket the nested message so the writer can fill in
				// its length prefix; the token must be passed back to EndSubItem for the same
				// element before the next header is written.
				SubItemToken token = ProtoWriter.StartSubItem(data, b);
				Write(data, b);
				ProtoWriter.EndSubItem(token, b);
				i++;
			}
		}
		// Extension data comes last, after every known field, as in the recharge-award writer.
		ProtoWriter.AppendExtensionData(a, b);
	}
}
