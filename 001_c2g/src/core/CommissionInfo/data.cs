/*
 * Describes one record exchanged through protobuf-net: two integer ids, a player name, a price and
 * a MercenaryType value, numbered 1 to 5. Every member is required, so each one is written on
 * every serialization, including zeros. The class has no logic of its own; protobuf-net reads and
 * writes the properties through their ProtoMember attributes.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace core.CommissionInfo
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
        private int _cid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cid
        {
            get { return _cid; }
            set { _cid = value; }
        }
        private string _playerName;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string playerName
        {
            get { return _playerName; }
            set { _playerName = value; }
        }
        /// <summary>
        /// TwosComplement is plain varint encoding, so a small non-negative price takes one or two
        /// bytes while any negative price takes ten.
        /// </summary>
        private int _price;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int price
        {
            get { return _price; }
            set { _price = value; }
        }
        /// <summary>
        /// The enum is written as its underlying integer, so renumbering MercenaryType members
        /// changes what already-stored or in-flight data decodes to.
        /// </summary>
        private core.ProtoEnum.MercenaryType _mercenaryType;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"mercenaryType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public core.ProtoEnum.MercenaryType mercenaryType
        {
            get { return _mercenaryType; }
            set { _mercenaryType = value; }
        }
        /// <summary>
        /// Keeps unknown fields from newer senders, so they are written back out instead of
        /// dropped; the accessor creates the store only when asked to.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
