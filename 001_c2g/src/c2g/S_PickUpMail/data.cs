/*
 * Carries sId, pickUpTime and success as protobuf fields 1 to 3. Every member declares its zero
 * value as DefaultValue, so zero and false are left off the wire, and absent fields read back as
 * those same values.
 */
namespace c2g.S_PickUpMail
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private long _sId = default(long);
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long sId
		{
			get { return _sId; }
			set { _sId = value; }
		}
		
		/// <summary>
		/// A signed long with no unit set here. TwosComplement writes it as a plain varint, so a
		/// negative value such as -1 costs ten bytes, while 0 is not written at all.
		/// </summary>
		private long _pickUpTime = default(long);
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pickUpTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long pickUpTime
		{
			get { return _pickUpTime; }
			set { _pickUpTime = value; }
		}
		
		private bool _success = default(bool);
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool success
		{
			get { return _success; }
			set { _success = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
