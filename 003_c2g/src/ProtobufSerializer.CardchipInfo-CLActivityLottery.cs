/*
 * Converts several data records (card chips, cards, card team updates, chat entries, activity info
 * and activity lottery entries) to and from the protobuf wire format through protobuf-net's
 * ProtoReader and ProtoWriter. Each Write emits its record's fields in ascending field-number
 * order, then appends any unknown fields the record carries as extension data. Each Read loops
 * over field headers until the reader reports zero, copies known field numbers into members and
 * keeps unknown ones as extension data, so a record read and then written again keeps fields this
 * code does not name. The methods share no state beyond the reader or writer passed in, and a Read
 * creates its record only when needed and never returns null.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class ProtobufSerializer : TypeModel {
    /// <summary>
    /// Fills a chip record from the reader; if the caller passes an existing instance, decoded
    /// fields overwrite its members and fields absent from the input leave their current values, so
    /// this merges rather than replaces.
    /// </summary>
    private static core.CardchipInfo.data Read(core.CardchipInfo.data value, ProtoReader source) {
        int num;
        // ReadFieldHeader yields the next field number, or zero at the end of the message, so an
        // empty message skips the loop entirely. For example, the bytes 08 05 10 03 give field 1
        // with value 5 (chipId), then field 2 with value 3 (count), then zero.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The instance is created only once some field is seen, and NoteObject records
                    // it with the reader at creation time, before any member is filled, so the
                    // reader's object tracking refers to this instance from the start.
                    if (value == null) {value = new core.CardchipInfo.data();
                        ProtoReader.NoteObject(value, source);}
                    // If field 1 appears twice in the input, the second assignment overwrites the
                    // first, so the last value on the wire wins.
                    int chipId = source.ReadInt32();
                    value.chipId = chipId;
                    break;
                case 2:
                    if (value == null) {value = new core.CardchipInfo.data();
                        ProtoReader.NoteObject(value, source);}
                    int count = source.ReadInt32();
                    value.count = count;
                    break;
                // Any field number other than 1 or 2 is not dropped: AppendExtensionData stores
                // its raw content on the record, which a writer can later emit again unchanged.
                default:
                    if (value == null) {value = new core.CardchipInfo.data();
                        ProtoReader.NoteObject(value, source);}
                    source.AppendExtensionData(value);
                    break;
            }
        }
        // Reached with value still null only when the caller passed null and the input had no
        // fields; creating it here keeps the result non-null, so callers get a record whose
        // members hold their initial values.
        if (value == null) {value = new core.CardchipInfo.data();
            ProtoReader.NoteObject(value, source);}
        return value;
    }

    /// <summary>
    /// Writes a card record as fields 1 to 20; value must not be null, since GetType is called on
    /// it before anything else.
    /// </summary>
    private static void Write(core.CardInfo.data value, ProtoWriter dest)
    {
        // Only the exact type passes; an instance of a derived type is handed to
        // ThrowUnexpectedSubtype instead of being written with just this type's fields.
        if (value.GetType() != typeof(core.CardInfo.data)) {
                            ThrowUnexpectedSubtype(typeof(core.CardInfo.data), value.GetType());
        }int sId = value.sId;
        // A varint field header is the field number shifted left three bits with the wire type in
        // the low bits, so field 1 gives the single byte 08, and sId = 300 then follows as the two
        // bytes AC 02.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // Fields 1 to 15 are always written, even when zero, so a reader sees them explicitly; a
        // negative value would take ten bytes, because protobuf sign-extends negative int32
        // varints to 64 bits.
        ProtoWriter.WriteInt32(sId, dest);
        int refId = value.refId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(refId, dest);
        int level = value.level;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(level, dest);
        int starLevel = value.starLevel;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(starLevel, dest);
        int quality = value.quality;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(quality, dest);
        int element = value.element;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(element, dest);
        int power = value.power;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt32(power, dest);
        int enhanceLevel = value.enhanceLevel;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        ProtoWriter.WriteInt32(enhanceLevel, dest);
        int hp = value.Hp;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
        ProtoWriter.WriteInt32(hp, dest);
        int leaderSkillLv = value.leaderSkillLv;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
        ProtoWriter.WriteInt32(leaderSkillLv, dest);
        int passiveSkillLv1 = value.passiveSkillLv_1;
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
        ProtoWriter.WriteInt32(passiveSkillLv1, dest);
        int passiveSkillLv2 = value.passiveSkillLv_2;
        ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
        ProtoWriter.WriteInt32(passiveSkillLv2, dest);
        int passiveSkillLv3 = value.passiveSkillLv_3;
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
        ProtoWriter.WriteInt32(passiveSkillLv3, dest);
        int exp = value.exp;
        ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
        ProtoWriter.WriteInt32(exp, dest);
        int passiveSkillLv4 = value.passiveSkillLv_4;
        // Field 15 is the last one whose header fits in one byte (15 shifted left three bits is
        // 120); from field 16 onward headers take two bytes.
        ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
        ProtoWriter.WriteInt32(passiveSkillLv4, dest);
        int rune1 = value.rune_1;
        // Rune fields are written only when non-zero, which saves at least three bytes each (field
        // 16's header alone is 80 01). A zero rune is therefore absent on the wire, and a reader
        // leaves that member as it was.
        if (rune1 != 0)
        {
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
        ProtoWriter.WriteInt32(rune1, dest);
        }
        int rune2 = value.rune_2;
        if (rune2 != 0)
        {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
        ProtoWriter.WriteInt32(rune2, dest);
        }
        int rune3 = value.rune_3;
        if (rune3 != 0)
        {
            ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
        ProtoWriter.WriteInt32(rune3, dest);
        }
        int rune4 = value.rune_4;
        if (rune4 != 0)
        {
            ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
        ProtoWriter.WriteInt32(rune4, dest);
        }
        int rune5 = value.rune_5;
        if (rune5 != 0)
        {
            ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
        ProtoWriter.WriteInt32(rune5, dest);
        }
        // Unknown fields kept by Read are appended after all known fields, so the output keeps
        // them even though this method names none of them.
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Fills a card record from the reader, merging into an existing instance when one is passed;
    /// fields may arrive in any order, since each header is dispatched on its own number.
    /// </summary>
    private static core.CardInfo.data Read(core.CardInfo.data value, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // Each case first makes sure the record exists, because the caller may pass null
                // and the first field can be any of these numbers.
                case 1:
                    if (value == null) {value = new core.CardInfo.data();
                        ProtoReader.NoteObject(value, source);}
                    int sId = source.ReadInt32();
                    value.sId = sId;
                    break;
                case 2:
                    if (value == null) {value = new core.CardInfo.data();
                        ProtoReader.NoteObject(value, source);}
                    int refId = source.ReadInt32();
                    value.refId = refId;
                    break;
                case 3:
                    if (value == null) {value = new core.CardInfo.data();
                        ProtoReader.NoteObject(value, source);}
                    int level = source.ReadInt32();
                    value.level = level;
                    break;
                case 4:
                    if (value == null) {value = new core.CardInfo.data();
                        ProtoReader.NoteObject(value, source);}
                    int starLevel = source.ReadInt32();
                    value.starLevel = starLevel;
                    break;
                case 5:
                    if (value == null) {value = new core.CardInfo.data();
                        ProtoReader.NoteObject(value, source);}
                    int quality = source.ReadInt32();
                    value.quality = quality;
                    break;
                case 6:
                    if (value == null) {value = new core.CardInfo.data();
                        ProtoReader.NoteObject(value, source);}
                    int element = source.ReadInt32();
                    value.element = element;
                    break;
                case 7:
                    if (value == null) {value = new core.CardInfo.data();
                        ProtoReader.NoteObject(value, source);}
                    int power = source.ReadInt32();
                    value.power = power;
                    break;
                case 8:
                    if (value == null) {value = new core.CardInfo.data();
                        ProtoReader.NoteObject(value, source);}
                    int enhanceLevel = source.ReadInt32();
                    value.enhanceLevel = enhanceLevel;
                    break;
                case 9:
                    if (value == null) {value = new core.CardInfo.data();
                        ProtoReader.NoteObject(value, source);}
                    int hp = source.ReadInt32();
                    value.Hp = hp;
                    break;
                case 10:
                    if (value == null) {value = new core.CardInfo.data();
                        ProtoReader.NoteObject(value, source);}
                    int leaderSkillLv = source.ReadInt32();
                    value.leaderSkillLv = leaderSkillLv;
                    break;
                case 11:
                    if (value == null) {value = new core.CardInfo.data();
                        ProtoReader.NoteObject(value, source);}
                    int passiveSkillLv1 = source.ReadInt32();
                    value.passiveSkillLv_1 = passiveSkillLv1;
                    break;
                case 12:
                    if (value == null) {value = new core.CardInfo.data();
                        ProtoReader.NoteObject(value, source);}
                    int passiveSkillLv2 = source.ReadInt32();
                    value.passiveSkillLv_2 = passiveSkillLv2;
                    break;
                case 13:
                    if (value == null) {value = new core.CardInfo.data();
                        ProtoReader.NoteObject(value, source);}
                    int passiveSkillLv3 = source.ReadInt32();
                    value.passiveSkillLv_3 = passiveSkillLv3;
                    break;
                case 14:
                    if (value == null) {value = new core.CardInfo.data();
                        ProtoReader.NoteObject(value, source);}
                    int exp = source.ReadInt32();
                    value.exp = exp;
                    break;
                case 15:
                    if (value == null) {value = new core.CardInfo.data();
                        ProtoReader.NoteObject(value, source);}
                    int passiveSkillLv4 = source.ReadInt32();
                    value.passiveSkillLv_4 = passiveSkillLv4;
                    break;
                // Runes 1 to 5 arrive only if the writer saw them as non-zero, so a missing case
                // 16 to 20 leaves the member unchanged; merging into a record that already holds a
                // rune keeps the old rune when the input omits it.
                case 16:
                    if (value == null) {value = new core.CardInfo.data();
                        ProtoReader.NoteObject(value, source);}
                    int rune1 = source.ReadInt32();
                    value.rune_1 = rune1;
                    break;
                case 17:
                    if (value == null) {value = new core.CardInfo.data();
                        ProtoReader.NoteObject(value, source);}
                    int rune2 = source.ReadInt32();
                    value.rune_2 = rune2;
                    break;
                case 18:
                    if (value == null) {value = new core.CardInfo.data();
                        ProtoReader.NoteObject(value, source);}
                    int rune3 = source.ReadInt32();
                    value.rune_3 = rune3;
                    break;
                case 19:
                    if (value == null) {value = new core.CardInfo.data();
                        ProtoReader.NoteObject(value, source);}
                    int rune4 = source.ReadInt32();
                    value.rune_4 = rune4;
                    break;
                case 20:
                    if (value == null) {value = new core.CardInfo.data();
                        ProtoReader.NoteObject(value, source);}
                    int rune5 = source.ReadInt32();
                    value.rune_5 = rune5;
                    break;
                // Field numbers outside 1 to 20, such as 21, are kept as extension data and
                // written back by the matching Write after field 20.
                default:
                    if (value == null) {value = new core.CardInfo.data();
                        ProtoReader.NoteObject(value, source);}
                    source.AppendExtensionData(value);
                    break;
            }
        }
        // Null here means empty input with no instance passed in; the new record then holds only
        // its initial member values.
        if (value == null) {value = new core.CardInfo.data();
            ProtoReader.NoteObject(value, source);}
        return value;
    }

    /// <summary>
    /// Writes a card team update as five varint fields followed by extension data; value must be
    /// non-null and of exactly this type.
    /// </summary>
    private static void Write(core.CardTeamUpdateInfo.msg value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(core.CardTeamUpdateInfo.msg)) {
                            ThrowUnexpectedSubtype(typeof(core.CardTeamUpdateInfo.msg), value.GetType());
        }long sId = value.sId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // Unlike the card record, sId here is a 64-bit field, so values above the int range are
        // written in full, using up to ten varint bytes.
        ProtoWriter.WriteInt64(sId, dest);
        int oldExp = value.oldExp;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(oldExp, dest);
        int currExp = value.currExp;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(currExp, dest);
        int oldGrade = value.oldGrade;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(oldGrade, dest);
        int currGrade = value.currGrade;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(currGrade, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads a card team update, merging into a passed instance; the old and current pairs are read
    /// independently, so nothing checks that one follows the other.
    /// </summary>
    private static core.CardTeamUpdateInfo.msg Read(core.CardTeamUpdateInfo.msg value, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null) {value = new core.CardTeamUpdateInfo.msg();
                        ProtoReader.NoteObject(value, source);}
                    // Read as 64 bits to match the Write above; reading it as 32 bits would cut
                    // off values outside the int range.
                    long sId = source.ReadInt64();
                    value.sId = sId;
                    break;
                case 2:
                    if (value == null) {value = new core.CardTeamUpdateInfo.msg();
                        ProtoReader.NoteObject(value, source);}
                    int oldExp = source.ReadInt32();
                    value.oldExp = oldExp;
                    break;
                case 3:
                    if (value == null) {value = new core.CardTeamUpdateInfo.msg();
                        ProtoReader.NoteObject(value, source);}
                    int currExp = source.ReadInt32();
                    value.currExp = currExp;
                    break;
                case 4:
                    if (value == null) {value = new core.CardTeamUpdateInfo.msg();
                        ProtoReader.NoteObject(value, source);}
                    int oldGrade = source.ReadInt32();
                    value.oldGrade = oldGrade;
                    break;
                case 5:
                    if (value == null) {value = new core.CardTeamUpdateInfo.msg();
                        ProtoReader.NoteObject(value, source);}
                    int currGrade = source.ReadInt32();
                    value.currGrade = currGrade;
                    break;
                default:
                    if (value == null) {value = new core.CardTeamUpdateInfo.msg();
                        ProtoReader.NoteObject(value, source);}
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {value = new core.CardTeamUpdateInfo.msg();
            ProtoReader.NoteObject(value, source);}
        return value;
    }

    /// <summary>
    /// Writes a chat entry; numeric fields are always written, while the three string fields are
    /// written only when non-null.
    /// </summary>
    private static void Write(core.ChatInfo.data value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(core.ChatInfo.data)) {
                            ThrowUnexpectedSubtype(typeof(core.ChatInfo.data), value.GetType());
        }int chatType = value.chatType;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(chatType, dest);
        long senderCId = value.senderCId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt64(senderCId, dest);
        string senderName = value.senderName;
        // A null string is omitted from the output, whereas an empty string is still written: for
        // example "" becomes header 1A with length 00, and "Hi" becomes 1A 02 followed by its two
        // UTF-8 bytes.
        if (senderName != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(senderName, dest);
        }
        string senderGuildName = value.senderGuildName;
        if (senderGuildName != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(senderGuildName, dest);
        }
        int senderLvl = value.senderLvl;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(senderLvl, dest);
        int senderVipLvl = value.senderVipLvl;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(senderVipLvl, dest);
        int senderIcon = value.senderIcon;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt32(senderIcon, dest);
        string message = value.message;
        if (message != null)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
            ProtoWriter.WriteString(message, dest);
        }
        // sendTime goes out as a 32-bit varint like the other ints; only senderCId in this record
        // is 64-bit.
        int sendTime = value.sendTime;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
        ProtoWriter.WriteInt32(sendTime, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads a chat entry, merging into a passed instance; string fields use length-delimited
    /// reads, the others varints.
    /// </summary>
    private static core.ChatInfo.data Read(core.ChatInfo.data value, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null) {value = new core.ChatInfo.data();
                        ProtoReader.NoteObject(value, source);}
                    int chatType = source.ReadInt32();
                    value.chatType = chatType;
                    break;
                case 2:
                    if (value == null) {value = new core.ChatInfo.data();
                        ProtoReader.NoteObject(value, source);}
                    long senderCId = source.ReadInt64();
                    value.senderCId = senderCId;
                    break;
                case 3:
                    if (value == null) {value = new core.ChatInfo.data();
                        ProtoReader.NoteObject(value, source);}
                    string senderName = source.ReadString();
                    // The null check means a null from the reader never overwrites a name already
                    // present on a merged instance.
                    if (senderName != null) value.senderName = senderName;
                    break;
                case 4:
                    if (value == null) {value = new core.ChatInfo.data();
                        ProtoReader.NoteObject(value, source);}
                    string senderGuildName = source.ReadString();
                    if (senderGuildName != null) value.senderGuildName = senderGuildName;
                    break;
                case 5:
                    if (value == null) {value = new core.ChatInfo.data();
                        ProtoReader.NoteObject(value, source);}
                    int senderLvl = source.ReadInt32();
                    value.senderLvl = senderLvl;
                    break;
                case 6:
                    if (value == null) {value = new core.ChatInfo.data();
                        ProtoReader.NoteObject(value, source);}
                    int senderVipLvl = source.ReadInt32();
                    value.senderVipLvl = senderVipLvl;
                    break;
                case 7:
                    if (value == null) {value = new core.ChatInfo.data();
                        ProtoReader.NoteObject(value, source);}
                    int senderIcon = source.ReadInt32();
                    value.senderIcon = senderIcon;
                    break;
                case 8:
                    if (value == null) {value = new core.ChatInfo.data();
                        ProtoReader.NoteObject(value, source);}
                    string message = source.ReadString();
                    if (message != null) value.message = message;
                    break;
                case 9:
                    if (value == null) {value = new core.ChatInfo.data();
                        ProtoReader.NoteObject(value, source);}
                    int sendTime = source.ReadInt32();
                    value.sendTime = sendTime;
                    break;
                default:
                    if (value == null) {value = new core.ChatInfo.data();
                        ProtoReader.NoteObject(value, source);}
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {value = new core.ChatInfo.data();
            ProtoReader.NoteObject(value, source);}
        return value;
    }

    /// <summary>
    /// Writes activity info; title is the only string field and is skipped when null, the other
    /// seven ints are always written.
    /// </summary>
    private static void Write(core.CLActivityInfo.data value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(core.CLActivityInfo.data)) {
                            ThrowUnexpectedSubtype(typeof(core.CLActivityInfo.data), value.GetType());
        }int aid = value.aid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(aid, dest);
        string title = value.title;
        // Omitting a null title means a reader leaves its title member unchanged, so null and an
        // untouched value look the same after a round trip.
        if (title != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(title, dest);
        }
        int beginTime = value.beginTime;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(beginTime, dest);
        int endTime = value.endTime;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(endTime, dest);
        int needConsume = value.needConsume;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(needConsume, dest);
        int lotteryMax = value.lotteryMax;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(lotteryMax, dest);
        // The three lottery counters are written independently; this method does not check that
        // remaining plus used matches the maximum.
        int lotteryRemain = value.lotteryRemain;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt32(lotteryRemain, dest);
        int lotteryUsed = value.lotteryUsed;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        ProtoWriter.WriteInt32(lotteryUsed, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads activity info, merging into a passed instance; fields 1 to 8 map onto members and any
    /// other number becomes extension data.
    /// </summary>
    private static core.CLActivityInfo.data Read(core.CLActivityInfo.data value, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null) {value = new core.CLActivityInfo.data();
                        ProtoReader.NoteObject(value, source);}
                    int aid = source.ReadInt32();
                    value.aid = aid;
                    break;
                case 2:
                    if (value == null) {value = new core.CLActivityInfo.data();
                        ProtoReader.NoteObject(value, source);}
                    // An empty title on the wire is kept as an empty string, not treated as
                    // missing, because only null is filtered out here.
                    string title = source.ReadString();
                    if (title != null) value.title = title;
                    break;
                case 3:
                    if (value == null) {value = new core.CLActivityInfo.data();
                        ProtoReader.NoteObject(value, source);}
                    int beginTime = source.ReadInt32();
                    value.beginTime = beginTime;
                    break;
                case 4:
                    if (value == null) {value = new core.CLActivityInfo.data();
                        ProtoReader.NoteObject(value, source);}
                    int endTime = source.ReadInt32();
                    value.endTime = endTime;
                    break;
                case 5:
                    if (value == null) {value = new core.CLActivityInfo.data();
                        ProtoReader.NoteObject(value, source);}
                    int needConsume = source.ReadInt32();
                    value.needConsume = needConsume;
                    break;
                case 6:
                    if (value == null) {value = new core.CLActivityInfo.data();
                        ProtoReader.NoteObject(value, source);}
                    int lotteryMax = source.ReadInt32();
                    value.lotteryMax = lotteryMax;
                    break;
                case 7:
                    if (value == null) {value = new core.CLActivityInfo.data();
                        ProtoReader.NoteObject(value, source);}
                    int lotteryRemain = source.ReadInt32();
                    value.lotteryRemain = lotteryRemain;
                    break;
                case 8:
                    if (value == null) {value = new core.CLActivityInfo.data();
                        ProtoReader.NoteObject(value, source);}
                    int lotteryUsed = source.ReadInt32();
                    value.lotteryUsed = lotteryUsed;
                    break;
                default:
                    if (value == null) {value = new core.CLActivityInfo.data();
                        ProtoReader.NoteObject(value, source);}
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {value = new core.CLActivityInfo.data();
            ProtoReader.NoteObject(value, source);}
        return value;
    }

    /// <summary>
    /// Writes a lottery grid entry as three always-present varint fields; for example grid 2,
    /// itemID 7, itemCount 1 gives the bytes 08 02 10 07 18 01, then any extension data.
    /// </summary>
    private static void Write(core.CLActivityLottery.data value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(core.CLActivityLottery.data)) {
                            ThrowUnexpectedSubtype(typeof(core.CLActivityLottery.data), value.GetType());
        }int grid = value.grid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(grid, dest);
        int itemID = value.itemID;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(itemID, dest);
        int itemCount = value.itemCount;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(itemCount, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads a lottery grid entry, merging into a passed instance; a repeated field number keeps
    /// the last value seen.
    /// </summary>
    private static core.CLActivityLottery.data Read(core.CLActivityLottery.data value, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null) {value = new core.CLActivityLottery.data();
                        ProtoReader.NoteObject(value, source);}
                    int grid = source.ReadInt32();
                    value.grid = grid;
                    break;
                case 2:
                    if (value == null) {value = new core.CLActivityLottery.data();
                        ProtoReader.NoteObject(value, source);}
                    int itemID = source.ReadInt32();
                    value.itemID = itemID;
                    break;
                case 3:
                    if (value == null) {value = new core.CLActivityLottery.data();
                        ProtoReader.NoteObject(value, source);}
                    int itemCount = source.ReadInt32();
                    value.itemCount = itemCount;
                    break;
                default:
                    if (value == null) {value = new core.CLActivityLottery.data();
                        ProtoReader.NoteObject(value, source);}
                    source.AppendExtensionData(value);
                    break;
            }
        }
        // Empty input with a null argument still yields a new record, so callers never need a null
        // check on the result.
        if (value == null) {value = new core.CLActivityLottery.data();
            ProtoReader.NoteObject(value, source);}
        return value;
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
