/*
 * Holds one panel message for the time-limited draw: an optional activity info object plus two
 * repeated award lists whose elements are data contracts from the core namespace. protobuf-net
 * sets info only if its tag is present and appends list elements in the order they arrive.
 */
namespace c2g.S_TimeLimitDrawCardPanel
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private core.TDCActivityInfo.data _info = null;
		/// <summary>
		/// DefaultValue(null) matches the initializer. A null info is left off the wire and stays
		/// null after reading, so readers must check it.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.TDCActivityInfo.data info
		{
			get { return _info; }
			set { _info = value; }
		}
		
		/// <summary>
		/// This list is never null. An empty list writes nothing, and repeated reads into the same
		/// object accumulate entries.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.TDCActivityAward.data> _rankAwards = new global::System.Collections.Generic.List<core.TDCActivityAward.data>();
		[global::ProtoBuf.ProtoMember(2, Name=@"rankAwards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.TDCActivityAward.data> rankAwards
		{
			get { return _rankAwards; }
		}
		
		private readonly global::System.Collections.Generic.List<core.UniformItem.data> _basicAward = new global::System.Collections.Generic.List<core.UniformItem.data>();
		[global::ProtoBuf.ProtoMember(3, Name=@"basicAward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.UniformItem.data> basicAward
		{
			get { return _basicAward; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
