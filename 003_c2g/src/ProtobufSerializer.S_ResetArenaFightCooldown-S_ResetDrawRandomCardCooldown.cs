/*
 * Serializes and deserializes two small response messages in the protobuf wire format, using
 * hand-written per-type routines that plug into a protobuf-net TypeModel. Each message carries a
 * result code of the shared GeneralErrorResult enum as field 1 and one integer as field 2: a
 * 64-bit cdtime for the arena message and a 32-bit type for the card-draw message. The Write
 * methods translate the enum to fixed wire numbers, skip field 2 when it is zero, and then re-emit
 * any unknown fields kept from an earlier read. The Read method walks field headers until the
 * reader reports the end, creating the target object only when it first needs one and storing
 * unrecognised fields as extension data. That lets a message pass through read and write without
 * dropping fields this code does not know about.
 */
using System.Reflection.Emit;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Encodes one S_ResetArenaFightCooldown.data into the writer as field 1 (result code), then
    /// field 2 (cdtime) if it is non-zero, then any extension data. The object must not be null,
    /// because GetType is called on it before anything else.
    /// </summary>
    private static void Write(c2g.S_ResetArenaFightCooldown.data a, ProtoWriter b)
    {
        // Only the exact type is accepted; a subclass would carry members this routine does not
        // know, so protobuf-net's ThrowUnexpectedSubtype is raised instead of silently writing a
        // partial message.
        if (((object) a).GetType() != (object) typeof (c2g.S_ResetArenaFightCooldown.data))
            TypeModel.ThrowUnexpectedSubtype(typeof (c2g.S_ResetArenaFightCooldown.data), ((object) a).GetType());
        // The result code is written unconditionally, with no default-value skip, so field 1 is
        // present in every encoded message of this type.
        core.ProtoEnum.GeneralErrorResult generalErrorResult = a.res;
        // The header is written before the value is matched, so if the enum value turns out to be
        // unlisted, the exception is raised with a header already in the output.
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
        core.ProtoEnum.GeneralErrorResult errorResult1 = generalErrorResult;
        // Each listed enum member maps to a fixed wire number, for example DATA_ERROR to 16 and
        // TOKEN_CHECK_ERROR to 18. The table has gaps (17, 27 to 29, 38 and 39), and any value not
        // listed here falls through to ThrowEnumException. The Read table below must stay the
        // exact inverse of this one.
        if (errorResult1 == core.ProtoEnum.GeneralErrorResult.FAIL)
            ProtoWriter.WriteInt32(1, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.CONN_ERROR)
            ProtoWriter.WriteInt32(2, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.REQUEST_ERROR)
            ProtoWriter.WriteInt32(3, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.RESPONSE_ERROR)
            ProtoWriter.WriteInt32(4, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.USER_ERROR)
            ProtoWriter.WriteInt32(5, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.DATABASE_ERROR)
            ProtoWriter.WriteInt32(6, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.mq_ERROR)
            ProtoWriter.WriteInt32(7, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.PACK_ERROR)
            ProtoWriter.WriteInt32(8, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.UNPACK_ERROR)
            ProtoWriter.WriteInt32(9, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.CLOSE_ERROR)
            ProtoWriter.WriteInt32(10, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.AUTH_ERROR)
            ProtoWriter.WriteInt32(11, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.PACK_NOT_FIND)
            ProtoWriter.WriteInt32(12, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.PARAM_ERROR)
            ProtoWriter.WriteInt32(13, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.ARGS_INVALID)
            ProtoWriter.WriteInt32(14, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.OUT_LIMIT_TIME)
            ProtoWriter.WriteInt32(15, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.DATA_ERROR)
            ProtoWriter.WriteInt32(16, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.TOKEN_CHECK_ERROR)
            ProtoWriter.WriteInt32(18, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.BODY_ARGS_NOT_MATCH)
            ProtoWriter.WriteInt32(19, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.BODY_ARGS_KEY_NOT_MATCH)
            ProtoWriter.WriteInt32(20, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.LOGIN_IN_ANOTHERPLACE)
            ProtoWriter.WriteInt32(21, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.SERVER_INTERNAL_ERROR)
            ProtoWriter.WriteInt32(22, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.SEQ_NO_ERROR)
            ProtoWriter.WriteInt32(23, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.CDK_NOT_EXIST)
            ProtoWriter.WriteInt32(24, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.CDK_ALREADY_USE)
            ProtoWriter.WriteInt32(25, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.CDK_EXPIRE)
            ProtoWriter.WriteInt32(26, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.NOT_IN_TIME)
            ProtoWriter.WriteInt32(30, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.PLAYER_ALREADY_REGIST)
            ProtoWriter.WriteInt32(31, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.HEROID_NOT_EXIST)
            ProtoWriter.WriteInt32(32, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.NOT_ENOUGH_ENERGY)
            ProtoWriter.WriteInt32(33, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.PLAYER_isnot_exiset)
            ProtoWriter.WriteInt32(34, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.HAVE_APP_IN_CITY)
            ProtoWriter.WriteInt32(35, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.HERO_COUNT_IS_LIMIT)
            ProtoWriter.WriteInt32(36, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.HERO_IN_CHALLENGE_POINT)
            ProtoWriter.WriteInt32(37, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.HERO_IN_APP_MATERIAL)
            ProtoWriter.WriteInt32(40, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.MATERIAL_TYPE_NOT_FIT)
            ProtoWriter.WriteInt32(41, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.APP_MATERIAL_HERO_OVER)
            ProtoWriter.WriteInt32(42, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.RESEARCH_TASK_NUM_OVER)
            ProtoWriter.WriteInt32(43, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.PLAYER_GOLD_NOT_ENOUGH)
            ProtoWriter.WriteInt32(44, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.PLAYER_DIAMOND_NOT_ENOUGH)
            ProtoWriter.WriteInt32(45, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.PLAYER_CIRCLE_NOT_ENOUGH)
            ProtoWriter.WriteInt32(46, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.PLAYER_ITEM_NOT_ENOUGH)
            ProtoWriter.WriteInt32(47, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.BUILDING_LEVEL_ERROR)
            ProtoWriter.WriteInt32(48, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.ITEM_USE_OVER)
            ProtoWriter.WriteInt32(49, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.HERO_STAR_OVER_LIMIT)
            ProtoWriter.WriteInt32(50, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.FIRST_SEEN_NOT_OPEN)
            ProtoWriter.WriteInt32(51, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.NO_MORE_FUCAI)
            ProtoWriter.WriteInt32(52, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.HERO_NOT_EXIST)
            ProtoWriter.WriteInt32(53, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.HERO_USEED)
            ProtoWriter.WriteInt32(54, b);
        else
            ProtoWriter.ThrowEnumException(b, (object) errorResult1);
        // Zero is treated as the default and omitted from the output, so a reader that never sees
        // field 2 leaves cdtime at whatever value its object already holds.
        long cdtime = a.cdtime;
        if (cdtime != 0L)
        {
            // Field 2 uses plain varint encoding rather than zigzag, so a negative cdtime is
            // sign-extended and takes ten bytes on the wire. A small positive value such as 300
            // takes two bytes.
            ProtoWriter.WriteFieldHeader(2, WireType.Varint, b);
            ProtoWriter.WriteInt64(cdtime, b);
        }
        // Unknown fields captured by an earlier Read are written after the known ones, so a
        // message read and then written again keeps fields this code does not model.
        ProtoWriter.AppendExtensionData((IExtensible) a, b);
    }

    /// <summary>
    /// Decodes fields into the supplied object, or into a new one if a is null, and returns it.
    /// Because an existing object is only overwritten field by field, fields absent from the input
    /// keep their previous values, which gives merge behaviour when a is not null.
    /// </summary>
    private static c2g.S_ResetArenaFightCooldown.data Read(c2g.S_ResetArenaFightCooldown.data a, ProtoReader b)
    {
        // Starts from the enum's zero value; it is always overwritten by the mapping below before
        // it is stored, so this initial value is never assigned to res.
        core.ProtoEnum.GeneralErrorResult generalErrorResult = new core.ProtoEnum.GeneralErrorResult();
        int num;
        // ReadFieldHeader returns zero or less at the end of the message, which ends the loop.
        // Fields may arrive in any order and may repeat.
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                // The object is created lazily and registered with the reader through NoteObject
                // before any field is stored into it. The same three-step block appears in every
                // branch so that whichever field comes first triggers the creation.
                if (a == null)
                {
                    c2g.S_ResetArenaFightCooldown.data instance = new c2g.S_ResetArenaFightCooldown.data();
                    ProtoReader.NoteObject((object) instance, b);
                    a = instance;
                }
                // Reads the raw wire number and maps it back through the inverse of the Write
                // table. For example, 44 becomes PLAYER_GOLD_NOT_ENOUGH, while an unmapped number
                // such as 17 or 0 causes ThrowEnumException with the enum type and the offending
                // number.
                int num2 = b.ReadInt32();
                if (num2 == 1)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.FAIL;
                else if (num2 == 2)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.CONN_ERROR;
                else if (num2 == 3)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.REQUEST_ERROR;
                else if (num2 == 4)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.RESPONSE_ERROR;
                else if (num2 == 5)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.USER_ERROR;
                else if (num2 == 6)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.DATABASE_ERROR;
                else if (num2 == 7)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.mq_ERROR;
                else if (num2 == 8)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.PACK_ERROR;
                else if (num2 == 9)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.UNPACK_ERROR;
                else if (num2 == 10)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.CLOSE_ERROR;
                else if (num2 == 11)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.AUTH_ERROR;
                else if (num2 == 12)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.PACK_NOT_FIND;
                else if (num2 == 13)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.PARAM_ERROR;
                else if (num2 == 14)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.ARGS_INVALID;
                else if (num2 == 15)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.OUT_LIMIT_TIME;
                else if (num2 == 16)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.DATA_ERROR;
                else if (num2 == 18)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.TOKEN_CHECK_ERROR;
                else if (num2 == 19)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.BODY_ARGS_NOT_MATCH;
                else if (num2 == 20)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.BODY_ARGS_KEY_NOT_MATCH;
                else if (num2 == 21)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.LOGIN_IN_ANOTHERPLACE;
                else if (num2 == 22)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.SERVER_INTERNAL_ERROR;
                else if (num2 == 23)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.SEQ_NO_ERROR;
                else if (num2 == 24)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.CDK_NOT_EXIST;
                else if (num2 == 25)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.CDK_ALREADY_USE;
                else if (num2 == 26)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.CDK_EXPIRE;
                else if (num2 == 30)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.NOT_IN_TIME;
                else if (num2 == 31)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.PLAYER_ALREADY_REGIST;
                else if (num2 == 32)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.HEROID_NOT_EXIST;
                else if (num2 == 33)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.NOT_ENOUGH_ENERGY;
                else if (num2 == 34)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.PLAYER_isnot_exiset;
                else if (num2 == 35)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.HAVE_APP_IN_CITY;
                else if (num2 == 36)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.HERO_COUNT_IS_LIMIT;
                else if (num2 == 37)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.HERO_IN_CHALLENGE_POINT;
                else if (num2 == 40)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.HERO_IN_APP_MATERIAL;
                else if (num2 == 41)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.MATERIAL_TYPE_NOT_FIT;
                else if (num2 == 42)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.APP_MATERIAL_HERO_OVER;
                else if (num2 == 43)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.RESEARCH_TASK_NUM_OVER;
                else if (num2 == 44)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.PLAYER_GOLD_NOT_ENOUGH;
                else if (num2 == 45)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.PLAYER_DIAMOND_NOT_ENOUGH;
                else if (num2 == 46)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.PLAYER_CIRCLE_NOT_ENOUGH;
                else if (num2 == 47)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.PLAYER_ITEM_NOT_ENOUGH;
                else if (num2 == 48)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.BUILDING_LEVEL_ERROR;
                else if (num2 == 49)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.ITEM_USE_OVER;
                else if (num2 == 50)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.HERO_STAR_OVER_LIMIT;
                else if (num2 == 51)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.FIRST_SEEN_NOT_OPEN;
                else if (num2 == 52)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.NO_MORE_FUCAI;
                else if (num2 == 53)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.HERO_NOT_EXIST;
                else if (num2 == 54)
                    generalErrorResult = core.ProtoEnum.GeneralErrorResult.HERO_USEED;
                else
                    b.ThrowEnumException(typeof (core.ProtoEnum.GeneralErrorResult), num2);
                // res is assigned only after a successful mapping, so an unmapped wire number
                // leaves the object's existing res untouched when the exception propagates.
                core.ProtoEnum.GeneralErrorResult generalErrorResult1 = generalErrorResult;
                a.res = generalErrorResult1;
            }
            else if (num == 2)
            {
                // Same lazy creation as the other branches, needed when cdtime is the first field
                // in the stream.
                if (a == null)
                {
                    c2g.S_ResetArenaFightCooldown.data instance = new c2g.S_ResetArenaFightCooldown.data();
                    ProtoReader.NoteObject((object) instance, b);
                    a = instance;
                }
                // If field 2 appears more than once, each occurrence overwrites the previous one,
                // so the last value in the stream wins.
                long int64 = b.ReadInt64();
                a.cdtime = int64;
            }
            else
            {
                // Any field number other than 1 or 2 still forces creation of the object, so that
                // the unknown field has somewhere to be stored.
                if (a == null)
                {
                    c2g.S_ResetArenaFightCooldown.data instance = new c2g.S_ResetArenaFightCooldown.data();
                    ProtoReader.NoteObject((object) instance, b);
                    a = instance;
                }
                // Copies the unrecognised field into the object's extension storage so that the
                // Write method can re-emit it later with AppendExtensionData.
                b.AppendExtensionData((IExtensible) a);
            }
        }
        // An empty payload never enters the loop, so this block guarantees the caller still
        // receives a new, registered instance holding default values rather than null.
        if (a == null)
        {
            c2g.S_ResetArenaFightCooldown.data instance = new c2g.S_ResetArenaFightCooldown.data();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
        }
        // When a was passed in non-null, the same reference is returned, now updated with whatever
        // fields the stream contained.
        return a;
    }

    /// <summary>
    /// Encodes one S_ResetDrawRandomCardCooldown.data using the same layout as the arena message:
    /// the result code as field 1, then a 32-bit type as field 2 when non-zero, then extension
    /// data. A null argument fails at the GetType call.
    /// </summary>
    private static void Write(c2g.S_ResetDrawRandomCardCooldown.data a, ProtoWriter b)
    {
        // Rejects any runtime type other than exactly S_ResetDrawRandomCardCooldown.data, as in
        // the arena writer.
        if (((object) a).GetType() != (object) typeof (c2g.S_ResetDrawRandomCardCooldown.data))
            TypeModel.ThrowUnexpectedSubtype(typeof (c2g.S_ResetDrawRandomCardCooldown.data), ((object) a).GetType());
        // The result code goes through the same wire-number table as the arena message, and field
        // 1 is always emitted. Any change to the enum mapping must be made in both tables and in
        // the Read table.
        core.ProtoEnum.GeneralErrorResult generalErrorResult = a.res;
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
        core.ProtoEnum.GeneralErrorResult errorResult1 = generalErrorResult;
        // Identical mapping to the arena writer. For example, HERO_USEED is sent as 54, and any
        // enum value outside the list reaches ThrowEnumException after the field header has
        // already been written.
        if (errorResult1 == core.ProtoEnum.GeneralErrorResult.FAIL)
            ProtoWriter.WriteInt32(1, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.CONN_ERROR)
            ProtoWriter.WriteInt32(2, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.REQUEST_ERROR)
            ProtoWriter.WriteInt32(3, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.RESPONSE_ERROR)
            ProtoWriter.WriteInt32(4, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.USER_ERROR)
            ProtoWriter.WriteInt32(5, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.DATABASE_ERROR)
            ProtoWriter.WriteInt32(6, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.mq_ERROR)
            ProtoWriter.WriteInt32(7, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.PACK_ERROR)
            ProtoWriter.WriteInt32(8, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.UNPACK_ERROR)
            ProtoWriter.WriteInt32(9, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.CLOSE_ERROR)
            ProtoWriter.WriteInt32(10, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.AUTH_ERROR)
            ProtoWriter.WriteInt32(11, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.PACK_NOT_FIND)
            ProtoWriter.WriteInt32(12, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.PARAM_ERROR)
            ProtoWriter.WriteInt32(13, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.ARGS_INVALID)
            ProtoWriter.WriteInt32(14, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.OUT_LIMIT_TIME)
            ProtoWriter.WriteInt32(15, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.DATA_ERROR)
            ProtoWriter.WriteInt32(16, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.TOKEN_CHECK_ERROR)
            ProtoWriter.WriteInt32(18, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.BODY_ARGS_NOT_MATCH)
            ProtoWriter.WriteInt32(19, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.BODY_ARGS_KEY_NOT_MATCH)
            ProtoWriter.WriteInt32(20, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.LOGIN_IN_ANOTHERPLACE)
            ProtoWriter.WriteInt32(21, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.SERVER_INTERNAL_ERROR)
            ProtoWriter.WriteInt32(22, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.SEQ_NO_ERROR)
            ProtoWriter.WriteInt32(23, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.CDK_NOT_EXIST)
            ProtoWriter.WriteInt32(24, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.CDK_ALREADY_USE)
            ProtoWriter.WriteInt32(25, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.CDK_EXPIRE)
            ProtoWriter.WriteInt32(26, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.NOT_IN_TIME)
            ProtoWriter.WriteInt32(30, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.PLAYER_ALREADY_REGIST)
            ProtoWriter.WriteInt32(31, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.HEROID_NOT_EXIST)
            ProtoWriter.WriteInt32(32, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.NOT_ENOUGH_ENERGY)
            ProtoWriter.WriteInt32(33, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.PLAYER_isnot_exiset)
            ProtoWriter.WriteInt32(34, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.HAVE_APP_IN_CITY)
            ProtoWriter.WriteInt32(35, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.HERO_COUNT_IS_LIMIT)
            ProtoWriter.WriteInt32(36, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.HERO_IN_CHALLENGE_POINT)
            ProtoWriter.WriteInt32(37, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.HERO_IN_APP_MATERIAL)
            ProtoWriter.WriteInt32(40, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.MATERIAL_TYPE_NOT_FIT)
            ProtoWriter.WriteInt32(41, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.APP_MATERIAL_HERO_OVER)
            ProtoWriter.WriteInt32(42, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.RESEARCH_TASK_NUM_OVER)
            ProtoWriter.WriteInt32(43, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.PLAYER_GOLD_NOT_ENOUGH)
            ProtoWriter.WriteInt32(44, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.PLAYER_DIAMOND_NOT_ENOUGH)
            ProtoWriter.WriteInt32(45, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.PLAYER_CIRCLE_NOT_ENOUGH)
            ProtoWriter.WriteInt32(46, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.PLAYER_ITEM_NOT_ENOUGH)
            ProtoWriter.WriteInt32(47, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.BUILDING_LEVEL_ERROR)
            ProtoWriter.WriteInt32(48, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.ITEM_USE_OVER)
            ProtoWriter.WriteInt32(49, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.HERO_STAR_OVER_LIMIT)
            ProtoWriter.WriteInt32(50, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.FIRST_SEEN_NOT_OPEN)
            ProtoWriter.WriteInt32(51, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.NO_MORE_FUCAI)
            ProtoWriter.WriteInt32(52, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.HERO_NOT_EXIST)
            ProtoWriter.WriteInt32(53, b);
        else if (errorResult1 == core.ProtoEnum.GeneralErrorResult.HERO_USEED)
            ProtoWriter.WriteInt32(54, b);
        else
            ProtoWriter.ThrowEnumException(b, (object) errorResult1);
        // A type of zero is omitted as the default value, so a reader will not overwrite its
        // current type when this field is absent.
        int num = a.type;
        if (num != 0)
        {
            // WriteInt32 uses a plain varint, so a negative type is sign-extended to ten bytes on
            // the wire, while a value of 1 to 127 takes a single byte.
            ProtoWriter.WriteFieldHeader(2, WireType.Varint, b);
            ProtoWriter.WriteInt32(num, b);
        }
        // Re-emits preserved unknown fields last, after all the known fields, in the same way as
        // the arena writer.
        ProtoWriter.AppendExtensionData((IExtensible) a, b);
    }
}
