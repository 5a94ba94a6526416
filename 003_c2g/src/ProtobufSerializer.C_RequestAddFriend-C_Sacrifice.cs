public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Merges one C_RequestAddFriend.data message from the reader into value and returns the
    /// instance that received the fields. Field 1 maps to name, and every other field number is
    /// kept as extension data. When value is null a new instance is created, so callers must use
    /// the return value rather than the argument they passed.
    /// </summary>
    private static c2g.C_RequestAddFriend.data Read(c2g.C_RequestAddFriend.data value, ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader yields the next field number and 0 once the current message ends, so the
        // loop consumes exactly this message's fields. Fields may arrive in any order and may
        // repeat. Each repeat of field 1 overwrites name, so the last occurrence wins.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        // The instance is created lazily on the first field. A caller-supplied
                        // instance is therefore merged into, and fields absent from the stream
                        // keep their present values.
                        if ((object)value == null)
                        {
                            c2g.C_RequestAddFriend.data created;
                            // NoteObject registers the fresh instance with the reader before any
                            // of its fields are filled, and only then does it become value.
                            ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_RequestAddFriend.data()), reader);
                            value = created;
                        }
                        string text;
                        // Only a non-null result replaces name. An empty string read from the wire
                        // (length prefix 0) is still non-null and is assigned.
                        if ((text = reader.ReadString()) != null)
                        {
                            value.name = text;
                        }
                        break;
                    }
                default:
                    {
                        // This is the same lazy creation as in case 1. Whichever field comes
                        // first, the instance exists before anything is stored on it.
                        if ((object)value == null)
                        {
                            c2g.C_RequestAddFriend.data created;
                            ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_RequestAddFriend.data()), reader);
                            value = created;
                        }
                        // Any field number other than 1 is copied into the object's IExtensible
                        // extension storage rather than dropped. A later Write of this type can
                        // emit it again through AppendExtensionData.
                        reader.AppendExtensionData((ProtoBuf.IExtensible)(object)value);
                        break;
                    }
            }
        }
        // For an empty message, ReadFieldHeader returns 0 at once and the loop body never runs.
        // This block still creates an instance, so a null input never comes back as null.
        if ((object)value == null)
        {
            c2g.C_RequestAddFriend.data created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_RequestAddFriend.data()), reader);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// Serializes C_RequestBuyCrystal.data as field 1 goodsId (varint), field 2 appId and field 3
    /// zone (length-prefixed strings), in ascending field order, followed by stored extension data.
    /// Fields holding defaults are omitted. A zero or empty field therefore reads back as whatever
    /// the receiving instance already holds.
    /// </summary>
    private static void Write(c2g.C_RequestBuyCrystal.data value, ProtoBuf.ProtoWriter writer)
    {
        // The check compares exact runtime types, so an instance of a derived class is rejected by
        // ThrowUnexpectedSubtype instead of being written with only this type's fields. value must
        // be non-null, because GetType is called on it.
        if ((object)((object)value).GetType() != (object)typeof(c2g.C_RequestBuyCrystal.data))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_RequestBuyCrystal.data), ((object)value).GetType());
        }
        int number;
        // Zero is skipped. For example, goodsId = 150 writes header byte 0x08 (field 1 shifted
        // left 3, wire type 0) followed by the varint 0x96 0x01, while goodsId = 0 writes nothing.
        // A negative int32 is sign-extended and takes 10 varint bytes.
        if ((number = value.goodsId) != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }

        string text;
        // null and "" share the empty cases and emit nothing. For example, appId = "ab" writes
        // header 0x12 (field 2, wire type 2), length 0x02, then the two UTF-8 bytes.
        switch (text = value.appId)
        {
            case null:
            case "":
                {
                    break;
                }
            default:
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(text, writer);
                    break;
                }
        }

        // zone follows the same skip rule under field 3, whose string header byte is 0x1A. The
        // same local text is reused because appId has already been written.
        switch (text = value.zone)
        {
            case null:
            case "":
                {
                    break;
                }
            default:
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(text, writer);
                    break;
                }
        }
        // Extension data captured by Read is written after the known fields. Unrecognised fields
        // from an incoming message thus survive a read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(object)value, writer);
    }

    /// <summary>
    /// Reverses the Write above: field 1 fills goodsId, 2 fills appId, 3 fills zone, and anything
    /// else goes to extension storage. It merges into value when given one and otherwise builds a
    /// new instance.
    /// </summary>
    private static c2g.C_RequestBuyCrystal.data Read(c2g.C_RequestBuyCrystal.data value, ProtoBuf.ProtoReader reader)
    {
        int field;
        // The loop stops when ReadFieldHeader returns 0 at the end of this message. A field that
        // appears twice is simply read twice, with the later value overwriting.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        // Every case repeats the null check because the first field to arrive,
                        // whichever it is, must find an instance to store into.
                        if ((object)value == null)
                        {
                            c2g.C_RequestBuyCrystal.data created;
                            ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_RequestBuyCrystal.data()), reader);
                            value = created;
                        }
                        int number;
                        // ReadInt32 decodes the varint, and the result is stored even when it is
                        // zero. An explicit zero on the wire therefore overwrites a non-zero
                        // goodsId in a caller-supplied instance, even though Write never emits
                        // one.
                        value.goodsId = (number = reader.ReadInt32());
                        break;
                    }
                case 2:
                    {
                        if ((object)value == null)
                        {
                            c2g.C_RequestBuyCrystal.data created;
                            ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_RequestBuyCrystal.data()), reader);
                            value = created;
                        }
                        string text;
                        // appId is replaced only by a non-null string. An empty string from the
                        // wire is assigned.
                        if ((text = reader.ReadString()) != null)
                        {
                            value.appId = text;
                        }
                        break;
                    }
                case 3:
                    {
                        if ((object)value == null)
                        {
                            c2g.C_RequestBuyCrystal.data created;
                            ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_RequestBuyCrystal.data()), reader);
                            value = created;
                        }
                        string text;
                        // zone mirrors appId under field 3. If zone is missing from the stream, a
                        // caller-supplied instance keeps its existing zone.
                        if ((text = reader.ReadString()) != null)
                        {
                            value.zone = text;
                        }
                        break;
                    }
                default:
                    {
                        if ((object)value == null)
                        {
                            c2g.C_RequestBuyCrystal.data created;
                            ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_RequestBuyCrystal.data()), reader);
                            value = created;
                        }
                        // Field numbers 4 and above, or any other unmatched number, are preserved
                        // here as extension data so that Write can reproduce them.
                        reader.AppendExtensionData((ProtoBuf.IExtensible)(object)value);
                        break;
                    }
            }
        }
        // This fallback makes a message with no fields still produce an instance with default
        // goodsId, appId and zone.
        if ((object)value == null)
        {
            c2g.C_RequestBuyCrystal.data created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_RequestBuyCrystal.data()), reader);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// Writes C_RequestConsumeActivity.data, whose one known member id goes out as varint field 1
    /// when non-zero, followed by extension data.
    /// </summary>
    private static void Write(c2g.C_RequestConsumeActivity.data value, ProtoBuf.ProtoWriter writer)
    {
        if ((object)((object)value).GetType() != (object)typeof(c2g.C_RequestConsumeActivity.data))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_RequestConsumeActivity.data), ((object)value).GetType());
        }
        int number;
        // For example, id = 1 produces the two bytes 0x08 0x01, and id = 0 produces no bytes for
        // this field.
        if ((number = value.id) != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(object)value, writer);
    }

    /// <summary>
    /// Reads C_RequestConsumeActivity.data with field 1 mapped to id. Other numbers become
    /// extension data, and the same lazy creation and null-input fallback apply as in the other
    /// Read methods.
    /// </summary>
    private static c2g.C_RequestConsumeActivity.data Read(c2g.C_RequestConsumeActivity.data value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if ((object)value == null)
                        {
                            c2g.C_RequestConsumeActivity.data created;
                            ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_RequestConsumeActivity.data()), reader);
                            value = created;
                        }
                        int number;
                        // The last occurrence of field 1 wins, because each one overwrites id.
                        value.id = (number = reader.ReadInt32());
                        break;
                    }
                default:
                    {
                        if ((object)value == null)
                        {
                            c2g.C_RequestConsumeActivity.data created;
                            ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_RequestConsumeActivity.data()), reader);
                            value = created;
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible)(object)value);
                        break;
                    }
            }
        }
        // This block is reached with value still null only when the caller passed null and the
        // message had no fields at all.
        if ((object)value == null)
        {
            c2g.C_RequestConsumeActivity.data created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_RequestConsumeActivity.data()), reader);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// C_RequestFirstRecharge.data has no known fields, so the output consists only of whatever
    /// extension data the instance holds. The exact-type check still runs first.
    /// </summary>
    private static void Write(c2g.C_RequestFirstRecharge.data value, ProtoBuf.ProtoWriter writer)
    {
        if ((object)((object)value).GetType() != (object)typeof(c2g.C_RequestFirstRecharge.data))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_RequestFirstRecharge.data), ((object)value).GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(object)value, writer);
    }

    /// <summary>
    /// With no known fields there is no switch. Every field, whatever its number, is handed to
    /// extension storage, so the whole message is kept verbatim for a later Write.
    /// </summary>
    private static c2g.C_RequestFirstRecharge.data Read(c2g.C_RequestFirstRecharge.data value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The null check sits inside the loop because the instance must exist before the first
            // field can be appended. After that it is skipped.
            if ((object)value == null)
            {
                c2g.C_RequestFirstRecharge.data created;
                ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_RequestFirstRecharge.data()), reader);
                value = created;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)(object)value);
        }
        // For an empty message, an instance is created here so the return value is never null.
        if ((object)value == null)
        {
            c2g.C_RequestFirstRecharge.data created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_RequestFirstRecharge.data()), reader);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// Writes guildID as varint field 1 unless it is zero, then extension data. For example,
    /// guildID = 300 encodes as 0x08 0xAC 0x02.
    /// </summary>
    private static void Write(c2g.C_RequestJoinGuild.data value, ProtoBuf.ProtoWriter writer)
    {
        if ((object)((object)value).GetType() != (object)typeof(c2g.C_RequestJoinGuild.data))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_RequestJoinGuild.data), ((object)value).GetType());
        }
        int number;
        if ((number = value.guildID) != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(object)value, writer);
    }

    /// <summary>
    /// Reads C_RequestJoinGuild.data, filling guildID from field 1 and sending everything else to
    /// extension storage.
    /// </summary>
    private static c2g.C_RequestJoinGuild.data Read(c2g.C_RequestJoinGuild.data value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if ((object)value == null)
                        {
                            c2g.C_RequestJoinGuild.data created;
                            ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_RequestJoinGuild.data()), reader);
                            value = created;
                        }
                        int number;
                        // A guildID already set on a supplied instance is replaced only if field 1
                        // is present in the stream.
                        value.guildID = (number = reader.ReadInt32());
                        break;
                    }
                default:
                    {
                        if ((object)value == null)
                        {
                            c2g.C_RequestJoinGuild.data created;
                            ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_RequestJoinGuild.data()), reader);
                            value = created;
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible)(object)value);
                        break;
                    }
            }
        }
        if ((object)value == null)
        {
            c2g.C_RequestJoinGuild.data created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_RequestJoinGuild.data()), reader);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// C_ReserveTeam.data has no known fields. Writing it re-emits only stored extension data after
    /// the exact-type check.
    /// </summary>
    private static void Write(c2g.C_ReserveTeam.data value, ProtoBuf.ProtoWriter writer)
    {
        if ((object)((object)value).GetType() != (object)typeof(c2g.C_ReserveTeam.data))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_ReserveTeam.data), ((object)value).GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(object)value, writer);
    }

    /// <summary>
    /// Every incoming field is kept as extension data. Reading an empty message returns a fresh
    /// instance.
    /// </summary>
    private static c2g.C_ReserveTeam.data Read(c2g.C_ReserveTeam.data value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if ((object)value == null)
            {
                c2g.C_ReserveTeam.data created;
                ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_ReserveTeam.data()), reader);
                value = created;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)(object)value);
        }
        if ((object)value == null)
        {
            c2g.C_ReserveTeam.data created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_ReserveTeam.data()), reader);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// This is the same fieldless write as C_ReserveTeam, applied to
    /// C_ResetArenaDailyFightCount.data. Only extension data is written.
    /// </summary>
    private static void Write(c2g.C_ResetArenaDailyFightCount.data value, ProtoBuf.ProtoWriter writer)
    {
        if ((object)((object)value).GetType() != (object)typeof(c2g.C_ResetArenaDailyFightCount.data))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_ResetArenaDailyFightCount.data), ((object)value).GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(object)value, writer);
    }

    /// <summary>
    /// Every field read here lands in extension storage, and the fallback below guarantees a
    /// non-null result.
    /// </summary>
    private static c2g.C_ResetArenaDailyFightCount.data Read(c2g.C_ResetArenaDailyFightCount.data value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if ((object)value == null)
            {
                c2g.C_ResetArenaDailyFightCount.data created;
                ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_ResetArenaDailyFightCount.data()), reader);
                value = created;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)(object)value);
        }
        if ((object)value == null)
        {
            c2g.C_ResetArenaDailyFightCount.data created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_ResetArenaDailyFightCount.data()), reader);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// Writes C_ResetArenaFightCooldown.data, which has no known fields, so only extension data
    /// follows the type check.
    /// </summary>
    private static void Write(c2g.C_ResetArenaFightCooldown.data value, ProtoBuf.ProtoWriter writer)
    {
        if ((object)((object)value).GetType() != (object)typeof(c2g.C_ResetArenaFightCooldown.data))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_ResetArenaFightCooldown.data), ((object)value).GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(object)value, writer);
    }

    /// <summary>
    /// Keeps every field as extension data. It returns the supplied instance when one was passed
    /// and a new one otherwise.
    /// </summary>
    private static c2g.C_ResetArenaFightCooldown.data Read(c2g.C_ResetArenaFightCooldown.data value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if ((object)value == null)
            {
                c2g.C_ResetArenaFightCooldown.data created;
                ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_ResetArenaFightCooldown.data()), reader);
                value = created;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)(object)value);
        }
        if ((object)value == null)
        {
            c2g.C_ResetArenaFightCooldown.data created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_ResetArenaFightCooldown.data()), reader);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// Writes type as varint field 1 when it is non-zero. For example, type = 2 gives 0x08 0x02.
    /// </summary>
    private static void Write(c2g.C_ResetDrawRandomCardCooldown.data value, ProtoBuf.ProtoWriter writer)
    {
        if ((object)((object)value).GetType() != (object)typeof(c2g.C_ResetDrawRandomCardCooldown.data))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_ResetDrawRandomCardCooldown.data), ((object)value).GetType());
        }
        int number;
        if ((number = value.type) != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(object)value, writer);
    }

    /// <summary>
    /// Reads C_ResetDrawRandomCardCooldown.data with field 1 mapped to type and all other fields
    /// kept as extension data.
    /// </summary>
    private static c2g.C_ResetDrawRandomCardCooldown.data Read(c2g.C_ResetDrawRandomCardCooldown.data value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if ((object)value == null)
                        {
                            c2g.C_ResetDrawRandomCardCooldown.data created;
                            ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_ResetDrawRandomCardCooldown.data()), reader);
                            value = created;
                        }
                        int number;
                        // An explicit zero on the wire is stored, which overwrites any earlier
                        // type on a merged instance.
                        value.type = (number = reader.ReadInt32());
                        break;
                    }
                default:
                    {
                        if ((object)value == null)
                        {
                            c2g.C_ResetDrawRandomCardCooldown.data created;
                            ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_ResetDrawRandomCardCooldown.data()), reader);
                            value = created;
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible)(object)value);
                        break;
                    }
            }
        }
        if ((object)value == null)
        {
            c2g.C_ResetDrawRandomCardCooldown.data created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_ResetDrawRandomCardCooldown.data()), reader);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// C_ResetEndlessLevel.data has no known fields, so its output is only extension data.
    /// </summary>
    private static void Write(c2g.C_ResetEndlessLevel.data value, ProtoBuf.ProtoWriter writer)
    {
        if ((object)((object)value).GetType() != (object)typeof(c2g.C_ResetEndlessLevel.data))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_ResetEndlessLevel.data), ((object)value).GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(object)value, writer);
    }

    /// <summary>
    /// The whole message is captured into extension storage field by field, and an instance is
    /// created even for empty input.
    /// </summary>
    private static c2g.C_ResetEndlessLevel.data Read(c2g.C_ResetEndlessLevel.data value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if ((object)value == null)
            {
                c2g.C_ResetEndlessLevel.data created;
                ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_ResetEndlessLevel.data()), reader);
                value = created;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)(object)value);
        }
        if ((object)value == null)
        {
            c2g.C_ResetEndlessLevel.data created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_ResetEndlessLevel.data()), reader);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// levelID is written as varint field 1 only when it is non-zero. For example, levelID = 150
    /// gives 0x08 0x96 0x01.
    /// </summary>
    private static void Write(c2g.C_ResetLevelChallengeCount.data value, ProtoBuf.ProtoWriter writer)
    {
        if ((object)((object)value).GetType() != (object)typeof(c2g.C_ResetLevelChallengeCount.data))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_ResetLevelChallengeCount.data), ((object)value).GetType());
        }
        int number;
        if ((number = value.levelID) != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(object)value, writer);
    }

    /// <summary>
    /// Reads C_ResetLevelChallengeCount.data with field 1 mapped to levelID, and unmatched numbers
    /// go to extension data.
    /// </summary>
    private static c2g.C_ResetLevelChallengeCount.data Read(c2g.C_ResetLevelChallengeCount.data value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if ((object)value == null)
                        {
                            c2g.C_ResetLevelChallengeCount.data created;
                            ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_ResetLevelChallengeCount.data()), reader);
                            value = created;
                        }
                        int number;
                        // Repeated field 1 entries overwrite each other, so the last levelID in
                        // the stream is kept.
                        value.levelID = (number = reader.ReadInt32());
                        break;
                    }
                default:
                    {
                        if ((object)value == null)
                        {
                            c2g.C_ResetLevelChallengeCount.data created;
                            ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_ResetLevelChallengeCount.data()), reader);
                            value = created;
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible)(object)value);
                        break;
                    }
            }
        }
        if ((object)value == null)
        {
            c2g.C_ResetLevelChallengeCount.data created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_ResetLevelChallengeCount.data()), reader);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// Writes C_ResetWorldChatFreeTimes.data, which carries no known fields, so only extension data
    /// is written.
    /// </summary>
    private static void Write(c2g.C_ResetWorldChatFreeTimes.data value, ProtoBuf.ProtoWriter writer)
    {
        if ((object)((object)value).GetType() != (object)typeof(c2g.C_ResetWorldChatFreeTimes.data))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_ResetWorldChatFreeTimes.data), ((object)value).GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(object)value, writer);
    }

    /// <summary>
    /// All fields become extension data, and an empty message still yields a new instance.
    /// </summary>
    private static c2g.C_ResetWorldChatFreeTimes.data Read(c2g.C_ResetWorldChatFreeTimes.data value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if ((object)value == null)
            {
                c2g.C_ResetWorldChatFreeTimes.data created;
                ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_ResetWorldChatFreeTimes.data()), reader);
                value = created;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)(object)value);
        }
        if ((object)value == null)
        {
            c2g.C_ResetWorldChatFreeTimes.data created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_ResetWorldChatFreeTimes.data()), reader);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// Writes name as string field 1, then type as varint field 2, skipping an empty or null name
    /// and a zero type. Extension data comes last.
    /// </summary>
    private static void Write(c2g.C_ResponseAddFriend.data value, ProtoBuf.ProtoWriter writer)
    {
        if ((object)((object)value).GetType() != (object)typeof(c2g.C_ResponseAddFriend.data))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_ResponseAddFriend.data), ((object)value).GetType());
        }
        string text;
        // For example, name = "ab" writes 0x0A (field 1, wire type 2), length 0x02 and two bytes.
        // A null or empty name writes nothing, so a reader cannot tell the two apart.
        switch (text = value.name)
        {
            case null:
            case "":
                {
                    break;
                }
            default:
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(text, writer);
                    break;
                }
        }

        int number;
        // type goes under field 2 with header byte 0x10. For example, type = 1 writes 0x10 0x01.
        if ((number = value.type) != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(object)value, writer);
    }

    /// <summary>
    /// Reads C_ResponseAddFriend.data: field 1 fills name and field 2 fills type. Other numbers are
    /// kept as extension data, and either field may arrive first.
    /// </summary>
    private static c2g.C_ResponseAddFriend.data Read(c2g.C_ResponseAddFriend.data value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if ((object)value == null)
                        {
                            c2g.C_ResponseAddFriend.data created;
                            ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_ResponseAddFriend.data()), reader);
                            value = created;
                        }
                        string text;
                        // A non-null string from the wire, including an empty one, replaces name.
                        // A missing field 1 leaves name unchanged.
                        if ((text = reader.ReadString()) != null)
                        {
                            value.name = text;
                        }
                        break;
                    }
                case 2:
                    {
                        if ((object)value == null)
                        {
                            c2g.C_ResponseAddFriend.data created;
                            ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_ResponseAddFriend.data()), reader);
                            value = created;
                        }
                        int number;
                        // type is assigned whatever ReadInt32 returns, zero included.
                        value.type = (number = reader.ReadInt32());
                        break;
                    }
                default:
                    {
                        if ((object)value == null)
                        {
                            c2g.C_ResponseAddFriend.data created;
                            ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_ResponseAddFriend.data()), reader);
                            value = created;
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible)(object)value);
                        break;
                    }
            }
        }
        if ((object)value == null)
        {
            c2g.C_ResponseAddFriend.data created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_ResponseAddFriend.data()), reader);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// C_ReturnPlayerActivity.data has no known fields. After the exact-type check only extension
    /// data is written.
    /// </summary>
    private static void Write(c2g.C_ReturnPlayerActivity.data value, ProtoBuf.ProtoWriter writer)
    {
        if ((object)((object)value).GetType() != (object)typeof(c2g.C_ReturnPlayerActivity.data))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_ReturnPlayerActivity.data), ((object)value).GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(object)value, writer);
    }

    /// <summary>
    /// Each field read here is preserved as extension data, and a null input always comes back as a
    /// new instance.
    /// </summary>
    private static c2g.C_ReturnPlayerActivity.data Read(c2g.C_ReturnPlayerActivity.data value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if ((object)value == null)
            {
                c2g.C_ReturnPlayerActivity.data created;
                ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_ReturnPlayerActivity.data()), reader);
                value = created;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)(object)value);
        }
        if ((object)value == null)
        {
            c2g.C_ReturnPlayerActivity.data created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_ReturnPlayerActivity.data()), reader);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// Writes refid as varint field 1 when it is non-zero, followed by extension data. For example,
    /// refid = 300 gives 0x08 0xAC 0x02.
    /// </summary>
    private static void Write(c2g.C_ReturnPlayerActivityAcceptPrize.data value, ProtoBuf.ProtoWriter writer)
    {
        if ((object)((object)value).GetType() != (object)typeof(c2g.C_ReturnPlayerActivityAcceptPrize.data))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_ReturnPlayerActivityAcceptPrize.data), ((object)value).GetType());
        }
        int number;
        if ((number = value.refid) != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(object)value, writer);
    }

    /// <summary>
    /// Reads C_ReturnPlayerActivityAcceptPrize.data with field 1 mapped to refid and all other
    /// fields kept as extension data.
    /// </summary>
    private static c2g.C_ReturnPlayerActivityAcceptPrize.data Read(c2g.C_ReturnPlayerActivityAcceptPrize.data value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if ((object)value == null)
                        {
                            c2g.C_ReturnPlayerActivityAcceptPrize.data created;
                            ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_ReturnPlayerActivityAcceptPrize.data()), reader);
                            value = created;
                        }
                        int number;
                        // The last field 1 seen determines refid, and a zero read from the wire is
                        // stored like any other value.
                        value.refid = (number = reader.ReadInt32());
                        break;
                    }
                default:
                    {
                        if ((object)value == null)
                        {
                            c2g.C_ReturnPlayerActivityAcceptPrize.data created;
                            ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_ReturnPlayerActivityAcceptPrize.data()), reader);
                            value = created;
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible)(object)value);
                        break;
                    }
            }
        }
        if ((object)value == null)
        {
            c2g.C_ReturnPlayerActivityAcceptPrize.data created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_ReturnPlayerActivityAcceptPrize.data()), reader);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// Writes C_ReturnPlayerActivityInfo.data, which has no known fields, so the message body is
    /// only its extension data.
    /// </summary>
    private static void Write(c2g.C_ReturnPlayerActivityInfo.data value, ProtoBuf.ProtoWriter writer)
    {
        if ((object)((object)value).GetType() != (object)typeof(c2g.C_ReturnPlayerActivityInfo.data))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_ReturnPlayerActivityInfo.data), ((object)value).GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(object)value, writer);
    }

    /// <summary>
    /// All incoming fields are appended to extension storage. The fallback below covers the case of
    /// no fields at all.
    /// </summary>
    private static c2g.C_ReturnPlayerActivityInfo.data Read(c2g.C_ReturnPlayerActivityInfo.data value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if ((object)value == null)
            {
                c2g.C_ReturnPlayerActivityInfo.data created;
                ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_ReturnPlayerActivityInfo.data()), reader);
                value = created;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)(object)value);
        }
        if ((object)value == null)
        {
            c2g.C_ReturnPlayerActivityInfo.data created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_ReturnPlayerActivityInfo.data()), reader);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// Writes username as string field 1 unless it is null or empty, then extension data.
    /// </summary>
    private static void Write(c2g.C_RoleList.data value, ProtoBuf.ProtoWriter writer)
    {
        if ((object)((object)value).GetType() != (object)typeof(c2g.C_RoleList.data))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_RoleList.data), ((object)value).GetType());
        }
        string text;
        // For example, username = "abc" writes 0x0A, 0x03, then three UTF-8 bytes. An empty
        // username produces no field 1, so the encoded message can be zero bytes long.
        switch (text = value.username)
        {
            case null:
            case "":
                {
                    break;
                }
            default:
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(text, writer);
                    break;
                }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(object)value, writer);
    }

    /// <summary>
    /// Reads C_RoleList.data with field 1 mapped to username. Other numbers are preserved as
    /// extension data.
    /// </summary>
    private static c2g.C_RoleList.data Read(c2g.C_RoleList.data value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if ((object)value == null)
                        {
                            c2g.C_RoleList.data created;
                            ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_RoleList.data()), reader);
                            value = created;
                        }
                        string text;
                        // Only a non-null string overwrites username. If field 1 is missing, a
                        // supplied instance keeps its username.
                        if ((text = reader.ReadString()) != null)
                        {
                            value.username = text;
                        }
                        break;
                    }
                default:
                    {
                        if ((object)value == null)
                        {
                            c2g.C_RoleList.data created;
                            ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_RoleList.data()), reader);
                            value = created;
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible)(object)value);
                        break;
                    }
            }
        }
        if ((object)value == null)
        {
            c2g.C_RoleList.data created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_RoleList.data()), reader);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// C_RuneList.data has no known fields. Write emits only extension data after rejecting derived
    /// types.
    /// </summary>
    private static void Write(c2g.C_RuneList.data value, ProtoBuf.ProtoWriter writer)
    {
        if ((object)((object)value).GetType() != (object)typeof(c2g.C_RuneList.data))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_RuneList.data), ((object)value).GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(object)value, writer);
    }

    /// <summary>
    /// Every field is kept as extension data, so a RuneList read and then written reproduces its
    /// unknown fields.
    /// </summary>
    private static c2g.C_RuneList.data Read(c2g.C_RuneList.data value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if ((object)value == null)
            {
                c2g.C_RuneList.data created;
                ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_RuneList.data()), reader);
                value = created;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)(object)value);
        }
        if ((object)value == null)
        {
            c2g.C_RuneList.data created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_RuneList.data()), reader);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// Writes C_Sacrifice.data, which has no known fields, so only extension data follows the
    /// exact-type check.
    /// </summary>
    private static void Write(c2g.C_Sacrifice.data value, ProtoBuf.ProtoWriter writer)
    {
        if ((object)((object)value).GetType() != (object)typeof(c2g.C_Sacrifice.data))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_Sacrifice.data), ((object)value).GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(object)value, writer);
    }

    /// <summary>
    /// Each incoming field is stored as extension data, and the method returns a non-null instance
    /// even for an empty message.
    /// </summary>
    private static c2g.C_Sacrifice.data Read(c2g.C_Sacrifice.data value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if ((object)value == null)
            {
                c2g.C_Sacrifice.data created;
                ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_Sacrifice.data()), reader);
                value = created;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)(object)value);
        }
        if ((object)value == null)
        {
            c2g.C_Sacrifice.data created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new c2g.C_Sacrifice.data()), reader);
            value = created;
        }
        return value;
    }
}
