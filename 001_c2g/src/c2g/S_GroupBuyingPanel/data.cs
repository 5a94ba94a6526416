/*
 * Carries an end time and a list of group-buying activity entries under protobuf-net fields 1 and
 * 2.
 */
namespace c2g.S_GroupBuyingPanel
{
	/// <summary>
	/// Fields as the client code reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		/// <summary>
		/// Sent as a varint under tag 0x08; 0 is skipped, positive values take up to nine bytes and
		/// negative values take ten.
		/// </summary>
		private long _endTime = default(long);
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long endTime
		{
			get { return _endTime; }
			set { _endTime = value; }
		}
		/// <summary>
		/// This message uses field 2 for the entry list, while the current-sold message uses field
		/// 1 for the same entry type.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.GroupBuyingActivity.data> _list = new global::System.Collections.Generic.List<core.GroupBuyingActivity.data>();
		[global::ProtoBuf.ProtoMember(2, Name=@"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.GroupBuyingActivity.data> list
		{
			get { return _list; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
