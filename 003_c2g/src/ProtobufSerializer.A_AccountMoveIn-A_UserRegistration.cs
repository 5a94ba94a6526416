/*
 * Converts the c2a message classes listed here (A_AccountMoveIn through A_UserRegistration, each a
 * nested `data` type) to and from the protobuf wire format through protobuf-net's ProtoWriter and
 * ProtoReader. Each type has a Write/Read pair that uses the same field numbers and wire types, so
 * anything Write emits, the matching Read maps back onto the same members. Write skips members
 * that hold their empty value (null or "" strings, zero ints) and then re-emits any unknown fields
 * kept in the instance's extension data. Read loops over field headers until the reader reports
 * none left. It creates the target object on demand and stores fields it does not recognise as
 * extension data, so they survive a read-then-write round trip.
 */
using System;
using ProtoBuf;

public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Field 1 is account and field 2 is pwd, both length-delimited strings. Example: account "ab"
    /// with pwd null gives the key byte 0x0A ((1 &lt;&lt; 3) | 2), length 0x02, then the two
    /// characters; no bytes are written for pwd.
    /// </summary>
    private static void Write(global::c2a.A_AccountMoveIn.data instance, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted; a derived instance makes ThrowUnexpectedSubtype raise
        // instead of silently dropping the subclass's extra members.
        if (!object.ReferenceEquals(instance.GetType(), typeof(global::c2a.A_AccountMoveIn.data)))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2a.A_AccountMoveIn.data), instance.GetType());
        }

        string account = instance.account;
        // Null and "" are treated alike and produce no field, so after a round trip a member that
        // was "" may come back with whatever value a newly constructed object holds.
        if (account != null && account != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(account, writer);
        }

        string pwd = instance.pwd;
        if (pwd != null && pwd != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(pwd, writer);
        }

        // Runs after the known fields, so unknown fields captured by an earlier Read are appended
        // at the end of the message, whatever position they had in the input.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, writer);
    }

    /// <summary>
    /// When instance is non-null, the message is merged into it: fields present in the stream
    /// overwrite members, and absent fields leave them unchanged. When instance is null, a new
    /// object is built, so the result is never null.
    /// </summary>
    private static global::c2a.A_AccountMoveIn.data Read(global::c2a.A_AccountMoveIn.data instance, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 once the current message (or group) has no more fields, which
        // ends the loop. Repeated occurrences of the same field number are handled in turn, so the
        // last value read wins.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            string value;
            switch (fieldNumber)
            {
                case 1:
                // Creation is deferred to the first field so that an instance passed in by the
                // caller is reused. NoteObject registers the new object with the reader; this has
                // to happen before any members are filled.
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new global::c2a.A_AccountMoveIn.data();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                }

                value = reader.ReadString();
                // A null result does not overwrite the member, so the previous value (from the
                // passed-in instance or the constructor) is kept.
                if (value != null)
                {
                    instance.account = value;
                }

                break;
                case 2:
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new global::c2a.A_AccountMoveIn.data();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                }

                value = reader.ReadString();
                if (value != null)
                {
                    instance.pwd = value;
                }

                break;
                // Any field number other than 1 or 2 is not rejected. AppendExtensionData reads
                // its payload into the instance's IExtensible storage, which the Write above later
                // replays.
                default:
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new global::c2a.A_AccountMoveIn.data();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                }

                reader.AppendExtensionData((IExtensible)instance);
                break;
            }
        }

        // Reached when the stream held no fields at all and no instance was supplied. An empty
        // message therefore still yields a fresh object, with every member at its constructed
        // value.
        if (object.ReferenceEquals(instance, null))
        {
            instance = new global::c2a.A_AccountMoveIn.data();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }

        return instance;
    }

    /// <summary>
    /// Same pattern with a single string field: account is field 1, and it is omitted when null or
    /// "".
    /// </summary>
    private static void Write(global::c2a.A_AccountRemove.data instance, global::ProtoBuf.ProtoWriter writer)
    {
        if (!object.ReferenceEquals(instance.GetType(), typeof(global::c2a.A_AccountRemove.data)))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2a.A_AccountRemove.data), instance.GetType());
        }

        string account = instance.account;
        if (account != null && account != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(account, writer);
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, writer);
    }

    /// <summary>
    /// Field 1 fills account. Every other field number goes to extension data, and an existing
    /// instance is merged into rather than replaced.
    /// </summary>
    private static global::c2a.A_AccountRemove.data Read(global::c2a.A_AccountRemove.data instance, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new global::c2a.A_AccountRemove.data();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                }

                string value = reader.ReadString();
                if (value != null)
                {
                    instance.account = value;
                }

                break;
                default:
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new global::c2a.A_AccountRemove.data();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                }

                reader.AppendExtensionData((IExtensible)instance);
                break;
            }
        }

        if (object.ReferenceEquals(instance, null))
        {
            instance = new global::c2a.A_AccountRemove.data();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }

        return instance;
    }

    /// <summary>
    /// A_ClientVersion.data has no mapped members here, so the only bytes written are those kept in
    /// its extension data; a fresh instance serialises to an empty message.
    /// </summary>
    private static void Write(global::c2a.A_ClientVersion.data instance, global::ProtoBuf.ProtoWriter writer)
    {
        if (!object.ReferenceEquals(instance.GetType(), typeof(global::c2a.A_ClientVersion.data)))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2a.A_ClientVersion.data), instance.GetType());
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, writer);
    }

    /// <summary>
    /// With no known fields, there is no switch: every field header read is stored whole as
    /// extension data on the instance, created on first use.
    /// </summary>
    private static global::c2a.A_ClientVersion.data Read(global::c2a.A_ClientVersion.data instance, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if (object.ReferenceEquals(instance, null))
            {
                instance = new global::c2a.A_ClientVersion.data();
                global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }

            // Each call consumes one complete field (header already read, payload still pending),
            // so the loop moves forward field by field until ReadFieldHeader returns 0.
            reader.AppendExtensionData((IExtensible)instance);
        }

        // An empty input with a null instance still returns a new object, matching every other
        // Read in this class.
        if (object.ReferenceEquals(instance, null))
        {
            instance = new global::c2a.A_ClientVersion.data();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }

        return instance;
    }

    /// <summary>
    /// Like A_ClientVersion, this type writes nothing but its extension data.
    /// </summary>
    private static void Write(global::c2a.A_LoadLastLoginServerId.data instance, global::ProtoBuf.ProtoWriter writer)
    {
        if (!object.ReferenceEquals(instance.GetType(), typeof(global::c2a.A_LoadLastLoginServerId.data)))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2a.A_LoadLastLoginServerId.data), instance.GetType());
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, writer);
    }

    /// <summary>
    /// Everything read lands in extension data; the result is the supplied instance or, when it was
    /// null, a newly created one.
    /// </summary>
    private static global::c2a.A_LoadLastLoginServerId.data Read(global::c2a.A_LoadLastLoginServerId.data instance, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if (object.ReferenceEquals(instance, null))
            {
                instance = new global::c2a.A_LoadLastLoginServerId.data();
                global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }

            reader.AppendExtensionData((IExtensible)instance);
        }

        if (object.ReferenceEquals(instance, null))
        {
            instance = new global::c2a.A_LoadLastLoginServerId.data();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }

        return instance;
    }

    /// <summary>
    /// Five string fields in fixed order: username 1, authcode 2, hostname 3, mac 4, platfrom 5.
    /// Each one is emitted only when it is neither null nor "".
    /// </summary>
    private static void Write(global::c2a.A_Login.data instance, global::ProtoBuf.ProtoWriter writer)
    {
        if (!object.ReferenceEquals(instance.GetType(), typeof(global::c2a.A_Login.data)))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2a.A_Login.data), instance.GetType());
        }

        // Fields are written in ascending number order, which is what protobuf readers expect,
        // although Read below accepts them in any order.
        string username = instance.username;
        if (username != null && username != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(username, writer);
        }

        string authcode = instance.authcode;
        if (authcode != null && authcode != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(authcode, writer);
        }

        string hostname = instance.hostname;
        if (hostname != null && hostname != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(hostname, writer);
        }

        string mac = instance.mac;
        if (mac != null && mac != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(mac, writer);
        }

        // Field 5 exists only on A_Login in this class. A_UserRegistration uses fields 1 to 4 with
        // the same meanings and has no field 5.
        string platfrom = instance.platfrom;
        if (platfrom != null && platfrom != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(platfrom, writer);
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, writer);
    }

    /// <summary>
    /// Maps fields 1 to 5 back onto username, authcode, hostname, mac and platfrom. Any other
    /// number is kept as extension data, and the instance is created lazily on the first field.
    /// </summary>
    private static global::c2a.A_Login.data Read(global::c2a.A_Login.data instance, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            // A single local is reused by every case; it only carries the value from ReadString to
            // the member in that same case.
            string value;
            switch (fieldNumber)
            {
                case 1:
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new global::c2a.A_Login.data();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                }

                value = reader.ReadString();
                if (value != null)
                {
                    instance.username = value;
                }

                break;
                case 2:
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new global::c2a.A_Login.data();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                }

                value = reader.ReadString();
                if (value != null)
                {
                    instance.authcode = value;
                }

                break;
                case 3:
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new global::c2a.A_Login.data();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                }

                value = reader.ReadString();
                if (value != null)
                {
                    instance.hostname = value;
                }

                break;
                case 4:
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new global::c2a.A_Login.data();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                }

                value = reader.ReadString();
                if (value != null)
                {
                    instance.mac = value;
                }

                break;
                // platfrom follows the same null guard as the other strings, so a null read leaves
                // the member untouched.
                case 5:
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new global::c2a.A_Login.data();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                }

                value = reader.ReadString();
                if (value != null)
                {
                    instance.platfrom = value;
                }

                break;
                // Unknown numbers (for example 6, or a field another message uses) are preserved,
                // not dropped, and are written back at the end by Write.
                default:
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new global::c2a.A_Login.data();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                }

                reader.AppendExtensionData((IExtensible)instance);
                break;
            }
        }

        // Ensures a non-null result even for a zero-length message.
        if (object.ReferenceEquals(instance, null))
        {
            instance = new global::c2a.A_Login.data();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }

        return instance;
    }

    /// <summary>
    /// Field 1 is id as a varint. Example: id 5 produces key byte 0x08 ((1 &lt;&lt; 3) | 0)
    /// followed by 0x05. A negative id takes the full ten-byte varint form that the protobuf format
    /// uses for negative int32.
    /// </summary>
    private static void Write(global::c2a.A_SaveLastLoginServerId.data instance, global::ProtoBuf.ProtoWriter writer)
    {
        if (!object.ReferenceEquals(instance.GetType(), typeof(global::c2a.A_SaveLastLoginServerId.data)))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2a.A_SaveLastLoginServerId.data), instance.GetType());
        }

        int id = instance.id;
        // Zero is the skipped value, so id 0 is never on the wire, and Read leaves the member at
        // its constructed value.
        if (id != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(id, writer);
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, writer);
    }

    /// <summary>
    /// Field 1 is read as an int32 and fills id; other numbers go to extension data.
    /// </summary>
    private static global::c2a.A_SaveLastLoginServerId.data Read(global::c2a.A_SaveLastLoginServerId.data instance, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new global::c2a.A_SaveLastLoginServerId.data();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                }

                // Unlike the string fields, there is no guard here: every field-1 occurrence
                // overwrites id, so with duplicates the last one wins.
                int value = reader.ReadInt32();
                instance.id = value;
                break;
                default:
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new global::c2a.A_SaveLastLoginServerId.data();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                }

                reader.AppendExtensionData((IExtensible)instance);
                break;
            }
        }

        if (object.ReferenceEquals(instance, null))
        {
            instance = new global::c2a.A_SaveLastLoginServerId.data();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }

        return instance;
    }

    /// <summary>
    /// Same layout as A_SaveLastLoginServerId: serverId is field 1 as a varint, omitted when 0.
    /// </summary>
    private static void Write(global::c2a.A_ServerInfo.data instance, global::ProtoBuf.ProtoWriter writer)
    {
        if (!object.ReferenceEquals(instance.GetType(), typeof(global::c2a.A_ServerInfo.data)))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2a.A_ServerInfo.data), instance.GetType());
        }

        // A serverId of 0 produces no bytes, so on the wire it cannot be told apart from the field
        // never being set.
        int serverId = instance.serverId;
        if (serverId != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(serverId, writer);
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, writer);
    }

    /// <summary>
    /// Fills serverId from field 1, overwriting any earlier value; all other fields become
    /// extension data.
    /// </summary>
    private static global::c2a.A_ServerInfo.data Read(global::c2a.A_ServerInfo.data instance, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new global::c2a.A_ServerInfo.data();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                }

                // ReadInt32 decodes the varint as a signed 32-bit value, so the ten-byte form
                // written for negative ids comes back as the same negative number.
                int value = reader.ReadInt32();
                instance.serverId = value;
                break;
                default:
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new global::c2a.A_ServerInfo.data();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                }

                reader.AppendExtensionData((IExtensible)instance);
                break;
            }
        }

        if (object.ReferenceEquals(instance, null))
        {
            instance = new global::c2a.A_ServerInfo.data();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }

        return instance;
    }

    /// <summary>
    /// No mapped members: the output consists only of extension data held by the instance.
    /// </summary>
    private static void Write(global::c2a.A_ServerList.data instance, global::ProtoBuf.ProtoWriter writer)
    {
        if (!object.ReferenceEquals(instance.GetType(), typeof(global::c2a.A_ServerList.data)))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2a.A_ServerList.data), instance.GetType());
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, writer);
    }

    /// <summary>
    /// Every field is kept as extension data. An empty stream with no instance yields a new object.
    /// </summary>
    private static global::c2a.A_ServerList.data Read(global::c2a.A_ServerList.data instance, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if (object.ReferenceEquals(instance, null))
            {
                instance = new global::c2a.A_ServerList.data();
                global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }

            reader.AppendExtensionData((IExtensible)instance);
        }

        if (object.ReferenceEquals(instance, null))
        {
            instance = new global::c2a.A_ServerList.data();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }

        return instance;
    }

    /// <summary>
    /// Writes only extension data, as the other field-less types here do.
    /// </summary>
    private static void Write(global::c2a.A_ServerVersion.data instance, global::ProtoBuf.ProtoWriter writer)
    {
        if (!object.ReferenceEquals(instance.GetType(), typeof(global::c2a.A_ServerVersion.data)))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2a.A_ServerVersion.data), instance.GetType());
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, writer);
    }

    /// <summary>
    /// Stores each incoming field in extension data; it never returns null.
    /// </summary>
    private static global::c2a.A_ServerVersion.data Read(global::c2a.A_ServerVersion.data instance, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if (object.ReferenceEquals(instance, null))
            {
                instance = new global::c2a.A_ServerVersion.data();
                global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }

            reader.AppendExtensionData((IExtensible)instance);
        }

        if (object.ReferenceEquals(instance, null))
        {
            instance = new global::c2a.A_ServerVersion.data();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }

        return instance;
    }

    /// <summary>
    /// A single field: username as field 1, written only when neither null nor "".
    /// </summary>
    private static void Write(global::c2a.A_UsernameCheck.data instance, global::ProtoBuf.ProtoWriter writer)
    {
        if (!object.ReferenceEquals(instance.GetType(), typeof(global::c2a.A_UsernameCheck.data)))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2a.A_UsernameCheck.data), instance.GetType());
        }

        string username = instance.username;
        if (username != null && username != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(username, writer);
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, writer);
    }

    /// <summary>
    /// Field 1 sets username when the read string is non-null. Other numbers are preserved in
    /// extension data for later writing.
    /// </summary>
    private static global::c2a.A_UsernameCheck.data Read(global::c2a.A_UsernameCheck.data instance, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new global::c2a.A_UsernameCheck.data();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                }

                string value = reader.ReadString();
                if (value != null)
                {
                    instance.username = value;
                }

                break;
                default:
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new global::c2a.A_UsernameCheck.data();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                }

                reader.AppendExtensionData((IExtensible)instance);
                break;
            }
        }

        if (object.ReferenceEquals(instance, null))
        {
            instance = new global::c2a.A_UsernameCheck.data();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }

        return instance;
    }

    /// <summary>
    /// Same numbering as A_Login for fields 1 to 4 (username, authcode, hostname, mac), so the two
    /// messages share their first four fields on the wire.
    /// </summary>
    private static void Write(global::c2a.A_UserRegistration.data instance, global::ProtoBuf.ProtoWriter writer)
    {
        if (!object.ReferenceEquals(instance.GetType(), typeof(global::c2a.A_UserRegistration.data)))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2a.A_UserRegistration.data), instance.GetType());
        }

        // Each string follows the same rule: null or "" writes no header and no payload.
        string username = instance.username;
        if (username != null && username != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(username, writer);
        }

        string authcode = instance.authcode;
        if (authcode != null && authcode != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(authcode, writer);
        }

        string hostname = instance.hostname;
        if (hostname != null && hostname != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(hostname, writer);
        }

        string mac = instance.mac;
        if (mac != null && mac != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(mac, writer);
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, writer);
    }

    /// <summary>
    /// Reads fields 1 to 4 into username, authcode, hostname and mac. A field 5 from an
    /// A_Login-shaped message is not mapped here and ends up in extension data.
    /// </summary>
    private static global::c2a.A_UserRegistration.data Read(global::c2a.A_UserRegistration.data instance, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            string value;
            switch (fieldNumber)
            {
                case 1:
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new global::c2a.A_UserRegistration.data();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                }

                value = reader.ReadString();
                if (value != null)
                {
                    instance.username = value;
                }

                break;
                case 2:
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new global::c2a.A_UserRegistration.data();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                }

                value = reader.ReadString();
                if (value != null)
                {
                    instance.authcode = value;
                }

                break;
                case 3:
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new global::c2a.A_UserRegistration.data();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                }

                value = reader.ReadString();
                if (value != null)
                {
                    instance.hostname = value;
                }

                break;
                case 4:
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new global::c2a.A_UserRegistration.data();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                }

                value = reader.ReadString();
                if (value != null)
                {
                    instance.mac = value;
                }

                break;
                // Covers every number outside 1 to 4. Keeping these in extension data lets this
                // type pass along fields it does not model.
                default:
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new global::c2a.A_UserRegistration.data();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                }

                reader.AppendExtensionData((IExtensible)instance);
                break;
            }
        }

        // Only taken when no field was seen and no instance was supplied, so callers always
        // receive an object.
        if (object.ReferenceEquals(instance, null))
        {
            instance = new global::c2a.A_UserRegistration.data();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }

        return instance;
    }
}
