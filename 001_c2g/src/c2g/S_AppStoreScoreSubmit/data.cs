/*
 * Declares a protobuf-net message contract with one optional bool, result, under tag 1.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace c2g.S_AppStoreScoreSubmit
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"data")]
    
    public class data : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// default(bool) is false, so only a true result is written. A missing tag 1 reads back as
        /// false, the same as an explicit false.
        /// </summary>
        private bool _result = default(bool);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
        public bool result
        {
            get { return _result; }
            set { _result = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
