/*
 * Carries two time values and a status enum for the glory arena under protobuf-net fields 1 to 3.
 */
namespace c2g.S_GetGloryArenaInfo
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// FixedSize on a double selects the 64-bit wire type, tag 0x09 followed by eight bytes;
		/// 0.0 matches DefaultValue and is not written.
		/// </summary>
		private double _switchtime = default(double);
		[global::System.ComponentModel.DefaultValue(default(double))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"switchtime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public double switchtime
		{
			get { return _switchtime; }
			set { _switchtime = value; }
		}
		
		/// <summary>
		/// Encoded like switchtime but as field 2 with tag 0x11, so any value that is sent always
		/// costs nine bytes.
		/// </summary>
		private double _investtime = default(double);
		[global::System.ComponentModel.DefaultValue(default(double))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"investtime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public double investtime
		{
			get { return _investtime; }
			set { _investtime = value; }
		}
		
		private core.ProtoEnum.GloryArenaStatus _status;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.GloryArenaStatus status
		{
			get { return _status; }
			set { _status = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
