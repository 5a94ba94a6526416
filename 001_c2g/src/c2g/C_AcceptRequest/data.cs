/*
 * Sends a decision on a request: the required cid in field 1 and the required isAccept flag in
 * field 2, both always written.
 */
namespace c2g.C_AcceptRequest
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Signed varint; cid 5 encodes as 0x08 0x05.
		/// </summary>
		private int _cid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int cid
		{
			get { return _cid; }
			set { _cid = value; }
		}
		
		/// <summary>
		/// False still goes out as 0x10 0x00, since the field is required.
		/// </summary>
		private bool _isAccept;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"isAccept", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isAccept
		{
			get { return _isAccept; }
			set { _isAccept = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
