/*
 * Protobuf message carrying a login result and two integer levels, each stored in a private
 * backing field behind a plain property that protobuf-net reads and writes by field number.
 */
namespace c2g.S_EnterGame
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Required: result is written on every serialization, including when it equals
		/// LoginResult's zero value.
		/// </summary>
		private core.ProtoEnum.LoginResult _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.LoginResult result
		{
			get { return _result; }
			set { _result = value; }
		}
		
		/// <summary>
		/// DefaultValue of zero tells protobuf-net to omit enterLevel when it is zero and to leave
		/// the backing field at zero when field 2 is absent.
		/// </summary>
		private int _enterLevel = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"enterLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int enterLevel
		{
			get { return _enterLevel; }
			set { _enterLevel = value; }
		}
		
		private int _enterBossLevel = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"enterBossLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int enterBossLevel
		{
			get { return _enterBossLevel; }
			set { _enterBossLevel = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
