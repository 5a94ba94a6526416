/*
 * Declares a protobuf-net message contract with a required core.ProtoEnum.GeneralErrorResult
 * result under tag 1 and an optional int levelId under tag 2.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace c2g.S_BeginFightGuildLevel
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"data")]
    
    public class data : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// IsRequired keeps result on the wire even at the enum's zero value.
        /// </summary>
        private core.ProtoEnum.GeneralErrorResult _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public core.ProtoEnum.GeneralErrorResult result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// levelId is skipped when 0 and reads back as 0 when missing, so 0 cannot be told apart
        /// from an absent level.
        /// </summary>
        private int _levelId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"levelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int levelId
        {
            get { return _levelId; }
            set { _levelId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
