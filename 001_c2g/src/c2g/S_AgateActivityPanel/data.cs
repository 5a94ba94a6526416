/*
 * Declares a protobuf-net message contract holding one required core.AgateActivityInfo.data under
 * tag 1 and a repeated core.AgateActivityAward.data list under tag 2.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace c2g.S_AgateActivityPanel
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"data")]
    
    public class data : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null on a new instance until assigned or read, since the field has no initializer.
        /// </summary>
        private core.AgateActivityInfo.data _info;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public core.AgateActivityInfo.data info
        {
            get { return _info; }
            set { _info = value; }
        }

        /// <summary>
        /// The list is created once and exposed without a setter, so a read adds each tag-2
        /// sub-message to it in arrival order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<core.AgateActivityAward.data> _awards = new global::System.Collections.Generic.List<core.AgateActivityAward.data>();
        [global::ProtoBuf.ProtoMember(2, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<core.AgateActivityAward.data> awards => _awards;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
