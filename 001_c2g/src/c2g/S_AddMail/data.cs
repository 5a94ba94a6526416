/*
 * Declares a protobuf-net message contract with six fields: a long sId, an int mailID, a string
 * sendName, a repeated string args and two long times. Each field is identified on the wire by its
 * tag number rather than by its position in the class.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace c2g.S_AddMail
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"data")]
    
    public class data : global::ProtoBuf.IExtensible
    {
        private long _sId = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"sId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long sId
        {
            get { return _sId; }
            set { _sId = value; }
        }

        private int _mailID = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"mailID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int mailID
        {
            get { return _mailID; }
            set { _mailID = value; }
        }

        /// <summary>
        /// Starts as string.Empty, so a read that lacks tag 3 leaves an empty string rather than
        /// null. An empty value matches the DefaultValue and is not written.
        /// </summary>
        private string _sendName = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"sendName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string sendName
        {
            get { return _sendName; }
            set { _sendName = value; }
        }

        /// <summary>
        /// Tag 6 sits between tags 3 and 4 in the class, which is harmless because tags alone
        /// identify members. The list has no setter, so a read appends to the existing instance,
        /// and each element goes out as its own tag-6 entry, with nothing written when the list is
        /// empty.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _args = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(6, Name = @"args", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> args => _args;

        private long _sendTime = default(long);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"sendTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long sendTime
        {
            get { return _sendTime; }
            set { _sendTime = value; }
        }

        private long _pickUpTime = default(long);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"pickUpTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long pickUpTime
        {
            get { return _pickUpTime; }
            set { _pickUpTime = value; }
        }

        /// <summary>
        /// Holds fields a read meets under tags this contract does not declare, so they survive
        /// being read and written again; it is created only when createIfMissing asks for it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
