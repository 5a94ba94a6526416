/*
 * Converts S_ReadArenaFightReview.data to and from protobuf. Write emits three int64 fields (1 to
 * 3), each only when nonzero, then the nested fightReview as a length-delimited field 4 when it is
 * set, then any retained extension data. Read consumes fields in any order, merges field 4 into an
 * existing fightReview, and stores unknown fields as extension data. It returns a non-null object
 * even for empty input.
 */
using c2g;
using core;
using ProtoBuf;
using ProtoBuf.Meta;
using System;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
partial class ProtobufSerializer
{
    private static void Write(c2g.S_ReadArenaFightReview.data a, ProtoBuf.ProtoWriter b)
    {
        // Only the exact type is written; a derived instance throws instead of being encoded with
        // this type's fields alone.
        if ((object)a.GetType() != (object)typeof(c2g.S_ReadArenaFightReview.data))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_ReadArenaFightReview.data), a.GetType());
        }
        long cId = a.cId;
        // Zero ids are left off the wire, so the reading side keeps its own value for any id that
        // was zero here. Example: cId 7 becomes the bytes 0x08 0x07.
        if (cId != default(long))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, b);
            ProtoBuf.ProtoWriter.WriteInt64(cId, b);
        }
        long fightId = a.fightId;
        if (fightId != default(long))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, b);
            ProtoBuf.ProtoWriter.WriteInt64(fightId, b);
        }
        long saveTime = a.saveTime;
        // saveTime is compared with 0L, which is the same default test as the ids above: a zero
        // time is not sent.
        if (saveTime != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Varint, b);
            ProtoBuf.ProtoWriter.WriteInt64(saveTime, b);
        }
        core.FightReviewInfo.data fightReview = a.fightReview;
        // A null review writes nothing. Otherwise the nested message is framed as field 4, key
        // byte 0x22, with its length recorded through the StartSubItem and EndSubItem token pair.
        if (fightReview != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, b);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(fightReview, b);
            Write(fightReview, b);
            ProtoBuf.ProtoWriter.EndSubItem(token, b);
        }
        // Unknown fields kept from an earlier Read are appended after the known ones.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Fills a, or a new instance when a is null, and returns it; fields missing from the stream
    /// leave a's values as they were.
    /// </summary>
    private static c2g.S_ReadArenaFightReview.data Read(c2g.S_ReadArenaFightReview.data a, ProtoBuf.ProtoReader b)
    {
        int fieldNumber;
        // The loop ends when ReadFieldHeader returns zero, meaning no fields remain in this
        // message or sub-item.
        while ((fieldNumber = b.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (a == null)
                        {
                            c2g.S_ReadArenaFightReview.data created = new c2g.S_ReadArenaFightReview.data();
                            ProtoBuf.ProtoReader.NoteObject(created, b);
                            a = created;
                        }
                        long cId = b.ReadInt64();
                        a.cId = cId;
                        break;
                    }

                case 2:
                    {
                        if (a == null)
                        {
                            c2g.S_ReadArenaFightReview.data created = new c2g.S_ReadArenaFightReview.data();
                            ProtoBuf.ProtoReader.NoteObject(created, b);
                            a = created;
                        }
                        long fightId = b.ReadInt64();
                        a.fightId = fightId;
                        break;
                    }

                case 3:
                    {
                        if (a == null)
                        {
                            c2g.S_ReadArenaFightReview.data created = new c2g.S_ReadArenaFightReview.data();
                            ProtoBuf.ProtoReader.NoteObject(created, b);
                            a = created;
                        }
                        long saveTime = b.ReadInt64();
                        a.saveTime = saveTime;
                        break;
                    }

                case 4:
                    {
                        if (a == null)
                        {
                            c2g.S_ReadArenaFightReview.data created = new c2g.S_ReadArenaFightReview.data();
                            ProtoBuf.ProtoReader.NoteObject(created, b);
                            a = created;
                        }
                        // The current fightReview is passed in so that field 4 data merges into
                        // that object instead of always producing a fresh one.
                        core.FightReviewInfo.data existing = a.fightReview;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                        core.FightReviewInfo.data result = Read(existing, b);
                        ProtoBuf.ProtoReader.EndSubItem(token, b);
                        core.FightReviewInfo.data value = result;
                        // The result replaces a.fightReview only when it is not null.
                        if (value != null)
                        {
                            a.fightReview = value;
                        }
                        break;
                    }
                default:
                {
                    if (a == null)
                    {
                        c2g.S_ReadArenaFightReview.data created = new c2g.S_ReadArenaFightReview.data();
                        ProtoBuf.ProtoReader.NoteObject(created, b);
                        a = created;
                    }
                    // Unrecognized fields are kept on a as extension data so that Write can emit
                    // them again.
                    b.AppendExtensionData(a);
                    break;
                }
            }
        }
        // With no fields in the input, no case created a, so one is built here and the result is
        // never null.
        if (a == null)
        {
            c2g.S_ReadArenaFightReview.data created = new c2g.S_ReadArenaFightReview.data();
            ProtoBuf.ProtoReader.NoteObject(created, b);
            a = created;
        }
        return a;
    }

}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
