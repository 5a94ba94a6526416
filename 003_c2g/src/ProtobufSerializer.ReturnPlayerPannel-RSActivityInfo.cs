public sealed partial class ProtobufSerializer
	: global::ProtoBuf.Meta.TypeModel
{
	private static global::core.ReturnPlayerPannel.data Read(global::core.ReturnPlayerPannel.data value, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			int num;
			switch (fieldNumber)
			{
				default:
					if (value == null)
					{
						// The instance is created lazily on the first field of any kind, including
						// an unknown one. NoteObject registers it with the reader before any field
						// value is stored on it.
						global::core.ReturnPlayerPannel.data obj = new global::core.ReturnPlayerPannel.data();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
						value = obj;
					}
					// Unknown field numbers are kept rather than dropped. Their raw payload is
					// stored as extension data on the object, so a Write of the same type can emit
					// it again. The cast requires the data type to implement IExtensible.
					source.AppendExtensionData((global::ProtoBuf.IExtensible)value);
					break;
				case 1:
					if (value == null)
					{
						// The known-field cases repeat the same lazy-create-and-register step. The
						// object therefore exists no matter which field number arrives first.
						global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.ReturnPlayerPannel.data(), source);
					}
					num = source.ReadInt32();
					// Fields may arrive in any order, and a repeated field number simply
					// overwrites the earlier value, so the last occurrence wins.
					value.beginTime = num;
					break;
				case 2:
					if (value == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.ReturnPlayerPannel.data(), source);
					}
					num = source.ReadInt32();
					value.endTime = num;
					break;
				case 3:
					if (value == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.ReturnPlayerPannel.data(), source);
					}
					num = source.ReadInt32();
					value.activity = num;
					break;
				case 4:
					if (value == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.ReturnPlayerPannel.data(), source);
					}
					// A null result leaves any title already on a passed-in value untouched
					// instead of clearing it. An empty string is stored as is.
					string s = source.ReadString();
					if (s != null)
					{
						value.title = s;
					}
					break;
			}
		}
		// A message with no fields still yields a fresh, registered instance, so this method never
		// returns null.
		if (value == null)
		{
			global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.ReturnPlayerPannel.data(), source);
		}
		return value;
	}

	/// <summary>
	/// Encodes an RLActivityInfo record in ascending field order, from aid (1) to lotteryUsed (8).
	/// Every int field is written even when zero; only title depends on a check. These numbers
	/// match the Read below, so writing and then reading restores every field.
	/// </summary>
	private static void Write(global::core.RLActivityInfo.data value, global::ProtoBuf.ProtoWriter target)
	{
		// Only the exact type is accepted. A subclass instance throws through
		// ThrowUnexpectedSubtype instead of being written as its base. Because GetType is called
		// first, value must not be null.
		if (value.GetType() != typeof(global::core.RLActivityInfo.data))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::core.RLActivityInfo.data), value.GetType());
		}
		int aid = value.aid;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, target);
		// Int32 values go out as plain varints. For example, 5 takes one byte and 300 takes two,
		// but any negative number is sign-extended and takes ten bytes.
		global::ProtoBuf.ProtoWriter.WriteInt32(aid, target);
		string title = value.title;
		// A null title writes nothing, so a reader merging into an existing object keeps the title
		// it already had. An empty string is still written, as a zero-length field.
		if (title != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, target);
			global::ProtoBuf.ProtoWriter.WriteString(title, target);
		}
		int beginTime = value.beginTime;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, target);
		global::ProtoBuf.ProtoWriter.WriteInt32(beginTime, target);
		int endTime = value.endTime;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, target);
		global::ProtoBuf.ProtoWriter.WriteInt32(endTime, target);
		int needRecharge = value.needRecharge;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, target);
		global::ProtoBuf.ProtoWriter.WriteInt32(needRecharge, target);
		int lotteryMax = value.lotteryMax;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, target);
		global::ProtoBuf.ProtoWriter.WriteInt32(lotteryMax, target);
		int lotteryRemain = value.lotteryRemain;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, target);
		global::ProtoBuf.ProtoWriter.WriteInt32(lotteryRemain, target);
		int lotteryUsed = value.lotteryUsed;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, target);
		global::ProtoBuf.ProtoWriter.WriteInt32(lotteryUsed, target);
		// Extension data captured by Read for unknown fields is emitted last, after all known
		// fields, with whatever field numbers it arrived under.
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, target);
	}

	/// <summary>
	/// Mirrors the Write above, mapping 1 to aid, 2 to title, 3 to beginTime, 4 to endTime and 5 to
	/// 8 to needRecharge, lotteryMax, lotteryRemain and lotteryUsed. A non-null value is merged
	/// into, so fields missing from the stream keep their current values.
	/// </summary>
	private static global::core.RLActivityInfo.data Read(global::core.RLActivityInfo.data value, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader returns zero or less at the end of the current message, which ends the
		// loop. Each pass consumes one header and its payload.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			int num;
			switch (fieldNumber)
			{
				default:
					if (value == null)
					{
						global::core.RLActivityInfo.data obj = new global::core.RLActivityInfo.data();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
						value = obj;
					}
					// Unrecognised fields, such as ones added by a newer sender, are preserved
					// here instead of failing the read.
					source.AppendExtensionData((global::ProtoBuf.IExtensible)value);
					break;
				case 1:
					if (value == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.RLActivityInfo.data(), source);
					}
					num = source.ReadInt32();
					value.aid = num;
					break;
				case 2:
					if (value == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.RLActivityInfo.data(), source);
					}
					// As with the other string fields, a null read leaves the existing title in
					// place.
					string s = source.ReadString();
					if (s != null)
					{
						value.title = s;
					}
					break;
				case 3:
					if (value == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.RLActivityInfo.data(), source);
					}
					num = source.ReadInt32();
					value.beginTime = num;
					break;
				case 4:
					if (value == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.RLActivityInfo.data(), source);
					}
					num = source.ReadInt32();
					value.endTime = num;
					break;
				case 5:
					if (value == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.RLActivityInfo.data(), source);
					}
					num = source.ReadInt32();
					value.needRecharge = num;
					break;
				case 6:
					if (value == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.RLActivityInfo.data(), source);
					}
					num = source.ReadInt32();
					value.lotteryMax = num;
					break;
				case 7:
					if (value == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.RLActivityInfo.data(), source);
					}
					num = source.ReadInt32();
					value.lotteryRemain = num;
					break;
				case 8:
					if (value == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.RLActivityInfo.data(), source);
					}
					num = source.ReadInt32();
					value.lotteryUsed = num;
					break;
			}
		}
		// An empty message still produces a registered instance, so callers never receive null.
		if (value == null)
		{
			global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.RLActivityInfo.data(), source);
		}
		return value;
	}

	/// <summary>
	/// Writes the three int fields grid (1), itemID (2) and itemCount (3) unconditionally. With
	/// small values each field costs two bytes. For example, grid 1, itemID 5 and itemCount 3
	/// encode to six bytes: a one-byte header plus a one-byte value each.
	/// </summary>
	private static void Write(global::core.RLActivityLottery.data value, global::ProtoBuf.ProtoWriter target)
	{
		if (value.GetType() != typeof(global::core.RLActivityLottery.data))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::core.RLActivityLottery.data), value.GetType());
		}
		int grid = value.grid;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, target);
		global::ProtoBuf.ProtoWriter.WriteInt32(grid, target);
		int itemID = value.itemID;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, target);
		global::ProtoBuf.ProtoWriter.WriteInt32(itemID, target);
		int itemCount = value.itemCount;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, target);
		global::ProtoBuf.ProtoWriter.WriteInt32(itemCount, target);
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, target);
	}

	/// <summary>
	/// Decodes the same three fields. A field absent from the stream keeps the value it already
	/// had, or the constructor's value on a fresh object.
	/// </summary>
	private static global::core.RLActivityLottery.data Read(global::core.RLActivityLottery.data value, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			int num;
			switch (fieldNumber)
			{
				default:
					if (value == null)
					{
						global::core.RLActivityLottery.data obj = new global::core.RLActivityLottery.data();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
						value = obj;
					}
					// The lazily created object has to exist before extension data can be
					// attached, which is why creation comes first in this branch too.
					source.AppendExtensionData((global::ProtoBuf.IExtensible)value);
					break;
				case 1:
					if (value == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.RLActivityLottery.data(), source);
					}
					num = source.ReadInt32();
					value.grid = num;
					break;
				case 2:
					if (value == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.RLActivityLottery.data(), source);
					}
					num = source.ReadInt32();
					value.itemID = num;
					break;
				case 3:
					if (value == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.RLActivityLottery.data(), source);
					}
					num = source.ReadInt32();
					value.itemCount = num;
					break;
			}
		}
		if (value == null)
		{
			global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.RLActivityLottery.data(), source);
		}
		return value;
	}

	/// <summary>
	/// Encodes a RoleInfo record across 22 fields. id is unsigned and createTime is 64-bit, while
	/// the rest are Int32. name is written only when non-null, and fields 21 and 22 only when
	/// non-zero. The Read below decodes each number with the matching width.
	/// </summary>
	private static void Write(global::core.RoleInfo.data value, global::ProtoBuf.ProtoWriter target)
	{
		if (value.GetType() != typeof(global::core.RoleInfo.data))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::core.RoleInfo.data), value.GetType());
		}
		uint id = value.id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, target);
		// WriteUInt32 uses an unsigned varint, so ids above int.MaxValue take five bytes, never
		// the ten a negative Int32 would.
		global::ProtoBuf.ProtoWriter.WriteUInt32(id, target);
		string name = value.name;
		if (name != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, target);
			global::ProtoBuf.ProtoWriter.WriteString(name, target);
		}
		long createTime = value.createTime;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, target);
		// createTime is written with WriteInt64. The Read must use ReadInt64 for field 3 to keep
		// the full 64-bit range.
		global::ProtoBuf.ProtoWriter.WriteInt64(createTime, target);
		int vipLevel = value.vipLevel;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, target);
		global::ProtoBuf.ProtoWriter.WriteInt32(vipLevel, target);
		int teamLevel = value.teamLevel;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, target);
		global::ProtoBuf.ProtoWriter.WriteInt32(teamLevel, target);
		int exp = value.exp;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, target);
		global::ProtoBuf.ProtoWriter.WriteInt32(exp, target);
		int money = value.money;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, target);
		global::ProtoBuf.ProtoWriter.WriteInt32(money, target);
		int token = value.token;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, target);
		global::ProtoBuf.ProtoWriter.WriteInt32(token, target);
		int crystal = value.crystal;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, target);
		global::ProtoBuf.ProtoWriter.WriteInt32(crystal, target);
		int activity = value.activity;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, target);
		global::ProtoBuf.ProtoWriter.WriteInt32(activity, target);
		int friendship = value.friendship;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, target);
		global::ProtoBuf.ProtoWriter.WriteInt32(friendship, target);
		int sp = value.sp;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, target);
		global::ProtoBuf.ProtoWriter.WriteInt32(sp, target);
		int dreamCoins = value.dreamCoins;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, target);
		global::ProtoBuf.ProtoWriter.WriteInt32(dreamCoins, target);
		int soulStone = value.soulStone;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, target);
		global::ProtoBuf.ProtoWriter.WriteInt32(soulStone, target);
		int fame = value.fame;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, target);
		global::ProtoBuf.ProtoWriter.WriteInt32(fame, target);
		int evolveStone = value.evolveStone;
		// From field 16 onward the header itself takes two bytes. The tag for field 16 is 16
		// shifted left by three, which is 128 and does not fit in one varint byte.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, target);
		global::ProtoBuf.ProtoWriter.WriteInt32(evolveStone, target);
		int initCardSid = value.initCardSid;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, target);
		global::ProtoBuf.ProtoWriter.WriteInt32(initCardSid, target);
		int soulCrystal = value.soulCrystal;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, target);
		global::ProtoBuf.ProtoWriter.WriteInt32(soulCrystal, target);
		int expDust = value.expDust;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, target);
		global::ProtoBuf.ProtoWriter.WriteInt32(expDust, target);
		int icon = value.icon;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, target);
		global::ProtoBuf.ProtoWriter.WriteInt32(icon, target);
		int buySweepAttempts = value.buySweepAttempts;
		// Zero is skipped only for buySweepAttempts and flameGold. A reader merging into an
		// existing object therefore keeps its old value for these fields instead of getting zero.
		// On a fresh object the field keeps the constructor's value.
		if (buySweepAttempts != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, target);
			global::ProtoBuf.ProtoWriter.WriteInt32(buySweepAttempts, target);
		}
		int flameGold = value.flameGold;
		if (flameGold != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, target);
			global::ProtoBuf.ProtoWriter.WriteInt32(flameGold, target);
		}
		// Unknown fields captured on read are written after field 22.
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, target);
	}

	/// <summary>
	/// Each case is wrapped in braces so it can declare its own local num with a different type:
	/// uint for id, long for createTime and int for the rest. Otherwise it follows the same
	/// lazy-create, merge and last-wins rules as the other Read methods.
	/// </summary>
	private static global::core.RoleInfo.data Read(global::core.RoleInfo.data value, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				default:
					if (value == null)
					{
						global::core.RoleInfo.data obj = new global::core.RoleInfo.data();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
						value = obj;
					}
					source.AppendExtensionData((global::ProtoBuf.IExtensible)value);
					break;
				case 1:
				{
					if (value == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.RoleInfo.data(), source);
					}
					// ReadUInt32 pairs with WriteUInt32 on field 1, so large unsigned ids come
					// back unchanged.
					uint num = source.ReadUInt32();
					value.id = num;
					break;
				}
				case 2:
				{
					if (value == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.RoleInfo.data(), source);
					}
					// A null name leaves any existing name in place.
					string s = source.ReadString();
					if (s != null)
					{
						value.name = s;
					}
					break;
				}
				case 3:
				{
					if (value == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.RoleInfo.data(), source);
					}
					// ReadInt64 matches the 64-bit write of createTime. Reading it as Int32 would
					// lose the high bits.
					long num = source.ReadInt64();
					value.createTime = num;
					break;
				}
				case 4:
				{
					if (value == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.RoleInfo.data(), source);
					}
					int num = source.ReadInt32();
					value.vipLevel = num;
					break;
				}
				case 5:
				{
					if (value == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.RoleInfo.data(), source);
					}
					int num = source.ReadInt32();
					value.teamLevel = num;
					break;
				}
				case 6:
				{
					if (value == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.RoleInfo.data(), source);
					}
					int num = source.ReadInt32();
					value.exp = num;
					break;
				}
				case 7:
				{
					if (value == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.RoleInfo.data(), source);
					}
					int num = source.ReadInt32();
					value.money = num;
					break;
				}
				case 8:
				{
					if (value == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.RoleInfo.data(), source);
					}
					int num = source.ReadInt32();
					value.token = num;
					break;
				}
				case 9:
				{
					if (value == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.RoleInfo.data(), source);
					}
					int num = source.ReadInt32();
					value.crystal = num;
					break;
				}
				case 10:
				{
					if (value == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.RoleInfo.data(), source);
					}
					int num = source.ReadInt32();
					value.activity = num;
					break;
				}
				case 11:
				{
					if (value == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.RoleInfo.data(), source);
					}
					int num = source.ReadInt32();
					value.friendship = num;
					break;
				}
				case 12:
				{
					if (value == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.RoleInfo.data(), source);
					}
					int num = source.ReadInt32();
					value.sp = num;
					break;
				}
				case 13:
				{
					if (value == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.RoleInfo.data(), source);
					}
					int num = source.ReadInt32();
					value.dreamCoins = num;
					break;
				}
				case 14:
				{
					if (value == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.RoleInfo.data(), source);
					}
					int num = source.ReadInt32();
					value.soulStone = num;
					break;
				}
				case 15:
				{
					if (value == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.RoleInfo.data(), source);
					}
					int num = source.ReadInt32();
					value.fame = num;
					break;
				}
				case 16:
				{
					if (value == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.RoleInfo.data(), source);
					}
					int num = source.ReadInt32();
					value.evolveStone = num;
					break;
				}
				case 17:
				{
					if (value == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.RoleInfo.data(), source);
					}
					int num = source.ReadInt32();
					value.initCardSid = num;
					break;
				}
				case 18:
				{
					if (value == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.RoleInfo.data(), source);
					}
					int num = source.ReadInt32();
					value.soulCrystal = num;
					break;
				}
				case 19:
				{
					if (value == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.RoleInfo.data(), source);
					}
					int num = source.ReadInt32();
					value.expDust = num;
					break;
				}
				case 20:
				{
					if (value == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.RoleInfo.data(), source);
					}
					int num = source.ReadInt32();
					value.icon = num;
					break;
				}
				case 21:
				{
					if (value == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.RoleInfo.data(), source);
					}
					// Fields 21 and 22 may be missing from the stream because Write omits zeros.
					// In that case this case never runs and the field keeps its previous value.
					int num = source.ReadInt32();
					value.buySweepAttempts = num;
					break;
				}
				case 22:
				{
					if (value == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.RoleInfo.data(), source);
					}
					int num = source.ReadInt32();
					value.flameGold = num;
					break;
				}
			}
		}
		// A stream with no fields still yields a registered, empty RoleInfo.
		if (value == null)
		{
			global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.RoleInfo.data(), source);
		}
		return value;
	}

	/// <summary>
	/// Writes six Int32 fields, gid (1), count (2), rebate (3), price (4), money (5) and discount
	/// (6), in that order and unconditionally. Then any preserved extension data follows.
	/// </summary>
	private static void Write(global::core.RSActivityGood.data value, global::ProtoBuf.ProtoWriter target)
	{
		if (value.GetType() != typeof(global::core.RSActivityGood.data))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::core.RSActivityGood.data), value.GetType());
		}
		int gid = value.gid;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, target);
		global::ProtoBuf.ProtoWriter.WriteInt32(gid, target);
		int count = value.count;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, target);
		global::ProtoBuf.ProtoWriter.WriteInt32(count, target);
		int rebate = value.rebate;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, target);
		global::ProtoBuf.ProtoWriter.WriteInt32(rebate, target);
		int price = value.price;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, target);
		global::ProtoBuf.ProtoWriter.WriteInt32(price, target);
		int money = value.money;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, target);
		global::ProtoBuf.ProtoWriter.WriteInt32(money, target);
		int discount = value.discount;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, target);
		global::ProtoBuf.ProtoWriter.WriteInt32(discount, target);
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, target);
	}

	/// <summary>
	/// Reads the same six fields by number. Unknown numbers go to extension data, and duplicates
	/// overwrite, so the last value wins.
	/// </summary>
	private static global::core.RSActivityGood.data Read(global::core.RSActivityGood.data value, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			int num;
			switch (fieldNumber)
			{
				default:
					if (value == null)
					{
						global::core.RSActivityGood.data obj = new global::core.RSActivityGood.data();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
						value = obj;
					}
					source.AppendExtensionData((global::ProtoBuf.IExtensible)value);
					break;
				case 1:
					if (value == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.RSActivityGood.data(), source);
					}
					num = source.ReadInt32();
					value.gid = num;
					break;
				case 2:
					if (value == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.RSActivityGood.data(), source);
					}
					num = source.ReadInt32();
					value.count = num;
					break;
				case 3:
					if (value == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.RSActivityGood.data(), source);
					}
					num = source.ReadInt32();
					value.rebate = num;
					break;
				case 4:
					if (value == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.RSActivityGood.data(), source);
					}
					num = source.ReadInt32();
					value.price = num;
					break;
				case 5:
					if (value == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.RSActivityGood.data(), source);
					}
					num = source.ReadInt32();
					value.money = num;
					break;
				case 6:
					if (value == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.RSActivityGood.data(), source);
					}
					num = source.ReadInt32();
					value.discount = num;
					break;
			}
		}
		// An empty message still returns a new registered instance rather than null.
		if (value == null)
		{
			global::ProtoBuf.ProtoReader.NoteObject(value = new global::core.RSActivityGood.data(), source);
		}
		return value;
	}

	/// <summary>
	/// Encodes an RSActivityInfo record. Fields 1 to 8 hold aid, title, the begin and end times,
	/// the begin and end rebates, store and discount. Field 9 then repeats once per goodTypes
	/// entry. title is the only scalar written conditionally.
	/// </summary>
	private static void Write(global::core.RSActivityInfo.data value, global::ProtoBuf.ProtoWriter target)
	{
		if (value.GetType() != typeof(global::core.RSActivityInfo.data))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::core.RSActivityInfo.data), value.GetType());
		}
		int aid = value.aid;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, target);
		global::ProtoBuf.ProtoWriter.WriteInt32(aid, target);
		string title = value.title;
		if (title != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, target);
			global::ProtoBuf.ProtoWriter.WriteString(title, target);
		}
		int beginTime = value.beginTime;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, target);
		global::ProtoBuf.ProtoWriter.WriteInt32(beginTime, target);
		int endTime = value.endTime;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, target);
		global::ProtoBuf.ProtoWriter.WriteInt32(endTime, target);
		int beginRebate = value.beginRebate;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, target);
		global::ProtoBuf.ProtoWriter.WriteInt32(beginRebate, target);
		int endRebate = value.endRebate;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, target);
		global::ProtoBuf.ProtoWriter.WriteInt32(endRebate, target);
		int store = value.store;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, target);
		global::ProtoBuf.ProtoWriter.WriteInt32(store, target);
		int discount = value.discount;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, target);
		global::ProtoBuf.ProtoWriter.WriteInt32(discount, target);
		// goodTypes is written unpacked, with a separate header before every element. For example,
		// [3, 7] emits header 9, 3, header 9, 7, which is four bytes, since the tag 72 fits in one
		// byte. A null list and an empty list both write nothing, so the stream cannot tell them
		// apart.
		global::System.Collections.Generic.List<int> goodTypes = value.goodTypes;
		if (goodTypes != null)
		{
			foreach (int current in goodTypes)
			{
				// Elements are written in list order, and a duplicate value is written again each
				// time it appears.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, target);
				global::ProtoBuf.ProtoWriter.WriteInt32(current, target);
			}
		}
		// Extension data is appended after the last goodTypes entry.
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, target);
	}
}
