/*
 * Encodes and decodes S_ReceiveAllFriendGift.data: a boolean in field 1 and an int32 in field 2,
 * each left off the wire at its default of false or zero, plus any retained extension data. Read
 * fills the supplied object or a new one, stores unknown fields as extension data, and returns a
 * non-null object.
 */
using c2g;
using core;
using ProtoBuf;
using ProtoBuf.Meta;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
partial class ProtobufSerializer
{
    private static void Write(c2g.S_ReceiveAllFriendGift.data a, ProtoBuf.ProtoWriter b)
    {
        if ((object)a.GetType() != (object)typeof(c2g.S_ReceiveAllFriendGift.data))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_ReceiveAllFriendGift.data), a.GetType());
        }
        bool success = a.success;
        // Only true is written, as bytes 0x08 0x01. A false flag produces no field, so the reading
        // side keeps its own value for it.
        if (success)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, b);
            ProtoBuf.ProtoWriter.WriteBoolean(success, b);
        }
        int receiveActivity = a.receiveActivity;
        // A zero count is omitted. Example: receiveActivity 3 becomes 0x10 0x03.
        if (receiveActivity != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, b);
            ProtoBuf.ProtoWriter.WriteInt32(receiveActivity, b);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    private static c2g.S_ReceiveAllFriendGift.data Read(c2g.S_ReceiveAllFriendGift.data a, ProtoBuf.ProtoReader b)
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
                            c2g.S_ReceiveAllFriendGift.data created = new c2g.S_ReceiveAllFriendGift.data();
                            ProtoBuf.ProtoReader.NoteObject(created, b);
                            a = created;
                        }
                        // ReadBoolean treats any nonzero varint as true.
                        bool success = b.ReadBoolean();
                        a.success = success;
                        break;
                    }

                case 2:
                    {
                        if (a == null)
                        {
                            c2g.S_ReceiveAllFriendGift.data created = new c2g.S_ReceiveAllFriendGift.data();
                            ProtoBuf.ProtoReader.NoteObject(created, b);
                            a = created;
                        }
                        int receiveActivity = b.ReadInt32();
                        a.receiveActivity = receiveActivity;
                        break;
                    }
                default:
                {
                    if (a == null)
                    {
                        c2g.S_ReceiveAllFriendGift.data created = new c2g.S_ReceiveAllFriendGift.data();
                        ProtoBuf.ProtoReader.NoteObject(created, b);
                        a = created;
                    }
                    // Unknown fields are kept on the object as extension data so that Write can
                    // reproduce them.
                    b.AppendExtensionData(a);
                    break;
                }
            }
        }
        // An input with no fields still yields a freshly constructed object rather than null.
        if (a == null)
        {
            c2g.S_ReceiveAllFriendGift.data created = new c2g.S_ReceiveAllFriendGift.data();
            ProtoBuf.ProtoReader.NoteObject(created, b);
            a = created;
        }
        return a;
    }

}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
