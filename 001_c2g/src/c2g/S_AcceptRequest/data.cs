/*
 * Carries a guild-join acceptance outcome as a required enum in field 1 and an int cid in field 2,
 * serialized by protobuf-net with unknown fields kept in the extension slot.
 */
namespace c2g.S_AcceptRequest
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Required and without a DefaultValue, so the result is always written, even when its
		/// numeric value is 0.
		/// </summary>
		private core.ProtoEnum.GuildAcceptJoinResult _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.GuildAcceptJoinResult result
		{
			get { return _result; }
			set { _result = value; }
		}
		
		/// <summary>
		/// A cid of 0 is skipped on write; a negative cid, written as a two's-complement varint,
		/// takes 10 bytes.
		/// </summary>
		private int _cid = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int cid
		{
			get { return _cid; }
			set { _cid = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
