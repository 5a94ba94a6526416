/*
 * Pairs a mobId with an hp value in a two-field protobuf-net message. Both are optional ints
 * defaulting to zero, so a zero is left out of the output and restored as zero on read.
 */
namespace core.SearchLevelInfo
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"mobInfo")]
	public class mobInfo : global::ProtoBuf.IExtensible
	{
		public mobInfo() {}
		
		private int _mobId = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mobId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int mobId
		{
			get { return _mobId; }
			set { _mobId = value; }
		}
		
		/// <summary>
		/// This class accepts a negative hp and enforces no range; a negative value encodes as a
		/// ten-byte varint.
		/// </summary>
		private int _hp = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int hp
		{
			get { return _hp; }
			set { _hp = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
