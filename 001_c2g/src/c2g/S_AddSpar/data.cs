/*
 * Declares a protobuf-net message contract with an optional int sparId under tag 1 and an optional
 * int count under tag 2, both defaulting to 0.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace c2g.S_AddSpar
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"data")]
    
    public class data : global::ProtoBuf.IExtensible
    {
        private int _sparId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"sparId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int sparId
        {
            get { return _sparId; }
            set { _sparId = value; }
        }

        private int _count = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int count
        {
            get { return _count; }
            set { _count = value; }
        }

        /// <summary>
        /// Lazily created store for fields under tags other than 1 and 2 found during a read;
        /// protobuf-net writes them back out when the same object is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
