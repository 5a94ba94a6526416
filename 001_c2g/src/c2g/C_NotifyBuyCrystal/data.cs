/*
 * A message with three strings, orderID, signedData and signature, under tags 1 to 3. Each one is
 * written length-prefixed as UTF-8.
 */
namespace c2g.C_NotifyBuyCrystal
{
	/// <summary>
	/// Fields, numbers and types as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}

		/// <summary>
		/// The start value matches the declared default, so a string left unchanged is not written
		/// and a missing field reads back as that same start value.
		/// </summary>
		private string _orderID = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"orderID", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string orderID
		{
			get { return _orderID; }
			set { _orderID = value; }
		}

		/// <summary>
		/// The receiver matches on tags, so the numbers 1, 2 and 3 must keep their meaning;
		/// renaming a property changes nothing on the wire.
		/// </summary>
		private string _signedData = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"signedData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string signedData
		{
			get { return _signedData; }
			set { _signedData = value; }
		}

		/// <summary>
		/// The setter stores whatever it is given, null included, with no check.
		/// </summary>
		private string _signature = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"signature", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string signature
		{
			get { return _signature; }
			set { _signature = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
