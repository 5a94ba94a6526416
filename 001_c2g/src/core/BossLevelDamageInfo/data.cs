/*
 * Records a player name with a damage figure as protobuf-net fields 1 and 2.
 */
namespace core.BossLevelDamageInfo
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// The name starts empty, matching the DefaultValue, so an empty name is not written and a
		/// missing field reads back as empty, not null.
		/// </summary>
		private string _playername = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playername", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string playername
		{
			get { return _playername; }
			set { _playername = value; }
		}
		
		/// <summary>
		/// Because it is required, it is written even at 0, under key 0x10.
		/// </summary>
		private int _damage;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int damage
		{
			get { return _damage; }
			set { _damage = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
