/*
 * Converts three response payload types (the data classes nested in S_BuyInvestmentFund,
 * S_BuySkillPoint and S_BuyStoreGoods) to and from protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader, as part of the ProtobufSerializer type model. Each type gets a
 * Write routine that checks for an exact runtime type, emits its fields in ascending field-number
 * order, then re-emits any unknown fields the object carried. Each Read routine loops over field
 * headers until the reader reports zero, dispatches on the field number, creates the target object
 * only when it is first needed and registers it with NoteObject, and stores unrecognised fields as
 * extension data so a later Write can reproduce them. Enum fields go through explicit switches in
 * both directions, so only the listed members can be written or read and any other integer is
 * rejected.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using core.ProtoEnum;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Writes the single enum field of an S_BuyInvestmentFund payload as field 1 using varint
    /// encoding, followed by any extension data previously captured on the object. Callers are
    /// expected to pass a non-null object, because obj.GetType() is called before anything else.
    /// </summary>
    private static void Write(c2g.S_BuyInvestmentFund.data obj, ProtoWriter dest)
    {
        // Only the exact payload type is accepted; an instance of a derived class is passed to
        // ThrowUnexpectedSubtype, because this routine knows only the base type's fields and would
        // silently drop a subclass's extra state.
        if (obj.GetType() != typeof(c2g.S_BuyInvestmentFund.data))
        {
            ThrowUnexpectedSubtype(typeof(c2g.S_BuyInvestmentFund.data), obj.GetType());
        }
        var ret = obj.ret;
        // Unlike the integer and boolean fields further down, this header is written
        // unconditionally, so even DONE goes onto the wire; a reader therefore always sees field 1
        // for messages produced here.
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
        // Each case writes the member's own integer value, so the wire number is whatever
        // GeneralErrorResult assigns to that member; adding a member to the enum without adding a
        // case here sends it to the default branch.
        switch (ret)
        {
            case GeneralErrorResult.DONE:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.DONE), dest);
                break;
            case GeneralErrorResult.FAIL_ARG:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_ARG), dest);
                break;
            case GeneralErrorResult.FAIL_PASS:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_PASS), dest);
                break;
            case GeneralErrorResult.FAIL_NET:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_NET), dest);
                break;
            case GeneralErrorResult.FAIL_TICKET:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_TICKET), dest);
                break;
            case GeneralErrorResult.FAIL_FARM:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_FARM), dest);
                break;
            case GeneralErrorResult.FAIL_PADDOCK:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_PADDOCK), dest);
                break;
            case GeneralErrorResult.FAIL_EMBLEM:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_EMBLEM), dest);
                break;
            case GeneralErrorResult.FAIL_MODE:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_MODE), dest);
                break;
            case GeneralErrorResult.FAIL_OPENDATE:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_OPENDATE), dest);
                break;
            case GeneralErrorResult.FAIL_LEVEL:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_LEVEL), dest);
                break;
            case GeneralErrorResult.FAIL_FIND:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_FIND), dest);
                break;
            case GeneralErrorResult.FAIL_MOUNT:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_MOUNT), dest);
                break;
            case GeneralErrorResult.FAIL_ACH:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_ACH), dest);
                break;
            case GeneralErrorResult.FAIL_EVENT:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_EVENT), dest);
                break;
            case GeneralErrorResult.FAIL_ITEM:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_ITEM), dest);
                break;
            case GeneralErrorResult.FAIL_FRIEND:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_FRIEND), dest);
                break;
            case GeneralErrorResult.FAIL_ADMIN:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_ADMIN), dest);
                break;
            case GeneralErrorResult.FAIL_STORE:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_STORE), dest);
                break;
            case GeneralErrorResult.FAIL_CASH:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_CASH), dest);
                break;
            case GeneralErrorResult.FAIL_LIMIT:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_LIMIT), dest);
                break;
            case GeneralErrorResult.FAIL_LIST:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_LIST), dest);
                break;
            case GeneralErrorResult.FAIL_CONTENT:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_CONTENT), dest);
                break;
            case GeneralErrorResult.FAIL_SYNC:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_SYNC), dest);
                break;
            case GeneralErrorResult.FAIL_BATTLE:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_BATTLE), dest);
                break;
            case GeneralErrorResult.FAIL_CASH_CHANGE:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_CASH_CHANGE), dest);
                break;
            case GeneralErrorResult.FAIL_SUBSCRIPTION_STORE:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_SUBSCRIPTION_STORE), dest);
                break;
            case GeneralErrorResult.FAIL_COUPON:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_COUPON), dest);
                break;
            case GeneralErrorResult.FAIL_PIECE:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_PIECE), dest);
                break;
            case GeneralErrorResult.FAIL_ALREADY_RECEIVE:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_ALREADY_RECEIVE), dest);
                break;
            case GeneralErrorResult.FAIL_FOR_RNDPACK:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_FOR_RNDPACK), dest);
                break;
            case GeneralErrorResult.FAIL_ALREADY_PURCHASE_OFFER:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_ALREADY_PURCHASE_OFFER), dest);
                break;
            case GeneralErrorResult.FAIL_ALREADY_OPENED_PACK:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_ALREADY_OPENED_PACK), dest);
                break;
            case GeneralErrorResult.FAIL_ALREADY_COMPLETED_RNDPACK:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_ALREADY_COMPLETED_RNDPACK), dest);
                break;
            case GeneralErrorResult.FAIL_MYPET:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_MYPET), dest);
                break;
            case GeneralErrorResult.FAIL_ACTIONSLOT:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_ACTIONSLOT), dest);
                break;
            case GeneralErrorResult.FAIL_RANKPOINT:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_RANKPOINT), dest);
                break;
            case GeneralErrorResult.FAIL_SETITEM_COND_PRIVILEGE:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_SETITEM_COND_PRIVILEGE), dest);
                break;
            case GeneralErrorResult.FAIL_SETITEM_COND_LEVEL:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_SETITEM_COND_LEVEL), dest);
                break;
            case GeneralErrorResult.FAIL_SETITEM_COND_PLAY:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_SETITEM_COND_PLAY), dest);
                break;
            case GeneralErrorResult.FAIL_LOUNGE_ARG:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_LOUNGE_ARG), dest);
                break;
            case GeneralErrorResult.FAIL_SUBSCRIPTION_EVENT:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_SUBSCRIPTION_EVENT), dest);
                break;
            case GeneralErrorResult.FAIL_CONTENT_FACTORING:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_CONTENT_FACTORING), dest);
                break;
            case GeneralErrorResult.FAIL_EVENT_PURCHASE_PACKAGE:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_EVENT_PURCHASE_PACKAGE), dest);
                break;
            case GeneralErrorResult.FAIL_COUPON_ISSUANCE:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_COUPON_ISSUANCE), dest);
                break;
            case GeneralErrorResult.FAIL_COUPON_COMPLETE:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_COUPON_COMPLETE), dest);
                break;
            case GeneralErrorResult.FAIL_COUPON_COMPLETED:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_COUPON_COMPLETED), dest);
                break;
            case GeneralErrorResult.FAIL_COUPON_GIVE_EXPIRE:
                ProtoWriter.WriteInt32((int)(GeneralErrorResult.FAIL_COUPON_GIVE_EXPIRE), dest);
                break;
            // A value outside the listed members, such as an integer cast to GeneralErrorResult
            // that matches no case, reaches protobuf-net's ThrowEnumException, which throws
            // instead of writing an unknown number; by then the field header has already gone to
            // dest.
            default:
                ProtoWriter.ThrowEnumException(dest, (object)ret);
                break;
        }
        // Replays unknown fields stored on the object by an earlier Read, after the known field,
        // so data from a newer schema survives a read-then-write round trip.
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }
    /// <summary>
    /// Reads an S_BuyInvestmentFund payload, either filling the supplied instance or, when obj is
    /// null, creating one; the returned object is always non-null, even for an empty message with
    /// no fields.
    /// </summary>
    private static c2g.S_BuyInvestmentFund.data Read(c2g.S_BuyInvestmentFund.data obj, ProtoReader source)
    {
        // The decoded enum is staged in a local and copied to obj.ret only after the mapping
        // switch, so obj is never assigned an unmapped value; if field 1 is absent, obj.ret keeps
        // whatever value the object already had.
        GeneralErrorResult ret = default (GeneralErrorResult);
        int fieldNumber;
        // ReadFieldHeader returns the next field number and returns zero at the end of the current
        // message, which ends the loop; a field repeated in the stream is processed again, so the
        // last occurrence wins.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // The object is created lazily, only once a field is actually present, and
                    // NoteObject registers it with the reader so protobuf-net's object tracking
                    // can refer back to the instance being built.
                    if (obj == null)
                    {
                        obj = new c2g.S_BuyInvestmentFund.data();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // The varint is read as a 32-bit integer and validated against the enum below
                    // rather than being cast directly, so a number with no matching member cannot
                    // end up in obj.ret.
                    int rawValue = source.ReadInt32();
                    // The mapping mirrors the switch in Write; both must list the same members, or
                    // a value the writer accepts would be rejected here, or the other way round.
                    switch (rawValue)
                    {
                        case (int)(GeneralErrorResult.DONE):
                            ret = (GeneralErrorResult.DONE);
                            break;
                        case (int)(GeneralErrorResult.FAIL_ARG):
                            ret = (GeneralErrorResult.FAIL_ARG);
                            break;
                        case (int)(GeneralErrorResult.FAIL_PASS):
                            ret = (GeneralErrorResult.FAIL_PASS);
                            break;
                        case (int)(GeneralErrorResult.FAIL_NET):
                            ret = (GeneralErrorResult.FAIL_NET);
                            break;
                        case (int)(GeneralErrorResult.FAIL_TICKET):
                            ret = (GeneralErrorResult.FAIL_TICKET);
                            break;
                        case (int)(GeneralErrorResult.FAIL_FARM):
                            ret = (GeneralErrorResult.FAIL_FARM);
                            break;
                        case (int)(GeneralErrorResult.FAIL_PADDOCK):
                            ret = (GeneralErrorResult.FAIL_PADDOCK);
                            break;
                        case (int)(GeneralErrorResult.FAIL_EMBLEM):
                            ret = (GeneralErrorResult.FAIL_EMBLEM);
                            break;
                        case (int)(GeneralErrorResult.FAIL_MODE):
                            ret = (GeneralErrorResult.FAIL_MODE);
                            break;
                        case (int)(GeneralErrorResult.FAIL_OPENDATE):
                            ret = (GeneralErrorResult.FAIL_OPENDATE);
                            break;
                        case (int)(GeneralErrorResult.FAIL_LEVEL):
                            ret = (GeneralErrorResult.FAIL_LEVEL);
                            break;
                        case (int)(GeneralErrorResult.FAIL_FIND):
                            ret = (GeneralErrorResult.FAIL_FIND);
                            break;
                        case (int)(GeneralErrorResult.FAIL_MOUNT):
                            ret = (GeneralErrorResult.FAIL_MOUNT);
                            break;
                        case (int)(GeneralErrorResult.FAIL_ACH):
                            ret = (GeneralErrorResult.FAIL_ACH);
                            break;
                        case (int)(GeneralErrorResult.FAIL_EVENT):
                            ret = (GeneralErrorResult.FAIL_EVENT);
                            break;
                        case (int)(GeneralErrorResult.FAIL_ITEM):
                            ret = (GeneralErrorResult.FAIL_ITEM);
                            break;
                        case (int)(GeneralErrorResult.FAIL_FRIEND):
                            ret = (GeneralErrorResult.FAIL_FRIEND);
                            break;
                        case (int)(GeneralErrorResult.FAIL_ADMIN):
                            ret = (GeneralErrorResult.FAIL_ADMIN);
                            break;
                        case (int)(GeneralErrorResult.FAIL_STORE):
                            ret = (GeneralErrorResult.FAIL_STORE);
                            break;
                        case (int)(GeneralErrorResult.FAIL_CASH):
                            ret = (GeneralErrorResult.FAIL_CASH);
                            break;
                        case (int)(GeneralErrorResult.FAIL_LIMIT):
                            ret = (GeneralErrorResult.FAIL_LIMIT);
                            break;
                        case (int)(GeneralErrorResult.FAIL_LIST):
                            ret = (GeneralErrorResult.FAIL_LIST);
                            break;
                        case (int)(GeneralErrorResult.FAIL_CONTENT):
                            ret = (GeneralErrorResult.FAIL_CONTENT);
                            break;
                        case (int)(GeneralErrorResult.FAIL_SYNC):
                            ret = (GeneralErrorResult.FAIL_SYNC);
                            break;
                        case (int)(GeneralErrorResult.FAIL_BATTLE):
                            ret = (GeneralErrorResult.FAIL_BATTLE);
                            break;
                        case (int)(GeneralErrorResult.FAIL_CASH_CHANGE):
                            ret = (GeneralErrorResult.FAIL_CASH_CHANGE);
                            break;
                        case (int)(GeneralErrorResult.FAIL_SUBSCRIPTION_STORE):
                            ret = (GeneralErrorResult.FAIL_SUBSCRIPTION_STORE);
                            break;
                        case (int)(GeneralErrorResult.FAIL_COUPON):
                            ret = (GeneralErrorResult.FAIL_COUPON);
                            break;
                        case (int)(GeneralErrorResult.FAIL_PIECE):
                            ret = (GeneralErrorResult.FAIL_PIECE);
                            break;
                        case (int)(GeneralErrorResult.FAIL_ALREADY_RECEIVE):
                            ret = (GeneralErrorResult.FAIL_ALREADY_RECEIVE);
                            break;
                        case (int)(GeneralErrorResult.FAIL_FOR_RNDPACK):
                            ret = (GeneralErrorResult.FAIL_FOR_RNDPACK);
                            break;
                        case (int)(GeneralErrorResult.FAIL_ALREADY_PURCHASE_OFFER):
                            ret = (GeneralErrorResult.FAIL_ALREADY_PURCHASE_OFFER);
                            break;
                        case (int)(GeneralErrorResult.FAIL_ALREADY_OPENED_PACK):
                            ret = (GeneralErrorResult.FAIL_ALREADY_OPENED_PACK);
                            break;
                        case (int)(GeneralErrorResult.FAIL_ALREADY_COMPLETED_RNDPACK):
                            ret = (GeneralErrorResult.FAIL_ALREADY_COMPLETED_RNDPACK);
                            break;
                        case (int)(GeneralErrorResult.FAIL_MYPET):
                            ret = (GeneralErrorResult.FAIL_MYPET);
                            break;
                        case (int)(GeneralErrorResult.FAIL_ACTIONSLOT):
                            ret = (GeneralErrorResult.FAIL_ACTIONSLOT);
                            break;
                        case (int)(GeneralErrorResult.FAIL_RANKPOINT):
                            ret = (GeneralErrorResult.FAIL_RANKPOINT);
                            break;
                        case (int)(GeneralErrorResult.FAIL_SETITEM_COND_PRIVILEGE):
                            ret = (GeneralErrorResult.FAIL_SETITEM_COND_PRIVILEGE);
                            break;
                        case (int)(GeneralErrorResult.FAIL_SETITEM_COND_LEVEL):
                            ret = (GeneralErrorResult.FAIL_SETITEM_COND_LEVEL);
                            break;
                        case (int)(GeneralErrorResult.FAIL_SETITEM_COND_PLAY):
                            ret = (GeneralErrorResult.FAIL_SETITEM_COND_PLAY);
                            break;
                        case (int)(GeneralErrorResult.FAIL_LOUNGE_ARG):
                            ret = (GeneralErrorResult.FAIL_LOUNGE_ARG);
                            break;
                        case (int)(GeneralErrorResult.FAIL_SUBSCRIPTION_EVENT):
                            ret = (GeneralErrorResult.FAIL_SUBSCRIPTION_EVENT);
                            break;
                        case (int)(GeneralErrorResult.FAIL_CONTENT_FACTORING):
                            ret = (GeneralErrorResult.FAIL_CONTENT_FACTORING);
                            break;
                        case (int)(GeneralErrorResult.FAIL_EVENT_PURCHASE_PACKAGE):
                            ret = (GeneralErrorResult.FAIL_EVENT_PURCHASE_PACKAGE);
                            break;
                        case (int)(GeneralErrorResult.FAIL_COUPON_ISSUANCE):
                            ret = (GeneralErrorResult.FAIL_COUPON_ISSUANCE);
                            break;
                        case (int)(GeneralErrorResult.FAIL_COUPON_COMPLETE):
                            ret = (GeneralErrorResult.FAIL_COUPON_COMPLETE);
                            break;
                        case (int)(GeneralErrorResult.FAIL_COUPON_COMPLETED):
                            ret = (GeneralErrorResult.FAIL_COUPON_COMPLETED);
                            break;
                        case (int)(GeneralErrorResult.FAIL_COUPON_GIVE_EXPIRE):
                            ret = (GeneralErrorResult.FAIL_COUPON_GIVE_EXPIRE);
                            break;
                        // An unrecognised number, for example one sent by a peer with a newer
                        // enum, reaches ThrowEnumException with the enum type and the raw value,
                        // so reading fails instead of storing an unknown member.
                        default:
                            source.ThrowEnumException(typeof (GeneralErrorResult), rawValue);
                            break;
                    }

                    // Only reached after a successful mapping; if the default branch throws, this
                    // assignment is skipped and obj keeps its previous ret.
                    obj.ret = ret;
                    // continue returns to the header loop and skips the extension-data handling
                    // below, which is meant only for field numbers with no case.
                    continue;
            }

            // Any field number other than 1 lands here; the object still has to exist before the
            // unknown field can be attached to it, so the same lazy creation is repeated.
            if (obj == null)
            {
                obj = new c2g.S_BuyInvestmentFund.data();
                ProtoReader.NoteObject(obj, source);
            }

            // The reader copies the current unknown field, with its header and payload, into the
            // object's extension storage, which consumes it from the stream so the loop can
            // advance to the next header.
            source.AppendExtensionData((IExtensible)obj);
        }

        // Covers a zero-length message, where the loop body never ran; a caller passing null still
        // gets a fresh, registered instance rather than null.
        if (obj == null)
        {
            obj = new c2g.S_BuyInvestmentFund.data();
            ProtoReader.NoteObject(obj, source);
        }

        // The same instance is returned that was passed in when obj was non-null, so callers may
        // rely on in-place filling.
        return obj;
    }

    /// <summary>
    /// Writes an S_BuySkillPoint payload, made up of one boolean and two integers as fields 1 to 3,
    /// omitting every field that holds its default value, then appends extension data.
    /// </summary>
    private static void Write(c2g.S_BuySkillPoint.data obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(c2g.S_BuySkillPoint.data))
        {
            ThrowUnexpectedSubtype(typeof(c2g.S_BuySkillPoint.data), obj.GetType());
        }

        // A false success is not written at all; a reader that never sees field 1 leaves success
        // at the object's existing value, so false and absent are indistinguishable on the wire.
        var success = obj.success;
        if (success)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
            ProtoWriter.WriteBoolean(success, dest);
        }

        // Only zero is skipped, so a negative action is still written; as an int32 varint a
        // negative value takes the full ten-byte varint form.
        var action = obj.action;
        if (action != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
            ProtoWriter.WriteInt32(action, dest);
        }

        // Worked example: buyCount 5 produces the header byte 0x18, which is field 3 shifted left
        // by three with varint wire type 0, followed by the byte 0x05; buyCount 0 produces
        // nothing.
        var buyCount = obj.buyCount;
        if (buyCount != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Varint, dest);
            ProtoWriter.WriteInt32(buyCount, dest);
        }

        // Stored unknown fields are written after the known ones, so their field numbers are not
        // re-sorted against fields 1 to 3.
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }

    /// <summary>
    /// Reads an S_BuySkillPoint payload into the supplied object or a newly created one, assigning
    /// each known field directly as it is read and keeping unknown fields as extension data.
    /// </summary>
    private static c2g.S_BuySkillPoint.data Read(c2g.S_BuySkillPoint.data obj, ProtoReader source)
    {
        int fieldNumber;
        // Fields may arrive in any order; each case assigns its own member, so a message
        // containing only field 3 updates buyCount and leaves success and action untouched.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new c2g.S_BuySkillPoint.data();
                        ProtoReader.NoteObject(obj, source);
                    }

                    // Values are assigned straight to the object with no staging, since no enum
                    // validation is needed for these fields.
                    var success = source.ReadBoolean();
                    obj.success = success;
                    continue;
                case 2:
                    if (obj == null)
                    {
                        obj = new c2g.S_BuySkillPoint.data();
                        ProtoReader.NoteObject(obj, source);
                    }

                    // A zero here and an absent field 2 both leave the object holding zero only
                    // when its existing value is zero; reading into a pre-filled instance with no
                    // field 2 keeps the old action.
                    var action = source.ReadInt32();
                    obj.action = action;
                    continue;
                case 3:
                    if (obj == null)
                    {
                        obj = new c2g.S_BuySkillPoint.data();
                        ProtoReader.NoteObject(obj, source);
                    }

                    // The same varint rules apply as for action; an out-of-range 64-bit varint is
                    // handled by ReadInt32 itself.
                    var buyCount = source.ReadInt32();
                    obj.buyCount = buyCount;
                    continue;
            }

            // Field numbers other than 1 to 3 fall through the switch and are kept as extension
            // data after making sure the object exists.
            if (obj == null)
            {
                obj = new c2g.S_BuySkillPoint.data();
                ProtoReader.NoteObject(obj, source);
            }

            // Consumes the unknown field from the stream; without this call the loop would not
            // move past its payload.
            source.AppendExtensionData((IExtensible)obj);
        }

        // An empty message still yields a registered instance, so the return value is never null.
        if (obj == null)
        {
            obj = new c2g.S_BuySkillPoint.data();
            ProtoReader.NoteObject(obj, source);
        }

        return obj;
    }

    /// <summary>
    /// Writes an S_BuyStoreGoods payload, with a mandatory enum result as field 1 and three
    /// optional integers as fields 2 to 4, then appends extension data.
    /// </summary>
    private static void Write(c2g.S_BuyStoreGoods.data obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(c2g.S_BuyStoreGoods.data))
        {
            ThrowUnexpectedSubtype(typeof(c2g.S_BuyStoreGoods.data), obj.GetType());
        }

        // As with ret above, field 1 is written even when res is its default member, so the result
        // is always present on the wire.
        var res = obj.res;
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
        // The case list must stay aligned with the read switch further down; a StoreBuyResult
        // member missing from either switch cannot make a round trip.
        switch (res)
        {
            case StoreBuyResult.SUCCESS:
                ProtoWriter.WriteInt32((int)(StoreBuyResult.SUCCESS), dest);
                break;
            case StoreBuyResult.REMAIN_POINT:
                ProtoWriter.WriteInt32((int)(StoreBuyResult.REMAIN_POINT), dest);
                break;
            case StoreBuyResult.REMAIN_VIP_POINT:
                ProtoWriter.WriteInt32((int)(StoreBuyResult.REMAIN_VIP_POINT), dest);
                break;
            case StoreBuyResult.NO_GOODS:
                ProtoWriter.WriteInt32((int)(StoreBuyResult.NO_GOODS), dest);
                break;
            case StoreBuyResult.INVALID_GOODS:
                ProtoWriter.WriteInt32((int)(StoreBuyResult.INVALID_GOODS), dest);
                break;
            case StoreBuyResult.OUT_OF_RANGE_GOODS_COUNT:
                ProtoWriter.WriteInt32((int)(StoreBuyResult.OUT_OF_RANGE_GOODS_COUNT), dest);
                break;
            case StoreBuyResult.NO_INVENTORY:
                ProtoWriter.WriteInt32((int)(StoreBuyResult.NO_INVENTORY), dest);
                break;
            case StoreBuyResult.LIMIT_OVER:
                ProtoWriter.WriteInt32((int)(StoreBuyResult.LIMIT_OVER), dest);
                break;
            case StoreBuyResult.TIME_OUT:
                ProtoWriter.WriteInt32((int)(StoreBuyResult.TIME_OUT), dest);
                break;
            case StoreBuyResult.FAIL:
                ProtoWriter.WriteInt32((int)(StoreBuyResult.FAIL), dest);
                break;
            case StoreBuyResult.RECEIVED_ALL:
                ProtoWriter.WriteInt32((int)(StoreBuyResult.RECEIVED_ALL), dest);
                break;
            case StoreBuyResult.ERROR_ATTENDANCE:
                ProtoWriter.WriteInt32((int)(StoreBuyResult.ERROR_ATTENDANCE), dest);
                break;
            // A res value matching none of the listed members makes ThrowEnumException throw after
            // the field-1 header has been written, so dest should be treated as unusable on that
            // path.
            default:
                ProtoWriter.ThrowEnumException(dest, (object)res);
                break;
        }

        // storeType, goodsIdx and goodsCount are each skipped when zero; a reply describing store
        // type 0 or goods index 0 therefore carries no field for them, and the reader relies on
        // the object's existing value.
        var storeType = obj.storeType;
        if (storeType != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
            ProtoWriter.WriteInt32(storeType, dest);
        }

        // Field 3 follows the same zero-skip rule; non-zero values, including negative ones, are
        // written as plain int32 varints.
        var goodsIdx = obj.goodsIdx;
        if (goodsIdx != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Varint, dest);
            ProtoWriter.WriteInt32(goodsIdx, dest);
        }

        // Worked example: goodsCount 2 writes header byte 0x20, which is field 4 shifted left by
        // three with varint type 0, then 0x02.
        var goodsCount = obj.goodsCount;
        if (goodsCount != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Varint, dest);
            ProtoWriter.WriteInt32(goodsCount, dest);
        }

        // Unknown fields captured by a previous Read are emitted after field 4.
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }

    /// <summary>
    /// Reads an S_BuyStoreGoods payload, validating the result enum for field 1 and assigning the
    /// three integers for fields 2 to 4 directly; the result is never null.
    /// </summary>
    private static c2g.S_BuyStoreGoods.data Read(c2g.S_BuyStoreGoods.data obj, ProtoReader source)
    {
        // Staging local for the decoded result, so obj.res is only ever written with a value that
        // matched a StoreBuyResult case.
        StoreBuyResult res = default (StoreBuyResult);
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new c2g.S_BuyStoreGoods.data();
                        ProtoReader.NoteObject(obj, source);
                    }

                    // The raw number is checked against the known members before use; a value sent
                    // by a peer with a newer enum will not pass.
                    int rawValue = source.ReadInt32();
                    switch (rawValue)
                    {
                        case (int)(StoreBuyResult.SUCCESS):
                            res = (StoreBuyResult.SUCCESS);
                            break;
                        case (int)(StoreBuyResult.REMAIN_POINT):
                            res = (StoreBuyResult.REMAIN_POINT);
                            break;
                        case (int)(StoreBuyResult.REMAIN_VIP_POINT):
                            res = (StoreBuyResult.REMAIN_VIP_POINT);
                            break;
                        case (int)(StoreBuyResult.NO_GOODS):
                            res = (StoreBuyResult.NO_GOODS);
                            break;
                        case (int)(StoreBuyResult.INVALID_GOODS):
                            res = (StoreBuyResult.INVALID_GOODS);
                            break;
                        case (int)(StoreBuyResult.OUT_OF_RANGE_GOODS_COUNT):
                            res = (StoreBuyResult.OUT_OF_RANGE_GOODS_COUNT);
                            break;
                        case (int)(StoreBuyResult.NO_INVENTORY):
                            res = (StoreBuyResult.NO_INVENTORY);
                            break;
                        case (int)(StoreBuyResult.LIMIT_OVER):
                            res = (StoreBuyResult.LIMIT_OVER);
                            break;
                        case (int)(StoreBuyResult.TIME_OUT):
                            res = (StoreBuyResult.TIME_OUT);
                            break;
                        case (int)(StoreBuyResult.FAIL):
                            res = (StoreBuyResult.FAIL);
                            break;
                        case (int)(StoreBuyResult.RECEIVED_ALL):
                            res = (StoreBuyResult.RECEIVED_ALL);
                            break;
                        case (int)(StoreBuyResult.ERROR_ATTENDANCE):
                            res = (StoreBuyResult.ERROR_ATTENDANCE);
                            break;
                        // Numbers with no matching member go to ThrowEnumException with the enum
                        // type and raw value, and the read fails before obj.res is touched.
                        default:
                            source.ThrowEnumException(typeof (StoreBuyResult), rawValue);
                            break;
                    }

                    // Reached only after a successful mapping; continue then skips the
                    // extension-data path below.
                    obj.res = res;
                    continue;
                case 2:
                    if (obj == null)
                    {
                        obj = new c2g.S_BuyStoreGoods.data();
                        ProtoReader.NoteObject(obj, source);
                    }

                    // Read and assigned directly; if field 2 is missing from the stream, storeType
                    // keeps the object's prior value.
                    var storeType = source.ReadInt32();
                    obj.storeType = storeType;
                    continue;
                case 3:
                    if (obj == null)
                    {
                        obj = new c2g.S_BuyStoreGoods.data();
                        ProtoReader.NoteObject(obj, source);
                    }

                    // Assigned the same way as storeType; a repeated field 3 overwrites the
                    // earlier value.
                    var goodsIdx = source.ReadInt32();
                    obj.goodsIdx = goodsIdx;
                    continue;
                case 4:
                    if (obj == null)
                    {
                        obj = new c2g.S_BuyStoreGoods.data();
                        ProtoReader.NoteObject(obj, source);
                    }

                    // Assigned the same way; no range check is applied to goodsCount when reading.
                    var goodsCount = source.ReadInt32();
                    obj.goodsCount = goodsCount;
                    continue;
            }

            // Unknown field numbers are attached to the object, which is first created if this is
            // the first field seen.
            if (obj == null)
            {
                obj = new c2g.S_BuyStoreGoods.data();
                ProtoReader.NoteObject(obj, source);
            }

            source.AppendExtensionData((IExtensible)obj);
        }

        // Guarantees a registered instance for an empty message when the caller passed null.
        if (obj == null)
        {
            obj = new c2g.S_BuyStoreGoods.data();
            ProtoReader.NoteObject(obj, source);
        }

        // Returns either the caller's instance, filled in place, or the one created during
        // reading.
        return obj;
    }
}
