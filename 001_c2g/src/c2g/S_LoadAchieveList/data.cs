/*
 * Carries a repeated list of achievement info messages under tag 1.
 */
namespace c2g.S_LoadAchieveList
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Only a getter is exposed, so callers fill the list in place. An empty list sends nothing
		/// and decodes as an empty list, not null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.AchieveInfo.data> _achieveList = new global::System.Collections.Generic.List<core.AchieveInfo.data>();
		[global::ProtoBuf.ProtoMember(1, Name=@"achieveList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.AchieveInfo.data> achieveList
		{
			get { return _achieveList; }
		}
		/// <summary>
		/// Created on first request by Extensible.GetExtensionObject when createIfMissing is true,
		/// so it stays null for messages with no unknown tags.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
