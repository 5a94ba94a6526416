/*
 * Holds an optional integer and an optional float for protobuf-net, and skips each one when it is
 * zero.
 */
namespace core.EquipWashAttr
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _buffType = default(int);
		/// <summary>
		/// A buffType of 0 is not sent. Any nonzero int is sent, with negative values taking ten
		/// bytes.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"buffType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int buffType
		{
			get { return _buffType; }
			set { _buffType = value; }
		}
		
		private float _addition = default(float);
		/// <summary>
		/// A FixedSize float is written as four little-endian IEEE bytes under key 15, so 1.5
		/// becomes 15 00 00 C0 3F. Its size does not vary with the value.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(float))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"addition", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float addition
		{
			get { return _addition; }
			set { _addition = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
