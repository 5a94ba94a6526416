/*
 * Writes S_ReceiveBossLevelRewards.data to protobuf. success goes out as field 1 only when true,
 * and sId as field 2 only when nonzero. Each prizeList element becomes its own length-delimited
 * field 3 entry, followed by any retained extension data.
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
    private static void Write(c2g.S_ReceiveBossLevelRewards.data a, ProtoBuf.ProtoWriter b)
    {
        // Only the exact type is written; a derived instance throws.
        if ((object)a.GetType() != (object)typeof(c2g.S_ReceiveBossLevelRewards.data))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_ReceiveBossLevelRewards.data), a.GetType());
        }
        bool success = a.success;
        if (success)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, b);
            ProtoBuf.ProtoWriter.WriteBoolean(success, b);
        }
        int sId = a.sId;
        if (sId != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, b);
            ProtoBuf.ProtoWriter.WriteInt32(sId, b);
        }
        List<core.FightPrize.data> prizeList = a.prizeList;
        // A null list and an empty list both produce no field 3, so they look the same on the
        // wire.
        if (prizeList != null)
        {
            List<core.FightPrize.data>.Enumerator enumerator = prizeList.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    core.FightPrize.data current = enumerator.Current;
                    // Every prize gets its own field 3 header, key byte 0x1A. Three prizes
                    // therefore become three consecutive entries, each framed by the token pair
                    // around the nested Write.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, b);
                    Write(current, b);
                    ProtoBuf.ProtoWriter.EndSubItem(token, b);
                }
            }
            finally
            {
                // The struct enumerator is disposed in finally; changing prizeList during the loop
                // makes MoveNext throw.
                enumerator.Dispose();
            }
        }
        // Extension data kept from an earlier read is written after the known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
