/*
 * Declares a protobuf-net message contract with one optional bool, open, under tag 1.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace c2g.S_AppStoreScoreRequest
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"data")]
    
    public class data : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts false and matches the DefaultValue of false, so the field goes on the wire only
        /// when it is true; a read without tag 1 leaves it false.
        /// </summary>
        private bool _open = false;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"open", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool open
        {
            get { return _open; }
            set { _open = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
