/*
 * Declares a protobuf-net message contract with a single repeated int field, values, under tag 1.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace c2g.S_AllRefreshDailyValue
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"data")]
    
    public class data : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Not marked packed, so each element is written as its own tag-1 varint. The read-only
        /// list starts empty and a read appends to it in order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _values = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(1, Name = @"values", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> values => _values;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
