public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes a message as up to three protobuf fields, then any stored unknown fields. The
    /// caller frames the message, and a field holding its default value is left out entirely.
    /// </summary>
    private static void Write(c2g.C_SaveArenaFightReview.data obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact declared type is accepted. An instance of a derived type makes
        // ThrowUnexpectedSubtype raise an exception before any bytes are written.
        if (((object)obj).GetType() != typeof(c2g.C_SaveArenaFightReview.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_SaveArenaFightReview.data), ((object)obj).GetType());
        {
            long fightId = obj.fightId;
            // Zero is skipped, so a reader sees no field 1 and keeps whatever fightId its target
            // object already had.
            if (fightId != 0L)
            {
                // The header is (1 << 3) | 0 = 8, followed by the value as a varint. For example,
                // fightId 300 is written as bytes 08 AC 02, and any negative value takes ten
                // varint bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(fightId, writer);
            }
        }
        {
            core.FightReviewInfo.data review = obj.fightReview;
            if (review != null)
            {
                // This is a length-delimited header, (2 << 3) | 2 = 18. The nested message is
                // written between StartSubItem and EndSubItem, which supply its length prefix, so
                // the token from StartSubItem must be handed back to EndSubItem.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(review, writer);
                // Overload resolution picks the Write for core.FightReviewInfo.data, so the nested
                // message goes through its own field rules.
                Write(review, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            System.Collections.Generic.List<core.FightCheck.data> checks = obj.checks;
            // A null list and an empty list both write nothing, so the reader cannot tell them
            // apart.
            if (checks != null)
            {
                // Each element gets its own field-3 header and length prefix, in list order. Three
                // checks produce three separate field-3 records rather than one combined block.
                foreach (core.FightCheck.data check in checks)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(check, writer);
                    Write(check, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        // Appends fields that an earlier Read kept as unknown, so data this code has no member for
        // survives a read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Merges a message into obj, which may be null or an existing instance. The caller must use
    /// the returned object, because a new one is created whenever obj is null.
    /// </summary>
    private static c2g.C_SaveArenaFightReview.data Read(c2g.C_SaveArenaFightReview.data obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. A positive return is the field number just read.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                // The object is created lazily in each branch and registered with NoteObject right
                // after construction. This makes it known to the reader before any value or nested
                // message is read into it.
                if (((object)obj) == null) { obj = new c2g.C_SaveArenaFightReview.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                // A repeated field 1 overwrites the earlier value, so the last occurrence in the
                // stream wins.
                long fightId = reader.ReadInt64();
                obj.fightId = fightId;
                continue;
            }
            else if (field == 2)
            {
                if (((object)obj) == null) { obj = new c2g.C_SaveArenaFightReview.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                // The current fightReview is passed down so a nested message merges into it. If it
                // is null, the nested Read creates a new instance.
                core.FightReviewInfo.data review = obj.fightReview;
                // StartSubItem reads the length prefix and limits the reader to the nested bytes
                // until EndSubItem. The nested Read's loop therefore stops at the end of the
                // review, not at the end of the outer message.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                core.FightReviewInfo.data readReview = Read(review, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                // The result is assigned only when it is non-null, so an existing review is never
                // replaced by null.
                if (((object)readReview) != null) obj.fightReview = readReview;
                continue;
            }
            else if (field == 3)
            {
                if (((object)obj) == null) { obj = new c2g.C_SaveArenaFightReview.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                // Elements are added to the list obj already holds, so reading into an existing
                // object appends to its checks rather than replacing them.
                System.Collections.Generic.List<core.FightCheck.data> checks = obj.checks;
                if (checks == null) checks = new System.Collections.Generic.List<core.FightCheck.data>();
                // The field number is kept so TryReadFieldHeader consumes the next header only
                // when it is field 3 again. Runs of consecutive elements are read in one pass, and
                // any other header is left for the outer loop.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Each element is read with null, so every element is a new instance and none
                    // is merged into an earlier one.
                    core.FightCheck.data check = Read((core.FightCheck.data)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    checks.Add(check);
                } while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            // Any field number other than 1, 2 or 3 lands here and is stored as extension data on
            // obj instead of being dropped.
            if (((object)obj) == null) { obj = new c2g.C_SaveArenaFightReview.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            reader.AppendExtensionData(obj);
        }
        // This is reached when the message had no fields at all, such as an empty sub-item. The
        // method then returns a newly constructed object rather than null.
        if (((object)obj) == null) { obj = new c2g.C_SaveArenaFightReview.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Writes a group id and two strings. A zero id is not sent, and neither is a string that is
    /// null or empty.
    /// </summary>
    private static void Write(c2g.C_SaveClientGuide.data obj, ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(c2g.C_SaveClientGuide.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_SaveClientGuide.data), ((object)obj).GetType());
        {
            int groupId = obj.groupId;
            if (groupId != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(groupId, writer);
            }
        }
        {
            string text = obj.finishList;
            if (text != null)
            {
                // Null and "" are both skipped, so after a round trip an empty string reads back
                // as whatever value the target object already held.
                if (text != "")
                {
                    // The header is (2 << 3) | 2 = 18, followed by the string as a length-prefixed
                    // UTF-8 byte sequence.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(text, writer);
                }
            }
        }
        {
            string text = obj.triggerList;
            if (text != null)
            {
                if (text != "")
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(text, writer);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static c2g.C_SaveClientGuide.data Read(c2g.C_SaveClientGuide.data obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // Shared scratch local for the int32 branches of this loop.
            int value;
            if (field == 1)
            {
                if (((object)obj) == null) { obj = new c2g.C_SaveClientGuide.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                // Read as a plain varint, matching WriteInt32 on the write side. A later field 1
                // overwrites an earlier one.
                value = reader.ReadInt32();
                obj.groupId = value;
                continue;
            }
            else if (field == 2)
            {
                if (((object)obj) == null) { obj = new c2g.C_SaveClientGuide.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                string text = reader.ReadString();
                // Only a non-null string is stored, so a null from the reader never clears a value
                // already on obj.
                if (((object)text) != null) obj.finishList = text;
                continue;
            }
            else if (field == 3)
            {
                if (((object)obj) == null) { obj = new c2g.C_SaveClientGuide.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                string text = reader.ReadString();
                if (((object)text) != null) obj.triggerList = text;
                continue;
            }
            if (((object)obj) == null) { obj = new c2g.C_SaveClientGuide.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            reader.AppendExtensionData(obj);
        }
        if (((object)obj) == null) { obj = new c2g.C_SaveClientGuide.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Writes a single int32 field. A power of 0 leaves the message body empty apart from any
    /// extension data.
    /// </summary>
    private static void Write(c2g.C_SaveFightPower.data obj, ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(c2g.C_SaveFightPower.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_SaveFightPower.data), ((object)obj).GetType());
        {
            int power = obj.power;
            if (power != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(power, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static c2g.C_SaveFightPower.data Read(c2g.C_SaveFightPower.data obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            int value;
            if (field == 1)
            {
                if (((object)obj) == null) { obj = new c2g.C_SaveFightPower.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                // Example: bytes 08 96 01 give field 1 with value 150, which replaces any earlier
                // power on obj.
                value = reader.ReadInt32();
                obj.power = value;
                continue;
            }
            if (((object)obj) == null) { obj = new c2g.C_SaveFightPower.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            reader.AppendExtensionData(obj);
        }
        if (((object)obj) == null) { obj = new c2g.C_SaveFightPower.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Same single-field shape as the power message: field 1 holds rewardID as a varint and is
    /// omitted when 0.
    /// </summary>
    private static void Write(c2g.C_SelectElemLevelReward.data obj, ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(c2g.C_SelectElemLevelReward.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_SelectElemLevelReward.data), ((object)obj).GetType());
        {
            int rewardId = obj.rewardID;
            if (rewardId != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(rewardId, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static c2g.C_SelectElemLevelReward.data Read(c2g.C_SelectElemLevelReward.data obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            int value;
            if (field == 1)
            {
                if (((object)obj) == null) { obj = new c2g.C_SelectElemLevelReward.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                value = reader.ReadInt32();
                obj.rewardID = value;
                continue;
            }
            if (((object)obj) == null) { obj = new c2g.C_SelectElemLevelReward.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            reader.AppendExtensionData(obj);
        }
        if (((object)obj) == null) { obj = new c2g.C_SelectElemLevelReward.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Writes two independent int32 fields, each omitted on its own when 0, so a message may carry
    /// either, both or neither.
    /// </summary>
    private static void Write(c2g.C_SelectFightReward.data obj, ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(c2g.C_SelectFightReward.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_SelectFightReward.data), ((object)obj).GetType());
        {
            int levelId = obj.levelId;
            if (levelId != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(levelId, writer);
            }
        }
        {
            int buffId = obj.buffId;
            if (buffId != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(buffId, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static c2g.C_SelectFightReward.data Read(c2g.C_SelectFightReward.data obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            int value;
            if (field == 1)
            {
                if (((object)obj) == null) { obj = new c2g.C_SelectFightReward.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                // Field order does not matter on the wire. levelId and buffId may arrive in either
                // order, and each branch sets only its own member.
                value = reader.ReadInt32();
                obj.levelId = value;
                continue;
            }
            else if (field == 2)
            {
                if (((object)obj) == null) { obj = new c2g.C_SelectFightReward.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                value = reader.ReadInt32();
                obj.buffId = value;
                continue;
            }
            if (((object)obj) == null) { obj = new c2g.C_SelectFightReward.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            reader.AppendExtensionData(obj);
        }
        if (((object)obj) == null) { obj = new c2g.C_SelectFightReward.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Writes chestId, then each entry of items as its own field-2 varint. Every entry gets its own
    /// header rather than going into a single packed block.
    /// </summary>
    private static void Write(c2g.C_SelectItem.data obj, ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(c2g.C_SelectItem.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_SelectItem.data), ((object)obj).GetType());
        {
            int chestId = obj.chestId;
            if (chestId != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(chestId, writer);
            }
        }
        {
            System.Collections.Generic.List<int> items = obj.items;
            if (items != null)
            {
                // For items [1, 2] the bytes are 10 01 10 02, with header (2 << 3) | 0 = 16 before
                // each value.
                foreach (int item in items)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32(item, writer);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static c2g.C_SelectItem.data Read(c2g.C_SelectItem.data obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            int value;
            if (field == 1)
            {
                if (((object)obj) == null) { obj = new c2g.C_SelectItem.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                value = reader.ReadInt32();
                obj.chestId = value;
                continue;
            }
            else if (field == 2)
            {
                if (((object)obj) == null) { obj = new c2g.C_SelectItem.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                System.Collections.Generic.List<int> items = obj.items;
                // Existing entries on obj.items are kept, and newly read values are added after
                // them.
                if (items == null) items = new System.Collections.Generic.List<int>();
                // Both encodings of a repeated int32 are accepted: separate varint records, as
                // this code writes them, or one packed length-delimited block.
                if (reader.WireType != ProtoBuf.WireType.String)
                {
                    // Consecutive field-2 varints are read in one pass. TryReadFieldHeader stops
                    // at the first header that is not field 2.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        value = reader.ReadInt32();
                        items.Add(value);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    // In packed form, [1, 2] is the bytes 12 02 01 02: header 18, length 2, then
                    // the two varints. HasSubValue stays true until those length bytes are used
                    // up.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                    {
                        value = reader.ReadInt32();
                        items.Add(value);
                    }
                    // Closes the packed block so the outer loop resumes right after its last byte.
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                }
                continue;
            }
            if (((object)obj) == null) { obj = new c2g.C_SelectItem.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            reader.AppendExtensionData(obj);
        }
        if (((object)obj) == null) { obj = new c2g.C_SelectItem.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Writes an item id and a count as varints, each skipped when 0.
    /// </summary>
    private static void Write(c2g.C_SellItem.data obj, ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(c2g.C_SellItem.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_SellItem.data), ((object)obj).GetType());
        {
            int itemId = obj.itemId;
            if (itemId != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(itemId, writer);
            }
        }
        {
            int count = obj.count;
            if (count != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(count, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static c2g.C_SellItem.data Read(c2g.C_SellItem.data obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            int value;
            if (field == 1)
            {
                if (((object)obj) == null) { obj = new c2g.C_SellItem.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                value = reader.ReadInt32();
                obj.itemId = value;
                continue;
            }
            else if (field == 2)
            {
                if (((object)obj) == null) { obj = new c2g.C_SellItem.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                // A count of 0 is never written, so reading such a message leaves obj.count at the
                // value it already held.
                value = reader.ReadInt32();
                obj.count = value;
                continue;
            }
            if (((object)obj) == null) { obj = new c2g.C_SellItem.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            reader.AppendExtensionData(obj);
        }
        if (((object)obj) == null) { obj = new c2g.C_SellItem.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Writes itemType, realId and count as fields 1 to 3. realId is the only 64-bit field here and
    /// is written with WriteInt64.
    /// </summary>
    private static void Write(c2g.C_SellToBlackMarket.data obj, ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(c2g.C_SellToBlackMarket.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_SellToBlackMarket.data), ((object)obj).GetType());
        {
            int itemType = obj.itemType;
            if (itemType != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(itemType, writer);
            }
        }
        {
            long realId = obj.realId;
            if (realId != 0L)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(realId, writer);
            }
        }
        {
            int count = obj.count;
            if (count != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(count, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static c2g.C_SellToBlackMarket.data Read(c2g.C_SellToBlackMarket.data obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            int value;
            if (field == 1)
            {
                if (((object)obj) == null) { obj = new c2g.C_SellToBlackMarket.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                value = reader.ReadInt32();
                obj.itemType = value;
                continue;
            }
            else if (field == 2)
            {
                if (((object)obj) == null) { obj = new c2g.C_SellToBlackMarket.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                // Field 2 is read as a 64-bit varint, so ids above int.MaxValue keep their full
                // value.
                long realId = reader.ReadInt64();
                obj.realId = realId;
                continue;
            }
            else if (field == 3)
            {
                if (((object)obj) == null) { obj = new c2g.C_SellToBlackMarket.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                value = reader.ReadInt32();
                obj.count = value;
                continue;
            }
            if (((object)obj) == null) { obj = new c2g.C_SellToBlackMarket.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            reader.AppendExtensionData(obj);
        }
        if (((object)obj) == null) { obj = new c2g.C_SellToBlackMarket.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// The message declares no fields, so only extension data stored by an earlier Read is written.
    /// With none stored, the message body is empty.
    /// </summary>
    private static void Write(c2g.C_SendLoginMessage.data obj, ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(c2g.C_SendLoginMessage.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_SendLoginMessage.data), ((object)obj).GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static c2g.C_SendLoginMessage.data Read(c2g.C_SendLoginMessage.data obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        // No field number is handled here, so every field in the stream goes to extension data. An
        // empty body still yields a new object from the check after the loop.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (((object)obj) == null) { obj = new c2g.C_SendLoginMessage.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            reader.AppendExtensionData(obj);
        }
        if (((object)obj) == null) { obj = new c2g.C_SendLoginMessage.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Same empty shape as the login message: no fields of its own, only extension data passed
    /// through.
    /// </summary>
    private static void Write(c2g.C_ServerVersion.data obj, ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(c2g.C_ServerVersion.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_ServerVersion.data), ((object)obj).GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static c2g.C_ServerVersion.data Read(c2g.C_ServerVersion.data obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (((object)obj) == null) { obj = new c2g.C_ServerVersion.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            reader.AppendExtensionData(obj);
        }
        if (((object)obj) == null) { obj = new c2g.C_ServerVersion.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Writes type, pos and sId as fields 1 to 3. A pos of 0 is not sent, so the reader cannot tell
    /// position 0 from a missing position.
    /// </summary>
    private static void Write(c2g.C_SetTeamMember.data obj, ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(c2g.C_SetTeamMember.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_SetTeamMember.data), ((object)obj).GetType());
        {
            int type = obj.type;
            if (type != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(type, writer);
            }
        }
        {
            int pos = obj.pos;
            if (pos != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(pos, writer);
            }
        }
        {
            int sId = obj.sId;
            if (sId != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(sId, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Fields may arrive in any order. Each branch sets one member and leaves the others as they
    /// were on obj.
    /// </summary>
    private static c2g.C_SetTeamMember.data Read(c2g.C_SetTeamMember.data obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            int value;
            if (field == 1)
            {
                if (((object)obj) == null) { obj = new c2g.C_SetTeamMember.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                value = reader.ReadInt32();
                obj.type = value;
                continue;
            }
            else if (field == 2)
            {
                if (((object)obj) == null) { obj = new c2g.C_SetTeamMember.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                value = reader.ReadInt32();
                obj.pos = value;
                continue;
            }
            else if (field == 3)
            {
                if (((object)obj) == null) { obj = new c2g.C_SetTeamMember.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                value = reader.ReadInt32();
                obj.sId = value;
                continue;
            }
            if (((object)obj) == null) { obj = new c2g.C_SetTeamMember.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            reader.AppendExtensionData(obj);
        }
        if (((object)obj) == null) { obj = new c2g.C_SetTeamMember.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Writes type, then each member id as its own field-2 varint in list order. A null or empty
    /// members list writes nothing for field 2.
    /// </summary>
    private static void Write(c2g.C_SetTeamMemberList.data obj, ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(c2g.C_SetTeamMemberList.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_SetTeamMemberList.data), ((object)obj).GetType());
        {
            int type = obj.type;
            if (type != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(type, writer);
            }
        }
        {
            System.Collections.Generic.List<int> members = obj.members;
            if (members != null)
            {
                foreach (int member in members)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32(member, writer);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static c2g.C_SetTeamMemberList.data Read(c2g.C_SetTeamMemberList.data obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            int value;
            if (field == 1)
            {
                if (((object)obj) == null) { obj = new c2g.C_SetTeamMemberList.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                value = reader.ReadInt32();
                obj.type = value;
                continue;
            }
            else if (field == 2)
            {
                if (((object)obj) == null) { obj = new c2g.C_SetTeamMemberList.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                System.Collections.Generic.List<int> members = obj.members;
                // When reading into an existing object, new ids are appended after the ones
                // already in obj.members.
                if (members == null) members = new System.Collections.Generic.List<int>();
                // As with the item list, separate varint records and a packed block are both
                // accepted. The two forms may be mixed across occurrences of field 2 within one
                // message.
                if (reader.WireType != ProtoBuf.WireType.String)
                {
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        value = reader.ReadInt32();
                        members.Add(value);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                    {
                        value = reader.ReadInt32();
                        members.Add(value);
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                }
                continue;
            }
            if (((object)obj) == null) { obj = new c2g.C_SetTeamMemberList.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            reader.AppendExtensionData(obj);
        }
        if (((object)obj) == null) { obj = new c2g.C_SetTeamMemberList.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Writes nothing but extension data, because the message has no declared fields.
    /// </summary>
    private static void Write(c2g.C_SettingList.data obj, ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(c2g.C_SettingList.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_SettingList.data), ((object)obj).GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static c2g.C_SettingList.data Read(c2g.C_SettingList.data obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        // Each field read goes to extension data on obj, which is created when the first field
        // arrives. An empty message is handled by the check after the loop.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (((object)obj) == null) { obj = new c2g.C_SettingList.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            reader.AppendExtensionData(obj);
        }
        if (((object)obj) == null) { obj = new c2g.C_SettingList.data(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
}
