/*
 * Captures one stronghold record: an id, a state, a guildID and ownerGuildName, a garrisonCount
 * and a list of guild ids. All scalars are optional with zero or empty defaults, so only values
 * that differ from those defaults are sent. guildID and ownerGuildName are separate fields, and
 * nothing here keeps them consistent with each other.
 */
namespace core.StrongHoldInfo
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _id = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _state = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int state
		{
			get { return _state; }
			set { _state = value; }
		}
		private int _guildID = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"guildID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guildID
		{
			get { return _guildID; }
			set { _guildID = value; }
		}
		/// <summary>
		/// Strings use the Default format: UTF-8 bytes with a length prefix. Because the default is
		/// empty, an empty owner name adds no bytes.
		/// </summary>
		private string _ownerGuildName = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ownerGuildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string ownerGuildName
		{
			get { return _ownerGuildName; }
			set { _ownerGuildName = value; }
		}
		private int _garrisonCount = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"garrisonCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int garrisonCount
		{
			get { return _garrisonCount; }
			set { _garrisonCount = value; }
		}
		/// <summary>
		/// Repeated ints are not packed, so three ids cost three tag-and-varint pairs. Duplicates
		/// are neither removed nor rejected, and order is preserved on the wire.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _signGuildList = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(6, Name=@"signGuildList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> signGuildList
		{
			get { return _signGuildList; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
