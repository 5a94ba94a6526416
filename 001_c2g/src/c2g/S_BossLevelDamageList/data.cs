/*
 * Declares a protobuf-net message contract with an int sId under tag 1 and a repeated
 * core.BossLevelDamageInfo.data list, infos, under tag 2.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace c2g.S_BossLevelDamageList
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"data")]
    
    public class data : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Declared before sId yet tagged 2. Tag numbers, not member order, decide how fields are
        /// matched on the wire, so reordering the declarations does not change which field a value
        /// lands in.
        /// </summary>
        private readonly global::System.Collections.Generic.List<core.BossLevelDamageInfo.data> _infos = new global::System.Collections.Generic.List<core.BossLevelDamageInfo.data>();
        [global::ProtoBuf.ProtoMember(2, Name = @"infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<core.BossLevelDamageInfo.data> infos => _infos;

        /// <summary>
        /// sId is an int here and is left off the wire at 0.
        /// </summary>
        private int _sId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"sId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int sId
        {
            get { return _sId; }
            set { _sId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
