public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Encodes one ARActivityAward object as protobuf fields 1 to 4 in ascending order. The Read
    /// below must use the same numbers and wire types, so renumbering a field here makes existing
    /// encoded data decode into the wrong member.
    /// </summary>
    private static void Write(core.ARActivityAward.data instance, ProtoBuf.ProtoWriter writer)
    {
        // The check compares exact runtime types, so an instance of a derived class goes to
        // ThrowUnexpectedSubtype before any byte is written. It is not encoded with only its base
        // members.
        if(instance.GetType() != typeof(core.ARActivityAward.data)){ThrowUnexpectedSubtype(typeof(core.ARActivityAward.data), instance.GetType());}
int tmp1 = instance.awardID;
// Scalar ints are written every time, even when they are zero, so a reader always finds fields 1
// to 3. As varints, a negative value such as -1 takes ten bytes while 300 takes two.
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
ProtoBuf.ProtoWriter.WriteInt32(tmp1, writer);
int tmp2 = instance.status;
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer);
ProtoBuf.ProtoWriter.WriteInt32(tmp2, writer);
int tmp3 = instance.recharge;
ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Varint, writer);
ProtoBuf.ProtoWriter.WriteInt32(tmp3, writer);
System.Collections.Generic.List<core.UniformItem.data> tmp4 = instance.itemList;
// A null itemList writes nothing for field 4, and an empty list also writes nothing. On the wire
// the two cases therefore look the same.
if(tmp4 != null)
{
System.Collections.Generic.List<core.UniformItem.data> tmp5 = tmp4;
foreach(core.UniformItem.data tmp6 in tmp5)
{
// Each element becomes its own length-delimited entry under field 4 (repeated, not packed).
// StartSubItem opens the length-prefixed block, and EndSubItem closes it with the token once the
// nested Write for the element type has finished.
ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp6, writer);
Write(tmp6, writer);
ProtoBuf.ProtoWriter.EndSubItem(token, writer);
}
}
// Unknown fields kept on the instance by an earlier Read are emitted after the known fields, so
// fields this code does not map survive a read-then-write round trip.
ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads field headers until ReadFieldHeader returns 0 at the end of the current message or
    /// sub-item. The instance may be null on entry; if so, an object is created when the first
    /// field arrives. Fields present in the stream overwrite values already on a passed-in
    /// instance.
    /// </summary>
    private static core.ARActivityAward.data Read(core.ARActivityAward.data instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        // Headers can come in any order and a number may repeat. For scalars the last occurrence
        // wins: field 2 read as 5 and then 7 leaves status at 7.
        while((num = reader.ReadFieldHeader()) > 0)
        {
        if(num == 1)
        {
// Every branch repeats this lazy creation because any field can be the first one seen. NoteObject
// registers the new object with the reader before its members are filled in.
if(instance == null)
{
    core.ARActivityAward.data tmp7 = new core.ARActivityAward.data();
    ProtoBuf.ProtoReader.NoteObject(tmp7, reader);
    instance = tmp7;
}
int tmp8 = reader.ReadInt32();
instance.awardID = tmp8;
continue;
        }
        else if(num == 2)
        {
if(instance == null)
{
    core.ARActivityAward.data tmp9 = new core.ARActivityAward.data();
    ProtoBuf.ProtoReader.NoteObject(tmp9, reader);
    instance = tmp9;
}
int tmp10 = reader.ReadInt32();
instance.status = tmp10;
continue;
        }
        else if(num == 3)
        {
if(instance == null)
{
    core.ARActivityAward.data tmp11 = new core.ARActivityAward.data();
    ProtoBuf.ProtoReader.NoteObject(tmp11, reader);
    instance = tmp11;
}
int tmp12 = reader.ReadInt32();
instance.recharge = tmp12;
continue;
        }
        else if(num == 4)
        {
if(instance == null)
{
    core.ARActivityAward.data tmp13 = new core.ARActivityAward.data();
    ProtoBuf.ProtoReader.NoteObject(tmp13, reader);
    instance = tmp13;
}
// When itemList already holds entries, decoded items are added after them. Reading into an
// existing instance extends its list rather than replacing it.
System.Collections.Generic.List<core.UniformItem.data> tmp14 = instance.itemList;
if(tmp14 == null)
{
    tmp14 = new System.Collections.Generic.List<core.UniformItem.data>();
}
// The current field number is kept so the do/while can drain consecutive field 4 entries without
// going back to the outer loop. Three adjacent items run the body three times; then
// TryReadFieldHeader meets a different number, leaves it unread, and the outer loop handles it.
int fieldNumber = reader.FieldNumber;
do
{
    System.Collections.Generic.List<core.UniformItem.data> tmp15 = tmp14;
    // StartSubItem limits the reader to one element's length-delimited bytes. The nested Read gets
    // null so it builds a fresh element, and EndSubItem returns the reader to the enclosing
    // message before the next header.
    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
    core.UniformItem.data tmp16 = Read((core.UniformItem.data)null, reader);
    ProtoBuf.ProtoReader.EndSubItem(token, reader);
    tmp15.Add(tmp16);
} while(reader.TryReadFieldHeader(fieldNumber));
continue;
        }
        else
        {
// Any field number not matched above is kept rather than skipped. The new object is created first
// so there is an instance to attach the data to.
if(instance == null)
{
    core.ARActivityAward.data tmp17 = new core.ARActivityAward.data();
    ProtoBuf.ProtoReader.NoteObject(tmp17, reader);
    instance = tmp17;
}
// AppendExtensionData consumes the unknown field's payload and stores it on the instance, so the
// loop can go on with the next header and a later Write can emit it again.
reader.AppendExtensionData(instance);
        }
        }
        // Reached with a null instance only when the payload had no fields, such as a zero-length
        // message. The method therefore never returns null; an empty input yields an object with
        // its constructor defaults.
        if(instance == null)
        {
            core.ARActivityAward.data tmp18 = new core.ARActivityAward.data();
            ProtoBuf.ProtoReader.NoteObject(tmp18, reader);
            instance = tmp18;
        }
        return instance;
    }
    /// <summary>
    /// Encodes ARActivityInfo as fields 1 to 5. The string title is the only member that can be
    /// missing from the output.
    /// </summary>
    private static void Write(core.ARActivityInfo.data instance, ProtoBuf.ProtoWriter writer)
    {
        if(instance.GetType() != typeof(core.ARActivityInfo.data)){ThrowUnexpectedSubtype(typeof(core.ARActivityInfo.data), instance.GetType());}
int tmp19 = instance.aid;
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
ProtoBuf.ProtoWriter.WriteInt32(tmp19, writer);
string tmp20 = instance.title;
// A null title is skipped entirely, while an empty string is still written as field 2 with length
// zero. Only the second case puts field 2 on the wire.
if(tmp20 != null)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(tmp20, writer);
}
// beginTime and endTime are plain int32 varints with no conversion. Whatever unit the values carry
// passes through unchanged in both directions.
int tmp21 = instance.beginTime;
ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Varint, writer);
ProtoBuf.ProtoWriter.WriteInt32(tmp21, writer);
int tmp22 = instance.endTime;
ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Varint, writer);
ProtoBuf.ProtoWriter.WriteInt32(tmp22, writer);
int tmp23 = instance.recharge;
ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Varint, writer);
ProtoBuf.ProtoWriter.WriteInt32(tmp23, writer);
ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Uses the same decoding loop as ARActivityAward, mapping fields 1 to 5 back onto aid, title,
    /// beginTime, endTime and recharge. Any other number goes to the extension store.
    /// </summary>
    private static core.ARActivityInfo.data Read(core.ARActivityInfo.data instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        while((num = reader.ReadFieldHeader()) > 0)
        {
        if(num == 1)
        {
if(instance == null)
{
    core.ARActivityInfo.data tmp24 = new core.ARActivityInfo.data();
    ProtoBuf.ProtoReader.NoteObject(tmp24, reader);
    instance = tmp24;
}
int tmp25 = reader.ReadInt32();
instance.aid = tmp25;
continue;
        }
        else if(num == 2)
        {
if(instance == null)
{
    core.ARActivityInfo.data tmp26 = new core.ARActivityInfo.data();
    ProtoBuf.ProtoReader.NoteObject(tmp26, reader);
    instance = tmp26;
}
string tmp27 = reader.ReadString();
// The title is assigned only when the read result is non-null. In that case a title already
// present on a passed-in instance is kept.
if (tmp27 != null) instance.title = tmp27;
continue;
        }
        else if(num == 3)
        {
if(instance == null)
{
    core.ARActivityInfo.data tmp28 = new core.ARActivityInfo.data();
    ProtoBuf.ProtoReader.NoteObject(tmp28, reader);
    instance = tmp28;
}
int tmp29 = reader.ReadInt32();
instance.beginTime = tmp29;
continue;
        }
        else if(num == 4)
        {
if(instance == null)
{
    core.ARActivityInfo.data tmp30 = new core.ARActivityInfo.data();
    ProtoBuf.ProtoReader.NoteObject(tmp30, reader);
    instance = tmp30;
}
int tmp31 = reader.ReadInt32();
instance.endTime = tmp31;
continue;
        }
        else if(num == 5)
        {
if(instance == null)
{
    core.ARActivityInfo.data tmp32 = new core.ARActivityInfo.data();
    ProtoBuf.ProtoReader.NoteObject(tmp32, reader);
    instance = tmp32;
}
int tmp33 = reader.ReadInt32();
instance.recharge = tmp33;
continue;
        }
        else
        {
if(instance == null)
{
    core.ARActivityInfo.data tmp34 = new core.ARActivityInfo.data();
    ProtoBuf.ProtoReader.NoteObject(tmp34, reader);
    instance = tmp34;
}
reader.AppendExtensionData(instance);
        }
        }
        if(instance == null)
        {
            core.ARActivityInfo.data tmp35 = new core.ARActivityInfo.data();
            ProtoBuf.ProtoReader.NoteObject(tmp35, reader);
            instance = tmp35;
        }
        return instance;
    }
    /// <summary>
    /// BossLevelDamageInfo pairs an optional string under field 1 with an int under field 2. A null
    /// playername is omitted, so the matching Read leaves playername at whatever the constructor
    /// set.
    /// </summary>
    private static void Write(core.BossLevelDamageInfo.data instance, ProtoBuf.ProtoWriter writer)
    {
        if(instance.GetType() != typeof(core.BossLevelDamageInfo.data)){ThrowUnexpectedSubtype(typeof(core.BossLevelDamageInfo.data), instance.GetType());}
string tmp36 = instance.playername;
if(tmp36 != null)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(tmp36, writer);
}
int tmp37 = instance.damage;
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer);
ProtoBuf.ProtoWriter.WriteInt32(tmp37, writer);
ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Decodes fields 1 and 2 onto playername and damage. Other numbers go to the extension store,
    /// and an empty payload still yields a new object.
    /// </summary>
    private static core.BossLevelDamageInfo.data Read(core.BossLevelDamageInfo.data instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        while((num = reader.ReadFieldHeader()) > 0)
        {
        if(num == 1)
        {
if(instance == null)
{
    core.BossLevelDamageInfo.data tmp38 = new core.BossLevelDamageInfo.data();
    ProtoBuf.ProtoReader.NoteObject(tmp38, reader);
    instance = tmp38;
}
string tmp39 = reader.ReadString();
// As with title above, only a non-null string replaces the current playername.
if (tmp39 != null) instance.playername = tmp39;
continue;
        }
        else if(num == 2)
        {
if(instance == null)
{
    core.BossLevelDamageInfo.data tmp40 = new core.BossLevelDamageInfo.data();
    ProtoBuf.ProtoReader.NoteObject(tmp40, reader);
    instance = tmp40;
}
int tmp41 = reader.ReadInt32();
instance.damage = tmp41;
continue;
        }
        else
        {
if(instance == null)
{
    core.BossLevelDamageInfo.data tmp42 = new core.BossLevelDamageInfo.data();
    ProtoBuf.ProtoReader.NoteObject(tmp42, reader);
    instance = tmp42;
}
reader.AppendExtensionData(instance);
        }
        }
        if(instance == null)
        {
            core.BossLevelDamageInfo.data tmp43 = new core.BossLevelDamageInfo.data();
            ProtoBuf.ProtoReader.NoteObject(tmp43, reader);
            instance = tmp43;
        }
        return instance;
    }
    /// <summary>
    /// BossLevelInfo has eight fields: six int32 values, one int64 and one bool. All are
    /// varint-encoded and all are written even when they hold default values.
    /// </summary>
    private static void Write(core.BossLevelInfo.data instance, ProtoBuf.ProtoWriter writer)
    {
        if(instance.GetType() != typeof(core.BossLevelInfo.data)){ThrowUnexpectedSubtype(typeof(core.BossLevelInfo.data), instance.GetType());}
int tmp44 = instance.sId;
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
ProtoBuf.ProtoWriter.WriteInt32(tmp44, writer);
int tmp45 = instance.ownerId;
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer);
ProtoBuf.ProtoWriter.WriteInt32(tmp45, writer);
int tmp46 = instance.refId;
ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Varint, writer);
ProtoBuf.ProtoWriter.WriteInt32(tmp46, writer);
int tmp47 = instance.hp;
ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Varint, writer);
ProtoBuf.ProtoWriter.WriteInt32(tmp47, writer);
int tmp48 = instance.bossGrade;
ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Varint, writer);
ProtoBuf.ProtoWriter.WriteInt32(tmp48, writer);
int tmp49 = instance.attempts;
ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Varint, writer);
ProtoBuf.ProtoWriter.WriteInt32(tmp49, writer);
// expiredTime is 64-bit, so it is written with WriteInt64 and read back with ReadInt64 as field 7.
// Narrowing either side to 32 bits would lose values outside the int range.
long tmp50 = instance.expiredTime;
ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Varint, writer);
ProtoBuf.ProtoWriter.WriteInt64(tmp50, writer);
bool tmp51 = instance.isShared;
// WriteBoolean emits the varint 0 or 1. False is still written, so field 8 is always present.
ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Varint, writer);
ProtoBuf.ProtoWriter.WriteBoolean(tmp51, writer);
ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Decoding follows Write field for field. The numbers 1 to 8 in these branches must stay
    /// aligned with the headers written above, or values land in the wrong members.
    /// </summary>
    private static core.BossLevelInfo.data Read(core.BossLevelInfo.data instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        while((num = reader.ReadFieldHeader()) > 0)
        {
        if(num == 1)
        {
if(instance == null)
{
    core.BossLevelInfo.data tmp52 = new core.BossLevelInfo.data();
    ProtoBuf.ProtoReader.NoteObject(tmp52, reader);
    instance = tmp52;
}
int tmp53 = reader.ReadInt32();
instance.sId = tmp53;
continue;
        }
        else if(num == 2)
        {
if(instance == null)
{
    core.BossLevelInfo.data tmp54 = new core.BossLevelInfo.data();
    ProtoBuf.ProtoReader.NoteObject(tmp54, reader);
    instance = tmp54;
}
int tmp55 = reader.ReadInt32();
instance.ownerId = tmp55;
continue;
        }
        else if(num == 3)
        {
if(instance == null)
{
    core.BossLevelInfo.data tmp56 = new core.BossLevelInfo.data();
    ProtoBuf.ProtoReader.NoteObject(tmp56, reader);
    instance = tmp56;
}
int tmp57 = reader.ReadInt32();
instance.refId = tmp57;
continue;
        }
        else if(num == 4)
        {
if(instance == null)
{
    core.BossLevelInfo.data tmp58 = new core.BossLevelInfo.data();
    ProtoBuf.ProtoReader.NoteObject(tmp58, reader);
    instance = tmp58;
}
int tmp59 = reader.ReadInt32();
instance.hp = tmp59;
continue;
        }
        else if(num == 5)
        {
if(instance == null)
{
    core.BossLevelInfo.data tmp60 = new core.BossLevelInfo.data();
    ProtoBuf.ProtoReader.NoteObject(tmp60, reader);
    instance = tmp60;
}
int tmp61 = reader.ReadInt32();
instance.bossGrade = tmp61;
continue;
        }
        else if(num == 6)
        {
if(instance == null)
{
    core.BossLevelInfo.data tmp62 = new core.BossLevelInfo.data();
    ProtoBuf.ProtoReader.NoteObject(tmp62, reader);
    instance = tmp62;
}
int tmp63 = reader.ReadInt32();
instance.attempts = tmp63;
continue;
        }
        else if(num == 7)
        {
if(instance == null)
{
    core.BossLevelInfo.data tmp64 = new core.BossLevelInfo.data();
    ProtoBuf.ProtoReader.NoteObject(tmp64, reader);
    instance = tmp64;
}
// ReadInt64 matches the WriteInt64 used for field 7, so the full 64-bit expiredTime comes back
// intact.
long tmp65 = reader.ReadInt64();
instance.expiredTime = tmp65;
continue;
        }
        else if(num == 8)
        {
if(instance == null)
{
    core.BossLevelInfo.data tmp66 = new core.BossLevelInfo.data();
    ProtoBuf.ProtoReader.NoteObject(tmp66, reader);
    instance = tmp66;
}
// A nonzero varint under field 8 comes back as true through ReadBoolean.
bool tmp67 = reader.ReadBoolean();
instance.isShared = tmp67;
continue;
        }
        else
        {
if(instance == null)
{
    core.BossLevelInfo.data tmp68 = new core.BossLevelInfo.data();
    ProtoBuf.ProtoReader.NoteObject(tmp68, reader);
    instance = tmp68;
}
// Unknown numbers, such as 9 from a sender with more fields, are stored on the instance and
// re-emitted after field 8 by Write.
reader.AppendExtensionData(instance);
        }
        }
        if(instance == null)
        {
            core.BossLevelInfo.data tmp69 = new core.BossLevelInfo.data();
            ProtoBuf.ProtoReader.NoteObject(tmp69, reader);
            instance = tmp69;
        }
        return instance;
    }
    /// <summary>
    /// BossLevelInfoForPrize shares sId, ownerId, refId, expiredTime and bossGrade with
    /// BossLevelInfo, but with different numbers. Here expiredTime is field 5 and bossGrade field
    /// 6, versus 7 and 5 there, so bytes of one type do not decode correctly as the other.
    /// </summary>
    private static void Write(core.BossLevelInfoForPrize.data instance, ProtoBuf.ProtoWriter writer)
    {
        if(instance.GetType() != typeof(core.BossLevelInfoForPrize.data)){ThrowUnexpectedSubtype(typeof(core.BossLevelInfoForPrize.data), instance.GetType());}
int tmp70 = instance.sId;
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
ProtoBuf.ProtoWriter.WriteInt32(tmp70, writer);
int tmp71 = instance.ownerId;
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer);
ProtoBuf.ProtoWriter.WriteInt32(tmp71, writer);
int tmp72 = instance.refId;
ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Varint, writer);
ProtoBuf.ProtoWriter.WriteInt32(tmp72, writer);
bool tmp73 = instance.isMulti;
ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Varint, writer);
// isMulti takes field 4 here, the slot that holds hp in BossLevelInfo, so the bool is always
// written as 0 or 1.
ProtoBuf.ProtoWriter.WriteBoolean(tmp73, writer);
long tmp74 = instance.expiredTime;
ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Varint, writer);
// The 64-bit expiredTime uses WriteInt64 under field 5, and the reader below pairs it with
// ReadInt64.
ProtoBuf.ProtoWriter.WriteInt64(tmp74, writer);
int tmp75 = instance.bossGrade;
ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Varint, writer);
ProtoBuf.ProtoWriter.WriteInt32(tmp75, writer);
ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads the six BossLevelInfoForPrize fields with the same lazy creation and last-value-wins
    /// rule as the other readers. Other numbers are kept as extension data.
    /// </summary>
    private static core.BossLevelInfoForPrize.data Read(core.BossLevelInfoForPrize.data instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        while((num = reader.ReadFieldHeader()) > 0)
        {
        if(num == 1)
        {
if(instance == null)
{
    core.BossLevelInfoForPrize.data tmp76 = new core.BossLevelInfoForPrize.data();
    ProtoBuf.ProtoReader.NoteObject(tmp76, reader);
    instance = tmp76;
}
int tmp77 = reader.ReadInt32();
instance.sId = tmp77;
continue;
        }
        else if(num == 2)
        {
if(instance == null)
{
    core.BossLevelInfoForPrize.data tmp78 = new core.BossLevelInfoForPrize.data();
    ProtoBuf.ProtoReader.NoteObject(tmp78, reader);
    instance = tmp78;
}
int tmp79 = reader.ReadInt32();
instance.ownerId = tmp79;
continue;
        }
        else if(num == 3)
        {
if(instance == null)
{
    core.BossLevelInfoForPrize.data tmp80 = new core.BossLevelInfoForPrize.data();
    ProtoBuf.ProtoReader.NoteObject(tmp80, reader);
    instance = tmp80;
}
int tmp81 = reader.ReadInt32();
instance.refId = tmp81;
continue;
        }
        else if(num == 4)
        {
if(instance == null)
{
    core.BossLevelInfoForPrize.data tmp82 = new core.BossLevelInfoForPrize.data();
    ProtoBuf.ProtoReader.NoteObject(tmp82, reader);
    instance = tmp82;
}
// Field 4 is decoded as a bool here, matching the WriteBoolean above.
bool tmp83 = reader.ReadBoolean();
instance.isMulti = tmp83;
continue;
        }
        else if(num == 5)
        {
if(instance == null)
{
    core.BossLevelInfoForPrize.data tmp84 = new core.BossLevelInfoForPrize.data();
    ProtoBuf.ProtoReader.NoteObject(tmp84, reader);
    instance = tmp84;
}
// Field 5 is read as 64 bits to match how expiredTime was written.
long tmp85 = reader.ReadInt64();
instance.expiredTime = tmp85;
continue;
        }
        else if(num == 6)
        {
if(instance == null)
{
    core.BossLevelInfoForPrize.data tmp86 = new core.BossLevelInfoForPrize.data();
    ProtoBuf.ProtoReader.NoteObject(tmp86, reader);
    instance = tmp86;
}
int tmp87 = reader.ReadInt32();
instance.bossGrade = tmp87;
continue;
        }
        else
        {
if(instance == null)
{
    core.BossLevelInfoForPrize.data tmp88 = new core.BossLevelInfoForPrize.data();
    ProtoBuf.ProtoReader.NoteObject(tmp88, reader);
    instance = tmp88;
}
reader.AppendExtensionData(instance);
        }
        }
        if(instance == null)
        {
            core.BossLevelInfoForPrize.data tmp89 = new core.BossLevelInfoForPrize.data();
            ProtoBuf.ProtoReader.NoteObject(tmp89, reader);
            instance = tmp89;
        }
        return instance;
    }
    /// <summary>
    /// CardCheck has seventeen int32 fields numbered 1 to 17, all written every time. Field numbers
    /// above 15 need a two-byte tag, so fields 16 and 17 cost one byte more each than the rest.
    /// </summary>
    private static void Write(core.CardCheck.data instance, ProtoBuf.ProtoWriter writer)
    {
        if(instance.GetType() != typeof(core.CardCheck.data)){ThrowUnexpectedSubtype(typeof(core.CardCheck.data), instance.GetType());}
int tmp90 = instance.sId;
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
ProtoBuf.ProtoWriter.WriteInt32(tmp90, writer);
int tmp91 = instance.refId;
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer);
ProtoBuf.ProtoWriter.WriteInt32(tmp91, writer);
int tmp92 = instance.level;
ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Varint, writer);
ProtoBuf.ProtoWriter.WriteInt32(tmp92, writer);
int tmp93 = instance.attack;
ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Varint, writer);
ProtoBuf.ProtoWriter.WriteInt32(tmp93, writer);
int tmp94 = instance.defence;
ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Varint, writer);
ProtoBuf.ProtoWriter.WriteInt32(tmp94, writer);
int tmp95 = instance.maxHP;
ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Varint, writer);
ProtoBuf.ProtoWriter.WriteInt32(tmp95, writer);
int tmp96 = instance.dodgeLv;
ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Varint, writer);
ProtoBuf.ProtoWriter.WriteInt32(tmp96, writer);
int tmp97 = instance.hitLv;
ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Varint, writer);
ProtoBuf.ProtoWriter.WriteInt32(tmp97, writer);
int tmp98 = instance.critLv;
ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Varint, writer);
ProtoBuf.ProtoWriter.WriteInt32(tmp98, writer);
int tmp99 = instance.tenaLv;
ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Varint, writer);
ProtoBuf.ProtoWriter.WriteInt32(tmp99, writer);
int tmp100 = instance.parryLv;
ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Varint, writer);
ProtoBuf.ProtoWriter.WriteInt32(tmp100, writer);
int tmp101 = instance.peneLv;
ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Varint, writer);
ProtoBuf.ProtoWriter.WriteInt32(tmp101, writer);
// critDmg uses field 13; like the other stats it is a signed int32, so a negative value still
// round-trips through the ten-byte varint form.
int tmp102 = instance.critDmg;
ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Varint, writer);
ProtoBuf.ProtoWriter.WriteInt32(tmp102, writer);
// The four skill levels take fields 14 to 17 in order. Keep this order in step with the matching
// branches in Read.
int tmp103 = instance.skillLv1;
ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Varint, writer);
ProtoBuf.ProtoWriter.WriteInt32(tmp103, writer);
int tmp104 = instance.skillLv2;
ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Varint, writer);
ProtoBuf.ProtoWriter.WriteInt32(tmp104, writer);
int tmp105 = instance.skillLv3;
ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Varint, writer);
ProtoBuf.ProtoWriter.WriteInt32(tmp105, writer);
int tmp106 = instance.skillLv4;
ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Varint, writer);
ProtoBuf.ProtoWriter.WriteInt32(tmp106, writer);
ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Maps each of the seventeen field numbers to one CardCheck member. A repeated number keeps
    /// its last value, and a field never seen keeps the value already on the instance, or the
    /// constructor default for a new one.
    /// </summary>
    private static core.CardCheck.data Read(core.CardCheck.data instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        while((num = reader.ReadFieldHeader()) > 0)
        {
        if(num == 1)
        {
if(instance == null)
{
    core.CardCheck.data tmp107 = new core.CardCheck.data();
    ProtoBuf.ProtoReader.NoteObject(tmp107, reader);
    instance = tmp107;
}
int tmp108 = reader.ReadInt32();
instance.sId = tmp108;
continue;
        }
        else if(num == 2)
        {
if(instance == null)
{
    core.CardCheck.data tmp109 = new core.CardCheck.data();
    ProtoBuf.ProtoReader.NoteObject(tmp109, reader);
    instance = tmp109;
}
int tmp110 = reader.ReadInt32();
instance.refId = tmp110;
continue;
        }
        else if(num == 3)
        {
if(instance == null)
{
    core.CardCheck.data tmp111 = new core.CardCheck.data();
    ProtoBuf.ProtoReader.NoteObject(tmp111, reader);
    instance = tmp111;
}
int tmp112 = reader.ReadInt32();
instance.level = tmp112;
continue;
        }
        else if(num == 4)
        {
if(instance == null)
{
    core.CardCheck.data tmp113 = new core.CardCheck.data();
    ProtoBuf.ProtoReader.NoteObject(tmp113, reader);
    instance = tmp113;
}
int tmp114 = reader.ReadInt32();
instance.attack = tmp114;
continue;
        }
        else if(num == 5)
        {
if(instance == null)
{
    core.CardCheck.data tmp115 = new core.CardCheck.data();
    ProtoBuf.ProtoReader.NoteObject(tmp115, reader);
    instance = tmp115;
}
int tmp116 = reader.ReadInt32();
instance.defence = tmp116;
continue;
        }
        else if(num == 6)
        {
if(instance == null)
{
    core.CardCheck.data tmp117 = new core.CardCheck.data();
    ProtoBuf.ProtoReader.NoteObject(tmp117, reader);
    instance = tmp117;
}
int tmp118 = reader.ReadInt32();
instance.maxHP = tmp118;
continue;
        }
        else if(num == 7)
        {
if(instance == null)
{
    core.CardCheck.data tmp119 = new core.CardCheck.data();
    ProtoBuf.ProtoReader.NoteObject(tmp119, reader);
    instance = tmp119;
}
int tmp120 = reader.ReadInt32();
instance.dodgeLv = tmp120;
continue;
        }
        else if(num == 8)
        {
if(instance == null)
{
    core.CardCheck.data tmp121 = new core.CardCheck.data();
    ProtoBuf.ProtoReader.NoteObject(tmp121, reader);
    instance = tmp121;
}
// Field 8 fills hitLv; the branch order here matters only for readability, since each number
// selects exactly one branch.
int tmp122 = reader.ReadInt32();
instance.hitLv = tmp122;
continue;
        }
        else if(num == 9)
        {
if(instance == null)
{
    core.CardCheck.data tmp123 = new core.CardCheck.data();
    ProtoBuf.ProtoReader.NoteObject(tmp123, reader);
    instance = tmp123;
}
int tmp124 = reader.ReadInt32();
instance.critLv = tmp124;
continue;
        }
        else if(num == 10)
        {
if(instance == null)
{
    core.CardCheck.data tmp125 = new core.CardCheck.data();
    ProtoBuf.ProtoReader.NoteObject(tmp125, reader);
    instance = tmp125;
}
int tmp126 = reader.ReadInt32();
instance.tenaLv = tmp126;
continue;
        }
        else if(num == 11)
        {
if(instance == null)
{
    core.CardCheck.data tmp127 = new core.CardCheck.data();
    ProtoBuf.ProtoReader.NoteObject(tmp127, reader);
    instance = tmp127;
}
int tmp128 = reader.ReadInt32();
instance.parryLv = tmp128;
continue;
        }
        else if(num == 12)
        {
if(instance == null)
{
    core.CardCheck.data tmp129 = new core.CardCheck.data();
    ProtoBuf.ProtoReader.NoteObject(tmp129, reader);
    instance = tmp129;
}
int tmp130 = reader.ReadInt32();
instance.peneLv = tmp130;
continue;
        }
        else if(num == 13)
        {
if(instance == null)
{
    core.CardCheck.data tmp131 = new core.CardCheck.data();
    ProtoBuf.ProtoReader.NoteObject(tmp131, reader);
    instance = tmp131;
}
int tmp132 = reader.ReadInt32();
instance.critDmg = tmp132;
continue;
        }
        else if(num == 14)
        {
if(instance == null)
{
    core.CardCheck.data tmp133 = new core.CardCheck.data();
    ProtoBuf.ProtoReader.NoteObject(tmp133, reader);
    instance = tmp133;
}
// Fields 14 to 17 fill skillLv1 to skillLv4 in that order, mirroring the write sequence.
int tmp134 = reader.ReadInt32();
instance.skillLv1 = tmp134;
continue;
        }
        else if(num == 15)
        {
if(instance == null)
{
    core.CardCheck.data tmp135 = new core.CardCheck.data();
    ProtoBuf.ProtoReader.NoteObject(tmp135, reader);
    instance = tmp135;
}
int tmp136 = reader.ReadInt32();
instance.skillLv2 = tmp136;
continue;
        }
        else if(num == 16)
        {
if(instance == null)
{
    core.CardCheck.data tmp137 = new core.CardCheck.data();
    ProtoBuf.ProtoReader.NoteObject(tmp137, reader);
    instance = tmp137;
}
int tmp138 = reader.ReadInt32();
instance.skillLv3 = tmp138;
continue;
        }
        else if(num == 17)
        {
if(instance == null)
{
    core.CardCheck.data tmp139 = new core.CardCheck.data();
    ProtoBuf.ProtoReader.NoteObject(tmp139, reader);
    instance = tmp139;
}
int tmp140 = reader.ReadInt32();
instance.skillLv4 = tmp140;
continue;
        }
        else
        {
if(instance == null)
{
    core.CardCheck.data tmp141 = new core.CardCheck.data();
    ProtoBuf.ProtoReader.NoteObject(tmp141, reader);
    instance = tmp141;
}
// A number outside 1 to 17, such as 18, is kept through AppendExtensionData, so Write passes it on
// after field 17.
reader.AppendExtensionData(instance);
        }
        }
        if(instance == null)
        {
            core.CardCheck.data tmp142 = new core.CardCheck.data();
            ProtoBuf.ProtoReader.NoteObject(tmp142, reader);
            instance = tmp142;
        }
        // When no fields were read, the object created just above is returned, so callers never
        // receive null.
        return instance;
    }
    /// <summary>
    /// CardchipInfo writes two int32 fields, chipId as 1 and count as 2, then any stored unknown
    /// fields. Like the other writers, it first rejects any instance whose runtime type is not
    /// exactly CardchipInfo.data.
    /// </summary>
    private static void Write(core.CardchipInfo.data instance, ProtoBuf.ProtoWriter writer)
    {
        if(instance.GetType() != typeof(core.CardchipInfo.data)){ThrowUnexpectedSubtype(typeof(core.CardchipInfo.data), instance.GetType());}
int tmp143 = instance.chipId;
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
ProtoBuf.ProtoWriter.WriteInt32(tmp143, writer);
int tmp144 = instance.count;
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer);
ProtoBuf.ProtoWriter.WriteInt32(tmp144, writer);
ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
}
