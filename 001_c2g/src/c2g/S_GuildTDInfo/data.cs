/*
 * Protobuf-net message returning a GeneralErrorResult at field 1 and an optional
 * core.TDActivityInfo.data message at field 2.
 */
namespace c2g.S_GuildTDInfo
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// If field 1 is absent, the enum's zero member stays in place.
		/// </summary>
		private core.ProtoEnum.GeneralErrorResult _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.GeneralErrorResult result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// Null unless field 2 is present. Nothing here requires info to be set for any particular
		/// result, so callers must check for null.
		/// </summary>
		private core.TDActivityInfo.data _info = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.TDActivityInfo.data info
		{
			get { return _info; }
			set { _info = value; }
		}
		/// <summary>
		/// Keeps unrecognized fields for a later write.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
