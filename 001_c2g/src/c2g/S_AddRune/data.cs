/*
 * Declares a protobuf-net message contract with an optional int runeId under tag 1 and an optional
 * int count under tag 2.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace c2g.S_AddRune
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"data")]
    
    public class data : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Both members default to 0 and are skipped on write at that value. TwosComplement keeps
        /// them as plain varints, so a value of 300 takes two bytes and any negative value takes
        /// ten.
        /// </summary>
        private int _runeId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"runeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int runeId
        {
            get { return _runeId; }
            set { _runeId = value; }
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
        /// Stores tags other than 1 and 2 met during a read, so writing the object again keeps
        /// them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
