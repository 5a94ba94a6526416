/*
 * A protobuf-net message holding an optional TDCActivityInfo at field 1, an int robRate at field 2
 * and a list of TreasureHuntActivity.huntNumAward entries at field 3; the fields are set and read
 * independently.
 */
namespace c2g.S_ScoreTDMineActivity
{
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		/// <summary>
		/// Null until set and not written while null; its type is TDCActivityInfo, not the
		/// TDActivityInfo used by the S_STD_Info message.
		/// </summary>
		private core.TDCActivityInfo.data _info = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.TDCActivityInfo.data info
		{
			get { return _info; }
			set { _info = value; }
		}
		/// <summary>
		/// A robRate of 0 equals the DefaultValue and is skipped; a value of 25 is sent as one
		/// varint byte.
		/// </summary>
		private int _robRate = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"robRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int robRate
		{
			get { return _robRate; }
			set { _robRate = value; }
		}
		/// <summary>
		/// Never null; deserializing appends the awards in wire order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.TreasureHuntActivity.huntNumAward> _scoreAwards = new global::System.Collections.Generic.List<core.TreasureHuntActivity.huntNumAward>();
		[global::ProtoBuf.ProtoMember(3, Name=@"scoreAwards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.TreasureHuntActivity.huntNumAward> scoreAwards
		{
			get { return _scoreAwards; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
