/*
 * Reads and writes several message types over the protobuf wire format using protobuf-net's
 * ProtoReader and ProtoWriter: an item-use reply, world-boss hero, damage, inspiring and refresh
 * replies, and two achievement records. Each Write first rejects subtypes, then emits fields as
 * tag plus varint or as length-delimited sub-items, and ends by appending any stored extension
 * data. Each Read loops over field headers until the reader reports the end of the current
 * message, and dispatches on the field number. Nested records are handled by calling the matching
 * Read or Write overload between StartSubItem and EndSubItem. Objects are created lazily and
 * registered with NoteObject, and unknown fields are kept as extension data.
 */
using System;
using ProtoBuf.Meta;
using ProtoBuf;
using ProtoBuf.Serializers;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Fills in or creates an S_UseItem.data from the current message. Field 1 is a result code
    /// mapped to GeneralErrorResult, field 2 is the item id, field 3 is a repeated nested prize
    /// record, and any other field number goes to extension data. A null obj means no instance
    /// exists yet; one is built on the first field seen, or at the end if the message was empty.
    /// </summary>
    private static c2g.S_UseItem.data Read(c2g.S_UseItem.data obj, ProtoReader r)
    {
        // Holds the decoded field 1 value. Every switch branch assigns it, so it is definitely
        // assigned before it is stored in res.
        global::core.ProtoEnum.GeneralErrorResult result;
        int field;
        // ReadFieldHeader returns the next field number, or 0 at the end of the message or current
        // sub-item, which ends the loop. Fields may arrive in any order.
        while ((field = r.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (field != 2)
                {
                    if (field != 3)
                    {
                        // Unknown field numbers are not dropped: AppendExtensionData copies the
                        // raw field into obj's extension storage, so a writer's
                        // AppendExtensionData can emit it again.
                        if (obj == null)
                        {
                            c2g.S_UseItem.data created = new c2g.S_UseItem.data();
                            // NoteObject registers the new instance with the reader before any of
                            // its content is read. This happens once per message, because later
                            // fields find obj non-null and skip this block.
                            ProtoReader.NoteObject(created, r);
                            obj = created;
                        }
                        r.AppendExtensionData(obj);
                    }
                    else
                    {
                        if (obj == null)
                        {
                            c2g.S_UseItem.data created = new c2g.S_UseItem.data();
                            ProtoReader.NoteObject(created, r);
                            obj = created;
                        }
                        // An existing prizeList is reused, so reading into a passed-in obj adds to
                        // its earlier entries. A new list is made only when the field is null.
                        System.Collections.Generic.List<global::core.FightPrize.data> prizeList = obj.prizeList;
                        if (prizeList == null)
                        {
                            prizeList = new System.Collections.Generic.List<global::core.FightPrize.data>();
                        }
                        // Keeps the field number so the loop below consumes consecutive entries of
                        // the same repeated field. TryReadFieldHeader advances only when the next
                        // header matches. Example: headers 3, 3, 2 read two prizes here and leave
                        // field 2 for the outer loop.
                        int fieldNumber = r.FieldNumber;
                        do
                        {
                            // Each prize is a length-delimited nested message. StartSubItem limits
                            // reading to its bytes and returns a token that EndSubItem needs to
                            // restore the outer position, so the two calls must stay paired and in
                            // this order.
                            SubItemToken token = ProtoReader.StartSubItem(r);
                            // Passing null makes the FightPrize overload create a fresh instance
                            // for every element instead of merging entries into one shared object.
                            global::core.FightPrize.data item = Read((global::core.FightPrize.data)null, r);
                            ProtoReader.EndSubItem(token, r);
                            prizeList.Add(item);
                        }
                        while (r.TryReadFieldHeader(fieldNumber));
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        c2g.S_UseItem.data created = new c2g.S_UseItem.data();
                        ProtoReader.NoteObject(created, r);
                        obj = created;
                    }
                    // If field 2 appears more than once, the later value overwrites the earlier
                    // one, following protobuf's last-value-wins rule for scalars.
                    int itemId = r.ReadInt32();
                    obj.itemId = itemId;
                }
            }
            else
            {
                if (obj == null)
                {
                    c2g.S_UseItem.data created = new c2g.S_UseItem.data();
                    ProtoReader.NoteObject(created, r);
                    obj = created;
                }
                // The raw number from the wire is translated case by case rather than cast, so
                // only the numbers listed below are accepted. Example: value 5 yields
                // GE_MONEY_NOT_ENOUGH.
                int value = r.ReadInt32();
                switch (value)
                {
                    case 1:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_SUCCESS;
                        break;

                    case 2:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_FAILURE;
                        break;

                    case 3:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_NOT_LOGIN;
                        break;

                    case 4:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_MISSING_DATA;
                        break;

                    case 5:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_MONEY_NOT_ENOUGH;
                        break;

                    case 6:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_SOLDIER_NOT_ENOUGH;
                        break;

                    case 7:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_THE_SAME_NAME;
                        break;

                    case 8:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_CARD_NAME_EXISTED;
                        break;

                    case 9:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_DATABASE_OPERATION_FAILED;
                        break;

                    case 10:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_USER_NOT_EXISTED;
                        break;

                    case 11:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_USER_NAME_EXISTED;
                        break;

                    case 12:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_GOLDEN_NOT_ENOUGH;
                        break;

                    case 13:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_ACH_TYPE_NULL;
                        break;

                    case 14:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_ACH_LEVEL_TOO_LOW;
                        break;

                    case 15:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_ACH_CITY_OR_CASTLE_NULL;
                        break;

                    case 16:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_ACH_MAIN_NOT_COMPLETED;
                        break;

                    // The numbering has gaps. Numbers without a case, such as 0, 17, 27 to 29, 38,
                    // 39 and anything above 54, fall to the default branch.
                    case 18:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_GOLDEN_ENOUGH;
                        break;

                    case 19:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_PRIVILEGE_NOT_ENOUGH;
                        break;

                    case 20:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_ACH_TYPE_EMPTY;
                        break;

                    case 21:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_MAIL_NOT_EXIST;
                        break;

                    case 22:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_PRIZE_ALREADY_RECEIVED;
                        break;

                    case 23:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_TASK_DAILY_UNACCOMPLISHED;
                        break;

                    case 24:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_TASK_MONTHLY_UNACCOMPLISHED;
                        break;

                    case 25:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_DUAL_ANSWER_ALREADY_SUBMITTED;
                        break;

                    case 26:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_EQUIPMENT_NOT_BELONG_TO_USER;
                        break;

                    case 30:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_TASK_DAILY_ALREADY_SIGN;
                        break;

                    case 31:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_TASK_MONTHLY_ALREADY_SIGN;
                        break;

                    case 32:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_CASTLE_UPGRADE_LEVEL_UNREACHED;
                        break;

                    case 33:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_USER_NOT_EXIT_CASTLE_STATE_CHANGE;
                        break;

                    case 34:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_BUILD_RESOURCE_IS_FULL;
                        break;

                    case 35:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_ONBUID_JUST_ONE;
                        break;

                    case 36:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_RACE_CHANGE_MUST_BY_PICTURE_ID;
                        break;

                    case 37:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_NOT_ACH_TO_GET_AWARD;
                        break;

                    case 40:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_MONEY_LIMIT;
                        break;

                    case 41:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_FREE_TIMES_OVER;
                        break;

                    case 42:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_COST_TIMES_OVER;
                        break;

                    case 43:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_NO_COST_TIMES_OVER;
                        break;

                    case 44:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_PVP_NO_ENOUGH_CHANCE;
                        break;

                    case 45:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_CASTLE_NOT_OCCUPIED;
                        break;

                    case 46:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_FULL_BLOODED_UNEXISTS;
                        break;

                    case 47:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_GUILD_UNEXISTS;
                        break;

                    case 48:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_GUILD_RANK_ACCESS_DENIED;
                        break;

                    case 49:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_GUILD_HAS_OTHER_PERMISSION;
                        break;

                    case 50:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_PVP_ATK_TIME_NOT_ENOUGH;
                        break;

                    case 51:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_PVP_ATK_TIME_MAX_NOT_ENOUGH;
                        break;

                    case 52:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_PVP_ATK_CHANCE_BUY_MAX_ENOUGH;
                        break;

                    case 53:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_IAP_YELLOW_VIP_EXPIRED;
                        break;

                    case 54:
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_IAP_BLUE_VIP_EXPIRED;
                        break;

                    default:
                        // ThrowEnumException raises an error naming the enum type and the bad
                        // value. The assignment after it only satisfies definite assignment for
                        // result.
                        r.ThrowEnumException(typeof(global::core.ProtoEnum.GeneralErrorResult), value);
                        result = global::core.ProtoEnum.GeneralErrorResult.GE_SUCCESS;
                        break;
                }
                obj.res = result;
            }
        }
        // An empty message still produces an instance here, registered like the ones above, so
        // callers always get a non-null object back.
        if (obj == null)
        {
            c2g.S_UseItem.data created = new c2g.S_UseItem.data();
            ProtoReader.NoteObject(created, r);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes each card id as its own field-1 varint entry, in list order, using the unpacked form.
    /// A null list writes nothing for field 1. Example: cardIds [5, 7] yields bytes 08 05 08 07,
    /// where 08 is field 1 with the varint wire type.
    /// </summary>
    private static void Write(c2g.S_WorldBossDailyHeroRefresh.data obj, ProtoWriter w)
    {
        // The exact-type comparison rejects derived instances, since this writer covers only this
        // type's fields. ThrowUnexpectedSubtype raises an error naming both types.
        if (obj.GetType() != typeof(c2g.S_WorldBossDailyHeroRefresh.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_WorldBossDailyHeroRefresh.data), obj.GetType());
        }
        System.Collections.Generic.List<int> cardIds = obj.cardIds;
        if (cardIds != null)
        {
            // Uses List's struct enumerator directly. The list must not be changed during the
            // write, or MoveNext throws.
            System.Collections.Generic.List<int>.Enumerator enumerator = cardIds.GetEnumerator();
            while (enumerator.MoveNext())
            {
                int current = enumerator.Current;
                ProtoWriter.WriteFieldHeader(1, WireType.Varint, w);
                ProtoWriter.WriteInt32(current, w);
            }
        }
        // Extension data captured by an earlier Read is appended after the known fields, so
        // unknown fields survive a read-then-write round trip.
        ProtoWriter.AppendExtensionData(obj, w);
    }

    /// <summary>
    /// Builds or fills an S_WorldBossDailyHeroRefresh.data. Field 1 holds repeated card ids and
    /// every other field goes to extension data. As in the other readers, the instance is created
    /// lazily on the first field or at the end.
    /// </summary>
    private static c2g.S_WorldBossDailyHeroRefresh.data Read(c2g.S_WorldBossDailyHeroRefresh.data obj, ProtoReader r)
    {
        int field;
        while ((field = r.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (obj == null)
                {
                    c2g.S_WorldBossDailyHeroRefresh.data created = new c2g.S_WorldBossDailyHeroRefresh.data();
                    ProtoReader.NoteObject(created, r);
                    obj = created;
                }
                // Keeps the unrecognised field on obj instead of skipping it.
                r.AppendExtensionData(obj);
            }
            else
            {
                if (obj == null)
                {
                    c2g.S_WorldBossDailyHeroRefresh.data created = new c2g.S_WorldBossDailyHeroRefresh.data();
                    ProtoReader.NoteObject(created, r);
                    obj = created;
                }
                // Reuses an existing cardIds list, so ids read into a passed-in obj follow its
                // current entries.
                System.Collections.Generic.List<int> cardIds = obj.cardIds;
                if (cardIds == null)
                {
                    cardIds = new System.Collections.Generic.List<int>();
                }
                // Accepts both encodings of a repeated int. A varint wire type means one value per
                // header, and a length-delimited (String) wire type means a packed block. Example:
                // packed bytes 0A 02 05 07 and unpacked 08 05 08 07 both yield 5 and 7.
                if (r.WireType != WireType.String)
                {
                    int fieldNumber = r.FieldNumber;
                    do
                    {
                        // Reads one varint per matching header and stops at the first header with
                        // another field number, which the outer loop then handles.
                        cardIds.Add(r.ReadInt32());
                    }
                    while (r.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    SubItemToken token = ProtoReader.StartSubItem(r);
                    // HasSubValue reports whether bytes remain inside the packed block, so the
                    // loop stops exactly at its end. EndSubItem then restores the outer reading
                    // position.
                    while (ProtoReader.HasSubValue(WireType.Varint, r))
                    {
                        cardIds.Add(r.ReadInt32());
                    }
                    ProtoReader.EndSubItem(token, r);
                }
            }
        }
        // Guarantees a non-null, registered result even when the message had no fields.
        if (obj == null)
        {
            c2g.S_WorldBossDailyHeroRefresh.data created = new c2g.S_WorldBossDailyHeroRefresh.data();
            ProtoReader.NoteObject(created, r);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes each damage entry as its own field-1 length-delimited sub-message, one per element
    /// and in list order. A null list writes nothing for field 1.
    /// </summary>
    private static void Write(c2g.S_WorldBossDamageList.data obj, ProtoWriter w)
    {
        if (obj.GetType() != typeof(c2g.S_WorldBossDamageList.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_WorldBossDamageList.data), obj.GetType());
        }
        System.Collections.Generic.List<global::core.WorldBossDamageInfo.data> list = obj.list;
        if (list != null)
        {
            System.Collections.Generic.List<global::core.WorldBossDamageInfo.data>.Enumerator enumerator = list.GetEnumerator();
            while (enumerator.MoveNext())
            {
                global::core.WorldBossDamageInfo.data current = enumerator.Current;
                ProtoWriter.WriteFieldHeader(1, WireType.String, w);
                // StartSubItem opens a length-prefixed block and EndSubItem closes it after the
                // nested Write has emitted the entry's fields. The three calls must stay in this
                // order for the length to match the content.
                SubItemToken token = ProtoWriter.StartSubItem(current, w);
                Write(current, w);
                ProtoWriter.EndSubItem(token, w);
            }
        }
        ProtoWriter.AppendExtensionData(obj, w);
    }

    /// <summary>
    /// Builds or fills an S_WorldBossDamageList.data. Field 1 is a repeated nested damage record
    /// and any other field goes to extension data.
    /// </summary>
    private static c2g.S_WorldBossDamageList.data Read(c2g.S_WorldBossDamageList.data obj, ProtoReader r)
    {
        int field;
        while ((field = r.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (obj == null)
                {
                    c2g.S_WorldBossDamageList.data created = new c2g.S_WorldBossDamageList.data();
                    ProtoReader.NoteObject(created, r);
                    obj = created;
                }
                r.AppendExtensionData(obj);
            }
            else
            {
                if (obj == null)
                {
                    c2g.S_WorldBossDamageList.data created = new c2g.S_WorldBossDamageList.data();
                    ProtoReader.NoteObject(created, r);
                    obj = created;
                }
                System.Collections.Generic.List<global::core.WorldBossDamageInfo.data> list = obj.list;
                if (list == null)
                {
                    list = new System.Collections.Generic.List<global::core.WorldBossDamageInfo.data>();
                }
                // Same repeated-field loop as the prize list: consecutive field-1 headers are
                // consumed here, and a different header is left for the outer loop.
                int fieldNumber = r.FieldNumber;
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(r);
                    // A null target makes the WorldBossDamageInfo reader allocate a separate
                    // instance for each entry.
                    global::core.WorldBossDamageInfo.data item = Read((global::core.WorldBossDamageInfo.data)null, r);
                    ProtoReader.EndSubItem(token, r);
                    list.Add(item);
                }
                while (r.TryReadFieldHeader(fieldNumber));
            }
        }
        // An empty message still yields a new, registered instance.
        if (obj == null)
        {
            c2g.S_WorldBossDamageList.data created = new c2g.S_WorldBossDamageList.data();
            ProtoReader.NoteObject(created, r);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Field 1 is always written, even when res is 0, because its header is emitted before the
    /// switch. Cost and inspiringTimes are written only when non-zero.
    /// </summary>
    private static void Write(c2g.S_WorldBossInspiring.data obj, ProtoWriter w)
    {
        if (obj.GetType() != typeof(c2g.S_WorldBossInspiring.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_WorldBossInspiring.data), obj.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, w);
        // Only result values 0 to 6 are written, each as its own integer, so the wire number
        // equals the enum's numeric value. Any other value throws through ThrowEnumException.
        switch ((int)obj.res)
        {
            case 0:
                ProtoWriter.WriteInt32(0, w);
                break;

            default:
                ProtoWriter.ThrowEnumException(w, obj.res);
                break;

            case 1:
                ProtoWriter.WriteInt32(1, w);
                break;

            case 2:
                ProtoWriter.WriteInt32(2, w);
                break;

            case 3:
                ProtoWriter.WriteInt32(3, w);
                break;

            case 4:
                ProtoWriter.WriteInt32(4, w);
                break;

            case 5:
                ProtoWriter.WriteInt32(5, w);
                break;

            case 6:
                ProtoWriter.WriteInt32(6, w);
                break;
        }
        int cost = obj.cost;
        // Zero is omitted. A reader that sees no field 2 leaves obj.cost unchanged, so a fresh
        // instance keeps its initial value.
        if (cost != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Varint, w);
            ProtoWriter.WriteInt32(cost, w);
        }
        int inspiringTimes = obj.inspiringTimes;
        // Same zero-skipping rule as cost, applied to field 3.
        if (inspiringTimes != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Varint, w);
            ProtoWriter.WriteInt32(inspiringTimes, w);
        }
        ProtoWriter.AppendExtensionData(obj, w);
    }

    /// <summary>
    /// Builds or fills an S_WorldBossInspiring.data. Field 1 is the result enum, field 2 is cost,
    /// field 3 is inspiringTimes, and other numbers go to extension data.
    /// </summary>
    private static c2g.S_WorldBossInspiring.data Read(c2g.S_WorldBossInspiring.data obj, ProtoReader r)
    {
        global::core.ProtoEnum.WorldBossInspiringResult result;
        int field;
        while ((field = r.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (field != 2)
                {
                    if (field != 3)
                    {
                        if (obj == null)
                        {
                            c2g.S_WorldBossInspiring.data created = new c2g.S_WorldBossInspiring.data();
                            ProtoReader.NoteObject(created, r);
                            obj = created;
                        }
                        r.AppendExtensionData(obj);
                    }
                    else
                    {
                        if (obj == null)
                        {
                            c2g.S_WorldBossInspiring.data created = new c2g.S_WorldBossInspiring.data();
                            ProtoReader.NoteObject(created, r);
                            obj = created;
                        }
                        int inspiringTimes = r.ReadInt32();
                        obj.inspiringTimes = inspiringTimes;
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        c2g.S_WorldBossInspiring.data created = new c2g.S_WorldBossInspiring.data();
                        ProtoReader.NoteObject(created, r);
                        obj = created;
                    }
                    int cost = r.ReadInt32();
                    obj.cost = cost;
                }
            }
            else
            {
                if (obj == null)
                {
                    c2g.S_WorldBossInspiring.data created = new c2g.S_WorldBossInspiring.data();
                    ProtoReader.NoteObject(created, r);
                    obj = created;
                }
                int value = r.ReadInt32();
                // Mirrors the writer's mapping: 0 through 6 map to WorldBossInspiringResult
                // members and any other number throws. Example: value 4 yields
                // WBIR_COIN_IS_ENOUGH.
                switch (value)
                {
                    case 0:
                        result = global::core.ProtoEnum.WorldBossInspiringResult.WBIR_SUCCESS;
                        break;

                    default:
                        // The fallback assignment after the throw exists only so result is
                        // definitely assigned.
                        r.ThrowEnumException(typeof(global::core.ProtoEnum.WorldBossInspiringResult), value);
                        result = global::core.ProtoEnum.WorldBossInspiringResult.WBIR_SUCCESS;
                        break;

                    case 1:
                        result = global::core.ProtoEnum.WorldBossInspiringResult.WBIR_BUFF_TIMES_FULL;
                        break;

                    case 2:
                        result = global::core.ProtoEnum.WorldBossInspiringResult.WBIR_MONEY_NOT_ENOUGH;
                        break;

                    case 3:
                        result = global::core.ProtoEnum.WorldBossInspiringResult.WBIR_COST_HEALTH_NOT_ENOUGH;
                        break;

                    case 4:
                        result = global::core.ProtoEnum.WorldBossInspiringResult.WBIR_COIN_IS_ENOUGH;
                        break;

                    case 5:
                        result = global::core.ProtoEnum.WorldBossInspiringResult.WBIR_NO_STRENGTH;
                        break;

                    case 6:
                        result = global::core.ProtoEnum.WorldBossInspiringResult.WBIR_HAS_ATK;
                        break;
                }
                obj.res = result;
            }
        }
        // Ensures the caller receives an instance even for a message with no fields.
        if (obj == null)
        {
            c2g.S_WorldBossInspiring.data created = new c2g.S_WorldBossInspiring.data();
            ProtoReader.NoteObject(created, r);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Nests bossInfo as a single field-1 sub-message, written only when it is not null, followed
    /// by any extension data.
    /// </summary>
    private static void Write(c2g.S_WorldBossRefresh.data obj, ProtoWriter w)
    {
        if (obj.GetType() != typeof(c2g.S_WorldBossRefresh.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_WorldBossRefresh.data), obj.GetType());
        }
        global::core.WorldBossInfo.data bossInfo = obj.bossInfo;
        if (bossInfo != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, w);
            SubItemToken token = ProtoWriter.StartSubItem(bossInfo, w);
            Write(bossInfo, w);
            ProtoWriter.EndSubItem(token, w);
        }
        ProtoWriter.AppendExtensionData(obj, w);
    }

    private static c2g.S_WorldBossRefresh.data Read(c2g.S_WorldBossRefresh.data obj, ProtoReader r)
    {
        int field;
        while ((field = r.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (obj == null)
                {
                    c2g.S_WorldBossRefresh.data created = new c2g.S_WorldBossRefresh.data();
                    ProtoReader.NoteObject(created, r);
                    obj = created;
                }
                r.AppendExtensionData(obj);
            }
            else
            {
                if (obj == null)
                {
                    c2g.S_WorldBossRefresh.data created = new c2g.S_WorldBossRefresh.data();
                    ProtoReader.NoteObject(created, r);
                    obj = created;
                }
                // The current bossInfo is passed into the nested Read. Repeated occurrences of
                // field 1 therefore merge into the same instance, which is protobuf's rule for
                // embedded messages. When obj.bossInfo is null, that Read creates the instance.
                global::core.WorldBossInfo.data existing = obj.bossInfo;
                SubItemToken token = ProtoReader.StartSubItem(r);
                global::core.WorldBossInfo.data parsed = Read(existing, r);
                ProtoReader.EndSubItem(token, r);
                global::core.WorldBossInfo.data bossInfo = parsed;
                // Only a non-null result replaces the stored bossInfo.
                if (bossInfo != null)
                {
                    obj.bossInfo = bossInfo;
                }
            }
        }
        if (obj == null)
        {
            c2g.S_WorldBossRefresh.data created = new c2g.S_WorldBossRefresh.data();
            ProtoReader.NoteObject(created, r);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes cardId as field 1 only when it is non-zero. An omitted value leaves a reader's cardId
    /// unchanged.
    /// </summary>
    private static void Write(c2g.S_WorldBossWeeklyHeroRefresh.data obj, ProtoWriter w)
    {
        if (obj.GetType() != typeof(c2g.S_WorldBossWeeklyHeroRefresh.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_WorldBossWeeklyHeroRefresh.data), obj.GetType());
        }
        int cardId = obj.cardId;
        if (cardId != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Varint, w);
            ProtoWriter.WriteInt32(cardId, w);
        }
        ProtoWriter.AppendExtensionData(obj, w);
    }

    /// <summary>
    /// Builds or fills an S_WorldBossWeeklyHeroRefresh.data. Field 1 sets cardId, the last
    /// occurrence wins, and other fields become extension data.
    /// </summary>
    private static c2g.S_WorldBossWeeklyHeroRefresh.data Read(c2g.S_WorldBossWeeklyHeroRefresh.data obj, ProtoReader r)
    {
        int field;
        while ((field = r.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (obj == null)
                {
                    c2g.S_WorldBossWeeklyHeroRefresh.data created = new c2g.S_WorldBossWeeklyHeroRefresh.data();
                    ProtoReader.NoteObject(created, r);
                    obj = created;
                }
                r.AppendExtensionData(obj);
            }
            else
            {
                if (obj == null)
                {
                    c2g.S_WorldBossWeeklyHeroRefresh.data created = new c2g.S_WorldBossWeeklyHeroRefresh.data();
                    ProtoReader.NoteObject(created, r);
                    obj = created;
                }
                int cardId = r.ReadInt32();
                obj.cardId = cardId;
            }
        }
        // A message with no fields still returns a new, registered instance.
        if (obj == null)
        {
            c2g.S_WorldBossWeeklyHeroRefresh.data created = new c2g.S_WorldBossWeeklyHeroRefresh.data();
            ProtoReader.NoteObject(created, r);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Unlike the reply writers above, this writes all four int fields unconditionally, zeros
    /// included, in field order 1 to 4. Example: achieveId 3 with the other fields 0 produces 08 03
    /// 10 00 18 00 20 00.
    /// </summary>
    private static void Write(global::core.AchieveInfo.data obj, ProtoWriter w)
    {
        if (obj.GetType() != typeof(global::core.AchieveInfo.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::core.AchieveInfo.data), obj.GetType());
        }
        int achieveId = obj.achieveId;
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, w);
        ProtoWriter.WriteInt32(achieveId, w);
        int completeCount = obj.completeCount;
        ProtoWriter.WriteFieldHeader(2, WireType.Varint, w);
        ProtoWriter.WriteInt32(completeCount, w);
        int achieveCount = obj.achieveCount;
        ProtoWriter.WriteFieldHeader(3, WireType.Varint, w);
        ProtoWriter.WriteInt32(achieveCount, w);
        // isCompleted travels as a plain int varint, not a bool, so any int value round-trips
        // unchanged.
        int isCompleted = obj.isCompleted;
        ProtoWriter.WriteFieldHeader(4, WireType.Varint, w);
        ProtoWriter.WriteInt32(isCompleted, w);
        ProtoWriter.AppendExtensionData(obj, w);
    }

    /// <summary>
    /// Builds or fills an AchieveInfo.data. Fields 1 to 4 set achieveId, completeCount,
    /// achieveCount and isCompleted. They may arrive in any order, and absent ones keep whatever
    /// obj already holds.
    /// </summary>
    private static global::core.AchieveInfo.data Read(global::core.AchieveInfo.data obj, ProtoReader r)
    {
        int field;
        while ((field = r.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (field != 2)
                {
                    if (field != 3)
                    {
                        if (field != 4)
                        {
                            if (obj == null)
                            {
                                global::core.AchieveInfo.data created = new global::core.AchieveInfo.data();
                                ProtoReader.NoteObject(created, r);
                                obj = created;
                            }
                            r.AppendExtensionData(obj);
                        }
                        else
                        {
                            if (obj == null)
                            {
                                global::core.AchieveInfo.data created = new global::core.AchieveInfo.data();
                                ProtoReader.NoteObject(created, r);
                                obj = created;
                            }
                            int isCompleted = r.ReadInt32();
                            obj.isCompleted = isCompleted;
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            global::core.AchieveInfo.data created = new global::core.AchieveInfo.data();
                            ProtoReader.NoteObject(created, r);
                            obj = created;
                        }
                        int achieveCount = r.ReadInt32();
                        obj.achieveCount = achieveCount;
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        global::core.AchieveInfo.data created = new global::core.AchieveInfo.data();
                        ProtoReader.NoteObject(created, r);
                        obj = created;
                    }
                    int completeCount = r.ReadInt32();
                    obj.completeCount = completeCount;
                }
            }
            else
            {
                if (obj == null)
                {
                    global::core.AchieveInfo.data created = new global::core.AchieveInfo.data();
                    ProtoReader.NoteObject(created, r);
                    obj = created;
                }
                int achieveId = r.ReadInt32();
                obj.achieveId = achieveId;
            }
        }
        // An empty message still yields a new, registered instance.
        if (obj == null)
        {
            global::core.AchieveInfo.data created = new global::core.AchieveInfo.data();
            ProtoReader.NoteObject(created, r);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes all five fields unconditionally, in order 1 to 5, then any extension data. sId is
    /// 64-bit and the rest are 32-bit.
    /// </summary>
    private static void Write(global::core.AchievementPrize.data obj, ProtoWriter w)
    {
        if (obj.GetType() != typeof(global::core.AchievementPrize.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::core.AchievementPrize.data), obj.GetType());
        }
        long sId = obj.sId;
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, w);
        // Uses the plain int64 varint encoding, not zigzag, so a negative sId takes ten bytes on
        // the wire.
        ProtoWriter.WriteInt64(sId, w);
        int achieveId = obj.achieveId;
        ProtoWriter.WriteFieldHeader(2, WireType.Varint, w);
        ProtoWriter.WriteInt32(achieveId, w);
        int prizeID = obj.prizeID;
        ProtoWriter.WriteFieldHeader(3, WireType.Varint, w);
        ProtoWriter.WriteInt32(prizeID, w);
        int completeCount = obj.completeCount;
        ProtoWriter.WriteFieldHeader(4, WireType.Varint, w);
        ProtoWriter.WriteInt32(completeCount, w);
        int achieveCount = obj.achieveCount;
        ProtoWriter.WriteFieldHeader(5, WireType.Varint, w);
        ProtoWriter.WriteInt32(achieveCount, w);
        ProtoWriter.AppendExtensionData(obj, w);
    }

    /// <summary>
    /// Builds or fills an AchievementPrize.data. Field 1 is sId, fields 2 to 5 are achieveId,
    /// prizeID, completeCount and achieveCount, and other numbers become extension data.
    /// </summary>
    private static global::core.AchievementPrize.data Read(global::core.AchievementPrize.data obj, ProtoReader r)
    {
        int field;
        while ((field = r.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (field != 2)
                {
                    if (field != 3)
                    {
                        if (field != 4)
                        {
                            if (field != 5)
                            {
                                if (obj == null)
                                {
                                    global::core.AchievementPrize.data created = new global::core.AchievementPrize.data();
                                    ProtoReader.NoteObject(created, r);
                                    obj = created;
                                }
                                // Preserves the unknown field on obj so Write's
                                // AppendExtensionData can emit it again.
                                r.AppendExtensionData(obj);
                            }
                            else
                            {
                                if (obj == null)
                                {
                                    global::core.AchievementPrize.data created = new global::core.AchievementPrize.data();
                                    ProtoReader.NoteObject(created, r);
                                    obj = created;
                                }
                                int achieveCount = r.ReadInt32();
                                obj.achieveCount = achieveCount;
                            }
                        }
                        else
                        {
                            if (obj == null)
                            {
                                global::core.AchievementPrize.data created = new global::core.AchievementPrize.data();
                                ProtoReader.NoteObject(created, r);
                                obj = created;
                            }
                            int completeCount = r.ReadInt32();
                            obj.completeCount = completeCount;
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            global::core.AchievementPrize.data created = new global::core.AchievementPrize.data();
                            ProtoReader.NoteObject(created, r);
                            obj = created;
                        }
                        int prizeID = r.ReadInt32();
                        obj.prizeID = prizeID;
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        global::core.AchievementPrize.data created = new global::core.AchievementPrize.data();
                        ProtoReader.NoteObject(created, r);
                        obj = created;
                    }
                    int achieveId = r.ReadInt32();
                    obj.achieveId = achieveId;
                }
            }
            else
            {
                if (obj == null)
                {
                    global::core.AchievementPrize.data created = new global::core.AchievementPrize.data();
                    ProtoReader.NoteObject(created, r);
                    obj = created;
                }
                // ReadInt64 matches the WriteInt64 used when writing, so sId values beyond the int
                // range round-trip intact.
                long sId = r.ReadInt64();
                obj.sId = sId;
            }
        }
        // Guarantees a non-null, registered result when the message had no fields.
        if (obj == null)
        {
            global::core.AchievementPrize.data created = new global::core.AchievementPrize.data();
            ProtoReader.NoteObject(created, r);
            obj = created;
        }
        return obj;
    }
}
