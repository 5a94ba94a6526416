/*
 * Returns an optional nested guild record and the int joinGuildCoolDown; protobuf-net omits the
 * record when it is null and the int when it is zero.
 */
namespace c2g.S_QueryGuildInfo
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// This stays null until it is set or read; a reader that gets no field 1 leaves it null,
		/// so callers check it before use.
		/// </summary>
		private core.GuildInfo.data _guildInfo = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guildInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.GuildInfo.data guildInfo
		{
			get { return _guildInfo; }
			set { _guildInfo = value; }
		}
		
		private int _joinGuildCoolDown = default(int);
		/// <summary>
		/// A value of 0 is not written; any nonzero value, positive or negative, is.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"joinGuildCoolDown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int joinGuildCoolDown
		{
			get { return _joinGuildCoolDown; }
			set { _joinGuildCoolDown = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
