/*
 * Declares a protobuf-net message contract with a required core.ProtoEnum.GloryResult result under
 * tag 1, rather than GeneralErrorResult, then an int defenderCid and the longs fightId,
 * fightCount, cdtime and winnerCid under tags 2 to 6. The optional fields are written only when
 * non-zero.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace c2g.S_BeginGloryArenaFight
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"data")]
    
    public class data : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The GloryResult value is always sent, because it is required, as its integer in varint
        /// form.
        /// </summary>
        private core.ProtoEnum.GloryResult _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public core.ProtoEnum.GloryResult result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// An int, while winnerCid under tag 6 is a long, so assigning winnerCid's value here needs
        /// an explicit cast.
        /// </summary>
        private int _defenderCid = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"defenderCid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int defenderCid
        {
            get { return _defenderCid; }
            set { _defenderCid = value; }
        }

        /// <summary>
        /// fightId, fightCount and cdtime share one rule: 0 is both the default and what a missing
        /// field reads as, and a set value such as 200 takes two varint bytes.
        /// </summary>
        private long _fightId = default(long);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"fightId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long fightId
        {
            get { return _fightId; }
            set { _fightId = value; }
        }

        private long _fightCount = default(long);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"fightCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long fightCount
        {
            get { return _fightCount; }
            set { _fightCount = value; }
        }

        private long _cdtime = default(long);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"cdtime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long cdtime
        {
            get { return _cdtime; }
            set { _cdtime = value; }
        }

        /// <summary>
        /// The player whose side wins the fight the client then plays out.
        /// </summary>
        private long _winnerCid = default(long);
        /// <summary>
        /// A long under tag 6, omitted when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"winnerCid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long winnerCid
        {
            get { return _winnerCid; }
            set { _winnerCid = value; }
        }

        /// <summary>
        /// Holds any tags met during a read that this contract does not declare, so they are
        /// written back out.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
