/*
 * Encodes and decodes three message types for a protobuf-net type model, with one hand-written
 * Write and/or Read method per type. Each Write method first requires the object's exact runtime
 * type, then emits its known fields in field-number order, skipping most zero or false values, and
 * ends by appending stored extension data. Each Read method loops over field headers until the
 * reader reports none are left, creating the target object only when needed and registering it
 * with the reader. Fields it does not know are kept as extension data, so a read followed by a
 * write can carry them through. Enum fields go through an explicit list of accepted integers, and
 * any other value is rejected on both sides.
 */
using core.ProtoEnum;
using c2g;
using System.Collections.Generic;
using pack_c2g;
using pack_g2c;

#pragma warning disable CS0612

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Decodes a message into object_, or into a new instance when object_ is null, and returns
    /// that instance. A non-null object_ is filled in place, so any field missing from the input
    /// keeps the value it already had. Field 1 is read as an enum value and field 2 as an int. Any
    /// other field number is stored as extension data and not dropped. Input with no fields still
    /// returns a default instance and never null.
    /// </summary>
    private static  c2g.S_SubmitRechargeLottery.data  Read(c2g.S_SubmitRechargeLottery.data object_, ProtoBuf.ProtoReader source)
    {
        // Declared outside the loop so it keeps its value between fields, but it is only written
        // to object_.ret from inside the field 1 case, after the switch has assigned it.
        core.ProtoEnum.GeneralErrorResult errorResult = default;
        int fieldNumber;
        // ReadFieldHeader returns 0 once the message or stream has no more fields, which ends the
        // loop. Every positive field number enters the switch, known or not.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            #region Switch:fieldNumber
            switch (fieldNumber)
            {
                // Field 1 holds ret as a plain varint on the wire.
                case 1:
                    {
                        // This null check is repeated in every case so that whichever field
                        // arrives first creates the object. The reader does not guarantee any
                        // field order.
                        if (object_ is null)
                        {
                            object_ = new global::c2g.S_SubmitRechargeLottery.data();
                            // Registers the new instance with the reader right after creation,
                            // before any of its fields are set.
                            ProtoBuf.ProtoReader.NoteObject(object_, source);
                        }

                        int tmp = source.ReadInt32();
                        // Maps each accepted integer to the enum member of the same number, so the
                        // mapping is the identity on the listed values. The list has gaps: 0, 17,
                        // 27 to 29, 38, 39, negatives and anything above 54 are not listed.
                        switch(tmp)
                        {
                            case 1:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)1;
                                break;
                            case 2:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)2;
                                break;
                            case 3:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)3;
                                break;
                            case 4:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)4;
                                break;
                            case 5:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)5;
                                break;
                            case 6:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)6;
                                break;
                            case 7:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)7;
                                break;
                            case 8:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)8;
                                break;
                            case 9:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)9;
                                break;
                            case 10:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)10;
                                break;
                            case 11:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)11;
                                break;
                            case 12:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)12;
                                break;
                            case 13:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)13;
                                break;
                            case 14:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)14;
                                break;
                            case 15:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)15;
                                break;
                            case 16:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)16;
                                break;
                            case 18:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)18;
                                break;
                            case 19:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)19;
                                break;
                            case 20:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)20;
                                break;
                            case 21:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)21;
                                break;
                            case 22:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)22;
                                break;
                            case 23:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)23;
                                break;
                            case 24:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)24;
                                break;
                            case 25:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)25;
                                break;
                            case 26:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)26;
                                break;
                            case 30:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)30;
                                break;
                            case 31:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)31;
                                break;
                            case 32:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)32;
                                break;
                            case 33:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)33;
                                break;
                            case 34:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)34;
                                break;
                            case 35:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)35;
                                break;
                            case 36:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)36;
                                break;
                            case 37:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)37;
                                break;
                            case 40:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)40;
                                break;
                            case 41:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)41;
                                break;
                            case 42:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)42;
                                break;
                            case 43:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)43;
                                break;
                            case 44:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)44;
                                break;
                            case 45:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)45;
                                break;
                            case 46:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)46;
                                break;
                            case 47:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)47;
                                break;
                            case 48:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)48;
                                break;
                            case 49:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)49;
                                break;
                            case 50:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)50;
                                break;
                            case 51:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)51;
                                break;
                            case 52:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)52;
                                break;
                            case 53:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)53;
                                break;
                            case 54:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)54;
                                break;
                            default:
                                // An unlisted integer, for example 0 or 17, lands here and is
                                // reported to the reader as an invalid enum value. When that
                                // raises an exception, the assignment to ret below is never
                                // reached.
                                source.ThrowEnumException(typeof(core.ProtoEnum.GeneralErrorResult), (int)tmp);
                                break;
                        }

                        // When field 1 appears more than once, each occurrence overwrites ret, so
                        // the last one wins.
                        object_.ret = (core.ProtoEnum.GeneralErrorResult) errorResult;

                        break;
                    }
                // Field 2 holds grid as a varint int32. A repeated occurrence overwrites the
                // earlier value.
                case 2:
                    {
                        if (object_ is null)
                        {
                            object_ = new global::c2g.S_SubmitRechargeLottery.data();
                            ProtoBuf.ProtoReader.NoteObject(object_, source);
                        }

                        int gridValue = source.ReadInt32();
                        object_.grid = (int) gridValue;

                        break;
                    }
                // Any field number other than 1 or 2 comes here, whatever its wire type.
                default:
                    {
                        if (object_ is null)
                        {
                            object_ = new global::c2g.S_SubmitRechargeLottery.data();
                            ProtoBuf.ProtoReader.NoteObject(object_, source);
                        }

                        // Copies the raw bytes of the unknown field into the object's extension
                        // store. A later write can then emit them unchanged, instead of them being
                        // skipped and lost.
                        source.AppendExtensionData(object_);
                        break;
                    }
            }
            #endregion
        }

        // Only true when the input had no fields at all. Creating and registering the instance
        // here keeps the method from returning null on empty input.
        if (object_ is null)
        {
            object_ = new global::c2g.S_SubmitRechargeLottery.data();
            ProtoBuf.ProtoReader.NoteObject(object_, source);
        }

        // Returns the caller's object when one was passed in, otherwise the instance created
        // above.
        return object_;
    }

    /// <summary>
    /// Encodes success as field 1 and useTime as field 2, each only when it is not its default,
    /// then any stored extension data. An instance with success false and useTime 0 writes no known
    /// fields. Reading those bytes back leaves both at their defaults, so nothing is lost.
    /// </summary>
    private static void Write(c2g.S_SweepEndless.data object_, ProtoBuf.ProtoWriter dest)
    {
        #region Type-check
        // An exact type match is required, so a derived type is rejected here and is not silently
        // encoded as the base type.
        if (object_.GetType() != typeof(c2g.S_SweepEndless.data))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_SweepEndless.data), object_.GetType());
        }

        #endregion
        #region Field-serializers
        bool success = object_.success;
        bool successCase = success;
        
        // false is never written. For true the output is header byte 0x08, from (1 << 3) | 0 for
        // field 1 as a varint, followed by 0x01.
        if (successCase != false)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(success, dest);
        }
        int useTime = object_.useTime;
        int useTimeCase = useTime;
        
        // A zero useTime is omitted. For 300 the output is header 0x10, then the varint bytes 0xAC
        // 0x02 (300 is 0x2C in the low seven bits plus the continuation bit, then 2).
        if (useTimeCase != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(useTime, dest);
        }
        #endregion
        // Extension data goes last, after the known fields, so unknown fields captured by Read are
        // written back into the stream.
        ProtoBuf.ProtoWriter.AppendExtensionData(object_, dest);
    }

    /// <summary>
    /// Mirrors the writer above. Field 1 fills success, field 2 fills useTime, and other fields are
    /// kept as extension data. A passed-in object is updated in place, and a missing object is
    /// created on the first field or, for empty input, after the loop.
    /// </summary>
    private static  c2g.S_SweepEndless.data  Read(c2g.S_SweepEndless.data object_, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // Runs until ReadFieldHeader gives 0. Fields are processed in whatever order they appear
        // in the stream.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            #region Switch:fieldNumber
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (object_ is null)
                        {
                            object_ = new global::c2g.S_SweepEndless.data();
                            ProtoBuf.ProtoReader.NoteObject(object_, source);
                        }

                        // A varint of 0 reads as false and any other value as true. The writer
                        // only ever emits 1.
                        bool successValue = source.ReadBoolean();
                        object_.success = (bool) successValue;

                        break;
                    }
                case 2:
                    {
                        if (object_ is null)
                        {
                            object_ = new global::c2g.S_SweepEndless.data();
                            ProtoBuf.ProtoReader.NoteObject(object_, source);
                        }

                        // Read as a signed int32 varint, so a negative value written by WriteInt32
                        // decodes back to the same number.
                        int useTimeValue = source.ReadInt32();
                        object_.useTime = (int) useTimeValue;

                        break;
                    }
                default:
                    {
                        if (object_ is null)
                        {
                            object_ = new global::c2g.S_SweepEndless.data();
                            ProtoBuf.ProtoReader.NoteObject(object_, source);
                        }

                        // Keeps unknown fields so that the Write method for this type can append
                        // them again.
                        source.AppendExtensionData(object_);
                        break;
                    }
            }
            #endregion
        }

        // Reached only for input with no fields. The returned instance then has success false and
        // useTime 0.
        if (object_ is null)
        {
            object_ = new global::c2g.S_SweepEndless.data();
            ProtoBuf.ProtoReader.NoteObject(object_, source);
        }

        return object_;
    }

    /// <summary>
    /// Encodes res as field 1, chipId as field 2, count as field 3, and each cardSid entry as a
    /// separate field 4, then appends extension data. Unlike the other fields, res is written even
    /// when it holds its default.
    /// </summary>
    private static void Write(c2g.S_SynthesisCard.data object_, ProtoBuf.ProtoWriter dest)
    {
        #region Type-check
        // Only the exact type is accepted. A subclass instance is rejected before anything is
        // written to dest.
        if (object_.GetType() != typeof(c2g.S_SynthesisCard.data))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_SynthesisCard.data), object_.GetType());
        }

        #endregion
        #region Field-serializers
        core.ProtoEnum.GeneralErrorResult res = object_.res;
        // The header for field 1 is written before res is checked, so it is in dest in every case,
        // including the case that ends in the enum exception below.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // Each branch writes the same integer as the enum member it tests. The set of accepted
        // values matches the reader's switch one for one, so every value this writer emits can be
        // read back.
        if (res == (core.ProtoEnum.GeneralErrorResult)1L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)2L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)3L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)4L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)5L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)5, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)6L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)6, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)7L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)7, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)8L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)8, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)9L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)9, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)10L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)10, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)11L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)11, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)12L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)12, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)13L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)13, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)14L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)14, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)15L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)15, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)16L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)16, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)18L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)18, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)19L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)19, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)20L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)20, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)21L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)21, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)22L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)22, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)23L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)23, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)24L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)24, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)25L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)25, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)26L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)26, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)30L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)30, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)31L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)31, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)32L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)32, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)33L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)33, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)34L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)34, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)35L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)35, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)36L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)36, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)37L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)37, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)40L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)40, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)41L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)41, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)42L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)42, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)43L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)43, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)44L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)44, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)45L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)45, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)46L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)46, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)47L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)47, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)48L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)48, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)49L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)49, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)50L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)50, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)51L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)51, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)52L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)52, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)53L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)53, dest);
        }
        else if (res == (core.ProtoEnum.GeneralErrorResult)54L)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)54, dest);
        }
        else
        {
            // A res outside the listed numbers, for example a default of 0 or the value 17, comes
            // here and is reported as an invalid enum value. By this point the field 1 header has
            // already been written to dest.
            ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)res);
        }


        int chipId = object_.chipId;
        int chipIdCase = chipId;
        
        // chipId is written only when it is nonzero. For chipId 7 the bytes are header 0x10, from
        // (2 << 3) | 0, then 0x07.
        if (chipIdCase != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(chipId, dest);
        }
        int count = object_.count;
        int countCase = count;
        
        // count follows the same rule under field 3 (header 0x18). A count of zero is left out
        // entirely.
        if (countCase != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(count, dest);
        }
        List<int> cardSid = object_.cardSid;
        // A null list writes nothing, and so does an empty one. A reader therefore cannot tell
        // them apart.
        if (cardSid != null)
        {
            List<int> sequence = cardSid;

            // Entries are written unpacked, each with its own header, and duplicates and order are
            // kept. For [3, 5] the output is 0x20 0x03 0x20 0x05, because (4 << 3) | 0 is 0x20. A
            // negative entry takes ten varint bytes under int32 encoding.
            foreach (int sid in sequence)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32((int)sid, dest);
            }
        };
        #endregion
        // Extension data follows the repeated field, so it ends up after every known field in the
        // output.
        ProtoBuf.ProtoWriter.AppendExtensionData(object_, dest);
    }

    /// <summary>
    /// Decodes res, chipId, count and the cardSid entries, and stores unknown fields as extension
    /// data. As in the other readers, the object is created lazily, filled in place when one is
    /// passed in, and never returned as null.
    /// </summary>
    private static  c2g.S_SynthesisCard.data  Read(c2g.S_SynthesisCard.data object_, ProtoBuf.ProtoReader source)
    {
        // Holds the decoded enum value between the value switch and the assignment to res. Because
        // it lives outside the loop, its default is never stored unless the switch assigns it
        // first.
        core.ProtoEnum.GeneralErrorResult errorResult = default;
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            #region Switch:fieldNumber
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (object_ is null)
                        {
                            object_ = new global::c2g.S_SynthesisCard.data();
                            ProtoBuf.ProtoReader.NoteObject(object_, source);
                        }

                        // The raw varint is read as a signed int32 before it is checked against
                        // the accepted list.
                        int tmp = source.ReadInt32();
                        // Same accepted list as the writer, mapped by identity. An integer missing
                        // from it goes to the default branch.
                        switch(tmp)
                        {
                            case 1:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)1;
                                break;
                            case 2:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)2;
                                break;
                            case 3:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)3;
                                break;
                            case 4:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)4;
                                break;
                            case 5:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)5;
                                break;
                            case 6:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)6;
                                break;
                            case 7:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)7;
                                break;
                            case 8:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)8;
                                break;
                            case 9:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)9;
                                break;
                            case 10:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)10;
                                break;
                            case 11:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)11;
                                break;
                            case 12:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)12;
                                break;
                            case 13:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)13;
                                break;
                            case 14:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)14;
                                break;
                            case 15:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)15;
                                break;
                            case 16:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)16;
                                break;
                            case 18:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)18;
                                break;
                            case 19:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)19;
                                break;
                            case 20:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)20;
                                break;
                            case 21:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)21;
                                break;
                            case 22:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)22;
                                break;
                            case 23:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)23;
                                break;
                            case 24:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)24;
                                break;
                            case 25:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)25;
                                break;
                            case 26:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)26;
                                break;
                            case 30:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)30;
                                break;
                            case 31:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)31;
                                break;
                            case 32:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)32;
                                break;
                            case 33:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)33;
                                break;
                            case 34:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)34;
                                break;
                            case 35:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)35;
                                break;
                            case 36:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)36;
                                break;
                            case 37:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)37;
                                break;
                            case 40:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)40;
                                break;
                            case 41:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)41;
                                break;
                            case 42:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)42;
                                break;
                            case 43:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)43;
                                break;
                            case 44:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)44;
                                break;
                            case 45:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)45;
                                break;
                            case 46:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)46;
                                break;
                            case 47:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)47;
                                break;
                            case 48:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)48;
                                break;
                            case 49:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)49;
                                break;
                            case 50:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)50;
                                break;
                            case 51:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)51;
                                break;
                            case 52:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)52;
                                break;
                            case 53:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)53;
                                break;
                            case 54:
                                errorResult = (core.ProtoEnum.GeneralErrorResult)54;
                                break;
                            default:
                                // Unlisted values such as 0, 17 or 55 are reported as invalid for
                                // the enum. When that throws, res keeps its previous value.
                                source.ThrowEnumException(typeof(core.ProtoEnum.GeneralErrorResult), (int)tmp);
                                break;
                        }

                        // Each occurrence of field 1 overwrites res, so the last one in the stream
                        // is the one that stays.
                        object_.res = (core.ProtoEnum.GeneralErrorResult) errorResult;

                        break;
                    }
                case 2:
                    {
                        if (object_ is null)
                        {
                            object_ = new global::c2g.S_SynthesisCard.data();
                            ProtoBuf.ProtoReader.NoteObject(object_, source);
                        }

                        // chipId is taken as a signed int32 varint, and a later occurrence
                        // replaces it.
                        int chipIdValue = source.ReadInt32();
                        object_.chipId = (int) chipIdValue;

                        break;
                    }
                case 3:
                    {
                        if (object_ is null)
                        {
                            object_ = new global::c2g.S_SynthesisCard.data();
                            ProtoBuf.ProtoReader.NoteObject(object_, source);
                        }

                        // count follows the same last-occurrence-wins rule as chipId.
                        int countValue = source.ReadInt32();
                        object_.count = (int) countValue;

                        break;
                    }
                // Field 4 carries the cardSid entries and may arrive in packed or unpacked form,
                // so both are handled below.
                case 4:
                    {
                        if (object_ is null)
                        {
                            object_ = new global::c2g.S_SynthesisCard.data();
                            ProtoBuf.ProtoReader.NoteObject(object_, source);
                        }

                        // Uses the object's current list, or a new list if it has none. Entries
                        // are added with Add, so an existing list keeps its earlier contents and
                        // new ones go after them.
                        List<int> value = object_.cardSid;
                        if (value == null) {value = new List<int>();}
                        // A length-delimited wire type on this field means the packed form: one
                        // header, then a length, then the varints. For [3, 5] that is 0x22 0x02
                        // 0x03 0x05, since (4 << 3) | 2 is 0x22.
                        if (source.WireType == ProtoBuf.WireType.String)
                        {
                            // packed elements

                            var token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Keeps reading varints until the sub-item's length is used up. An
                            // empty packed field of length 0 adds nothing.
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            {
                                value.Add(source.ReadInt32());
                            }

                            // Closes the sub-item using the token from StartSubItem. The reader
                            // then continues after the packed bytes, with the next field header.
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                        }
                        else
                        {
                            // single elements
                            int field = source.FieldNumber;
                            // The header for the first element has already been consumed by the
                            // outer loop, so the value is read before any header check.
                            do
                            {
                            value.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(field));

                        }
                        // In the unpacked case, TryReadFieldHeader keeps pulling values only while
                        // the next header has the same field number. A different field is left for
                        // the outer loop to handle.
                        break;
                    }
                default:
                    {
                        if (object_ is null)
                        {
                            object_ = new global::c2g.S_SynthesisCard.data();
                            ProtoBuf.ProtoReader.NoteObject(object_, source);
                        }

                        // Fields other than 1 to 4 are kept as extension data, which the Write
                        // method for this type appends after the cardSid entries.
                        source.AppendExtensionData(object_);
                        break;
                    }
            }
            #endregion
        }

        // Reached only when the input had no fields. The new instance is registered just as it
        // would have been on the first field.
        if (object_ is null)
        {
            object_ = new global::c2g.S_SynthesisCard.data();
            ProtoBuf.ProtoReader.NoteObject(object_, source);
        }

        // Returns the filled instance. When object_ was passed in, this is the caller's own
        // object.
        return object_;
    }
}
#pragma warning restore CS0612
