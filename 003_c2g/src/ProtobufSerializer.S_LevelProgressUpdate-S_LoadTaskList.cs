public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{

    /// <summary>
    /// Writes field 1 as a nested length-delimited message only when info is non-null. It then
    /// writes any unknown fields kept from an earlier Read. The enclosing message's own header and
    /// framing are not written here.
    /// </summary>
    private static void Write(c2g.S_LevelProgressUpdate.data instance, ProtoBuf.ProtoWriter writer) {
        // The type check is exact, so a subclass instance throws here instead of being written
        // with only the base-class fields.
        if ((instance.GetType() != typeof(c2g.S_LevelProgressUpdate.data)))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_LevelProgressUpdate.data), instance.GetType());
        core.LevelInfo.data field_info;
        if (((field_info = instance.info) != null))
        {
            // WireType.String is protobuf's length-delimited wire type, which embedded messages
            // use.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            // StartSubItem opens a length-prefixed block and returns a token. EndSubItem with that
            // same token closes it, so the two calls must stay paired around the nested Write and
            // in this order.
            ProtoBuf.SubItemToken token5 = ProtoBuf.ProtoWriter.StartSubItem(field_info, writer);
            // Overload resolution picks the serializer for core.LevelInfo.data, so the nested
            // fields are written inside the block opened above.
            Write(field_info, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token5, writer);
        }
        // Re-emits fields that Read could not match to a known number and stored with
        // AppendExtensionData. Unknown data therefore survives a read-then-write round trip,
        // placed after the known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Fills instance, or a new object when instance is null. It consumes field headers until
    /// ReadFieldHeader returns 0, which marks the end of the message or enclosing sub-item. The
    /// object is created on the first field seen, or just before returning if there were none, so
    /// the result is never null.
    /// </summary>
    private static c2g.S_LevelProgressUpdate.data Read(c2g.S_LevelProgressUpdate.data instance, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // NoteObject registers the newly created object with the reader before any of
                    // its fields are read into it.
                    if ((instance == null))
                        ProtoBuf.ProtoReader.NoteObject(instance = new c2g.S_LevelProgressUpdate.data(), reader);
                    // The current info value is handed to the nested Read as its starting instance
                    // rather than passing null.
                    core.LevelInfo.data field_info = instance.info;
                    // The nested message is length-delimited, so its bytes are bracketed by
                    // StartSubItem and EndSubItem. The nested Read's header loop then stops at the
                    // end of the block instead of running into this message's later fields.
                    ProtoBuf.SubItemToken token6 = ProtoBuf.ProtoReader.StartSubItem(reader);
                    core.LevelInfo.data field_info_t1;
                    core.LevelInfo.data field_info_t2 = Read(field_info, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token6, reader);
                    // instance.info is replaced only when the nested Read returns a non-null
                    // object.
                    if (((field_info_t1 = field_info_t2) != null))
                    {
                        instance.info = field_info_t1;
                    }
                    break;
                default:
                    // An unrecognized field number is copied into the instance's extension data
                    // rather than skipped. Write appends it again after the known fields.
                    if ((instance == null))
                        ProtoBuf.ProtoReader.NoteObject(instance = new c2g.S_LevelProgressUpdate.data(), reader);
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        // A message with no field headers at all, such as zero bytes, still produces a fresh
        // object here.
        if ((instance == null))
            ProtoBuf.ProtoReader.NoteObject(instance = new c2g.S_LevelProgressUpdate.data(), reader);
        return instance;
    }

    /// <summary>
    /// Writes achieveList as repeated field 1, one header plus one length-delimited sub-message per
    /// element, in list order. A null list and an empty list both write nothing, so a reader cannot
    /// tell them apart.
    /// </summary>
    private static void Write(c2g.S_LoadAchieveList.data instance, ProtoBuf.ProtoWriter writer) {
        if ((instance.GetType() != typeof(c2g.S_LoadAchieveList.data)))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_LoadAchieveList.data), instance.GetType());
        System.Collections.Generic.List<core.AchieveInfo.data> field_achieveList;
        if (((field_achieveList = instance.achieveList) != null))
        {
            // The struct enumerator from List<T> is used directly; changing the list while writing
            // would make MoveNext throw.
            System.Collections.Generic.List<core.AchieveInfo.data>.Enumerator item_enum11 = field_achieveList.GetEnumerator();
            while (item_enum11.MoveNext())
            {
                core.AchieveInfo.data item = ((core.AchieveInfo.data)item_enum11.Current );
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                // Every element gets its own header and length prefix; repeated message fields are
                // not packed into one block.
                ProtoBuf.SubItemToken token12 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token12, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Collects every field-1 entry into achieveList via the nested AchieveInfo reader and keeps
    /// any other field as extension data. As in the other Read methods, the header loop ends when
    /// ReadFieldHeader returns 0.
    /// </summary>
    private static c2g.S_LoadAchieveList.data Read(c2g.S_LoadAchieveList.data instance, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if ((instance == null))
                        ProtoBuf.ProtoReader.NoteObject(instance = new c2g.S_LoadAchieveList.data(), reader);
                    System.Collections.Generic.List<core.AchieveInfo.data> field_achieveList = instance.achieveList;
                    if (field_achieveList == null) field_achieveList = new System.Collections.Generic.List<core.AchieveInfo.data>();
                    // The field number is saved so the inner loop can ask the reader for further
                    // entries of this same field.
                    int num13 = reader.FieldNumber;
                    // A do-while is used because the outer ReadFieldHeader has already consumed
                    // the first entry's header. Each pass reads exactly one element.
                    do
                    {
                        ProtoBuf.SubItemToken token14 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Casting null selects the AchieveInfo overload and makes each element
                        // start from no existing object.
                        core.AchieveInfo.data item = Read((core.AchieveInfo.data)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token14, reader);
                        field_achieveList.Add(item);
                    }
                    while (reader.TryReadFieldHeader(num13));
                    break;
                default:
                    if ((instance == null))
                        ProtoBuf.ProtoReader.NoteObject(instance = new c2g.S_LoadAchieveList.data(), reader);
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if ((instance == null))
            ProtoBuf.ProtoReader.NoteObject(instance = new c2g.S_LoadAchieveList.data(), reader);
        return instance;
    }

    /// <summary>
    /// Writes achievePrizeList as repeated field 1 using the same per-element framing as the
    /// achievement list. Null and empty lists write no entries.
    /// </summary>
    private static void Write(c2g.S_LoadAchievePrizeList.data instance, ProtoBuf.ProtoWriter writer) {
        if ((instance.GetType() != typeof(c2g.S_LoadAchievePrizeList.data)))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_LoadAchievePrizeList.data), instance.GetType());
        System.Collections.Generic.List<core.AchievementPrize.data> field_achievePrizeList;
        if (((field_achievePrizeList = instance.achievePrizeList) != null))
        {
            System.Collections.Generic.List<core.AchievementPrize.data>.Enumerator item_enum16 = field_achievePrizeList.GetEnumerator();
            while (item_enum16.MoveNext())
            {
                // The cast is to the list's own element type; the enumerator already yields that
                // type.
                core.AchievementPrize.data item = ((core.AchievementPrize.data)item_enum16.Current );
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token17 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token17, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads repeated field 1 into achievePrizeList and sends every other field number to extension
    /// data.
    /// </summary>
    private static c2g.S_LoadAchievePrizeList.data Read(c2g.S_LoadAchievePrizeList.data instance, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if ((instance == null))
                        ProtoBuf.ProtoReader.NoteObject(instance = new c2g.S_LoadAchievePrizeList.data(), reader);
                    System.Collections.Generic.List<core.AchievementPrize.data> field_achievePrizeList = instance.achievePrizeList;
                    if (field_achievePrizeList == null) field_achievePrizeList = new System.Collections.Generic.List<core.AchievementPrize.data>();
                    // Adjacent field-1 entries are drained in the inner loop. A field-1 entry that
                    // appears after some other field re-enters case 1 and adds to the list again.
                    int num18 = reader.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token19 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each prize element is read from a null starting instance inside its own
                        // sub-item block.
                        core.AchievementPrize.data item = Read((core.AchievementPrize.data)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token19, reader);
                        field_achievePrizeList.Add(item);
                    }
                    while (reader.TryReadFieldHeader(num18));
                    break;
                default:
                    if ((instance == null))
                        ProtoBuf.ProtoReader.NoteObject(instance = new c2g.S_LoadAchievePrizeList.data(), reader);
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if ((instance == null))
            ProtoBuf.ProtoReader.NoteObject(instance = new c2g.S_LoadAchievePrizeList.data(), reader);
        return instance;
    }

    /// <summary>
    /// Writes success as field 1 only when it is true, because false is the protobuf default and is
    /// omitted. activeCode is written as field 2 only when it is neither null nor empty, so a
    /// reader cannot tell an empty code from a missing one.
    /// </summary>
    private static void Write(c2g.S_LoadActiveCode.data instance, ProtoBuf.ProtoWriter writer) {
        if ((instance.GetType() != typeof(c2g.S_LoadActiveCode.data)))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_LoadActiveCode.data), instance.GetType());
        bool field_success;
        if (((field_success = instance.success )))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            // The boolean goes out as a one-byte varint on the Variant wire type.
            ProtoBuf.ProtoWriter.WriteBoolean(field_success, writer);
        }
        string field_activeCode;
        if (((field_activeCode = instance.activeCode) != null))
        {
            // string.Equals with "" is an ordinal comparison, so only a zero-length string is
            // skipped; whitespace-only codes are still written.
            if (!string.Equals(field_activeCode, ""))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(field_activeCode, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads the flag and the code in whatever order they arrive, switching on field number. Any
    /// other field is kept as extension data.
    /// </summary>
    private static c2g.S_LoadActiveCode.data Read(c2g.S_LoadActiveCode.data instance, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if ((instance == null))
                        ProtoBuf.ProtoReader.NoteObject(instance = new c2g.S_LoadActiveCode.data(), reader);
                    // If field 1 occurs more than once, the last value read wins because each
                    // occurrence overwrites the property.
                    instance.success = reader.ReadBoolean();
                    break;
                case 2:
                    if ((instance == null))
                        ProtoBuf.ProtoReader.NoteObject(instance = new c2g.S_LoadActiveCode.data(), reader);
                    string field_t21;
                    // The property is assigned only when ReadString returns non-null. A missing
                    // field 2 leaves activeCode as the new object holds it.
                    if (((field_t21 = reader.ReadString()) != null))
                    {
                        instance.activeCode = field_t21;
                    }
                    break;
                default:
                    if ((instance == null))
                        ProtoBuf.ProtoReader.NoteObject(instance = new c2g.S_LoadActiveCode.data(), reader);
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if ((instance == null))
            ProtoBuf.ProtoReader.NoteObject(instance = new c2g.S_LoadActiveCode.data(), reader);
        return instance;
    }

    /// <summary>
    /// Writes each card id as its own field-1 varint with a header per value, the unpacked form.
    /// For ids 3 and 5, the output is header, 3, header, 5.
    /// </summary>
    private static void Write(c2g.S_LoadCardManual.data instance, ProtoBuf.ProtoWriter writer) {
        if ((instance.GetType() != typeof(c2g.S_LoadCardManual.data)))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_LoadCardManual.data), instance.GetType());
        System.Collections.Generic.List<int> field_cardIdList;
        if (((field_cardIdList = instance.cardIdList) != null))
        {
            System.Collections.Generic.List<int>.Enumerator item_enum22 = field_cardIdList.GetEnumerator();
            while (item_enum22.MoveNext())
            {
                int item = ((int)item_enum22.Current );
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                // WriteInt32 uses a plain varint, so a negative id is sign-extended to the full
                // ten-byte encoding while small positive ids take one byte.
                ProtoBuf.ProtoWriter.WriteInt32(item, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads card ids from field 1 into cardIdList, accepting both the unpacked form Write emits
    /// and the packed form.
    /// </summary>
    private static c2g.S_LoadCardManual.data Read(c2g.S_LoadCardManual.data instance, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if ((instance == null))
                        ProtoBuf.ProtoReader.NoteObject(instance = new c2g.S_LoadCardManual.data(), reader);
                    System.Collections.Generic.List<int> field_cardIdList = instance.cardIdList;
                    if (field_cardIdList == null) field_cardIdList = new System.Collections.Generic.List<int>();
                    // A length-delimited wire type on field 1 means the sender packed all ids into
                    // one block. Any other wire type is the one-varint-per-header form.
                    if (((reader.WireType != ProtoBuf.WireType.String)))
                    {
                        // In the unpacked branch each header carries one id, so the do-while reads
                        // the value for the header already consumed and keeps going while the next
                        // header is also field 1.
                        int num23 = reader.FieldNumber;
                        do
                        {
                            field_cardIdList.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(num23));
                    }
                    else
                    {
                        // For packed ids 3 and 5, there is one header, a length of 2, and bytes 03
                        // 05. HasSubValue stays true while bytes remain in the block, so the loop
                        // adds two ids.
                        ProtoBuf.SubItemToken token25 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while ((ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)))
                        {
                            field_cardIdList.Add(reader.ReadInt32());
                        }
                        // Closing the sub-item returns the reader to the enclosing message,
                        // positioned after the packed block.
                        ProtoBuf.ProtoReader.EndSubItem(token25, reader);
                    }
                    break;
                default:
                    if ((instance == null))
                        ProtoBuf.ProtoReader.NoteObject(instance = new c2g.S_LoadCardManual.data(), reader);
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if ((instance == null))
            ProtoBuf.ProtoReader.NoteObject(instance = new c2g.S_LoadCardManual.data(), reader);
        return instance;
    }

    /// <summary>
    /// Writes up to three fields: groupId as a varint when non-zero, then finishList and
    /// triggerList as strings when non-null and non-empty. Defaults are omitted, so a message with
    /// all defaults has only extension data, if any.
    /// </summary>
    private static void Write(c2g.S_LoadClientGuide.data instance, ProtoBuf.ProtoWriter writer) {
        if ((instance.GetType() != typeof(c2g.S_LoadClientGuide.data)))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_LoadClientGuide.data), instance.GetType());
        int free_groupId;
        // A groupId of 0 is never sent, so after a round trip it reads back as whatever the new
        // object's default is.
        if (((free_groupId = instance.groupId) != 0))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(free_groupId, writer);
        }
        string field_finishList;
        if (((field_finishList = instance.finishList) != null))
        {
            if (!string.Equals(field_finishList, ""))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(field_finishList, writer);
            }
        }
        string field_triggerList;
        if (((field_triggerList = instance.triggerList) != null))
        {
            if (!string.Equals(field_triggerList, ""))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(field_triggerList, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Maps field 1 to groupId and fields 2 and 3 to the two strings, and keeps any other field as
    /// extension data. Repeated occurrences of a field overwrite the earlier value.
    /// </summary>
    private static c2g.S_LoadClientGuide.data Read(c2g.S_LoadClientGuide.data instance, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if ((instance == null))
                        ProtoBuf.ProtoReader.NoteObject(instance = new c2g.S_LoadClientGuide.data(), reader);
                    // ReadInt32 accepts the varint written by WriteInt32, including the ten-byte
                    // form for negative values.
                    instance.groupId = reader.ReadInt32();
                    break;
                case 2:
                    if ((instance == null))
                        ProtoBuf.ProtoReader.NoteObject(instance = new c2g.S_LoadClientGuide.data(), reader);
                    string field_t26;
                    // finishList changes only when a non-null string is read.
                    if (((field_t26 = reader.ReadString()) != null))
                    {
                        instance.finishList = field_t26;
                    }
                    break;
                case 3:
                    if ((instance == null))
                        ProtoBuf.ProtoReader.NoteObject(instance = new c2g.S_LoadClientGuide.data(), reader);
                    string field_t27;
                    // triggerList follows the same non-null rule as finishList.
                    if (((field_t27 = reader.ReadString()) != null))
                    {
                        instance.triggerList = field_t27;
                    }
                    break;
                default:
                    if ((instance == null))
                        ProtoBuf.ProtoReader.NoteObject(instance = new c2g.S_LoadClientGuide.data(), reader);
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if ((instance == null))
            ProtoBuf.ProtoReader.NoteObject(instance = new c2g.S_LoadClientGuide.data(), reader);
        return instance;
    }

    /// <summary>
    /// Writes mailList as repeated length-delimited field 1, then success as field 2 only when
    /// true. Read switches on field number, so it does not rely on this order.
    /// </summary>
    private static void Write(c2g.S_LoadMailList.data instance, ProtoBuf.ProtoWriter writer) {
        if ((instance.GetType() != typeof(c2g.S_LoadMailList.data)))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_LoadMailList.data), instance.GetType());
        System.Collections.Generic.List<core.MailInfo.data> field_mailList;
        if (((field_mailList = instance.mailList) != null))
        {
            System.Collections.Generic.List<core.MailInfo.data>.Enumerator item_enum28 = field_mailList.GetEnumerator();
            while (item_enum28.MoveNext())
            {
                // Each mail element is wrapped in its own sub-item so its fields are kept apart
                // from those of the outer message.
                core.MailInfo.data item = ((core.MailInfo.data)item_enum28.Current );
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token29 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token29, writer);
            }
        }
        // success follows the list in the output, so a reader that stops after the list will not
        // see it.
        bool field_success;
        if (((field_success = instance.success )))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(field_success, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads mail entries from field 1 and the success flag from field 2, in any order or
    /// interleaving. Other field numbers become extension data.
    /// </summary>
    private static c2g.S_LoadMailList.data Read(c2g.S_LoadMailList.data instance, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if ((instance == null))
                        ProtoBuf.ProtoReader.NoteObject(instance = new c2g.S_LoadMailList.data(), reader);
                    System.Collections.Generic.List<core.MailInfo.data> field_mailList = instance.mailList;
                    if (field_mailList == null) field_mailList = new System.Collections.Generic.List<core.MailInfo.data>();
                    // Consecutive mail entries are read in one inner pass; a gap caused by field 2
                    // splits them into separate passes of case 1.
                    int num30 = reader.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token31 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each mail element begins from no existing object, so entries never merge
                        // with one another.
                        core.MailInfo.data item = Read((core.MailInfo.data)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token31, reader);
                        field_mailList.Add(item);
                    }
                    while (reader.TryReadFieldHeader(num30));
                    break;
                case 2:
                    if ((instance == null))
                        ProtoBuf.ProtoReader.NoteObject(instance = new c2g.S_LoadMailList.data(), reader);
                    // Only true is ever written for success. When field 2 is absent, the property
                    // keeps the new object's default.
                    instance.success = reader.ReadBoolean();
                    break;
                default:
                    if ((instance == null))
                        ProtoBuf.ProtoReader.NoteObject(instance = new c2g.S_LoadMailList.data(), reader);
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if ((instance == null))
            ProtoBuf.ProtoReader.NoteObject(instance = new c2g.S_LoadMailList.data(), reader);
        return instance;
    }

    /// <summary>
    /// Writes chatInfoList as repeated field 1, one sub-message per entry in list order. A null
    /// list writes no entries.
    /// </summary>
    private static void Write(c2g.S_LoadRecentChatRecords.data instance, ProtoBuf.ProtoWriter writer) {
        if ((instance.GetType() != typeof(c2g.S_LoadRecentChatRecords.data)))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_LoadRecentChatRecords.data), instance.GetType());
        System.Collections.Generic.List<core.ChatInfo.data> field_chatInfoList;
        if (((field_chatInfoList = instance.chatInfoList) != null))
        {
            System.Collections.Generic.List<core.ChatInfo.data>.Enumerator item_enum33 = field_chatInfoList.GetEnumerator();
            while (item_enum33.MoveNext())
            {
                // The element is passed to the ChatInfo overload of Write inside its own
                // length-delimited block.
                core.ChatInfo.data item = ((core.ChatInfo.data)item_enum33.Current );
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token34 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token34, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Gathers every field-1 entry into chatInfoList via the nested ChatInfo reader. Other field
    /// numbers are kept as extension data.
    /// </summary>
    private static c2g.S_LoadRecentChatRecords.data Read(c2g.S_LoadRecentChatRecords.data instance, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if ((instance == null))
                        ProtoBuf.ProtoReader.NoteObject(instance = new c2g.S_LoadRecentChatRecords.data(), reader);
                    System.Collections.Generic.List<core.ChatInfo.data> field_chatInfoList = instance.chatInfoList;
                    if (field_chatInfoList == null) field_chatInfoList = new System.Collections.Generic.List<core.ChatInfo.data>();
                    // Entries of field 1 that arrive back to back are read by this do-while until
                    // a different header or the end of the message.
                    int num35 = reader.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token36 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // A null starting instance means the nested reader builds a new ChatInfo
                        // object for each entry.
                        core.ChatInfo.data item = Read((core.ChatInfo.data)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token36, reader);
                        field_chatInfoList.Add(item);
                    }
                    while (reader.TryReadFieldHeader(num35));
                    break;
                default:
                    if ((instance == null))
                        ProtoBuf.ProtoReader.NoteObject(instance = new c2g.S_LoadRecentChatRecords.data(), reader);
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if ((instance == null))
            ProtoBuf.ProtoReader.NoteObject(instance = new c2g.S_LoadRecentChatRecords.data(), reader);
        return instance;
    }

    /// <summary>
    /// Writes the res list as repeated field 1, one length-delimited SacrificeInfo message per
    /// element. Null and empty lists produce no entries.
    /// </summary>
    private static void Write(c2g.S_LoadSacrificeList.data instance, ProtoBuf.ProtoWriter writer) {
        if ((instance.GetType() != typeof(c2g.S_LoadSacrificeList.data)))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_LoadSacrificeList.data), instance.GetType());
        System.Collections.Generic.List<core.SacrificeInfo.data> field_res;
        if (((field_res = instance.res) != null))
        {
            System.Collections.Generic.List<core.SacrificeInfo.data>.Enumerator item_enum38 = field_res.GetEnumerator();
            while (item_enum38.MoveNext())
            {
                // Elements are written one by one in list order; the reader appends them in the
                // same order.
                core.SacrificeInfo.data item = ((core.SacrificeInfo.data)item_enum38.Current );
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token39 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token39, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads repeated field 1 into res through the nested SacrificeInfo reader and keeps unknown
    /// fields as extension data.
    /// </summary>
    private static c2g.S_LoadSacrificeList.data Read(c2g.S_LoadSacrificeList.data instance, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if ((instance == null))
                        ProtoBuf.ProtoReader.NoteObject(instance = new c2g.S_LoadSacrificeList.data(), reader);
                    System.Collections.Generic.List<core.SacrificeInfo.data> field_res = instance.res;
                    if (field_res == null) field_res = new System.Collections.Generic.List<core.SacrificeInfo.data>();
                    // The field number of the current header is kept so TryReadFieldHeader only
                    // continues while the same field repeats.
                    int num40 = reader.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token41 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each SacrificeInfo element is read inside its own sub-item from a null
                        // starting instance.
                        core.SacrificeInfo.data item = Read((core.SacrificeInfo.data)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token41, reader);
                        field_res.Add(item);
                    }
                    while (reader.TryReadFieldHeader(num40));
                    break;
                default:
                    if ((instance == null))
                        ProtoBuf.ProtoReader.NoteObject(instance = new c2g.S_LoadSacrificeList.data(), reader);
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if ((instance == null))
            ProtoBuf.ProtoReader.NoteObject(instance = new c2g.S_LoadSacrificeList.data(), reader);
        return instance;
    }

    /// <summary>
    /// Writes four int fields numbered 1 to 4, each only when non-zero. Although some are named
    /// like yes/no flags, they are ints, so any non-zero value is sent and read back unchanged, and
    /// 0 is indistinguishable from absent.
    /// </summary>
    private static void Write(c2g.S_LoadSignInInfo.data instance, ProtoBuf.ProtoWriter writer) {
        if ((instance.GetType() != typeof(c2g.S_LoadSignInInfo.data)))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_LoadSignInInfo.data), instance.GetType());
        int free_signInCount;
        if (((free_signInCount = instance.signInCount) != 0))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(free_signInCount, writer);
        }
        int free_isVipRewardPickedUp;
        // isVipRewardPickedUp uses the same zero-omitted rule as signInCount, so 0 never appears
        // on the wire.
        if (((free_isVipRewardPickedUp = instance.isVipRewardPickedUp) != 0))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(free_isVipRewardPickedUp, writer);
        }
        int free_isCardPickedUp;
        if (((free_isCardPickedUp = instance.isCardPickedUp) != 0))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(free_isCardPickedUp, writer);
        }
        int free_isSignIned;
        // isSignIned is field 4 and the last known field written before extension data.
        if (((free_isSignIned = instance.isSignIned) != 0))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(free_isSignIned, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads each of the four ints by field number; a field that repeats keeps its last value.
    /// Fields absent from the stream keep the new object's defaults.
    /// </summary>
    private static c2g.S_LoadSignInInfo.data Read(c2g.S_LoadSignInInfo.data instance, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if ((instance == null))
                        ProtoBuf.ProtoReader.NoteObject(instance = new c2g.S_LoadSignInInfo.data(), reader);
                    instance.signInCount = reader.ReadInt32();
                    break;
                case 2:
                    if ((instance == null))
                        ProtoBuf.ProtoReader.NoteObject(instance = new c2g.S_LoadSignInInfo.data(), reader);
                    // Any varint value is accepted for this field; nothing limits it to 0 or 1.
                    instance.isVipRewardPickedUp = reader.ReadInt32();
                    break;
                case 3:
                    if ((instance == null))
                        ProtoBuf.ProtoReader.NoteObject(instance = new c2g.S_LoadSignInInfo.data(), reader);
                    instance.isCardPickedUp = reader.ReadInt32();
                    break;
                case 4:
                    if ((instance == null))
                        ProtoBuf.ProtoReader.NoteObject(instance = new c2g.S_LoadSignInInfo.data(), reader);
                    // The value is assigned as read, with no range check.
                    instance.isSignIned = reader.ReadInt32();
                    break;
                default:
                    if ((instance == null))
                        ProtoBuf.ProtoReader.NoteObject(instance = new c2g.S_LoadSignInInfo.data(), reader);
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if ((instance == null))
            ProtoBuf.ProtoReader.NoteObject(instance = new c2g.S_LoadSignInInfo.data(), reader);
        return instance;
    }

    /// <summary>
    /// Writes taskList as repeated field 1, one length-delimited TaskInfo message per element in
    /// list order. A null list writes only extension data.
    /// </summary>
    private static void Write(c2g.S_LoadTaskList.data instance, ProtoBuf.ProtoWriter writer) {
        if ((instance.GetType() != typeof(c2g.S_LoadTaskList.data)))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_LoadTaskList.data), instance.GetType());
        System.Collections.Generic.List<core.TaskInfo.data> field_taskList;
        if (((field_taskList = instance.taskList) != null))
        {
            System.Collections.Generic.List<core.TaskInfo.data>.Enumerator item_enum44 = field_taskList.GetEnumerator();
            while (item_enum44.MoveNext())
            {
                core.TaskInfo.data item = ((core.TaskInfo.data)item_enum44.Current );
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token45 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                // The overload for core.TaskInfo.data writes the element's own fields inside the
                // block opened on the previous line.
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token45, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads every field-1 entry into taskList via the nested TaskInfo reader. Any other field goes
    /// to extension data.
    /// </summary>
    private static c2g.S_LoadTaskList.data Read(c2g.S_LoadTaskList.data instance, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if ((instance == null))
                        ProtoBuf.ProtoReader.NoteObject(instance = new c2g.S_LoadTaskList.data(), reader);
                    System.Collections.Generic.List<core.TaskInfo.data> field_taskList = instance.taskList;
                    if (field_taskList == null) field_taskList = new System.Collections.Generic.List<core.TaskInfo.data>();
                    // The current field number lets the inner loop keep consuming tasks only while
                    // the next header is also field 1.
                    int num46 = reader.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token47 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each task starts from a null instance, so the nested Read creates it.
                        core.TaskInfo.data item = Read((core.TaskInfo.data)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token47, reader);
                        field_taskList.Add(item);
                    }
                    while (reader.TryReadFieldHeader(num46));
                    break;
                default:
                    if ((instance == null))
                        ProtoBuf.ProtoReader.NoteObject(instance = new c2g.S_LoadTaskList.data(), reader);
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        // When no fields were read, a new empty object is still returned rather than null.
        if ((instance == null))
            ProtoBuf.ProtoReader.NoteObject(instance = new c2g.S_LoadTaskList.data(), reader);
        return instance;
    }
}
