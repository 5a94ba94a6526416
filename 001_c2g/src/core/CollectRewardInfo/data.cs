#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace core.CollectRewardInfo
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : global::ProtoBuf.IExtensible
    {
        private int _aid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"aid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int aid
        {
            get { return _aid; }
            set { _aid = value; }
        }
        /// <summary>
        /// Readonly and created up front, so the getter never returns null and deserialization adds
        /// into this same list; the wire matches on field number 2, not on the conditon spelling.
        /// </summary>
        private readonly global::System.Collections.Generic.List<core.UniformItem.data> _conditon = new global::System.Collections.Generic.List<core.UniformItem.data>();
        [global::ProtoBuf.ProtoMember(2, Name=@"conditon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<core.UniformItem.data> conditon
        {
            get { return _conditon; }
        }

        private readonly global::System.Collections.Generic.List<core.UniformItem.data> _rewards = new global::System.Collections.Generic.List<core.UniformItem.data>();
        [global::ProtoBuf.ProtoMember(3, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<core.UniformItem.data> rewards
        {
            get { return _rewards; }
        }

        private int _status;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }
        /// <summary>
        /// Starts as null, unlike the int members, which start at zero.
        /// </summary>
        private string _describe;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"describe", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string describe
        {
            get { return _describe; }
            set { _describe = value; }
        }
        /// <summary>
        /// Holds fields whose numbers this class does not declare, so they survive a
        /// read-then-write round trip; the accessor creates it lazily only when createIfMissing is
        /// true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
