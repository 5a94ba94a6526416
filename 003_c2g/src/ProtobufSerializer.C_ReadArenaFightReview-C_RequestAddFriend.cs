/*
 * Serializes and deserializes client-to-server request payload types in the c2g namespace using
 * protobuf-net's ProtoWriter and ProtoReader, with static Write and Read overloads chosen by
 * payload type. Each Write rejects any runtime subtype, emits only fields holding non-default
 * values in ascending field-number order, and ends by appending any extension data stored on the
 * instance. Each Read walks field headers until the reader signals the end of the message, creates
 * the target object only when it first needs one, and stores unrecognised fields as extension
 * data. Every Read shown returns a non-null object, so an empty message still yields a fresh
 * default instance. The methods share no state beyond the writer or reader passed in.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Writes cId as field 1 and fightId as field 2, both varint int64, and a zero value writes
	/// nothing, so the reader keeps its default. For example, cId = 5 gives the tag byte 0x08 ((1
	/// &lt;&lt; 3) | 0 for varint) followed by 0x05, and fightId = 300 gives 0x10 then 0xAC 0x02.
	/// </summary>
	private static void Write(c2g.C_ReadArenaFightReview.data instance, ProtoWriter writer)
	{
		// This is an exact type comparison, not an is-check, so ThrowUnexpectedSubtype rejects any
		// subclass instance before this method writes anything, rather than encoding it as the
		// base shape.
		if (instance.GetType() != typeof(c2g.C_ReadArenaFightReview.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_ReadArenaFightReview.data), instance.GetType());
		}
		long cId = instance.cId;
		if (cId != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt64(cId, writer);
		}
		long fightId = instance.fightId;
		if (fightId != 0L)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
			ProtoWriter.WriteInt64(fightId, writer);
		}
		// Extension data is written after the known fields, so unknown fields captured by an
		// earlier Read are emitted again and survive a round trip.
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Fills the instance passed in when there is one; otherwise it builds one on demand. Each
	/// occurrence of a field overwrites the previous value, so a message with field 1 twice leaves
	/// the last cId read, and absent fields keep whatever the instance already held.
	/// </summary>
	private static c2g.C_ReadArenaFightReview.data Read(c2g.C_ReadArenaFightReview.data instance, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns the next field number, and zero or less once the current message
		// or sub-item is exhausted, which ends the loop.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				// The object is created only once a field is actually present, and NoteObject
				// registers it with the reader so reference tracking can resolve to this same
				// object.
				if (instance == null)
				{
					c2g.C_ReadArenaFightReview.data obj = new c2g.C_ReadArenaFightReview.data();
					ProtoReader.NoteObject(obj, reader);
					instance = obj;
				}
				// The varint is read as a signed 64-bit value, and a negative id arrives as a
				// ten-byte varint in this encoding.
				long num = reader.ReadInt64();
				instance.cId = num;
			}
			else
			{
				if (field == 2)
				{
					if (instance == null)
					{
						c2g.C_ReadArenaFightReview.data obj2 = new c2g.C_ReadArenaFightReview.data();
						ProtoReader.NoteObject(obj2, reader);
						instance = obj2;
					}
					long num2 = reader.ReadInt64();
					instance.fightId = num2;
					// continue skips the unknown-field handling below, while field 1 avoids it
					// through the outer if/else.
					continue;
				}
				// Any other field number is unknown to this type, and AppendExtensionData keeps
				// its raw bytes on the instance instead of discarding them; the
				// AppendExtensionData call at the end of Write emits them again.
				if (instance == null)
				{
					c2g.C_ReadArenaFightReview.data obj3 = new c2g.C_ReadArenaFightReview.data();
					ProtoReader.NoteObject(obj3, reader);
					instance = obj3;
				}
				reader.AppendExtensionData(instance);
			}
		}
		// This is reached when the stream held no fields at all, such as a zero-length message, so
		// callers still receive a default object rather than null.
		if (instance == null)
		{
			c2g.C_ReadArenaFightReview.data obj4 = new c2g.C_ReadArenaFightReview.data();
			ProtoReader.NoteObject(obj4, reader);
			instance = obj4;
		}
		return instance;
	}

	/// <summary>
	/// This type has no known fields, so the only bytes written are any stored extension data, and
	/// a fresh instance serializes to an empty message.
	/// </summary>
	private static void Write(c2g.C_ReceiveAllFriendGift.data instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(c2g.C_ReceiveAllFriendGift.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_ReceiveAllFriendGift.data), instance.GetType());
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Every field is unknown to this type, so each header, whatever its number, is copied into
	/// extension data.
	/// </summary>
	private static c2g.C_ReceiveAllFriendGift.data Read(c2g.C_ReceiveAllFriendGift.data instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				c2g.C_ReceiveAllFriendGift.data obj = new c2g.C_ReceiveAllFriendGift.data();
				ProtoReader.NoteObject(obj, reader);
				instance = obj;
			}
			reader.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			c2g.C_ReceiveAllFriendGift.data obj2 = new c2g.C_ReceiveAllFriendGift.data();
			ProtoReader.NoteObject(obj2, reader);
			instance = obj2;
		}
		return instance;
	}

	/// <summary>
	/// sId is written as field 1 (varint int32) only when it is non-zero, so sId = 7 encodes as
	/// 0x08 0x07.
	/// </summary>
	private static void Write(c2g.C_ReceiveBossLevelRewards.data instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(c2g.C_ReceiveBossLevelRewards.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_ReceiveBossLevelRewards.data), instance.GetType());
		}
		int sId = instance.sId;
		if (sId != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(sId, writer);
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Field 1 sets sId, and any other field number goes to the else branch and is kept as
	/// extension data; a repeated field 1 leaves the last value read.
	/// </summary>
	private static c2g.C_ReceiveBossLevelRewards.data Read(c2g.C_ReceiveBossLevelRewards.data instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (instance == null)
				{
					c2g.C_ReceiveBossLevelRewards.data obj = new c2g.C_ReceiveBossLevelRewards.data();
					ProtoReader.NoteObject(obj, reader);
					instance = obj;
				}
				int num = reader.ReadInt32();
				instance.sId = num;
			}
			else
			{
				if (instance == null)
				{
					c2g.C_ReceiveBossLevelRewards.data obj2 = new c2g.C_ReceiveBossLevelRewards.data();
					ProtoReader.NoteObject(obj2, reader);
					instance = obj2;
				}
				reader.AppendExtensionData(instance);
			}
		}
		if (instance == null)
		{
			c2g.C_ReceiveBossLevelRewards.data obj3 = new c2g.C_ReceiveBossLevelRewards.data();
			ProtoReader.NoteObject(obj3, reader);
			instance = obj3;
		}
		return instance;
	}

	/// <summary>
	/// name is field 1 with the length-delimited String wire type. Null and empty both skip the
	/// field, so the receiving side cannot tell them apart and keeps whatever name its instance
	/// holds.
	/// </summary>
	private static void Write(c2g.C_ReceiveFriendGift.data instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(c2g.C_ReceiveFriendGift.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_ReceiveFriendGift.data), instance.GetType());
		}
		string name = instance.name;
		if (name != null && !(name == ""))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			// WriteString writes the UTF-8 byte length as a varint and then the bytes, so a
			// three-letter ASCII name takes 1 + 1 + 3 = 5 bytes, counting the tag 0x0A.
			ProtoWriter.WriteString(name, writer);
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	private static c2g.C_ReceiveFriendGift.data Read(c2g.C_ReceiveFriendGift.data instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (instance == null)
				{
					c2g.C_ReceiveFriendGift.data obj = new c2g.C_ReceiveFriendGift.data();
					ProtoReader.NoteObject(obj, reader);
					instance = obj;
				}
				string text = reader.ReadString();
				// The null check leaves an existing name in place if ReadString yields null, while
				// a present but empty string is still assigned.
				if (text != null)
				{
					instance.name = text;
				}
			}
			else
			{
				if (instance == null)
				{
					c2g.C_ReceiveFriendGift.data obj2 = new c2g.C_ReceiveFriendGift.data();
					ProtoReader.NoteObject(obj2, reader);
					instance = obj2;
				}
				reader.AppendExtensionData(instance);
			}
		}
		if (instance == null)
		{
			c2g.C_ReceiveFriendGift.data obj3 = new c2g.C_ReceiveFriendGift.data();
			ProtoReader.NoteObject(obj3, reader);
			instance = obj3;
		}
		return instance;
	}

	/// <summary>
	/// Encodes like the other field-less payloads: only extension data, if any, is written.
	/// </summary>
	private static void Write(c2g.C_ReceiveGuildWorshipReward.data instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(c2g.C_ReceiveGuildWorshipReward.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_ReceiveGuildWorshipReward.data), instance.GetType());
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Each header is treated as unknown and copied into extension data, and a message with no
	/// fields still returns a new instance.
	/// </summary>
	private static c2g.C_ReceiveGuildWorshipReward.data Read(c2g.C_ReceiveGuildWorshipReward.data instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				c2g.C_ReceiveGuildWorshipReward.data obj = new c2g.C_ReceiveGuildWorshipReward.data();
				ProtoReader.NoteObject(obj, reader);
				instance = obj;
			}
			reader.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			c2g.C_ReceiveGuildWorshipReward.data obj2 = new c2g.C_ReceiveGuildWorshipReward.data();
			ProtoReader.NoteObject(obj2, reader);
			instance = obj2;
		}
		return instance;
	}

	/// <summary>
	/// No known fields, so the output is just the instance's extension data.
	/// </summary>
	private static void Write(c2g.C_ReceiveSweepEndlessPrize.data instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(c2g.C_ReceiveSweepEndlessPrize.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_ReceiveSweepEndlessPrize.data), instance.GetType());
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Every field goes to extension data, and the final check guarantees a non-null result for an
	/// empty message.
	/// </summary>
	private static c2g.C_ReceiveSweepEndlessPrize.data Read(c2g.C_ReceiveSweepEndlessPrize.data instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				c2g.C_ReceiveSweepEndlessPrize.data obj = new c2g.C_ReceiveSweepEndlessPrize.data();
				ProtoReader.NoteObject(obj, reader);
				instance = obj;
			}
			reader.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			c2g.C_ReceiveSweepEndlessPrize.data obj2 = new c2g.C_ReceiveSweepEndlessPrize.data();
			ProtoReader.NoteObject(obj2, reader);
			instance = obj2;
		}
		return instance;
	}

	/// <summary>
	/// Writes three varint int32 fields in order: 1 sceneId, 2 difficulty, 3 star, each skipped
	/// when zero. For example, sceneId = 0, difficulty = 2, star = 3 writes only 0x10 0x02 0x18
	/// 0x03, so a reader's sceneId is left untouched.
	/// </summary>
	private static void Write(c2g.C_ReceiveTripleStarAward.data instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(c2g.C_ReceiveTripleStarAward.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_ReceiveTripleStarAward.data), instance.GetType());
		}
		int sceneId = instance.sceneId;
		if (sceneId != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(sceneId, writer);
		}
		int difficulty = instance.difficulty;
		if (difficulty != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
			ProtoWriter.WriteInt32(difficulty, writer);
		}
		int star = instance.star;
		if (star != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Varint, writer);
			ProtoWriter.WriteInt32(star, writer);
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Chooses by field number through nested checks: 1, 2 and 3 set the matching int, and any
	/// other number becomes extension data.
	/// </summary>
	private static c2g.C_ReceiveTripleStarAward.data Read(c2g.C_ReceiveTripleStarAward.data instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (instance == null)
				{
					c2g.C_ReceiveTripleStarAward.data obj = new c2g.C_ReceiveTripleStarAward.data();
					ProtoReader.NoteObject(obj, reader);
					instance = obj;
				}
				int num = reader.ReadInt32();
				instance.sceneId = num;
			}
			else
			{
				if (field == 2)
				{
					if (instance == null)
					{
						c2g.C_ReceiveTripleStarAward.data obj2 = new c2g.C_ReceiveTripleStarAward.data();
						ProtoReader.NoteObject(obj2, reader);
						instance = obj2;
					}
					int num2 = reader.ReadInt32();
					instance.difficulty = num2;
					continue;
				}
				if (field == 3)
				{
					if (instance == null)
					{
						c2g.C_ReceiveTripleStarAward.data obj3 = new c2g.C_ReceiveTripleStarAward.data();
						ProtoReader.NoteObject(obj3, reader);
						instance = obj3;
					}
					int num3 = reader.ReadInt32();
					instance.star = num3;
					continue;
				}
				if (instance == null)
				{
					c2g.C_ReceiveTripleStarAward.data obj4 = new c2g.C_ReceiveTripleStarAward.data();
					ProtoReader.NoteObject(obj4, reader);
					instance = obj4;
				}
				reader.AppendExtensionData(instance);
			}
		}
		if (instance == null)
		{
			c2g.C_ReceiveTripleStarAward.data obj5 = new c2g.C_ReceiveTripleStarAward.data();
			ProtoReader.NoteObject(obj5, reader);
			instance = obj5;
		}
		return instance;
	}

	/// <summary>
	/// Each list element is written with its own field header plus a varint (unpacked form), so a
	/// cardSIdList of [4, 9] writes 0x08 0x04 0x08 0x09. A null or empty list writes nothing.
	/// </summary>
	private static void Write(c2g.C_RecycleItem.data instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(c2g.C_RecycleItem.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_RecycleItem.data), instance.GetType());
		}
		List<int> cardSIdList = instance.cardSIdList;
		List<int> list;
		if (cardSIdList != null)
		{
			list = cardSIdList;
			foreach (int item in list)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
				ProtoWriter.WriteInt32(item, writer);
			}
		}
		// All equip ids follow all card ids, under field 2, with the same one-header-per-element
		// layout.
		List<int> equipSIdList = instance.equipSIdList;
		if (equipSIdList != null)
		{
			list = equipSIdList;
			foreach (int item2 in list)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
				ProtoWriter.WriteInt32(item2, writer);
			}
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Repeated fields accumulate rather than overwrite: every occurrence of field 1 or 2 adds
	/// values to its list, whether the sender used packed or unpacked encoding.
	/// </summary>
	private static c2g.C_RecycleItem.data Read(c2g.C_RecycleItem.data instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (instance == null)
				{
					c2g.C_RecycleItem.data obj = new c2g.C_RecycleItem.data();
					ProtoReader.NoteObject(obj, reader);
					instance = obj;
				}
				// Starts from the instance's current card list, or from a new empty list when that
				// is null.
				List<int> list = instance.cardSIdList;
				if (list == null)
				{
					list = new List<int>();
				}
				// A non-String wire type means the unpacked form, one varint per header. A String
				// wire type means the packed form, where one length-delimited block holds
				// consecutive varints.
				if (reader.WireType != WireType.String)
				{
					// TryReadFieldHeader consumes the next header only if it repeats this field
					// number, so adjacent elements are drained here. The bytes 0x08 0x04 0x08 0x09
					// yield 4 then 9 in one pass, while a later, non-adjacent field 1 comes back
					// through the outer loop.
					int fieldNumber = reader.FieldNumber;
					do
					{
						list.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					// StartSubItem limits reading to the block's declared length, and HasSubValue
					// stays true until that length is used up, so the packed bytes 0x0A 0x02 0x04
					// 0x09 also yield 4 and 9.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Varint, reader))
					{
						list.Add(reader.ReadInt32());
					}
					// EndSubItem must be paired with the token from StartSubItem so the reader
					// goes back to the enclosing message's limit before the next header is read.
					ProtoReader.EndSubItem(token, reader);
				}
			}
			else
			{
				if (field == 2)
				{
					if (instance == null)
					{
						c2g.C_RecycleItem.data obj2 = new c2g.C_RecycleItem.data();
						ProtoReader.NoteObject(obj2, reader);
						instance = obj2;
					}
					List<int> list2 = instance.equipSIdList;
					if (list2 == null)
					{
						list2 = new List<int>();
					}
					// Same packed or unpacked handling as field 1, applied to the equip ids.
					if (reader.WireType != WireType.String)
					{
						int fieldNumber2 = reader.FieldNumber;
						do
						{
							list2.Add(reader.ReadInt32());
						}
						while (reader.TryReadFieldHeader(fieldNumber2));
					}
					else
					{
						SubItemToken token2 = ProtoReader.StartSubItem(reader);
						while (ProtoReader.HasSubValue(WireType.Varint, reader))
						{
							list2.Add(reader.ReadInt32());
						}
						ProtoReader.EndSubItem(token2, reader);
					}
					continue;
				}
				if (instance == null)
				{
					c2g.C_RecycleItem.data obj3 = new c2g.C_RecycleItem.data();
					ProtoReader.NoteObject(obj3, reader);
					instance = obj3;
				}
				reader.AppendExtensionData(instance);
			}
		}
		if (instance == null)
		{
			c2g.C_RecycleItem.data obj4 = new c2g.C_RecycleItem.data();
			ProtoReader.NoteObject(obj4, reader);
			instance = obj4;
		}
		return instance;
	}

	/// <summary>
	/// Writes sparId (field 1) and count (field 2) as varint int32, each omitted when zero; a
	/// negative value is written as a ten-byte sign-extended varint.
	/// </summary>
	private static void Write(c2g.C_RecycleSpar.data instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(c2g.C_RecycleSpar.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_RecycleSpar.data), instance.GetType());
		}
		int sparId = instance.sparId;
		if (sparId != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(sparId, writer);
		}
		int count = instance.count;
		if (count != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
			ProtoWriter.WriteInt32(count, writer);
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Field 1 sets sparId and field 2 sets count; anything else is kept as extension data.
	/// </summary>
	private static c2g.C_RecycleSpar.data Read(c2g.C_RecycleSpar.data instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (instance == null)
				{
					c2g.C_RecycleSpar.data obj = new c2g.C_RecycleSpar.data();
					ProtoReader.NoteObject(obj, reader);
					instance = obj;
				}
				int num = reader.ReadInt32();
				instance.sparId = num;
			}
			else
			{
				if (field == 2)
				{
					if (instance == null)
					{
						c2g.C_RecycleSpar.data obj2 = new c2g.C_RecycleSpar.data();
						ProtoReader.NoteObject(obj2, reader);
						instance = obj2;
					}
					int num2 = reader.ReadInt32();
					instance.count = num2;
					continue;
				}
				if (instance == null)
				{
					c2g.C_RecycleSpar.data obj3 = new c2g.C_RecycleSpar.data();
					ProtoReader.NoteObject(obj3, reader);
					instance = obj3;
				}
				reader.AppendExtensionData(instance);
			}
		}
		if (instance == null)
		{
			c2g.C_RecycleSpar.data obj4 = new c2g.C_RecycleSpar.data();
			ProtoReader.NoteObject(obj4, reader);
			instance = obj4;
		}
		return instance;
	}

	/// <summary>
	/// Only true is written: reload = true encodes as 0x08 0x01, and false emits nothing.
	/// </summary>
	private static void Write(c2g.C_RefreshArenaDefenders.data instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(c2g.C_RefreshArenaDefenders.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_RefreshArenaDefenders.data), instance.GetType());
		}
		bool reload = instance.reload;
		if (reload)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteBoolean(reload, writer);
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	private static c2g.C_RefreshArenaDefenders.data Read(c2g.C_RefreshArenaDefenders.data instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (instance == null)
				{
					c2g.C_RefreshArenaDefenders.data obj = new c2g.C_RefreshArenaDefenders.data();
					ProtoReader.NoteObject(obj, reader);
					instance = obj;
				}
				// An explicit false on the wire assigns false, while an absent field leaves reload
				// as the instance already holds it.
				bool flag = reader.ReadBoolean();
				instance.reload = flag;
			}
			else
			{
				if (instance == null)
				{
					c2g.C_RefreshArenaDefenders.data obj2 = new c2g.C_RefreshArenaDefenders.data();
					ProtoReader.NoteObject(obj2, reader);
					instance = obj2;
				}
				reader.AppendExtensionData(instance);
			}
		}
		if (instance == null)
		{
			c2g.C_RefreshArenaDefenders.data obj3 = new c2g.C_RefreshArenaDefenders.data();
			ProtoReader.NoteObject(obj3, reader);
			instance = obj3;
		}
		return instance;
	}

	/// <summary>
	/// No known fields, so a default instance writes an empty message.
	/// </summary>
	private static void Write(c2g.C_RefreshPowerSource.data instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(c2g.C_RefreshPowerSource.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_RefreshPowerSource.data), instance.GetType());
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Every header becomes extension data, and a message with no fields returns a new default
	/// instance.
	/// </summary>
	private static c2g.C_RefreshPowerSource.data Read(c2g.C_RefreshPowerSource.data instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				c2g.C_RefreshPowerSource.data obj = new c2g.C_RefreshPowerSource.data();
				ProtoReader.NoteObject(obj, reader);
				instance = obj;
			}
			reader.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			c2g.C_RefreshPowerSource.data obj2 = new c2g.C_RefreshPowerSource.data();
			ProtoReader.NoteObject(obj2, reader);
			instance = obj2;
		}
		return instance;
	}

	/// <summary>
	/// Field-less payload, so only stored extension data reaches the writer.
	/// </summary>
	private static void Write(c2g.C_RefreshRecommendedFriends.data instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(c2g.C_RefreshRecommendedFriends.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_RefreshRecommendedFriends.data), instance.GetType());
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Unknown fields are kept, and an empty stream still produces a non-null object.
	/// </summary>
	private static c2g.C_RefreshRecommendedFriends.data Read(c2g.C_RefreshRecommendedFriends.data instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				c2g.C_RefreshRecommendedFriends.data obj = new c2g.C_RefreshRecommendedFriends.data();
				ProtoReader.NoteObject(obj, reader);
				instance = obj;
			}
			reader.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			c2g.C_RefreshRecommendedFriends.data obj2 = new c2g.C_RefreshRecommendedFriends.data();
			ProtoReader.NoteObject(obj2, reader);
			instance = obj2;
		}
		return instance;
	}

	/// <summary>
	/// storeType is written as field 1 (varint int32) only when it is non-zero, so storeType = 2
	/// gives 0x08 0x02.
	/// </summary>
	private static void Write(c2g.C_RefreshStoreGoods.data instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(c2g.C_RefreshStoreGoods.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_RefreshStoreGoods.data), instance.GetType());
		}
		int storeType = instance.storeType;
		if (storeType != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(storeType, writer);
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Field 1 sets storeType, and other numbers fall through to extension data.
	/// </summary>
	private static c2g.C_RefreshStoreGoods.data Read(c2g.C_RefreshStoreGoods.data instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (instance == null)
				{
					c2g.C_RefreshStoreGoods.data obj = new c2g.C_RefreshStoreGoods.data();
					ProtoReader.NoteObject(obj, reader);
					instance = obj;
				}
				int num = reader.ReadInt32();
				instance.storeType = num;
			}
			else
			{
				if (instance == null)
				{
					c2g.C_RefreshStoreGoods.data obj2 = new c2g.C_RefreshStoreGoods.data();
					ProtoReader.NoteObject(obj2, reader);
					instance = obj2;
				}
				reader.AppendExtensionData(instance);
			}
		}
		if (instance == null)
		{
			c2g.C_RefreshStoreGoods.data obj3 = new c2g.C_RefreshStoreGoods.data();
			ProtoReader.NoteObject(obj3, reader);
			instance = obj3;
		}
		return instance;
	}

	/// <summary>
	/// Writes trialTypeId as field 1 and then difficulty as field 2, both varint int32 and left out
	/// when zero.
	/// </summary>
	private static void Write(c2g.C_RefreshTrialChallengeCount.data instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(c2g.C_RefreshTrialChallengeCount.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_RefreshTrialChallengeCount.data), instance.GetType());
		}
		int trialTypeId = instance.trialTypeId;
		if (trialTypeId != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(trialTypeId, writer);
		}
		int difficulty = instance.difficulty;
		if (difficulty != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
			ProtoWriter.WriteInt32(difficulty, writer);
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Fields 1 and 2 set trialTypeId and difficulty, each overwritten by a later duplicate, and
	/// unmatched numbers are kept as extension data.
	/// </summary>
	private static c2g.C_RefreshTrialChallengeCount.data Read(c2g.C_RefreshTrialChallengeCount.data instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (instance == null)
				{
					c2g.C_RefreshTrialChallengeCount.data obj = new c2g.C_RefreshTrialChallengeCount.data();
					ProtoReader.NoteObject(obj, reader);
					instance = obj;
				}
				int num = reader.ReadInt32();
				instance.trialTypeId = num;
			}
			else
			{
				if (field == 2)
				{
					if (instance == null)
					{
						c2g.C_RefreshTrialChallengeCount.data obj2 = new c2g.C_RefreshTrialChallengeCount.data();
						ProtoReader.NoteObject(obj2, reader);
						instance = obj2;
					}
					int num2 = reader.ReadInt32();
					instance.difficulty = num2;
					continue;
				}
				if (instance == null)
				{
					c2g.C_RefreshTrialChallengeCount.data obj3 = new c2g.C_RefreshTrialChallengeCount.data();
					ProtoReader.NoteObject(obj3, reader);
					instance = obj3;
				}
				reader.AppendExtensionData(instance);
			}
		}
		if (instance == null)
		{
			c2g.C_RefreshTrialChallengeCount.data obj4 = new c2g.C_RefreshTrialChallengeCount.data();
			ProtoReader.NoteObject(obj4, reader);
			instance = obj4;
		}
		return instance;
	}

	/// <summary>
	/// newName is field 1, length-delimited; null and empty are both omitted, so a reader keeps its
	/// existing value in either case.
	/// </summary>
	private static void Write(c2g.C_RenamePlayer.data instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(c2g.C_RenamePlayer.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_RenamePlayer.data), instance.GetType());
		}
		string newName = instance.newName;
		if (newName != null && !(newName == ""))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(newName, writer);
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	private static c2g.C_RenamePlayer.data Read(c2g.C_RenamePlayer.data instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (instance == null)
				{
					c2g.C_RenamePlayer.data obj = new c2g.C_RenamePlayer.data();
					ProtoReader.NoteObject(obj, reader);
					instance = obj;
				}
				// A null result leaves the current newName unchanged, while an empty string read
				// from the wire is assigned.
				string text = reader.ReadString();
				if (text != null)
				{
					instance.newName = text;
				}
			}
			else
			{
				if (instance == null)
				{
					c2g.C_RenamePlayer.data obj2 = new c2g.C_RenamePlayer.data();
					ProtoReader.NoteObject(obj2, reader);
					instance = obj2;
				}
				reader.AppendExtensionData(instance);
			}
		}
		if (instance == null)
		{
			c2g.C_RenamePlayer.data obj3 = new c2g.C_RenamePlayer.data();
			ProtoReader.NoteObject(obj3, reader);
			instance = obj3;
		}
		return instance;
	}

	/// <summary>
	/// name is written as field 1 with the String wire type only when it is non-null and non-empty,
	/// followed by any stored extension data, as in every other Write here.
	/// </summary>
	private static void Write(c2g.C_RequestAddFriend.data instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(c2g.C_RequestAddFriend.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_RequestAddFriend.data), instance.GetType());
		}
		string name = instance.name;
		if (name != null && !(name == ""))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(name, writer);
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}
}
