/*
 * Holds one message for the treasure hunt panel: an activity info object, which is null until one
 * arrives, and a list of prize items. protobuf-net reads and writes the two members by tag, and
 * nothing else happens here.
 */
namespace c2g.S_TreasureHuntPanel
{
	
	/// <summary>
	/// Fields as the client code reads them (TreasureInfo.SetData): the activity and the prizes
	/// for those without a rank.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// There is no DefaultValue attribute, but a null reference is still skipped when writing.
		/// After reading, info stays null if the sender left it out.
		/// </summary>
		private core.TreasureHuntActivity.info _info = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.TreasureHuntActivity.info info
		{
			get { return _info; }
			set { _info = value; }
		}
		
		/// <summary>
		/// This read-only list starts empty. Reading into the same instance twice doubles its
		/// contents.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.UniformItem.data> _otherPrize = new global::System.Collections.Generic.List<core.UniformItem.data>();
		[global::ProtoBuf.ProtoMember(2, Name=@"otherPrize", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.UniformItem.data> otherPrize
		{
			get { return _otherPrize; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
