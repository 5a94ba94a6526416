/*
 * Declares a protobuf-net message contract carrying one required core.Audition.data under tag 1, a
 * single entry despite its plural name infos.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace c2g.S_AuditionTaskUpdate
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"data")]
    
    public class data : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null on a new instance until set or read, because the field has no initializer; the
        /// sub-message is length-prefixed on the wire.
        /// </summary>
        private core.Audition.data _infos;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public core.Audition.data infos
        {
            get { return _infos; }
            set { _infos = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
