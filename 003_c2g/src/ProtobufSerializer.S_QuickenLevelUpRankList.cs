/*
 * Converts S_QuickenLevelUpRankList.data between its object form and the protobuf wire format.
 * Write emits field 1, the result code, through a fixed name-to-number table, and does so on every
 * call. It then emits field 2, myRank, only when it is nonzero, and one length-delimited field 3
 * entry for each rankList element. Any extension data kept from an earlier read comes last. Read
 * walks field headers until the reader reports none left, creates the target object the first time
 * it needs one, and stores unknown fields as extension data. The two enum tables must stay mirror
 * images, or a value written by one side is rejected or misread by the other.
 */
using c2g;
using core;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
partial class ProtobufSerializer
{
    /// <summary>
    /// Serializes a into writer b as a sequence of tagged fields. a must not be null, since GetType
    /// is called on it before anything else. Each nested element goes to the Write overload for its
    /// own type, between StartSubItem and EndSubItem.
    /// </summary>
    private static void Write(c2g.S_QuickenLevelUpRankList.data a, ProtoBuf.ProtoWriter b)
    {
        // Only the exact type is accepted: an instance of a derived class throws here instead of
        // being written with only this type's fields.
        if ((object)a.GetType() != (object)typeof(c2g.S_QuickenLevelUpRankList.data))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_QuickenLevelUpRankList.data), a.GetType());
        }
        // The result code has no default check, so it is written for whatever value a holds.
        // myRank and rankList, by contrast, are left out when zero or empty.
        core.ProtoEnum.GeneralErrorResult ret = a.ret;
        // Field 1 with varint wire type gives the key byte 0x08, which always starts the encoded
        // message.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, b);
        // Each named member maps to an explicit wire number rather than a cast of the enum, so the
        // bytes sent are whatever this table says. Read's table must list the same pairs in
        // reverse.
        switch (ret)
        {
            case core.ProtoEnum.GeneralErrorResult.ERROR_UNKNOWN:
                {
                    // Example: ERROR_UNKNOWN becomes wire number 1, so this field is the two bytes
                    // 0x08 0x01.
                    ProtoBuf.ProtoWriter.WriteInt32(1, b);
                    break;
                }

            case core.ProtoEnum.GeneralErrorResult.ERROR_MISSING_PARAM:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(2, b);
                    break;
                }

            case core.ProtoEnum.GeneralErrorResult.ERROR_MYSQL_NO_DATA:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(3, b);
                    break;
                }

            case core.ProtoEnum.GeneralErrorResult.ERROR_MYSQL_NEW:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(4, b);
                    break;
                }

            case core.ProtoEnum.GeneralErrorResult.ERROR_MYSQL_SELECT:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(5, b);
                    break;
                }

            case core.ProtoEnum.GeneralErrorResult.ERROR_MYSQL_OPEN:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(6, b);
                    break;
                }

            case core.ProtoEnum.GeneralErrorResult.ERROR_MYSQL_CLOSE:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(7, b);
                    break;
                }

            case core.ProtoEnum.GeneralErrorResult.ERROR_MYSQL_SELECTDB:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(8, b);
                    break;
                }

            case core.ProtoEnum.GeneralErrorResult.ERROR_MYSQL_INSERT:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(9, b);
                    break;
                }

            case core.ProtoEnum.GeneralErrorResult.ERROR_MYSQL_UPDATE:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(10, b);
                    break;
                }

            case core.ProtoEnum.GeneralErrorResult.ERROR_MYSQL_DELETE:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(11, b);
                    break;
                }

            case core.ProtoEnum.GeneralErrorResult.ERROR_MYSQL_LOCK:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(12, b);
                    break;
                }

            case core.ProtoEnum.GeneralErrorResult.ERROR_MYSQL_UNLOCK:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(13, b);
                    break;
                }

            case core.ProtoEnum.GeneralErrorResult.ERROR_MYSQL:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(14, b);
                    break;
                }

            case core.ProtoEnum.GeneralErrorResult.ERROR_ZERO_DATA:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(15, b);
                    break;
                }

            case core.ProtoEnum.GeneralErrorResult.NOT_AUTH:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(16, b);
                    break;
                }

            // The numbering jumps from 16 to 18 because no member here uses 17. Read's table has
            // the same gap and rejects 17.
            case core.ProtoEnum.GeneralErrorResult.ERROR_NO_EXIST_USER:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(18, b);
                    break;
                }

            case core.ProtoEnum.GeneralErrorResult.ERROR_NEXT_TIME:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(19, b);
                    break;
                }

            case core.ProtoEnum.GeneralErrorResult.ERROR_INVALID_CHECK_SUM:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(20, b);
                    break;
                }

            case core.ProtoEnum.GeneralErrorResult.ERROR_NO_CONNECT:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(21, b);
                    break;
                }

            case core.ProtoEnum.GeneralErrorResult.ERROR_INVALID_PARAM:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(22, b);
                    break;
                }

            case core.ProtoEnum.GeneralErrorResult.ERROR_SYSTEM:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(23, b);
                    break;
                }

            case core.ProtoEnum.GeneralErrorResult.ERROR_HAVE_SIGNED:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(24, b);
                    break;
                }

            case core.ProtoEnum.GeneralErrorResult.ERROR_UNSIGN_TIMEOUT:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(25, b);
                    break;
                }

            case core.ProtoEnum.GeneralErrorResult.ERROR_NO_RIGHT:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(26, b);
                    break;
                }

            // The wire numbers jump from 26 to 30 here; 27, 28 and 29 belong to no member of this
            // table.
            case core.ProtoEnum.GeneralErrorResult.ARENA_NO_ENEMY:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(30, b);
                    break;
                }

            case core.ProtoEnum.GeneralErrorResult.ARENA_NO_MAIL:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(31, b);
                    break;
                }

            case core.ProtoEnum.GeneralErrorResult.ARENA_NOT_RANK:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(32, b);
                    break;
                }

            case core.ProtoEnum.GeneralErrorResult.ARENA_SIGN_UP_RANK_FULL:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(33, b);
                    break;
                }

            case core.ProtoEnum.GeneralErrorResult.ARENA_HAVE_UP_RANK:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(34, b);
                    break;
                }

            case core.ProtoEnum.GeneralErrorResult.ARENA_NOT_UP_RANK:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(35, b);
                    break;
                }

            case core.ProtoEnum.GeneralErrorResult.ARENA_CAN_NOT_BATTLE:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(36, b);
                    break;
                }

            case core.ProtoEnum.GeneralErrorResult.ARENA_SIGN_UP_CD_TIME:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(37, b);
                    break;
                }

            // 38 and 39 are skipped, and the numbering continues at 40.
            case core.ProtoEnum.GeneralErrorResult.MINE_NO_ENEMY:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(40, b);
                    break;
                }

            case core.ProtoEnum.GeneralErrorResult.MINE_NO_MAIL:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(41, b);
                    break;
                }

            case core.ProtoEnum.GeneralErrorResult.MINE_NOT_BATTLE:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(42, b);
                    break;
                }

            case core.ProtoEnum.GeneralErrorResult.MINE_HAVE_MONEY:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(43, b);
                    break;
                }

            case core.ProtoEnum.GeneralErrorResult.MINE_LOW_MONEY:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(44, b);
                    break;
                }

            case core.ProtoEnum.GeneralErrorResult.MINE_HAVE_STOCK:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(45, b);
                    break;
                }

            case core.ProtoEnum.GeneralErrorResult.ERROR_NO_HAVE_SHOCK_COST_ITEM:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(46, b);
                    break;
                }

            case core.ProtoEnum.GeneralErrorResult.ERROR_NO_HEIGHT_SHOCK_LEVEL:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(47, b);
                    break;
                }

            case core.ProtoEnum.GeneralErrorResult.MINE_NOT_EXIST:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(48, b);
                    break;
                }

            case core.ProtoEnum.GeneralErrorResult.MINE_NOT_RIGHT_USER:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(49, b);
                    break;
                }

            case core.ProtoEnum.GeneralErrorResult.TOWER_USER_NOT_EXIST:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(50, b);
                    break;
                }

            case core.ProtoEnum.GeneralErrorResult.TOWER_UPDATE_FAIL:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(51, b);
                    break;
                }

            case core.ProtoEnum.GeneralErrorResult.ERROR_FIGHT:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(52, b);
                    break;
                }

            case core.ProtoEnum.GeneralErrorResult.NOT_ENOUGH:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(53, b);
                    break;
                }

            // 54 is the highest wire number either table knows.
            case core.ProtoEnum.GeneralErrorResult.ERROR_NO_TASK_REWARD:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(54, b);
                    break;
                }

            // Any value of ret that matches none of the listed members, such as a number cast into
            // the enum without a name, ends up here.
            default:
                // ThrowEnumException raises an error. The field 1 header already written is left
                // without a value, and none of the later fields are written.
                ProtoBuf.ProtoWriter.ThrowEnumException(b, ret);
                break;
        }
        int myRank = a.myRank;
        // Zero is the protobuf default and is left off the wire; a reader that sees no field 2
        // keeps whatever myRank its target already had. Example: myRank 5 is written as the bytes
        // 0x10 0x05.
        if (myRank != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, b);
            // Under a varint header, WriteInt32 encodes a negative rank sign-extended to 64 bits,
            // which takes ten bytes, as the protobuf int32 type does.
            ProtoBuf.ProtoWriter.WriteInt32(myRank, b);
        }
        List<core.QLUActivityRank.data> rankList = a.rankList;
        // A null list and an empty list both produce no field 3 at all, so the reading side cannot
        // tell them apart.
        if (rankList != null)
        {
            // The list's struct enumerator is used directly and disposed in finally. Changing
            // rankList while this loop runs makes MoveNext throw InvalidOperationException.
            List<core.QLUActivityRank.data>.Enumerator enumerator = rankList.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    core.QLUActivityRank.data current = enumerator.Current;
                    // Each element gets its own field 3 header with the length-delimited wire
                    // type, key byte 0x1A. A list of three ranks therefore becomes three
                    // consecutive field 3 entries, not one combined block.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
                    // The token returned here ties this call to EndSubItem so the element's byte
                    // length can be recorded once its content is written. The three calls must
                    // stay in this order and stay balanced.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, b);
                    Write(current, b);
                    ProtoBuf.ProtoWriter.EndSubItem(token, b);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        // Fields that an earlier Read did not recognize, and kept on a, are written after the
        // known ones, so unknown data survives a read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Fills a from reader b, or builds a new instance when a is null, and returns the filled
    /// object; callers must use the return value. Fields absent from the stream keep what a already
    /// held, so passing an existing object merges into it.
    /// </summary>
    private static c2g.S_QuickenLevelUpRankList.data Read(c2g.S_QuickenLevelUpRankList.data a, ProtoBuf.ProtoReader b)
    {
        // Declared outside the field loop, so if field 1 appears more than once, the value read
        // last is the one stored.
        core.ProtoEnum.GeneralErrorResult ret = default(core.ProtoEnum.GeneralErrorResult);
        int fieldNumber;
        // ReadFieldHeader returns zero once the current message or sub-item has no more fields,
        // which ends the loop. Fields are handled in whatever order they arrive.
        while ((fieldNumber = b.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        // The object is created at the first field that needs it, and each case
                        // repeats this block. NoteObject registers the new instance with the
                        // reader before any field is stored on it.
                        if (a == null)
                        {
                            c2g.S_QuickenLevelUpRankList.data created = new c2g.S_QuickenLevelUpRankList.data();
                            ProtoBuf.ProtoReader.NoteObject(created, b);
                            a = created;
                        }
                        // The raw varint is read as a plain int and only then checked against the
                        // table below.
                        int value = b.ReadInt32();
                        // Inverse of the table in Write: each accepted wire number yields the
                        // member that Write encodes to it. Example: bytes 0x08 0x02 give field 1
                        // with value 2, hence ERROR_MISSING_PARAM.
                        switch (value)
                        {
                            case 1:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.ERROR_UNKNOWN;
                                    break;
                                }

                            case 2:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.ERROR_MISSING_PARAM;
                                    break;
                                }

                            case 3:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.ERROR_MYSQL_NO_DATA;
                                    break;
                                }

                            case 4:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.ERROR_MYSQL_NEW;
                                    break;
                                }

                            case 5:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.ERROR_MYSQL_SELECT;
                                    break;
                                }

                            case 6:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.ERROR_MYSQL_OPEN;
                                    break;
                                }

                            case 7:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.ERROR_MYSQL_CLOSE;
                                    break;
                                }

                            case 8:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.ERROR_MYSQL_SELECTDB;
                                    break;
                                }

                            case 9:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.ERROR_MYSQL_INSERT;
                                    break;
                                }

                            case 10:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.ERROR_MYSQL_UPDATE;
                                    break;
                                }

                            case 11:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.ERROR_MYSQL_DELETE;
                                    break;
                                }

                            case 12:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.ERROR_MYSQL_LOCK;
                                    break;
                                }

                            case 13:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.ERROR_MYSQL_UNLOCK;
                                    break;
                                }

                            case 14:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.ERROR_MYSQL;
                                    break;
                                }

                            case 15:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.ERROR_ZERO_DATA;
                                    break;
                                }

                            case 16:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.NOT_AUTH;
                                    break;
                                }

                            // 17 has no case here, so it reaches the default branch and throws;
                            // Write never produces it.
                            case 18:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.ERROR_NO_EXIST_USER;
                                    break;
                                }

                            case 19:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.ERROR_NEXT_TIME;
                                    break;
                                }

                            case 20:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.ERROR_INVALID_CHECK_SUM;
                                    break;
                                }

                            case 21:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.ERROR_NO_CONNECT;
                                    break;
                                }

                            case 22:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.ERROR_INVALID_PARAM;
                                    break;
                                }

                            case 23:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.ERROR_SYSTEM;
                                    break;
                                }

                            case 24:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.ERROR_HAVE_SIGNED;
                                    break;
                                }

                            case 25:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.ERROR_UNSIGN_TIMEOUT;
                                    break;
                                }

                            case 26:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.ERROR_NO_RIGHT;
                                    break;
                                }

                            // 27, 28 and 29 have no case and are rejected like any other unlisted
                            // number.
                            case 30:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.ARENA_NO_ENEMY;
                                    break;
                                }

                            case 31:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.ARENA_NO_MAIL;
                                    break;
                                }

                            case 32:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.ARENA_NOT_RANK;
                                    break;
                                }

                            case 33:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.ARENA_SIGN_UP_RANK_FULL;
                                    break;
                                }

                            case 34:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.ARENA_HAVE_UP_RANK;
                                    break;
                                }

                            case 35:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.ARENA_NOT_UP_RANK;
                                    break;
                                }

                            case 36:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.ARENA_CAN_NOT_BATTLE;
                                    break;
                                }

                            case 37:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.ARENA_SIGN_UP_CD_TIME;
                                    break;
                                }

                            // 38 and 39 have no case and are rejected.
                            case 40:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.MINE_NO_ENEMY;
                                    break;
                                }

                            case 41:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.MINE_NO_MAIL;
                                    break;
                                }

                            case 42:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.MINE_NOT_BATTLE;
                                    break;
                                }

                            case 43:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.MINE_HAVE_MONEY;
                                    break;
                                }

                            case 44:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.MINE_LOW_MONEY;
                                    break;
                                }

                            case 45:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.MINE_HAVE_STOCK;
                                    break;
                                }

                            case 46:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.ERROR_NO_HAVE_SHOCK_COST_ITEM;
                                    break;
                                }

                            case 47:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.ERROR_NO_HEIGHT_SHOCK_LEVEL;
                                    break;
                                }

                            case 48:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.MINE_NOT_EXIST;
                                    break;
                                }

                            case 49:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.MINE_NOT_RIGHT_USER;
                                    break;
                                }

                            case 50:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.TOWER_USER_NOT_EXIST;
                                    break;
                                }

                            case 51:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.TOWER_UPDATE_FAIL;
                                    break;
                                }

                            case 52:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.ERROR_FIGHT;
                                    break;
                                }

                            case 53:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.NOT_ENOUGH;
                                    break;
                                }

                            case 54:
                                {
                                    ret = core.ProtoEnum.GeneralErrorResult.ERROR_NO_TASK_REWARD;
                                    break;
                                }

                            // Zero, negative numbers, gaps such as 17 and anything above 54 all
                            // land here.
                            default:
                                // The unknown number is rejected with an exception rather than
                                // kept in ret or in extension data, so reading stops at this
                                // field.
                                b.ThrowEnumException(typeof(core.ProtoEnum.GeneralErrorResult), value);
                                break;
                        }
                        // Only reached after a successful mapping, so this path never gives a.ret
                        // a number outside the table.
                        a.ret = ret;
                        break;
                    }

                case 2:
                    {
                        if (a == null)
                        {
                            c2g.S_QuickenLevelUpRankList.data created = new c2g.S_QuickenLevelUpRankList.data();
                            ProtoBuf.ProtoReader.NoteObject(created, b);
                            a = created;
                        }
                        // Read back as int32. If field 2 is absent, a.myRank is never touched and
                        // stays as constructed or as the caller passed it.
                        int myRank = b.ReadInt32();
                        a.myRank = myRank;
                        break;
                    }

                case 3:
                    {
                        if (a == null)
                        {
                            c2g.S_QuickenLevelUpRankList.data created = new c2g.S_QuickenLevelUpRankList.data();
                            ProtoBuf.ProtoReader.NoteObject(created, b);
                            a = created;
                        }
                        // When a already has a rankList, decoded items are added after its current
                        // entries rather than replacing them.
                        List<core.QLUActivityRank.data> existing = a.rankList;
                        List<core.QLUActivityRank.data> list = existing == null ? (new List<core.QLUActivityRank.data>()) : existing;
                        // The current field number, 3, is captured so that TryReadFieldHeader
                        // below consumes a following header only if it carries the same number.
                        fieldNumber = b.FieldNumber;
                        do
                        {
                            List<core.QLUActivityRank.data> target = list;
                            // Each element is a length-delimited sub-message: StartSubItem limits
                            // the nested Read to that element's bytes, and EndSubItem returns the
                            // reader to the outer message.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                            // Passing null asks the element overload to build a new element for
                            // this entry instead of filling an existing one.
                            core.QLUActivityRank.data item = ProtobufSerializer.Read((core.QLUActivityRank.data)null, b);
                            ProtoBuf.ProtoReader.EndSubItem(token, b);
                            // Elements are appended in wire order, so the list keeps the order the
                            // writer sent.
                            target.Add(item);
                        } while (b.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                // Any field number not handled above is stored on a as extension data instead of
                // being dropped, so Write can emit it again; a must exist first, hence the same
                // creation block.
                default:
                {
                    if (a == null)
                    {
                        c2g.S_QuickenLevelUpRankList.data created = new c2g.S_QuickenLevelUpRankList.data();
                        ProtoBuf.ProtoReader.NoteObject(created, b);
                        a = created;
                    }
                    b.AppendExtensionData(a);
                    break;
                }
            }
        }
        // Input with no fields runs no case at all; this block makes sure even then the caller
        // gets a non-null, freshly constructed object.
        if (a == null)
        {
            c2g.S_QuickenLevelUpRankList.data created = new c2g.S_QuickenLevelUpRankList.data();
            ProtoBuf.ProtoReader.NoteObject(created, b);
            a = created;
        }
        // When the caller supplied a, the returned object is that same instance.
        return a;
    }

}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
