/*
 * Returns a GloryResult with two ints, count and buyTimes, as protobuf fields 1 to 3; the ints are
 * optional and left out when they are 0.
 */
namespace c2g.S_BuyGloryArenaFightTimes
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Has no initializer, so it is left at the enum's zero value when field 1 is absent.
		/// </summary>
		private core.ProtoEnum.GloryResult _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.GloryResult result
		{
			get { return _result; }
			set { _result = value; }
		}
		
		private int _count = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int count
		{
			get { return _count; }
			set { _count = value; }
		}
		
		/// <summary>
		/// With buyTimes = 3 and count = 0, these two fields write only tag 0x18 and 0x03; the
		/// reader then sees count 0 from its initializer.
		/// </summary>
		private int _buyTimes = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"buyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int buyTimes
		{
			get { return _buyTimes; }
			set { _buyTimes = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
