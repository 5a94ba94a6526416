/*
 * Holds the RichRisk destination selection reply: a result code, the prize items granted, and the
 * x and y of the chosen spot.
 */
namespace c2g.S_RichRiskSelectDest
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// A missing tag 1 leaves the enum's zero value.
		/// </summary>
		private core.ProtoEnum.ESlotAttackerErrorCode _rslt;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rslt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.ESlotAttackerErrorCode rslt
		{
			get { return _rslt; }
			set { _rslt = value; }
		}
		
		/// <summary>
		/// The prize list always exists and fills by appending decoded UniformItem messages in
		/// order; no prizes means an empty list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.UniformItem.data> _prize = new global::System.Collections.Generic.List<core.UniformItem.data>();
		[global::ProtoBuf.ProtoMember(2, Name=@"prize", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.UniformItem.data> prize
		{
			get { return _prize; }
		}
		/// <summary>
		/// x and y are auto-properties without DefaultValue that start at 0, which is also what a
		/// missing tag 3 or 4 yields, so a spot at 0 cannot be told apart from none being sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int x { get; set; }
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int y { get; set; }
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
