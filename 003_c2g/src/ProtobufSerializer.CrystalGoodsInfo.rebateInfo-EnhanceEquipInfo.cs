/*
 * Converts several core data types to and from the protobuf wire format through paired static
 * Write and Read overloads on this TypeModel subclass. Each Write first rejects any object whose
 * runtime type is not exactly the expected one. It then emits the scalar fields under fixed field
 * numbers, skips null strings, byte arrays and lists, and appends the object's extension data
 * last. Each Read loops over field headers until the reader reports none left, creates and
 * registers the target object lazily, assigns known fields by number and passes unknown numbers to
 * AppendExtensionData. Nested items go through the item type's own overloads inside sub-item
 * blocks, so field numbers and wire types in Write must stay in step with the switch cases in
 * Read.
 */
using System;
using System.Runtime.CompilerServices;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Builds or fills a rebateInfo from the reader's current message. If an existing instance is
	/// passed in, fields are merged into it: each field that arrives overwrites its member, and
	/// members whose field is absent keep their values.
	/// </summary>
	private static core.CrystalGoodsInfo.rebateInfo Read(core.CrystalGoodsInfo.rebateInfo olddata, global::ProtoBuf.ProtoReader source)
	{
		int num;
		// ReadFieldHeader yields the next field number, or zero at the end of the message or of
		// the enclosing sub-item, which ends the loop. A scalar field that appears twice is simply
		// overwritten, so the last occurrence wins.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				// Every case repeats this lazy creation so the object exists before any member is
				// set. NoteObject registers it with the reader right after construction, before
				// its fields are read.
				if (olddata == null)
				{
					olddata = new core.CrystalGoodsInfo.rebateInfo();
					global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
				}
				string sId = source.ReadString();
				// A null result leaves the previous sId in place instead of clearing it.
				if (sId != null)
				{
					olddata.sId = sId;
				}
				break;
			}
			case 2:
				if (olddata == null)
				{
					olddata = new core.CrystalGoodsInfo.rebateInfo();
					global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
				}
				// These three members are plain int32 varints. A negative value arrives in its
				// ten-byte form and decodes back to the same int.
				olddata.rebateTimes = source.ReadInt32();
				break;
			case 3:
				if (olddata == null)
				{
					olddata = new core.CrystalGoodsInfo.rebateInfo();
					global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
				}
				olddata.rebateStartTime = source.ReadInt32();
				break;
			case 4:
				if (olddata == null)
				{
					olddata = new core.CrystalGoodsInfo.rebateInfo();
					global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
				}
				olddata.lastRebateTime = source.ReadInt32();
				break;
			// Field numbers outside 1–4 are not dropped. They are stored in the object's extension
			// data, which the Write methods here append after their own fields.
			default:
				if (olddata == null)
				{
					olddata = new core.CrystalGoodsInfo.rebateInfo();
					global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
				}
				source.AppendExtensionData(olddata);
				break;
			}
		}
		// Handles a message with no fields at all. The loop body never runs, and a caller that
		// passed null still gets a default instance rather than null.
		if (olddata == null)
		{
			olddata = new core.CrystalGoodsInfo.rebateInfo();
			global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
		}
		return olddata;
	}
	/// <summary>
	/// Writes a CUActivityAward.data as fields 1, 2 and 5 in that order, then its extension data.
	/// obj must not be null, because GetType is called on it first.
	/// </summary>
	private static void Write(core.CUActivityAward.data obj, global::ProtoBuf.ProtoWriter dest)
	{
		// Only the exact type is accepted. A derived instance makes ThrowUnexpectedSubtype throw
		// instead of being written as its base.
		if (((object)obj).GetType() != typeof(core.CUActivityAward.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(core.CUActivityAward.data), ((object)obj).GetType());
		}
		int awardID = obj.awardID;
		// Written even when zero, unlike the reference-typed member below. Field 1 with varint
		// wire type gives the tag byte (1 << 3) | 0 = 0x08. A value of 300 then follows as two
		// bytes, 0xAC 0x02, while a negative int32 takes ten bytes.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(awardID, dest);
		int status = obj.status;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(status, dest);
		System.Collections.Generic.List<core.UniformItem.data> list = obj.itemList;
		// A null list writes nothing, and an empty list also writes nothing, so a reader cannot
		// tell the two apart.
		if (list != null)
		{
			System.Collections.Generic.List<core.UniformItem.data> list2 = list;
			foreach (core.UniformItem.data item in list2)
			{
				// Each item gets its own header (non-packed), with tag (5 << 3) | 2 = 0x2A. A
				// length-prefixed block follows, opened by StartSubItem and closed by EndSubItem
				// once the nested Write has emitted the item's fields, so the prefix matches the
				// item's size.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		// Unknown fields kept on obj by an earlier Read go out after the known ones. Field order
		// does not matter to the Read loops here.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Reads a CUActivityAward.data. Fields 3 and 4 have no case, so if present they land in
	/// extension data like any other unknown number.
	/// </summary>
	private static core.CUActivityAward.data Read(core.CUActivityAward.data olddata, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (olddata == null)
				{
					olddata = new core.CUActivityAward.data();
					global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
				}
				// ReadInt32 decodes the varint as an int, so a value written by WriteInt32
				// round-trips unchanged, negatives included.
				int awardID = source.ReadInt32();
				olddata.awardID = awardID;
				break;
			}
			case 2:
			{
				if (olddata == null)
				{
					olddata = new core.CUActivityAward.data();
					global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
				}
				int status = source.ReadInt32();
				olddata.status = status;
				break;
			}
			// Field 5 is a run of nested messages, read one item per header. StartSubItem limits
			// the reader to the item's length prefix, so the nested Read stops at the item's end.
			// Example: three consecutive field-5 entries are read in one pass of this case, while
			// the order 5, 1, 5 takes two passes.
			case 5:
			{
				if (olddata == null)
				{
					olddata = new core.CUActivityAward.data();
					global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
				}
				System.Collections.Generic.List<core.UniformItem.data> list = olddata.itemList;
				if (list == null)
				{
					list = new System.Collections.Generic.List<core.UniformItem.data>();
				}
				// Holds the number that opened this run, so TryReadFieldHeader consumes the next
				// header only when it is field 5 again. A different number stays unread for the
				// outer loop.
				int fieldNumber = source.FieldNumber;
				do
				{
					System.Collections.Generic.List<core.UniformItem.data> list2 = list;
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// The null argument makes the nested Read create a fresh item for each entry.
					// The cast selects the UniformItem.data overload, which a bare null could not.
					core.UniformItem.data item = Read((core.UniformItem.data)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			}
			default:
				if (olddata == null)
				{
					olddata = new core.CUActivityAward.data();
					global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
				}
				source.AppendExtensionData(olddata);
				break;
			}
		}
		if (olddata == null)
		{
			olddata = new core.CUActivityAward.data();
			global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
		}
		return olddata;
	}
	/// <summary>
	/// Writes CUActivityInfo.data as fields 1–6 in order. The int fields go out even at zero, while
	/// title (2) and clientVersion (5) are left out when null.
	/// </summary>
	private static void Write(core.CUActivityInfo.data obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(core.CUActivityInfo.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(core.CUActivityInfo.data), ((object)obj).GetType());
		}
		int aid = obj.aid;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(aid, dest);
		string title = obj.title;
		// A null title emits neither header nor value. On read the field is then absent, so a
		// merge target keeps whatever title it already had.
		if (title != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(title, dest);
		}
		int beginTime = obj.beginTime;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(beginTime, dest);
		int endTime = obj.endTime;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(endTime, dest);
		string clientVersion = obj.clientVersion;
		if (clientVersion != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(clientVersion, dest);
		}
		int tlvLimit = obj.tlvLimit;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(tlvLimit, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Mirrors the Write above field for field: 1, 3, 4 and 6 as int32 varints, 2 and 5 as strings.
	/// Called with an existing object, it merges into it.
	/// </summary>
	private static core.CUActivityInfo.data Read(core.CUActivityInfo.data olddata, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (olddata == null)
				{
					olddata = new core.CUActivityInfo.data();
					global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
				}
				int aid = source.ReadInt32();
				olddata.aid = aid;
				break;
			}
			case 2:
			{
				if (olddata == null)
				{
					olddata = new core.CUActivityInfo.data();
					global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
				}
				string title = source.ReadString();
				if (title != null)
				{
					olddata.title = title;
				}
				break;
			}
			case 3:
			{
				if (olddata == null)
				{
					olddata = new core.CUActivityInfo.data();
					global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
				}
				int beginTime = source.ReadInt32();
				olddata.beginTime = beginTime;
				break;
			}
			case 4:
			{
				if (olddata == null)
				{
					olddata = new core.CUActivityInfo.data();
					global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
				}
				int endTime = source.ReadInt32();
				olddata.endTime = endTime;
				break;
			}
			case 5:
			{
				if (olddata == null)
				{
					olddata = new core.CUActivityInfo.data();
					global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
				}
				string clientVersion = source.ReadString();
				if (clientVersion != null)
				{
					olddata.clientVersion = clientVersion;
				}
				break;
			}
			case 6:
			{
				if (olddata == null)
				{
					olddata = new core.CUActivityInfo.data();
					global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
				}
				int tlvLimit = source.ReadInt32();
				olddata.tlvLimit = tlvLimit;
				break;
			}
			default:
				if (olddata == null)
				{
					olddata = new core.CUActivityInfo.data();
					global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
				}
				source.AppendExtensionData(olddata);
				break;
			}
		}
		if (olddata == null)
		{
			olddata = new core.CUActivityInfo.data();
			global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
		}
		return olddata;
	}
	/// <summary>
	/// Writes the single byte-array field 1 as length-delimited data. A null content writes only
	/// the extension data, while an empty array still gets a header followed by a zero length.
	/// </summary>
	private static void Write(core.EncryptedData.data obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(core.EncryptedData.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(core.EncryptedData.data), ((object)obj).GetType());
		}
		byte[] content = obj.content;
		if (content != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteBytes(content, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Reads EncryptedData.data. The bytes are treated as opaque, and nothing here looks inside
	/// them.
	/// </summary>
	private static core.EncryptedData.data Read(core.EncryptedData.data olddata, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (olddata == null)
				{
					olddata = new core.EncryptedData.data();
					global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
				}
				// AppendBytes joins the new bytes onto olddata.content instead of replacing it.
				// Merging into an object that already holds 3 bytes, a field carrying 2 more
				// leaves 5. A second field 1 in the same message extends the array the same way.
				byte[] content = global::ProtoBuf.ProtoReader.AppendBytes(olddata.content, source);
				if (content != null)
				{
					olddata.content = content;
				}
				break;
			}
			default:
				if (olddata == null)
				{
					olddata = new core.EncryptedData.data();
					global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
				}
				source.AppendExtensionData(olddata);
				break;
			}
		}
		if (olddata == null)
		{
			olddata = new core.EncryptedData.data();
			global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
		}
		return olddata;
	}
	/// <summary>
	/// Writes EndlessCardInfo.data: field 1 as a 64-bit varint and fields 2–4 as int32 varints, all
	/// written even when zero.
	/// </summary>
	private static void Write(core.EndlessCardInfo.data obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(core.EndlessCardInfo.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(core.EndlessCardInfo.data), ((object)obj).GetType());
		}
		// sId is a long, so Read must use ReadInt64 for field 1 to keep values beyond the int
		// range.
		long sId = obj.sId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt64(sId, dest);
		int cardHP = obj.cardHP;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(cardHP, dest);
		int cardRage = obj.cardRage;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(cardRage, dest);
		int isDead = obj.isDead;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(isDead, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Reads EndlessCardInfo.data. isDead arrives as an int, not a bool, to match the WriteInt32
	/// above, so any integer value is kept as it is.
	/// </summary>
	private static core.EndlessCardInfo.data Read(core.EndlessCardInfo.data olddata, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (olddata == null)
				{
					olddata = new core.EndlessCardInfo.data();
					global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
				}
				long sId = source.ReadInt64();
				olddata.sId = sId;
				break;
			}
			case 2:
			{
				if (olddata == null)
				{
					olddata = new core.EndlessCardInfo.data();
					global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
				}
				int cardHP = source.ReadInt32();
				olddata.cardHP = cardHP;
				break;
			}
			case 3:
			{
				if (olddata == null)
				{
					olddata = new core.EndlessCardInfo.data();
					global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
				}
				int cardRage = source.ReadInt32();
				olddata.cardRage = cardRage;
				break;
			}
			case 4:
			{
				if (olddata == null)
				{
					olddata = new core.EndlessCardInfo.data();
					global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
				}
				int isDead = source.ReadInt32();
				olddata.isDead = isDead;
				break;
			}
			default:
				if (olddata == null)
				{
					olddata = new core.EndlessCardInfo.data();
					global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
				}
				source.AppendExtensionData(olddata);
				break;
			}
		}
		if (olddata == null)
		{
			olddata = new core.EndlessCardInfo.data();
			global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
		}
		return olddata;
	}
	/// <summary>
	/// Writes EndlessLevelInfo.data: twelve scalar fields in order 1–12, then the two int lists 13
	/// and 14, then extension data.
	/// </summary>
	private static void Write(core.EndlessLevelInfo.data obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(core.EndlessLevelInfo.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(core.EndlessLevelInfo.data), ((object)obj).GetType());
		}
		int rank = obj.rank;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(rank, dest);
		int level = obj.level;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(level, dest);
		int useTime = obj.useTime;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(useTime, dest);
		int resetCount = obj.resetCount;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(resetCount, dest);
		int currentLevel = obj.currentLevel;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(currentLevel, dest);
		bool waitSweepReward = obj.waitSweepReward;
		// WriteBoolean emits a single varint byte, 1 for true and 0 for false. False is still
		// written.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteBoolean(waitSweepReward, dest);
		bool sweepStatus = obj.sweepStatus;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteBoolean(sweepStatus, dest);
		int sweepRemainTime = obj.sweepRemainTime;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(sweepRemainTime, dest);
		int currentSweepLevel = obj.currentSweepLevel;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(currentSweepLevel, dest);
		int beginSweepLevel = obj.beginSweepLevel;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(beginSweepLevel, dest);
		int endSweepLevel = obj.endSweepLevel;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(endSweepLevel, dest);
		int isDead = obj.isDead;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(isDead, dest);
		System.Collections.Generic.List<int> stars = obj.stars;
		if (stars != null)
		{
			System.Collections.Generic.List<int> list = stars;
			foreach (int item in list)
			{
				// Lists are written unpacked, with one header per element. For stars = [3, 1] the
				// output is 0x68 0x03 0x68 0x01, where the tag 0x68 is (13 << 3) | 0.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(item, dest);
			}
		}
		System.Collections.Generic.List<int> buffIds = obj.buffIds;
		if (buffIds != null)
		{
			System.Collections.Generic.List<int> list = buffIds;
			foreach (int item2 in list)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(item2, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Reads EndlessLevelInfo.data. The two int lists accept both encodings protobuf allows for
	/// repeated scalars, not only the unpacked one Write produces.
	/// </summary>
	private static core.EndlessLevelInfo.data Read(core.EndlessLevelInfo.data olddata, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (olddata == null)
				{
					olddata = new core.EndlessLevelInfo.data();
					global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
				}
				int rank = source.ReadInt32();
				olddata.rank = rank;
				break;
			}
			case 2:
			{
				if (olddata == null)
				{
					olddata = new core.EndlessLevelInfo.data();
					global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
				}
				int level = source.ReadInt32();
				olddata.level = level;
				break;
			}
			case 3:
			{
				if (olddata == null)
				{
					olddata = new core.EndlessLevelInfo.data();
					global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
				}
				int useTime = source.ReadInt32();
				olddata.useTime = useTime;
				break;
			}
			case 4:
			{
				if (olddata == null)
				{
					olddata = new core.EndlessLevelInfo.data();
					global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
				}
				int resetCount = source.ReadInt32();
				olddata.resetCount = resetCount;
				break;
			}
			case 5:
			{
				if (olddata == null)
				{
					olddata = new core.EndlessLevelInfo.data();
					global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
				}
				int currentLevel = source.ReadInt32();
				olddata.currentLevel = currentLevel;
				break;
			}
			case 6:
			{
				if (olddata == null)
				{
					olddata = new core.EndlessLevelInfo.data();
					global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
				}
				bool waitSweepReward = source.ReadBoolean();
				olddata.waitSweepReward = waitSweepReward;
				break;
			}
			case 7:
			{
				if (olddata == null)
				{
					olddata = new core.EndlessLevelInfo.data();
					global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
				}
				bool sweepStatus = source.ReadBoolean();
				olddata.sweepStatus = sweepStatus;
				break;
			}
			case 8:
			{
				if (olddata == null)
				{
					olddata = new core.EndlessLevelInfo.data();
					global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
				}
				int sweepRemainTime = source.ReadInt32();
				olddata.sweepRemainTime = sweepRemainTime;
				break;
			}
			case 9:
			{
				if (olddata == null)
				{
					olddata = new core.EndlessLevelInfo.data();
					global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
				}
				int currentSweepLevel = source.ReadInt32();
				olddata.currentSweepLevel = currentSweepLevel;
				break;
			}
			case 10:
			{
				if (olddata == null)
				{
					olddata = new core.EndlessLevelInfo.data();
					global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
				}
				int beginSweepLevel = source.ReadInt32();
				olddata.beginSweepLevel = beginSweepLevel;
				break;
			}
			case 11:
			{
				if (olddata == null)
				{
					olddata = new core.EndlessLevelInfo.data();
					global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
				}
				int endSweepLevel = source.ReadInt32();
				olddata.endSweepLevel = endSweepLevel;
				break;
			}
			case 12:
			{
				if (olddata == null)
				{
					olddata = new core.EndlessLevelInfo.data();
					global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
				}
				int isDead = source.ReadInt32();
				olddata.isDead = isDead;
				break;
			}
			case 13:
			{
				if (olddata == null)
				{
					olddata = new core.EndlessLevelInfo.data();
					global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
				}
				System.Collections.Generic.List<int> list3 = olddata.stars;
				if (list3 == null)
				{
					list3 = new System.Collections.Generic.List<int>();
				}
				// A varint wire type means unpacked elements, each with its own header.
				// Length-delimited (WireType.String) means a packed block of varints sharing one
				// length prefix.
				if (source.WireType != global::ProtoBuf.WireType.String)
				{
					// TryReadFieldHeader keeps pulling elements while the next header is still
					// field 13, so 0x68 0x03 0x68 0x01 yields 3 and 1 in one pass. Any other
					// number is left for the outer loop.
					int fieldNumber = source.FieldNumber;
					do
					{
						list3.Add(source.ReadInt32());
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					// In the packed form, StartSubItem reads the length prefix, and HasSubValue
					// stays true until that many bytes are used. So 0x6A 0x02 0x03 0x01 yields 3
					// and 1, with tag 0x6A being (13 << 3) | 2. EndSubItem then returns the reader
					// to the outer message.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
					{
						list3.Add(source.ReadInt32());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				}
				break;
			}
			case 14:
			{
				if (olddata == null)
				{
					olddata = new core.EndlessLevelInfo.data();
					global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
				}
				System.Collections.Generic.List<int> list = olddata.buffIds;
				if (list == null)
				{
					list = new System.Collections.Generic.List<int>();
				}
				// Same two-form handling as field 13, for field 14: tag 0x70 for unpacked elements
				// and 0x72 for a packed block.
				if (source.WireType != global::ProtoBuf.WireType.String)
				{
					int fieldNumber = source.FieldNumber;
					do
					{
						list.Add(source.ReadInt32());
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
					{
						list.Add(source.ReadInt32());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				}
				break;
			}
			default:
				if (olddata == null)
				{
					olddata = new core.EndlessLevelInfo.data();
					global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
				}
				source.AppendExtensionData(olddata);
				break;
			}
		}
		if (olddata == null)
		{
			olddata = new core.EndlessLevelInfo.data();
			global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
		}
		return olddata;
	}
	/// <summary>
	/// Writes EndlessRankInfo.data: cid as a 64-bit varint in field 1, name as a string in field 3
	/// only when non-null, and the int fields 2, 4, 5 and 6 always.
	/// </summary>
	private static void Write(core.EndlessRankInfo.data obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(core.EndlessRankInfo.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(core.EndlessRankInfo.data), ((object)obj).GetType());
		}
		long cid = obj.cid;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt64(cid, dest);
		int icon = obj.icon;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(icon, dest);
		string name = obj.name;
		if (name != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(name, dest);
		}
		int teamLevel = obj.teamLevel;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(teamLevel, dest);
		int level = obj.level;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(level, dest);
		int completeTime = obj.completeTime;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(completeTime, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Reads EndlessRankInfo.data. cid must be read with ReadInt64 to match the WriteInt64 above.
	/// </summary>
	private static core.EndlessRankInfo.data Read(core.EndlessRankInfo.data olddata, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (olddata == null)
				{
					olddata = new core.EndlessRankInfo.data();
					global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
				}
				long cid = source.ReadInt64();
				olddata.cid = cid;
				break;
			}
			case 2:
			{
				if (olddata == null)
				{
					olddata = new core.EndlessRankInfo.data();
					global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
				}
				int icon = source.ReadInt32();
				olddata.icon = icon;
				break;
			}
			case 3:
			{
				if (olddata == null)
				{
					olddata = new core.EndlessRankInfo.data();
					global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
				}
				string name = source.ReadString();
				if (name != null)
				{
					olddata.name = name;
				}
				break;
			}
			case 4:
			{
				if (olddata == null)
				{
					olddata = new core.EndlessRankInfo.data();
					global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
				}
				int teamLevel = source.ReadInt32();
				olddata.teamLevel = teamLevel;
				break;
			}
			case 5:
			{
				if (olddata == null)
				{
					olddata = new core.EndlessRankInfo.data();
					global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
				}
				int level = source.ReadInt32();
				olddata.level = level;
				break;
			}
			case 6:
			{
				if (olddata == null)
				{
					olddata = new core.EndlessRankInfo.data();
					global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
				}
				int completeTime = source.ReadInt32();
				olddata.completeTime = completeTime;
				break;
			}
			default:
				if (olddata == null)
				{
					olddata = new core.EndlessRankInfo.data();
					global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
				}
				source.AppendExtensionData(olddata);
				break;
			}
		}
		if (olddata == null)
		{
			olddata = new core.EndlessRankInfo.data();
			global::ProtoBuf.ProtoReader.NoteObject(olddata, source);
		}
		return olddata;
	}
	/// <summary>
	/// Writes EnhanceEquipInfo.data as four varint fields: result, oldEnhanceLevel, isCrit as a 1/0
	/// boolean in field 3, and enhanceLevel. None are skipped at zero or false.
	/// </summary>
	private static void Write(core.EnhanceEquipInfo.data obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(core.EnhanceEquipInfo.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(core.EnhanceEquipInfo.data), ((object)obj).GetType());
		}
		int result = obj.result;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(result, dest);
		int oldEnhanceLevel = obj.oldEnhanceLevel;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(oldEnhanceLevel, dest);
		bool isCrit = obj.isCrit;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteBoolean(isCrit, dest);
		int enhanceLevel = obj.enhanceLevel;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(enhanceLevel, dest);
		// Any unknown fields kept from an earlier read follow field 4.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
}
