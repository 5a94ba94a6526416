/*
 * Declares a protobuf-net message contract with two optional int fields, chipId under tag 1 and
 * count under tag 2.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace c2g.S_AddItemchip
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"data")]
    
    public class data : global::ProtoBuf.IExtensible
    {
        private int _chipId = default(int);
        /// <summary>
        /// TwosComplement is the plain varint encoding, so small non-negative ids fit in one byte
        /// while a negative one costs ten. A value equal to the DefaultValue of 0 is skipped when
        /// writing and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"chipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int chipId
        {
            get { return _chipId; }
            set { _chipId = value; }
        }

        private int _count = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int count
        {
            get { return _count; }
            set { _count = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
