/*
 * Declares a protobuf-net message contract with eight fields: two repeated sub-message lists of
 * core.ArenacostActivityInfo.rankData and gradeData, two repeated int lists, banHeros and
 * multipleCard, and four optional ints. The four lists are read-only and fill by appending during
 * a read, while the scalar ints are skipped on write when 0.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace c2g.S_ArenaCostActivityPanel
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"data")]
    
    public class data : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each rank entry is written as its own length-prefixed tag-1 sub-message. An empty list
        /// writes nothing, so a receiver cannot tell empty from absent.
        /// </summary>
        private readonly global::System.Collections.Generic.List<core.ArenacostActivityInfo.rankData> _ranks = new global::System.Collections.Generic.List<core.ArenacostActivityInfo.rankData>();
        [global::ProtoBuf.ProtoMember(1, Name = @"ranks", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<core.ArenacostActivityInfo.rankData> ranks => _ranks;

        /// <summary>
        /// Grades follow the same rule under tag 2 and keep the order in which they were added.
        /// </summary>
        private readonly global::System.Collections.Generic.List<core.ArenacostActivityInfo.gradeData> _grades = new global::System.Collections.Generic.List<core.ArenacostActivityInfo.gradeData>();
        [global::ProtoBuf.ProtoMember(2, Name = @"grades", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<core.ArenacostActivityInfo.gradeData> grades => _grades;

        /// <summary>
        /// An unpacked repeated int, so three ids produce three separate tag-3 varints.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _banHeros = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(3, Name = @"banHeros", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> banHeros => _banHeros;

        /// <summary>
        /// starLimit and levelLimit are left off the wire at 0, and a read that lacks tag 4 or 5
        /// leaves them at 0.
        /// </summary>
        private int _starLimit = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"starLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int starLimit
        {
            get { return _starLimit; }
            set { _starLimit = value; }
        }

        private int _levelLimit = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"levelLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int levelLimit
        {
            get { return _levelLimit; }
            set { _levelLimit = value; }
        }

        /// <summary>
        /// Same encoding as banHeros, under tag 6. The list object itself is never replaced, so
        /// holders of a reference to it see later appends.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _multipleCard = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(6, Name = @"multipleCard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> multipleCard => _multipleCard;

        /// <summary>
        /// multipleNum is stored apart from multipleCard's length; nothing here keeps the two in
        /// step.
        /// </summary>
        private int _multipleNum = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"multipleNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int multipleNum
        {
            get { return _multipleNum; }
            set { _multipleNum = value; }
        }

        /// <summary>
        /// Tag 8, optional, and 0 when not sent.
        /// </summary>
        private int _equipLevelLimit = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"equipLevelLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int equipLevelLimit
        {
            get { return _equipLevelLimit; }
            set { _equipLevelLimit = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
