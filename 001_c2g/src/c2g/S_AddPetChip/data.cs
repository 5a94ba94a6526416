/*
 * Declares a protobuf-net message contract with the same shape as the item chip one: an optional
 * int chipId under tag 1 and an optional int count under tag 2.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace c2g.S_AddPetChip
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"data")]
    
    public class data : global::ProtoBuf.IExtensible
    {
        private int _chipId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"chipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int chipId
        {
            get { return _chipId; }
            set { _chipId = value; }
        }

        /// <summary>
        /// Like chipId, count is left off the wire when it equals 0, so a receiver cannot tell an
        /// explicit zero from a missing field; both read back as 0.
        /// </summary>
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
