/*
 * Message body with an int type and two bools, free and once, as protobuf fields 1 to 3.
 */
namespace c2g.C_DrawRandomCards
{
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}

		/// <summary>
		/// Attribute order does not matter here; DefaultValue still makes zero the value that is
		/// skipped on the wire.
		/// </summary>
		private int _type = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		/// <summary>
		/// Both bools start false and are sent only when true; each takes one varint byte after its
		/// tag, e.g. free true is 0x10 0x01.
		/// </summary>
		private bool _free = default(bool);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"free", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool free
		{
			get { return _free; }
			set { _free = value; }
		}

		/// <summary>
		/// once is field 3, so a true value goes out as 0x18 0x01.
		/// </summary>
		private bool _once = default(bool);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"once", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool once
		{
			get { return _once; }
			set { _once = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
