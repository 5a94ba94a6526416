/*
 * Converts S_RebateStorePanel.data, whose only known field is a nested info message in field 1, to
 * and from protobuf. Any extension data is carried alongside that field. Read creates the target
 * when needed and returns it, non-null even for empty input.
 */
using c2g;
using core;
using ProtoBuf;
using ProtoBuf.Meta;
using System;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
partial class ProtobufSerializer
{
    private static void Write(c2g.S_RebateStorePanel.data a, ProtoBuf.ProtoWriter b)
    {
        if ((object)a.GetType() != (object)typeof(c2g.S_RebateStorePanel.data))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_RebateStorePanel.data), a.GetType());
        }
        core.RSActivityInfo.data info = a.info;
        // A null info writes nothing; otherwise it is framed as a length-delimited field 1, key
        // byte 0x0A, around the nested Write.
        if (info != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(info, b);
            Write(info, b);
            ProtoBuf.ProtoWriter.EndSubItem(token, b);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    private static c2g.S_RebateStorePanel.data Read(c2g.S_RebateStorePanel.data a, ProtoBuf.ProtoReader b)
    {
        int fieldNumber;
        while ((fieldNumber = b.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (a == null)
                        {
                            c2g.S_RebateStorePanel.data created = new c2g.S_RebateStorePanel.data();
                            ProtoBuf.ProtoReader.NoteObject(created, b);
                            a = created;
                        }
                        // The existing info is handed to the nested Read so incoming data merges
                        // into it.
                        core.RSActivityInfo.data existing = a.info;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                        core.RSActivityInfo.data result = Read(existing, b);
                        ProtoBuf.ProtoReader.EndSubItem(token, b);
                        core.RSActivityInfo.data value = result;
                        // The nested result is stored only when it is not null.
                        if (value != null)
                        {
                            a.info = value;
                        }
                        break;
                    }
                default:
                {
                    if (a == null)
                    {
                        c2g.S_RebateStorePanel.data created = new c2g.S_RebateStorePanel.data();
                        ProtoBuf.ProtoReader.NoteObject(created, b);
                        a = created;
                    }
                    // Fields other than 1 are kept as extension data rather than discarded.
                    b.AppendExtensionData(a);
                    break;
                }
            }
        }
        if (a == null)
        {
            c2g.S_RebateStorePanel.data created = new c2g.S_RebateStorePanel.data();
            ProtoBuf.ProtoReader.NoteObject(created, b);
            a = created;
        }
        return a;
    }

}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
