/*
 * Serializes and deserializes five c2g response messages in the protobuf wire format, as one Write
 * and one Read per message type, inside a partial TypeModel. Each Write first checks the exact
 * runtime type. It then emits fields by number, writes nested messages through the matching Write
 * overload inside length-prefixed sub-items, and ends with any stored unknown fields. Each Read
 * loops over field headers, creates the message lazily, dispatches on the field number and keeps
 * unrecognised fields as extension data. The only shared state is the read-only set of accepted
 * result codes used by the flame-gold rank pair.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using st;
using core;
using c2g;
using pvp;
using war;
using chat;
using gb;
using i3k;

public sealed partial class ProtobufSerializer : TypeModel {
    /// <summary>
    /// Accepted integer values for the ret field of S_QueryFlameGoldRank. Both Write and Read check
    /// against this set, so a value outside it, such as 0 or 17, makes either direction throw
    /// instead of passing through.
    /// </summary>
    private static readonly HashSet<int> FlameGoldRankResults = new HashSet<int> {
        1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16,
        18, 19, 20, 21, 22, 23, 24, 25, 26,
        30, 31, 32, 33, 34, 35, 36, 37,
        40, 41, 42, 43, 44, 45, 46, 47, 48, 49, 50, 51, 52, 53, 54
    };

    /// <summary>
    /// Writes field 1 as one length-delimited entry per list element rather than as a packed block.
    /// A null list and an empty list both produce no bytes for this field.
    /// </summary>
    private static void Write(c2g.S_QueryEndlessRankingList.data message, ProtoWriter writer) {
        // Only the exact type is accepted, and a derived instance is rejected before any bytes are
        // written.
        if (message.GetType() != typeof(c2g.S_QueryEndlessRankingList.data)) {
            ThrowUnexpectedSubtype(typeof(c2g.S_QueryEndlessRankingList.data), message.GetType());
        }
        List<core.EndlessRankInfo.data> current = message.current;
        if (current != null) {
            foreach (core.EndlessRankInfo.data item in current) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // The token from StartSubItem must be handed back to EndSubItem so the writer can
                // complete the length prefix of the nested item.
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Unknown fields captured by an earlier Read are written back last, so they survive a
        // round trip.
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads fields until ReadFieldHeader returns 0 at the end of the current message or sub-item.
    /// The message argument may be an existing instance to merge into, or null.
    /// </summary>
    private static c2g.S_QueryEndlessRankingList.data Read(c2g.S_QueryEndlessRankingList.data message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            // The instance is created only when the first field arrives, and it is registered with
            // the reader through NoteObject before any nested item is read.
            if (message == null) {
                message = new c2g.S_QueryEndlessRankingList.data();
                ProtoReader.NoteObject(message, reader);
            }
            if (field == 1) {
                List<core.EndlessRankInfo.data> current = message.current;
                if (current == null) {
                    current = new List<core.EndlessRankInfo.data>();
                }
                // Keeping the field number lets the do-while drain consecutive entries of the same
                // repeated field. TryReadFieldHeader reports false for a different header, and the
                // outer loop then reads that header.
                int fieldNumber = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Each element starts from null, so every entry becomes a fresh
                    // EndlessRankInfo instance and is never merged into an earlier one.
                    core.EndlessRankInfo.data item = Read((core.EndlessRankInfo.data)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    current.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
            } else {
                // Unrecognised field numbers are kept on the message as extension data instead of
                // being skipped.
                reader.AppendExtensionData(message);
            }
        }
        // An empty payload never enters the loop, so an empty message is built here, which means
        // Read never returns null.
        if (message == null) {
            message = new c2g.S_QueryEndlessRankingList.data();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    private static void Write(c2g.S_QueryFlameGoldRank.data message, ProtoWriter writer) {
        if (message.GetType() != typeof(c2g.S_QueryFlameGoldRank.data)) {
            ThrowUnexpectedSubtype(typeof(c2g.S_QueryFlameGoldRank.data), message.GetType());
        }
        core.ProtoEnum.GeneralErrorResult ret = message.ret;
        // The header for field 1 is written before the value is checked, so ret is always present
        // in the output unless the check below throws.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (FlameGoldRankResults.Contains((int)ret)) {
            ProtoWriter.WriteInt32((int)ret, writer);
        } else {
            // Any ret outside FlameGoldRankResults ends the write here. For example, ret 18 is
            // written as varint 18, while ret 17 throws.
            ProtoWriter.ThrowEnumException(writer, ret);
        }
        List<core.FGActivityRankInfo.data> ranks = message.ranks;
        if (ranks != null) {
            foreach (core.FGActivityRankInfo.data item in ranks) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        int myRank = message.myRank;
        // Zero is the wire default, so a myRank of 0 is omitted, and a reader leaves that field at
        // the value the instance already holds.
        if (myRank != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(myRank, writer);
        }
        int myScore = message.myScore;
        if (myScore != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(myScore, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    private static c2g.S_QueryFlameGoldRank.data Read(c2g.S_QueryFlameGoldRank.data message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (message == null) {
                message = new c2g.S_QueryFlameGoldRank.data();
                ProtoReader.NoteObject(message, reader);
            }
            if (field == 1) {
                int value = reader.ReadInt32();
                // The raw varint is validated before the cast, so an out-of-set number from the
                // wire raises an enum error instead of being stored as an undefined enum value.
                if (!FlameGoldRankResults.Contains(value)) {
                    reader.ThrowEnumException(typeof(core.ProtoEnum.GeneralErrorResult), value);
                }
                message.ret = (core.ProtoEnum.GeneralErrorResult)value;
            } else if (field == 2) {
                List<core.FGActivityRankInfo.data> ranks = message.ranks;
                if (ranks == null) {
                    ranks = new List<core.FGActivityRankInfo.data>();
                }
                int fieldNumber = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    core.FGActivityRankInfo.data item = Read((core.FGActivityRankInfo.data)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    ranks.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
            } else if (field == 3) {
                message.myRank = reader.ReadInt32();
            } else if (field == 4) {
                // Fields 3 and 4 are plain int32 varints; if either repeats on the wire, the last
                // value read wins.
                message.myScore = reader.ReadInt32();
            } else {
                reader.AppendExtensionData(message);
            }
        }
        if (message == null) {
            message = new c2g.S_QueryFlameGoldRank.data();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    private static void Write(c2g.S_QueryGivePrize.data message, ProtoWriter writer) {
        if (message.GetType() != typeof(c2g.S_QueryGivePrize.data)) {
            ThrowUnexpectedSubtype(typeof(c2g.S_QueryGivePrize.data), message.GetType());
        }
        long sId = message.sId;
        // An sId of 0 is omitted. Any other 64-bit value is written as a varint, and negatives
        // take ten bytes.
        if (sId != 0L) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(sId, writer);
        }
        List<core.GivePrize.data> givePrizeList = message.givePrizeList;
        if (givePrizeList != null) {
            // Prize entries are written in list order, each as its own field-2 sub-item.
            foreach (core.GivePrize.data item in givePrizeList) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    private static c2g.S_QueryGivePrize.data Read(c2g.S_QueryGivePrize.data message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (message == null) {
                message = new c2g.S_QueryGivePrize.data();
                ProtoReader.NoteObject(message, reader);
            }
            if (field == 1) {
                message.sId = reader.ReadInt64();
            } else if (field == 2) {
                List<core.GivePrize.data> givePrizeList = message.givePrizeList;
                if (givePrizeList == null) {
                    givePrizeList = new List<core.GivePrize.data>();
                }
                int fieldNumber = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Each prize entry is read into a new instance through the GivePrize overload
                    // of Read and appended in wire order.
                    core.GivePrize.data item = Read((core.GivePrize.data)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    givePrizeList.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
            } else {
                reader.AppendExtensionData(message);
            }
        }
        if (message == null) {
            message = new c2g.S_QueryGivePrize.data();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    private static void Write(c2g.S_QueryGuildInfo.data message, ProtoWriter writer) {
        if (message.GetType() != typeof(c2g.S_QueryGuildInfo.data)) {
            ThrowUnexpectedSubtype(typeof(c2g.S_QueryGuildInfo.data), message.GetType());
        }
        core.GuildInfo.data guildInfo = message.guildInfo;
        if (guildInfo != null) {
            // A non-null guildInfo is written as a single nested sub-item, while a null one leaves
            // field 1 out entirely.
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(guildInfo, writer);
            Write(guildInfo, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        int joinGuildCoolDown = message.joinGuildCoolDown;
        if (joinGuildCoolDown != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(joinGuildCoolDown, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    private static c2g.S_QueryGuildInfo.data Read(c2g.S_QueryGuildInfo.data message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (message == null) {
                message = new c2g.S_QueryGuildInfo.data();
                ProtoReader.NoteObject(message, reader);
            }
            if (field == 1) {
                SubItemToken token = ProtoReader.StartSubItem(reader);
                // Passing the current guildInfo lets a repeated field 1 merge into the same
                // instance. When the message has none yet, the nested Read builds a new one.
                core.GuildInfo.data guildInfo = Read(message.guildInfo, reader);
                ProtoReader.EndSubItem(token, reader);
                if (guildInfo != null) {
                    message.guildInfo = guildInfo;
                }
            } else if (field == 2) {
                // joinGuildCoolDown is read as an int32 varint; a missing field 2 leaves the
                // existing value untouched.
                message.joinGuildCoolDown = reader.ReadInt32();
            } else {
                reader.AppendExtensionData(message);
            }
        }
        if (message == null) {
            message = new c2g.S_QueryGuildInfo.data();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    private static void Write(c2g.S_QueryGuildLogList.data message, ProtoWriter writer) {
        if (message.GetType() != typeof(c2g.S_QueryGuildLogList.data)) {
            ThrowUnexpectedSubtype(typeof(c2g.S_QueryGuildLogList.data), message.GetType());
        }
        List<core.GuildLogInfo.data> logs = message.logs;
        if (logs != null) {
            // Log entries follow the same shape as the endless ranking list, with each one written
            // as a separate field-1 sub-item in list order.
            foreach (core.GuildLogInfo.data item in logs) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    private static c2g.S_QueryGuildLogList.data Read(c2g.S_QueryGuildLogList.data message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (message == null) {
                message = new c2g.S_QueryGuildLogList.data();
                ProtoReader.NoteObject(message, reader);
            }
            if (field == 1) {
                List<core.GuildLogInfo.data> logs = message.logs;
                if (logs == null) {
                    logs = new List<core.GuildLogInfo.data>();
                }
                int fieldNumber = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Every log entry is read into a new GuildLogInfo instance and appended in the
                    // order it appears on the wire.
                    core.GuildLogInfo.data item = Read((core.GuildLogInfo.data)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    logs.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
            } else {
                reader.AppendExtensionData(message);
            }
        }
        // As in the other Read methods, a payload with no fields still yields a registered, empty
        // S_QueryGuildLogList instance.
        if (message == null) {
            message = new c2g.S_QueryGuildLogList.data();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
}
