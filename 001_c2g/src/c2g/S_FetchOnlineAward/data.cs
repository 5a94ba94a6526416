/*
 * Protobuf message with a required GeneralErrorResult, an optional integer aid and a repeated list
 * of FightPrize entries; protobuf-net maps them to fields 1 to 3 and keeps unknown fields in
 * extensionObject.
 */
namespace c2g.S_FetchOnlineAward
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Always written, even at its zero member, so every serialized message has at least field
		/// 1.
		/// </summary>
		private core.ProtoEnum.GeneralErrorResult _ret;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.GeneralErrorResult ret
		{
			get { return _ret; }
			set { _ret = value; }
		}
		
		private int _aid = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"aid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int aid
		{
			get { return _aid; }
			set { _aid = value; }
		}
		
		/// <summary>
		/// Read-only list filled by protobuf-net on read; each FightPrize is written as its own
		/// length-prefixed field 3 entry, and an empty list adds no bytes.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.FightPrize.data> _plst = new global::System.Collections.Generic.List<core.FightPrize.data>();
		[global::ProtoBuf.ProtoMember(3, Name=@"plst", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.FightPrize.data> plst
		{
			get { return _plst; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
