/*
 * Describes a crystal draw activity for protobuf-net: begin and end times, pond, free draw count,
 * single and ten-draw costs, the last winner's name, aid, title, and two repeated lists. One list
 * holds UniformItem grid awards and the other holds CrystalDrawAwarded records. Every scalar is
 * required, so all nine are written on each serialization even at zero. The lists are written per
 * element and can be empty. Field numbers, not declaration order, decide wire layout, which is why
 * tenCrystalConsume, aid and title carry numbers 9 to 11 after the lists.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace core.CrystalDrawLottery
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required times held as 32-bit ints; nothing here checks their order.
        /// </summary>
        private int _beginTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"beginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int beginTime
        {
            get { return _beginTime; }
            set { _beginTime = value; }
        }
        private int _endTime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }
        private int _pond;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pond
        {
            get { return _pond; }
            set { _pond = value; }
        }
        /// <summary>
        /// Required, so a free draw count of 0 is sent explicitly rather than left out.
        /// </summary>
        private int _freeDrawNum;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"freeDrawNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int freeDrawNum
        {
            get { return _freeDrawNum; }
            set { _freeDrawNum = value; }
        }
        private int _onceCrystalConsume;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"onceCrystalConsume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int onceCrystalConsume
        {
            get { return _onceCrystalConsume; }
            set { _onceCrystalConsume = value; }
        }
        /// <summary>
        /// No initializer, so this is null until set or decoded.
        /// </summary>
        private string _lastPrizeWinner;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"lastPrizeWinner", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string lastPrizeWinner
        {
            get { return _lastPrizeWinner; }
            set { _lastPrizeWinner = value; }
        }
        /// <summary>
        /// Readonly and never null; decoded items are appended here.
        /// </summary>
        private readonly global::System.Collections.Generic.List<core.UniformItem.data> _gridAwardList = new global::System.Collections.Generic.List<core.UniformItem.data>();
        [global::ProtoBuf.ProtoMember(7, Name=@"gridAwardList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<core.UniformItem.data> gridAwardList
        {
            get { return _gridAwardList; }
        }

        /// <summary>
        /// Each element is a nested CrystalDrawAwarded.data message written as its own
        /// length-delimited field 8 entry.
        /// </summary>
        private readonly global::System.Collections.Generic.List<core.CrystalDrawAwarded.data> _awardedList = new global::System.Collections.Generic.List<core.CrystalDrawAwarded.data>();
        [global::ProtoBuf.ProtoMember(8, Name=@"awardedList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<core.CrystalDrawAwarded.data> awardedList
        {
            get { return _awardedList; }
        }

        /// <summary>
        /// Field 9 follows the two list fields; renumbering it would break decoding against any
        /// peer using 9.
        /// </summary>
        private int _tenCrystalConsume;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"tenCrystalConsume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int tenCrystalConsume
        {
            get { return _tenCrystalConsume; }
            set { _tenCrystalConsume = value; }
        }
        /// <summary>
        /// aid is field 10 here, while in several other messages in this document it is field 1;
        /// each message numbers its fields independently.
        /// </summary>
        private int _aid;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"aid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int aid
        {
            get { return _aid; }
            set { _aid = value; }
        }
        private string _title;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }
        /// <summary>
        /// Stores unknown fields so they are written back out on re-serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
