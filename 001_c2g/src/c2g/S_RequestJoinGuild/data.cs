/*
 * Holds the join-guild reply: the guild ID and a required GuildJoinResult.
 */
namespace c2g.S_RequestJoinGuild
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Optional with DefaultValue 0, so a guild ID of 0 is not sent and reads back as 0 when
		/// absent.
		/// </summary>
		private int _guildID = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guildID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guildID
		{
			get { return _guildID; }
			set { _guildID = value; }
		}
		
		/// <summary>
		/// Required and without DefaultValue, so the result is always written, including its zero
		/// value.
		/// </summary>
		private core.ProtoEnum.GuildJoinResult _result;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.GuildJoinResult result
		{
			get { return _result; }
			set { _result = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
