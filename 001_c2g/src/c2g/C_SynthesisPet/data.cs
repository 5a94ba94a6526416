/*
 * A protobuf-net message whose only member, guardianId, is an optional int sent as field 1.
 */
namespace c2g.C_SynthesisPet
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Written as key byte 8 followed by the varint. A guardianId of 0 is omitted, which leaves
		/// the message body empty.
		/// </summary>
		private int _guardianId = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guardianId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guardianId
		{
			get { return _guardianId; }
			set { _guardianId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
