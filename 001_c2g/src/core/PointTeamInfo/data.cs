/*
 * Describes a team entry as a protobuf-net message: owner cid, name, icon, level, position and
 * power as optional scalars, plus two lists of core.CardInfo.data cards, battle and reserve.
 * Callers fill the lists through their getters. Each card travels as its own length-prefixed
 * sub-message, in list order.
 */
namespace core.PointTeamInfo
{
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		/// <summary>
		/// All scalars default to 0 or the empty string and are omitted while they hold that
		/// default, so a team with position 0 and power 0 sends neither field.
		/// </summary>
		private int _cid = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int cid
		{
			get { return _cid; }
			set { _cid = value; }
		}
		private string _name = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private int _icon = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		private int _level = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		private int _position = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int position
		{
			get { return _position; }
			set { _position = value; }
		}
		/// <summary>
		/// power holds values up to 2147483647; a negative value costs ten bytes as a
		/// two's-complement varint.
		/// </summary>
		private int _power = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int power
		{
			get { return _power; }
			set { _power = value; }
		}
		/// <summary>
		/// battle goes under tag 0x3A and reserve under 0x42, one length-prefixed entry per card.
		/// Deserializing into a reused object appends to whatever the lists already hold.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.CardInfo.data> _battle = new global::System.Collections.Generic.List<core.CardInfo.data>();
		[global::ProtoBuf.ProtoMember(7, Name=@"battle", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.CardInfo.data> battle
		{
			get { return _battle; }
		}
		private readonly global::System.Collections.Generic.List<core.CardInfo.data> _reserve = new global::System.Collections.Generic.List<core.CardInfo.data>();
		[global::ProtoBuf.ProtoMember(8, Name=@"reserve", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.CardInfo.data> reserve
		{
			get { return _reserve; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
