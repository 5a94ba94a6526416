/*
 * Declares a protobuf-net message contract pairing a required core.ProtoEnum.FriendResult under
 * tag 1 with an optional string name under tag 2.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace c2g.S_AddToBlacklist
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"data")]
    
    public class data : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The enum travels as its underlying integer in varint form. IsRequired means it is
        /// written even when it holds its zero value, unlike name, which is omitted when empty.
        /// </summary>
        private core.ProtoEnum.FriendResult _res;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public core.ProtoEnum.FriendResult res
        {
            get { return _res; }
            set { _res = value; }
        }

        private string _name = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
