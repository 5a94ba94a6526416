public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Before writing anything, the check requires an exact type match, so an instance of a
    /// subclass goes to ThrowUnexpectedSubtype instead of being written. The type has no declared
    /// fields, so the only bytes written are the extension fields that AppendExtensionData replays.
    /// </summary>
    private static void Write(c2g.C_QueryEndlessInfo.data a, global::ProtoBuf.ProtoWriter b) { if(a.GetType() != typeof(c2g.C_QueryEndlessInfo.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_QueryEndlessInfo.data), a.GetType());  global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b); }
    /// <summary>
    /// Returns a, or a new instance when a is null. Fields from the reader are merged into that
    /// instance, and the result is never null.
    /// </summary>
    private static c2g.C_QueryEndlessInfo.data Read(c2g.C_QueryEndlessInfo.data a, global::ProtoBuf.ProtoReader b) {
        int num;
        // ReadFieldHeader returns the next field number and returns 0 at the end of the message,
        // which ends the loop.
        while((num = b.ReadFieldHeader()) > 0) {
            // The instance is created only once a field is actually seen. NoteObject registers it
            // with the reader before any data is stored in it.
            if (a == null) {
                c2g.C_QueryEndlessInfo.data d = new c2g.C_QueryEndlessInfo.data();
                global::ProtoBuf.ProtoReader.NoteObject(d, b);
                a = d;
            } 
            // There is no switch here because no field number is known for this type. Every field,
            // whether numbered 1 or 9, is kept as extension data so that Write can send it out
            // again.
            b.AppendExtensionData(a);
        }
        // An empty payload never enters the loop, so this fallback makes a null argument still
        // produce a default instance.
        if (a == null) {
            c2g.C_QueryEndlessInfo.data h = new c2g.C_QueryEndlessInfo.data();
            global::ProtoBuf.ProtoReader.NoteObject(h, b);
            a = h;
        } 
        return a;
    }
    /// <summary>
    /// The same exact-type guard applies here. A new instance with no captured extensions produces
    /// an empty message of zero bytes.
    /// </summary>
    private static void Write(c2g.C_QueryEndlessRankingList.data a, global::ProtoBuf.ProtoWriter b) { if(a.GetType() != typeof(c2g.C_QueryEndlessRankingList.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_QueryEndlessRankingList.data), a.GetType());  global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b); }
    /// <summary>
    /// Works like the reader above. If a non-null instance is passed in, any incoming unknown
    /// fields are added to its existing extension data.
    /// </summary>
    private static c2g.C_QueryEndlessRankingList.data Read(c2g.C_QueryEndlessRankingList.data a, global::ProtoBuf.ProtoReader b) {
        int num;
        while((num = b.ReadFieldHeader()) > 0) {
            if (a == null) {
                c2g.C_QueryEndlessRankingList.data d = new c2g.C_QueryEndlessRankingList.data();
                global::ProtoBuf.ProtoReader.NoteObject(d, b);
                a = d;
            } 
            // Each unknown field is appended in the order it arrives, so replaying them on write
            // keeps that order.
            b.AppendExtensionData(a);
        }
        // This runs only when a was null and no field header was read.
        if (a == null) {
            c2g.C_QueryEndlessRankingList.data h = new c2g.C_QueryEndlessRankingList.data();
            global::ProtoBuf.ProtoReader.NoteObject(h, b);
            a = h;
        } 
        return a;
    }
    /// <summary>
    /// This type has no declared fields either, so the output depends entirely on what extension
    /// data the instance carries.
    /// </summary>
    private static void Write(c2g.C_QueryFlameGoldRank.data a, global::ProtoBuf.ProtoWriter b) { if(a.GetType() != typeof(c2g.C_QueryFlameGoldRank.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_QueryFlameGoldRank.data), a.GetType());  global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b); }
    /// <summary>
    /// Every field number is accepted without complaint and stored as extension data. No field
    /// number is ever rejected here.
    /// </summary>
    private static c2g.C_QueryFlameGoldRank.data Read(c2g.C_QueryFlameGoldRank.data a, global::ProtoBuf.ProtoReader b) {
        int num;
        while((num = b.ReadFieldHeader()) > 0) {
            if (a == null) {
                c2g.C_QueryFlameGoldRank.data d = new c2g.C_QueryFlameGoldRank.data();
                global::ProtoBuf.ProtoReader.NoteObject(d, b);
                a = d;
            } 
            b.AppendExtensionData(a);
        }
        // Makes sure callers always get an object back, even for a zero-length message.
        if (a == null) {
            c2g.C_QueryFlameGoldRank.data h = new c2g.C_QueryFlameGoldRank.data();
            global::ProtoBuf.ProtoReader.NoteObject(h, b);
            a = h;
        } 
        return a;
    }
    /// <summary>
    /// sId is sent as field 1 with varint wire type, but only when it is nonzero.
    /// </summary>
    private static void Write(c2g.C_QueryGivePrize.data a, global::ProtoBuf.ProtoWriter b) { if(a.GetType() != typeof(c2g.C_QueryGivePrize.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_QueryGivePrize.data), a.GetType());  
        // For example, sId = 42 writes the field-1 varint header followed by the varint 42. sId =
        // 0 writes nothing for field 1, so the message may contain only extension data.
        long num = a.sId;
        { if(num != default(long)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, b); global::ProtoBuf.ProtoWriter.WriteInt64(a.sId, b); } }
        // Extension data is written after field 1, so the known field comes before any replayed
        // unknown fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads field 1 into sId. Any other field number is kept as extension data.
    /// </summary>
    private static c2g.C_QueryGivePrize.data Read(c2g.C_QueryGivePrize.data a, global::ProtoBuf.ProtoReader b) {
        int num;
        while((num = b.ReadFieldHeader()) > 0) {
            // Field 1 is handled inside the switch, and its continue skips the extension path
            // below.
            switch (num) {
                case 1: {
                    if (a == null) {
                        c2g.C_QueryGivePrize.data d = new c2g.C_QueryGivePrize.data();
                        global::ProtoBuf.ProtoReader.NoteObject(d, b);
                        a = d;
                    } 
                    // Each occurrence of field 1 assigns sId, so if the field appears twice the
                    // later value wins. Because Write never sends a zero, a message without field
                    // 1 leaves sId at whatever the instance already held.
                    long e = b.ReadInt64();
                    a.sId = e;
                    }  continue;
            }
            // Reached for every field number other than 1. The instance is also created here, so a
            // message that begins with an unknown field still has somewhere to store it.
            if (a == null) {
                c2g.C_QueryGivePrize.data h = new c2g.C_QueryGivePrize.data();
                global::ProtoBuf.ProtoReader.NoteObject(h, b);
                a = h;
            } 
            b.AppendExtensionData(a);
        }
        // Covers the empty-message case, so a null a never comes back as null.
        if (a == null) {
            c2g.C_QueryGivePrize.data k = new c2g.C_QueryGivePrize.data();
            global::ProtoBuf.ProtoReader.NoteObject(k, b);
            a = k;
        } 
        return a;
    }
    /// <summary>
    /// This type has no declared fields, so only extension data is written after the exact-type
    /// check.
    /// </summary>
    private static void Write(c2g.C_QueryGuildInfo.data a, global::ProtoBuf.ProtoWriter b) { if(a.GetType() != typeof(c2g.C_QueryGuildInfo.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_QueryGuildInfo.data), a.GetType());  global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b); }
    /// <summary>
    /// Every field read here goes to extension data. If the reader is called with an existing
    /// instance, that instance is the one returned.
    /// </summary>
    private static c2g.C_QueryGuildInfo.data Read(c2g.C_QueryGuildInfo.data a, global::ProtoBuf.ProtoReader b) {
        int num;
        while((num = b.ReadFieldHeader()) > 0) {
            if (a == null) {
                c2g.C_QueryGuildInfo.data d = new c2g.C_QueryGuildInfo.data();
                global::ProtoBuf.ProtoReader.NoteObject(d, b);
                a = d;
            } 
            // No field is ever assigned to a member of the object here; fields only reach it
            // through the extension store.
            b.AppendExtensionData(a);
        }
        if (a == null) {
            c2g.C_QueryGuildInfo.data h = new c2g.C_QueryGuildInfo.data();
            global::ProtoBuf.ProtoReader.NoteObject(h, b);
            a = h;
        } 
        return a;
    }
    /// <summary>
    /// Only the exact type passes the check, and the output consists solely of replayed extensions.
    /// </summary>
    private static void Write(c2g.C_QueryGuildLogList.data a, global::ProtoBuf.ProtoWriter b) { if(a.GetType() != typeof(c2g.C_QueryGuildLogList.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_QueryGuildLogList.data), a.GetType());  global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b); }
    /// <summary>
    /// Same lazy-create, store-as-extension and fallback sequence as the other field-less readers
    /// in this class.
    /// </summary>
    private static c2g.C_QueryGuildLogList.data Read(c2g.C_QueryGuildLogList.data a, global::ProtoBuf.ProtoReader b) {
        int num;
        while((num = b.ReadFieldHeader()) > 0) {
            if (a == null) {
                c2g.C_QueryGuildLogList.data d = new c2g.C_QueryGuildLogList.data();
                global::ProtoBuf.ProtoReader.NoteObject(d, b);
                a = d;
            } 
            b.AppendExtensionData(a);
        }
        if (a == null) {
            c2g.C_QueryGuildLogList.data h = new c2g.C_QueryGuildLogList.data();
            global::ProtoBuf.ProtoReader.NoteObject(h, b);
            a = h;
        } 
        return a;
    }
    /// <summary>
    /// Exact-type guard, then extension data. No field of its own is serialized.
    /// </summary>
    private static void Write(c2g.C_QueryGuildMemberList.data a, global::ProtoBuf.ProtoWriter b) { if(a.GetType() != typeof(c2g.C_QueryGuildMemberList.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_QueryGuildMemberList.data), a.GetType());  global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b); }
    /// <summary>
    /// Reading an empty stream returns a new default instance, or the caller's instance unchanged.
    /// </summary>
    private static c2g.C_QueryGuildMemberList.data Read(c2g.C_QueryGuildMemberList.data a, global::ProtoBuf.ProtoReader b) {
        int num;
        while((num = b.ReadFieldHeader()) > 0) {
            if (a == null) {
                c2g.C_QueryGuildMemberList.data d = new c2g.C_QueryGuildMemberList.data();
                global::ProtoBuf.ProtoReader.NoteObject(d, b);
                a = d;
            } 
            b.AppendExtensionData(a);
        }
        if (a == null) {
            c2g.C_QueryGuildMemberList.data h = new c2g.C_QueryGuildMemberList.data();
            global::ProtoBuf.ProtoReader.NoteObject(h, b);
            a = h;
        } 
        return a;
    }
    /// <summary>
    /// name is written as field 1 with string wire type only when it is neither null nor empty.
    /// </summary>
    private static void Write(c2g.C_QueryGuildShortInfo.data a, global::ProtoBuf.ProtoWriter b) { if(a.GetType() != typeof(c2g.C_QueryGuildShortInfo.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_QueryGuildShortInfo.data), a.GetType());  
        string c = a.name;
        // Both null and "" are skipped. A receiver therefore cannot tell them apart, and on a new
        // instance name keeps whatever value the constructor left.
        if (c != default(string)) {
            if (c != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b); global::ProtoBuf.ProtoWriter.WriteString(a.name, b); } } 
        // Extensions follow the optional name field.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads field 1 into name. Any other number goes to extension data.
    /// </summary>
    private static c2g.C_QueryGuildShortInfo.data Read(c2g.C_QueryGuildShortInfo.data a, global::ProtoBuf.ProtoReader b) {
        int num;
        while((num = b.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (a == null) {
                        c2g.C_QueryGuildShortInfo.data d = new c2g.C_QueryGuildShortInfo.data();
                        global::ProtoBuf.ProtoReader.NoteObject(d, b);
                        a = d;
                    } 
                    // The null check means a null from ReadString leaves any existing name in
                    // place rather than clearing it.
                    string e = b.ReadString();
                    if (e != null) {
                        a.name = e;
                    } }  continue;
            }
            // The instance is created here so that unknown fields arriving before, or without,
            // field 1 have a place to go.
            if (a == null) {
                c2g.C_QueryGuildShortInfo.data h = new c2g.C_QueryGuildShortInfo.data();
                global::ProtoBuf.ProtoReader.NoteObject(h, b);
                a = h;
            } 
            b.AppendExtensionData(a);
        }
        // This fallback runs only when the payload has no fields and a was null.
        if (a == null) {
            c2g.C_QueryGuildShortInfo.data k = new c2g.C_QueryGuildShortInfo.data();
            global::ProtoBuf.ProtoReader.NoteObject(k, b);
            a = k;
        } 
        return a;
    }
    /// <summary>
    /// No declared fields, so the exact-type check is followed only by the extension replay.
    /// </summary>
    private static void Write(c2g.C_QueryMercenaryCards.data a, global::ProtoBuf.ProtoWriter b) { if(a.GetType() != typeof(c2g.C_QueryMercenaryCards.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_QueryMercenaryCards.data), a.GetType());  global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b); }
    /// <summary>
    /// Every field goes to extension data, and the returned instance is never null.
    /// </summary>
    private static c2g.C_QueryMercenaryCards.data Read(c2g.C_QueryMercenaryCards.data a, global::ProtoBuf.ProtoReader b) {
        int num;
        while((num = b.ReadFieldHeader()) > 0) {
            if (a == null) {
                c2g.C_QueryMercenaryCards.data d = new c2g.C_QueryMercenaryCards.data();
                global::ProtoBuf.ProtoReader.NoteObject(d, b);
                a = d;
            } 
            b.AppendExtensionData(a);
        }
        if (a == null) {
            c2g.C_QueryMercenaryCards.data h = new c2g.C_QueryMercenaryCards.data();
            global::ProtoBuf.ProtoReader.NoteObject(h, b);
            a = h;
        } 
        return a;
    }
    /// <summary>
    /// cId is written as field 1 with int64 varint encoding, and zero is skipped. A negative cId
    /// such as -1 still goes on the wire, taking ten bytes because int64 varints are sign-extended.
    /// </summary>
    private static void Write(c2g.C_QueryPlayerArenaInfo.data a, global::ProtoBuf.ProtoWriter b) { if(a.GetType() != typeof(c2g.C_QueryPlayerArenaInfo.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_QueryPlayerArenaInfo.data), a.GetType());  
        long num = a.cId;
        { if(num != default(long)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, b); global::ProtoBuf.ProtoWriter.WriteInt64(a.cId, b); } }
        // Extension data goes after cId.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads cId from field 1. Unrecognised numbers fall through the switch into the extension
    /// path.
    /// </summary>
    private static c2g.C_QueryPlayerArenaInfo.data Read(c2g.C_QueryPlayerArenaInfo.data a, global::ProtoBuf.ProtoReader b) {
        int num;
        while((num = b.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (a == null) {
                        c2g.C_QueryPlayerArenaInfo.data d = new c2g.C_QueryPlayerArenaInfo.data();
                        global::ProtoBuf.ProtoReader.NoteObject(d, b);
                        a = d;
                    } 
                    // Each occurrence overwrites cId, and an absent field 1 leaves the existing
                    // value untouched.
                    long e = b.ReadInt64();
                    a.cId = e;
                    }  continue;
            }
            // Any field number except 1 reaches this point.
            if (a == null) {
                c2g.C_QueryPlayerArenaInfo.data h = new c2g.C_QueryPlayerArenaInfo.data();
                global::ProtoBuf.ProtoReader.NoteObject(h, b);
                a = h;
            } 
            b.AppendExtensionData(a);
        }
        // If a was null and no field arrived, a default instance with cId = 0 is returned.
        if (a == null) {
            c2g.C_QueryPlayerArenaInfo.data k = new c2g.C_QueryPlayerArenaInfo.data();
            global::ProtoBuf.ProtoReader.NoteObject(k, b);
            a = k;
        } 
        return a;
    }
    /// <summary>
    /// This has the same layout as the arena query above: cId is field 1 as an int64 varint and is
    /// omitted when zero, so cId = 7 writes header plus 7.
    /// </summary>
    private static void Write(c2g.C_QueryPlayerInfo.data a, global::ProtoBuf.ProtoWriter b) { if(a.GetType() != typeof(c2g.C_QueryPlayerInfo.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_QueryPlayerInfo.data), a.GetType());  
        long num = a.cId;
        { if(num != default(long)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, b); global::ProtoBuf.ProtoWriter.WriteInt64(a.cId, b); } }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reading mirrors that writer. Field 1 sets cId and anything else is stored as extension data.
    /// </summary>
    private static c2g.C_QueryPlayerInfo.data Read(c2g.C_QueryPlayerInfo.data a, global::ProtoBuf.ProtoReader b) {
        int num;
        while((num = b.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (a == null) {
                        c2g.C_QueryPlayerInfo.data d = new c2g.C_QueryPlayerInfo.data();
                        global::ProtoBuf.ProtoReader.NoteObject(d, b);
                        a = d;
                    } 
                    // ReadInt64 decodes the varint. A ten-byte encoding of -1 comes back as -1.
                    long e = b.ReadInt64();
                    a.cId = e;
                    }  continue;
            }
            // The instance is created before the extension is stored, because the extension data
            // lives on the object.
            if (a == null) {
                c2g.C_QueryPlayerInfo.data h = new c2g.C_QueryPlayerInfo.data();
                global::ProtoBuf.ProtoReader.NoteObject(h, b);
                a = h;
            } 
            b.AppendExtensionData(a);
        }
        // Ensures a non-null result for an empty payload.
        if (a == null) {
            c2g.C_QueryPlayerInfo.data k = new c2g.C_QueryPlayerInfo.data();
            global::ProtoBuf.ProtoReader.NoteObject(k, b);
            a = k;
        } 
        return a;
    }
    /// <summary>
    /// No declared fields are written, only the exact-type check and the extension replay.
    /// </summary>
    private static void Write(c2g.C_QueryRefreshAreanDefenderCount.data a, global::ProtoBuf.ProtoWriter b) { if(a.GetType() != typeof(c2g.C_QueryRefreshAreanDefenderCount.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_QueryRefreshAreanDefenderCount.data), a.GetType());  global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b); }
    /// <summary>
    /// Every incoming field is kept as extension data.
    /// </summary>
    private static c2g.C_QueryRefreshAreanDefenderCount.data Read(c2g.C_QueryRefreshAreanDefenderCount.data a, global::ProtoBuf.ProtoReader b) {
        int num;
        while((num = b.ReadFieldHeader()) > 0) {
            if (a == null) {
                c2g.C_QueryRefreshAreanDefenderCount.data d = new c2g.C_QueryRefreshAreanDefenderCount.data();
                global::ProtoBuf.ProtoReader.NoteObject(d, b);
                a = d;
            } 
            b.AppendExtensionData(a);
        }
        // This fallback covers a message with zero fields.
        if (a == null) {
            c2g.C_QueryRefreshAreanDefenderCount.data h = new c2g.C_QueryRefreshAreanDefenderCount.data();
            global::ProtoBuf.ProtoReader.NoteObject(h, b);
            a = h;
        } 
        return a;
    }
    /// <summary>
    /// Only extension data is written after the exact-type guard.
    /// </summary>
    private static void Write(c2g.C_QueryRemainWorldChatFreeTimes.data a, global::ProtoBuf.ProtoWriter b) { if(a.GetType() != typeof(c2g.C_QueryRemainWorldChatFreeTimes.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_QueryRemainWorldChatFreeTimes.data), a.GetType());  global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b); }
    /// <summary>
    /// Same lazy-create, store-as-extension and fallback sequence as the other field-less readers
    /// in this class.
    /// </summary>
    private static c2g.C_QueryRemainWorldChatFreeTimes.data Read(c2g.C_QueryRemainWorldChatFreeTimes.data a, global::ProtoBuf.ProtoReader b) {
        int num;
        while((num = b.ReadFieldHeader()) > 0) {
            if (a == null) {
                c2g.C_QueryRemainWorldChatFreeTimes.data d = new c2g.C_QueryRemainWorldChatFreeTimes.data();
                global::ProtoBuf.ProtoReader.NoteObject(d, b);
                a = d;
            } 
            b.AppendExtensionData(a);
        }
        if (a == null) {
            c2g.C_QueryRemainWorldChatFreeTimes.data h = new c2g.C_QueryRemainWorldChatFreeTimes.data();
            global::ProtoBuf.ProtoReader.NoteObject(h, b);
            a = h;
        } 
        return a;
    }
    /// <summary>
    /// No declared fields; an instance without extensions serializes to zero bytes.
    /// </summary>
    private static void Write(c2g.C_QueryRequestInfo.data a, global::ProtoBuf.ProtoWriter b) { if(a.GetType() != typeof(c2g.C_QueryRequestInfo.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_QueryRequestInfo.data), a.GetType());  global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b); }
    /// <summary>
    /// Each field is stored as extension data. The result is a, or a new instance when a is null.
    /// </summary>
    private static c2g.C_QueryRequestInfo.data Read(c2g.C_QueryRequestInfo.data a, global::ProtoBuf.ProtoReader b) {
        int num;
        while((num = b.ReadFieldHeader()) > 0) {
            if (a == null) {
                c2g.C_QueryRequestInfo.data d = new c2g.C_QueryRequestInfo.data();
                global::ProtoBuf.ProtoReader.NoteObject(d, b);
                a = d;
            } 
            b.AppendExtensionData(a);
        }
        if (a == null) {
            c2g.C_QueryRequestInfo.data h = new c2g.C_QueryRequestInfo.data();
            global::ProtoBuf.ProtoReader.NoteObject(h, b);
            a = h;
        } 
        return a;
    }
    /// <summary>
    /// refreshType is always written, with no skip for a default value. The header comes first,
    /// then the switch maps each of the four members to wire numbers 1 to 4; for example,
    /// BUY_ENERGY_COUNT writes varint 4.
    /// </summary>
    private static void Write(c2g.C_QuerySpecialMoneyRefreshInfo.data a, global::ProtoBuf.ProtoWriter b) { if(a.GetType() != typeof(c2g.C_QuerySpecialMoneyRefreshInfo.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_QuerySpecialMoneyRefreshInfo.data), a.GetType());  
        core.ProtoEnum.MoneyRefreshType d = a.refreshType;
        // The header is written before the switch. When ThrowEnumException is reached for a value
        // outside the four cases, the field-1 header has already been written.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, b);
        switch (d) {
            case global::core.ProtoEnum.MoneyRefreshType.TOP_UP_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32(1, b); break;
            case global::core.ProtoEnum.MoneyRefreshType.FIRST_TOP_UP_RMB_MULTIPLE: global::ProtoBuf.ProtoWriter.WriteInt32(2, b); break;
            case global::core.ProtoEnum.MoneyRefreshType.BUY_SLOT_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32(3, b); break;
            case global::core.ProtoEnum.MoneyRefreshType.BUY_ENERGY_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32(4, b); break;
            // Any refreshType value other than the four listed members ends up here instead of
            // being written.
            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(b, d); break;
        }
        // This runs only after one of the four mapped cases has been written.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    private static c2g.C_QuerySpecialMoneyRefreshInfo.data Read(c2g.C_QuerySpecialMoneyRefreshInfo.data a, global::ProtoBuf.ProtoReader b) {
        // d is declared outside the loop and holds the last value mapped from the wire.
        global::core.ProtoEnum.MoneyRefreshType d = default(global::core.ProtoEnum.MoneyRefreshType);
        int num;
        while((num = b.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (a == null) {
                        c2g.C_QuerySpecialMoneyRefreshInfo.data e = new c2g.C_QuerySpecialMoneyRefreshInfo.data();
                        global::ProtoBuf.ProtoReader.NoteObject(e, b);
                        a = e;
                    } 
                    // The wire number is read as int32 and translated back. For example, 3 becomes
                    // BUY_SLOT_COUNT, while 0 or 5 fall to the default case.
                    int f = b.ReadInt32();
                    switch (f) {
                        case 1: d = global::core.ProtoEnum.MoneyRefreshType.TOP_UP_COUNT; break;
                        case 2: d = global::core.ProtoEnum.MoneyRefreshType.FIRST_TOP_UP_RMB_MULTIPLE; break;
                        case 3: d = global::core.ProtoEnum.MoneyRefreshType.BUY_SLOT_COUNT; break;
                        case 4: d = global::core.ProtoEnum.MoneyRefreshType.BUY_ENERGY_COUNT; break;
                        default: b.ThrowEnumException(typeof(global::core.ProtoEnum.MoneyRefreshType), f); break;
                    }
                    // The assignment comes after the switch. If ThrowEnumException throws in the
                    // default case, refreshType is not changed.
                    a.refreshType = d;
                    }  continue;
            }
            // Field numbers other than 1 are kept as extension data.
            if (a == null) {
                c2g.C_QuerySpecialMoneyRefreshInfo.data h = new c2g.C_QuerySpecialMoneyRefreshInfo.data();
                global::ProtoBuf.ProtoReader.NoteObject(h, b);
                a = h;
            } 
            b.AppendExtensionData(a);
        }
        // If a was null and no field arrived, a new instance is returned without any enum mapping
        // taking place.
        if (a == null) {
            c2g.C_QuerySpecialMoneyRefreshInfo.data k = new c2g.C_QuerySpecialMoneyRefreshInfo.data();
            global::ProtoBuf.ProtoReader.NoteObject(k, b);
            a = k;
        } 
        return a;
    }
    /// <summary>
    /// storeType is written as field 1 with int32 varint encoding and is skipped when 0. For
    /// example, storeType = 5 writes header plus 5. A negative value takes ten bytes because int32
    /// varints are sign-extended.
    /// </summary>
    private static void Write(c2g.C_QueryStoreRefreshInfo.data a, global::ProtoBuf.ProtoWriter b) { if(a.GetType() != typeof(c2g.C_QueryStoreRefreshInfo.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_QueryStoreRefreshInfo.data), a.GetType());  
        int num = a.storeType;
        { if(num != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, b); global::ProtoBuf.ProtoWriter.WriteInt32(a.storeType, b); } }
        // Extensions follow the optional storeType field.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads field 1 into storeType. Other numbers are preserved as extension data.
    /// </summary>
    private static c2g.C_QueryStoreRefreshInfo.data Read(c2g.C_QueryStoreRefreshInfo.data a, global::ProtoBuf.ProtoReader b) {
        int num;
        while((num = b.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (a == null) {
                        c2g.C_QueryStoreRefreshInfo.data d = new c2g.C_QueryStoreRefreshInfo.data();
                        global::ProtoBuf.ProtoReader.NoteObject(d, b);
                        a = d;
                    } 
                    // Each occurrence assigns storeType, so the last one read wins.
                    int e = b.ReadInt32();
                    a.storeType = e;
                    }  continue;
            }
            // This is the path for unknown fields, and it also creates the instance if none exists
            // yet.
            if (a == null) {
                c2g.C_QueryStoreRefreshInfo.data h = new c2g.C_QueryStoreRefreshInfo.data();
                global::ProtoBuf.ProtoReader.NoteObject(h, b);
                a = h;
            } 
            b.AppendExtensionData(a);
        }
        // Empty payload with a null a gives a new instance with storeType = 0.
        if (a == null) {
            c2g.C_QueryStoreRefreshInfo.data k = new c2g.C_QueryStoreRefreshInfo.data();
            global::ProtoBuf.ProtoReader.NoteObject(k, b);
            a = k;
        } 
        return a;
    }
    /// <summary>
    /// cId is field 1 as an int64 varint and is omitted when zero, the same shape as the two other
    /// cId writers above.
    /// </summary>
    private static void Write(c2g.C_QueryTeamEquipList.data a, global::ProtoBuf.ProtoWriter b) { if(a.GetType() != typeof(c2g.C_QueryTeamEquipList.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_QueryTeamEquipList.data), a.GetType());  
        long num = a.cId;
        { if(num != default(long)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, b); global::ProtoBuf.ProtoWriter.WriteInt64(a.cId, b); } }
        // Extension data comes last.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Field 1 sets cId, and any other field is stored as extension data.
    /// </summary>
    private static c2g.C_QueryTeamEquipList.data Read(c2g.C_QueryTeamEquipList.data a, global::ProtoBuf.ProtoReader b) {
        int num;
        while((num = b.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (a == null) {
                        c2g.C_QueryTeamEquipList.data d = new c2g.C_QueryTeamEquipList.data();
                        global::ProtoBuf.ProtoReader.NoteObject(d, b);
                        a = d;
                    } 
                    // A missing field 1 leaves cId unchanged, because a zero is never sent.
                    long e = b.ReadInt64();
                    a.cId = e;
                    }  continue;
            }
            // The instance is created if needed before any unknown field is stored on it.
            if (a == null) {
                c2g.C_QueryTeamEquipList.data h = new c2g.C_QueryTeamEquipList.data();
                global::ProtoBuf.ProtoReader.NoteObject(h, b);
                a = h;
            } 
            b.AppendExtensionData(a);
        }
        // Guarantees a non-null return.
        if (a == null) {
            c2g.C_QueryTeamEquipList.data k = new c2g.C_QueryTeamEquipList.data();
            global::ProtoBuf.ProtoReader.NoteObject(k, b);
            a = k;
        } 
        return a;
    }
    /// <summary>
    /// No declared fields, so only the exact-type check and the extension replay happen.
    /// </summary>
    private static void Write(c2g.C_QueryTokensRefreshInfo.data a, global::ProtoBuf.ProtoWriter b) { if(a.GetType() != typeof(c2g.C_QueryTokensRefreshInfo.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_QueryTokensRefreshInfo.data), a.GetType());  global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b); }
    /// <summary>
    /// All incoming fields are stored as extension data.
    /// </summary>
    private static c2g.C_QueryTokensRefreshInfo.data Read(c2g.C_QueryTokensRefreshInfo.data a, global::ProtoBuf.ProtoReader b) {
        int num;
        while((num = b.ReadFieldHeader()) > 0) {
            if (a == null) {
                c2g.C_QueryTokensRefreshInfo.data d = new c2g.C_QueryTokensRefreshInfo.data();
                global::ProtoBuf.ProtoReader.NoteObject(d, b);
                a = d;
            } 
            b.AppendExtensionData(a);
        }
        if (a == null) {
            c2g.C_QueryTokensRefreshInfo.data h = new c2g.C_QueryTokensRefreshInfo.data();
            global::ProtoBuf.ProtoReader.NoteObject(h, b);
            a = h;
        } 
        return a;
    }
    /// <summary>
    /// Exact-type guard followed only by the extension replay.
    /// </summary>
    private static void Write(c2g.C_QueryWorldBossInfo.data a, global::ProtoBuf.ProtoWriter b) { if(a.GetType() != typeof(c2g.C_QueryWorldBossInfo.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_QueryWorldBossInfo.data), a.GetType());  global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b); }
    /// <summary>
    /// Same lazy-create, store-as-extension and fallback sequence as the other field-less readers
    /// in this class.
    /// </summary>
    private static c2g.C_QueryWorldBossInfo.data Read(c2g.C_QueryWorldBossInfo.data a, global::ProtoBuf.ProtoReader b) {
        int num;
        while((num = b.ReadFieldHeader()) > 0) {
            if (a == null) {
                c2g.C_QueryWorldBossInfo.data d = new c2g.C_QueryWorldBossInfo.data();
                global::ProtoBuf.ProtoReader.NoteObject(d, b);
                a = d;
            } 
            b.AppendExtensionData(a);
        }
        if (a == null) {
            c2g.C_QueryWorldBossInfo.data h = new c2g.C_QueryWorldBossInfo.data();
            global::ProtoBuf.ProtoReader.NoteObject(h, b);
            a = h;
        } 
        return a;
    }
    /// <summary>
    /// This type has no declared fields either, so anything written comes from captured extension
    /// data.
    /// </summary>
    private static void Write(c2g.C_QuickenLevelUpRankList.data a, global::ProtoBuf.ProtoWriter b) { if(a.GetType() != typeof(c2g.C_QuickenLevelUpRankList.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_QuickenLevelUpRankList.data), a.GetType());  global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b); }
    /// <summary>
    /// Reads every field into the extension store and always returns an instance.
    /// </summary>
    private static c2g.C_QuickenLevelUpRankList.data Read(c2g.C_QuickenLevelUpRankList.data a, global::ProtoBuf.ProtoReader b) {
        int num;
        while((num = b.ReadFieldHeader()) > 0) {
            if (a == null) {
                c2g.C_QuickenLevelUpRankList.data d = new c2g.C_QuickenLevelUpRankList.data();
                global::ProtoBuf.ProtoReader.NoteObject(d, b);
                a = d;
            } 
            b.AppendExtensionData(a);
        }
        // This fallback applies when the message is empty and a was null.
        if (a == null) {
            c2g.C_QuickenLevelUpRankList.data h = new c2g.C_QuickenLevelUpRankList.data();
            global::ProtoBuf.ProtoReader.NoteObject(h, b);
            a = h;
        } 
        return a;
    }
}
