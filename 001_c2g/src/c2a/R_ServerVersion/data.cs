/*
 * Describes the server's version and clock with ten required fields numbered 1 to 10: rev, strVer,
 * local, type, serverId, time, uptime, timezoneRawOffset, dstOffset and locale. Because every
 * field is marked required, protobuf-net writes each one on every serialize, zeros included, so
 * the message never shrinks when values are default. Numeric fields go out as varints and strings
 * length-prefixed.
 */
namespace c2a.R_ServerVersion
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Unsigned varint; rev 300 encodes as key 0x08 then 0xAC 0x02.
		/// </summary>
		private uint _rev;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rev", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint rev
		{
			get { return _rev; }
			set { _rev = value; }
		}
		
		/// <summary>
		/// Starts null rather than empty, unlike the optional strings in the other messages,
		/// because no initializer is given.
		/// </summary>
		private string _strVer;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"strVer", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string strVer
		{
			get { return _strVer; }
			set { _strVer = value; }
		}
		
		/// <summary>
		/// Signed int sent as a varint; a value of 0 still appears on the wire as key 0x18 and
		/// 0x00.
		/// </summary>
		private int _local;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"local", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int local
		{
			get { return _local; }
			set { _local = value; }
		}
		
		private int _type;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		
		private int _serverId;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int serverId
		{
			get { return _serverId; }
			set { _serverId = value; }
		}
		
		/// <summary>
		/// The four long fields, time, uptime, timezoneRawOffset and dstOffset, are plain varints,
		/// so any negative offset takes ten bytes.
		/// </summary>
		private long _time;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long time
		{
			get { return _time; }
			set { _time = value; }
		}
		
		private long _uptime;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"uptime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long uptime
		{
			get { return _uptime; }
			set { _uptime = value; }
		}
		
		private long _timezoneRawOffset;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"timezoneRawOffset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long timezoneRawOffset
		{
			get { return _timezoneRawOffset; }
			set { _timezoneRawOffset = value; }
		}
		
		private long _dstOffset;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"dstOffset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long dstOffset
		{
			get { return _dstOffset; }
			set { _dstOffset = value; }
		}
		
		/// <summary>
		/// Like strVer, this starts null because it has no initializer.
		/// </summary>
		private string _locale;
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string locale
		{
			get { return _locale; }
			set { _locale = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
