/*
 * Declares a protobuf-net message contract with a required core.ProtoEnum.GeneralErrorResult ret
 * under tag 1 and two optional ints, awardPrice and nextAid, under tags 2 and 3.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace c2g.S_AgateActivityBuy
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"data")]
    
    public class data : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Always written because it is required, so ret is present even when it holds the enum's
        /// zero value.
        /// </summary>
        private core.ProtoEnum.GeneralErrorResult _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public core.ProtoEnum.GeneralErrorResult ret
        {
            get { return _ret; }
            set { _ret = value; }
        }

        /// <summary>
        /// awardPrice and nextAid are dropped from the output at 0 and read back as 0 when absent,
        /// so a receiver sees the same 0 whether it was sent or not.
        /// </summary>
        private int _awardPrice = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"awardPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int awardPrice
        {
            get { return _awardPrice; }
            set { _awardPrice = value; }
        }

        private int _nextAid = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nextAid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int nextAid
        {
            get { return _nextAid; }
            set { _nextAid = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
