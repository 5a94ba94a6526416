/*
 * Bundles activity info, a list of finish awards and one rank award block into a protobuf-net
 * message under tags 1, 2 and 3. The two single objects may be null, but the list never is.
 */
namespace c2g.S_HeroStoryActivityPanal
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Null when tag 1 is absent, so callers check it before reading its members.
		/// </summary>
		private core.TDCActivityInfo.info _info = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.TDCActivityInfo.info info
		{
			get { return _info; }
			set { _info = value; }
		}
		
		/// <summary>
		/// Repeated tag 2. Entries read are appended in wire order, and the list has no setter.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.HSActivityAward.data> _finishAwards = new global::System.Collections.Generic.List<core.HSActivityAward.data>();
		[global::ProtoBuf.ProtoMember(2, Name=@"finishAwards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.HSActivityAward.data> finishAwards
		{
			get { return _finishAwards; }
		}
		
		/// <summary>
		/// A single nested message under tag 3, not a list. Null means no rank awards were sent.
		/// </summary>
		private core.HSActivityAward.rank _rankAwards = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rankAwards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.HSActivityAward.rank rankAwards
		{
			get { return _rankAwards; }
			set { _rankAwards = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
