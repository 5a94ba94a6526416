/*
 * Records one award result for protobuf-net: a required name string and a required gridNo int,
 * both written on every serialization. CrystalDrawLottery.data carries a repeated list of these.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace core.CrystalDrawAwarded
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts as null because no initializer is given.
        /// </summary>
        private string _name;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Varint encoded; a negative gridNo would take ten bytes.
        /// </summary>
        private int _gridNo;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"gridNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int gridNo
        {
            get { return _gridNo; }
            set { _gridNo = value; }
        }
        /// <summary>
        /// Carries unknown fields through a round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
