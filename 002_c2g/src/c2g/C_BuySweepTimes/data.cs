/*
 * Holds one optional int, times, as protobuf field 1, with an extension store for unknown fields.
 */
namespace c2g.C_BuySweepTimes
{
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _times = default(int);
		/// <summary>
		/// Because the default is 0, sending times = 0 produces an empty message. Sending times = 1
		/// encodes as the two bytes 0x08 0x01.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int times
		{
			get { return _times; }
			set { _times = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
