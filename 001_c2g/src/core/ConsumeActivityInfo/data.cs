/*
 * Represents one tier of a consumption-based activity for protobuf-net: an id, a consumeLimit
 * threshold, a list of reward items and an achieved flag number. The three ints are required and
 * always written, while the reward list is repeated and writes nothing when empty.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace core.ConsumeActivityInfo
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : global::ProtoBuf.IExtensible
    {
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Held as a 32-bit int and encoded as a varint, so values above int.MaxValue cannot be
        /// carried here.
        /// </summary>
        private int _consumeLimit;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"consumeLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int consumeLimit
        {
            get { return _consumeLimit; }
            set { _consumeLimit = value; }
        }
        /// <summary>
        /// Never null; protobuf-net adds decoded items into this instance instead of replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<core.UniformItem.data> _rewards = new global::System.Collections.Generic.List<core.UniformItem.data>();
        [global::ProtoBuf.ProtoMember(3, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<core.UniformItem.data> rewards
        {
            get { return _rewards; }
        }

        /// <summary>
        /// Required, so a 0 is still written explicitly on every serialization.
        /// </summary>
        private int _achieved;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"achieved", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int achieved
        {
            get { return _achieved; }
            set { _achieved = value; }
        }
        /// <summary>
        /// Keeps unrecognised fields through a decode and re-encode cycle.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
