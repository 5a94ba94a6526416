/*
 * Carries one server entry as a protobuf-net message: id, name, ip, port, load and status. id, ip
 * and port are marked required, so protobuf-net always writes them, even when they are zero. name,
 * load and status are omitted whenever they equal their defaults.
 */
namespace core.ServerInfo
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Required fields carry no DefaultValue attribute, so a value of 0 is still emitted. For
		/// example, id 0 costs two bytes: the tag plus a zero varint.
		/// </summary>
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		
		/// <summary>
		/// Starts as the empty string rather than null, and an empty name is not written.
		/// </summary>
		private string _name = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		
		/// <summary>
		/// Stored as uint and written as an unsigned varint, so values above int.MaxValue do not
		/// come back negative; keep the type when changing this field.
		/// </summary>
		private uint _ip;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint ip
		{
			get { return _ip; }
			set { _ip = value; }
		}
		
		private int _port;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int port
		{
			get { return _port; }
			set { _port = value; }
		}
		
		private int _load = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"load", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int load
		{
			get { return _load; }
			set { _load = value; }
		}
		
		private int _status = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int status
		{
			get { return _status; }
			set { _status = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
