/*
 * Holds one player's entry in a world-boss damage list as a protobuf-net message: a player name, a
 * damage value, an icon id and a killer flag.
 */
namespace core.WorldBossDamageInfo
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private string _playername = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playername", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string playername
		{
			get { return _playername; }
			set { _playername = value; }
		}
		
		/// <summary>
		/// Long rather than int, so damage past 2,147,483,647 fits. As a varint, 3,000,000,000
		/// takes five bytes.
		/// </summary>
		private long _damage = default(long);
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long damage
		{
			get { return _damage; }
			set { _damage = value; }
		}
		
		private int _icon = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		
		/// <summary>
		/// A bool with DataFormat.Default goes out as a varint 0 or 1. Since false is the default,
		/// only a true isKiller is written, and a reader sees false when the field is missing.
		/// </summary>
		private bool _isKiller = default(bool);
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isKiller", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isKiller
		{
			get { return _isKiller; }
			set { _isKiller = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
