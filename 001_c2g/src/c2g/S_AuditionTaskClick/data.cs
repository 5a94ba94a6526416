/*
 * Declares a protobuf-net message contract whose only member is a required
 * core.ProtoEnum.GeneralErrorResult, ret, under tag 1.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace c2g.S_AuditionTaskClick
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"data")]
    
    public class data : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// IsRequired makes the serializer write ret every time, so even the enum's zero value is
        /// sent; the enum travels as its integer value.
        /// </summary>
        private core.ProtoEnum.GeneralErrorResult _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public core.ProtoEnum.GeneralErrorResult ret
        {
            get { return _ret; }
            set { _ret = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
