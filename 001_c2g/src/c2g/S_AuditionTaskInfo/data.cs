/*
 * Declares a protobuf-net message contract carrying a repeated core.Audition.data list, infos,
 * under tag 1.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace c2g.S_AuditionTaskInfo
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"data")]
    
    public class data : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each entry goes out as a separate length-prefixed sub-message. The getter-only list is
        /// appended to on read, so merging into an instance that already holds entries adds to
        /// them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<core.Audition.data> _infos = new global::System.Collections.Generic.List<core.Audition.data>();
        [global::ProtoBuf.ProtoMember(1, Name = @"infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<core.Audition.data> infos => _infos;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
