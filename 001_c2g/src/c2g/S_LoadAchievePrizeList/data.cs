/*
 * Carries a repeated list of achievement prize messages under tag 1.
 */
namespace c2g.S_LoadAchievePrizeList
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Not packed, so each prize is written as its own length-prefixed tag 1 entry. The
		/// readonly list is never replaced or null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.AchievementPrize.data> _achievePrizeList = new global::System.Collections.Generic.List<core.AchievementPrize.data>();
		[global::ProtoBuf.ProtoMember(1, Name=@"achievePrizeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.AchievementPrize.data> achievePrizeList
		{
			get { return _achievePrizeList; }
		}
		/// <summary>
		/// Keeps unknown fields so that re-serializing this object does not drop them.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
