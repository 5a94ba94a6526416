/*
 * A protobuf-net message that carries an int userId and four strings, userName, platform,
 * dynamicKey and dynamicCheckKey, as fields 1 to 5. Strings are written UTF-8 encoded and
 * length-prefixed. Any member equal to its declared default of 0 or the empty string is left out.
 */
namespace c2g.C_SendAppSign
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _userId = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int userId
		{
			get { return _userId; }
			set { _userId = value; }
		}
		
		/// <summary>
		/// Starts as the empty string rather than null, so a reader that was never sent userName
		/// gets "".
		/// </summary>
		private string _userName = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"userName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string userName
		{
			get { return _userName; }
			set { _userName = value; }
		}
		
		private string _platform = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"platform", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string platform
		{
			get { return _platform; }
			set { _platform = value; }
		}
		
		/// <summary>
		/// A value such as "ab" costs four bytes: the key byte 34, the length 2 and the two
		/// characters. An empty value costs nothing.
		/// </summary>
		private string _dynamicKey = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"dynamicKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string dynamicKey
		{
			get { return _dynamicKey; }
			set { _dynamicKey = value; }
		}
		
		/// <summary>
		/// Field 5 follows the same default rule, so setting it back to "" removes it from the next
		/// write.
		/// </summary>
		private string _dynamicCheckKey = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"dynamicCheckKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string dynamicCheckKey
		{
			get { return _dynamicCheckKey; }
			set { _dynamicCheckKey = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
