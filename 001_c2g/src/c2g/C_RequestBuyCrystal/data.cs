/*
 * Request body for a purchase, sent as optional fields 1 to 3 of message data. goodsId selects the
 * item, while appId and zone are strings.
 */
namespace c2g.C_RequestBuyCrystal
{
	/// <summary>
	/// Fields, numbers and types as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}

		/// <summary>
		/// Here ProtoMember is listed before DefaultValue. The order of attributes in C# does not
		/// change how the field is serialized.
		/// </summary>
		private int _goodsId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"goodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int goodsId
		{
			get { return _goodsId; }
			set { _goodsId = value; }
		}

		/// <summary>
		/// Both strings start empty rather than null and declare empty as their default, so an
		/// unset appId or zone and an empty one look the same to the receiver.
		/// </summary>
		private string _appId = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"appId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string appId
		{
			get { return _appId; }
			set { _appId = value; }
		}

		private string _zone = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"zone", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string zone
		{
			get { return _zone; }
			set { _zone = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
