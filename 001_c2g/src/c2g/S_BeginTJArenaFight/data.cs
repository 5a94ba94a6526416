/*
 * Declares a protobuf-net message contract with a required core.ProtoEnum.GeneralErrorResult ret
 * under tag 1 and two optional longs, defenderCid and fightId, under tags 2 and 3.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace c2g.S_BeginTJArenaFight
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"data")]
    
    public class data : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// ret is written every time because it is required.
        /// </summary>
        private core.ProtoEnum.GeneralErrorResult _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public core.ProtoEnum.GeneralErrorResult ret
        {
            get { return _ret; }
            set { _ret = value; }
        }

        /// <summary>
        /// Unlike the int defenderCid of S_BeginArenaFight, this one is a long. It and fightId are
        /// skipped at 0 and read back as 0 when absent.
        /// </summary>
        private long _defenderCid = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"defenderCid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long defenderCid
        {
            get { return _defenderCid; }
            set { _defenderCid = value; }
        }

        private long _fightId = default(long);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"fightId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long fightId
        {
            get { return _fightId; }
            set { _fightId = value; }
        }

        /// <summary>
        /// Lazily holds unrecognised tags from a read, so a later write keeps them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
