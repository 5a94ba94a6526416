/*
 * Declares a protobuf-net message contract that wraps one required core.PlayerIcon.data
 * sub-message under tag 1.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace c2g.S_AddPlayerIcon
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"data")]
    
    public class data : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Has no initializer, so a new instance holds null here until it is assigned or filled by
        /// a read; the nested contract is written length-prefixed.
        /// </summary>
        private core.PlayerIcon.data _picon;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"picon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public core.PlayerIcon.data picon
        {
            get { return _picon; }
            set { _picon = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
