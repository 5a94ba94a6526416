/*
 * Links an ID to a list of TreasureDrawCardItem rewards, each nested as its own message in field
 * 2.
 */
namespace core.TreasureDrawCardAward
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _ID = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		
		/// <summary>
		/// The reward list keeps item order. An award with no items serializes to just the ID, or
		/// to nothing at all if ID is also zero.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.TreasureDrawCardItem.data> _reward = new global::System.Collections.Generic.List<core.TreasureDrawCardItem.data>();
		[global::ProtoBuf.ProtoMember(2, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.TreasureDrawCardItem.data> reward
		{
			get { return _reward; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
