/*
 * Returns a result code and one room record under tags 1 and 2.
 */
namespace c2g.S_JinBiaoSaiRoomInfo
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// A varint enum under tag 1, read independently of tag 2.
		/// </summary>
		private core.ProtoEnum.GeneralErrorResult _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.GeneralErrorResult result
		{
			get { return _result; }
			set { _result = value; }
		}
		
		/// <summary>
		/// Null by default and skipped on write while null. A received tag 2 is read into a new
		/// room record.
		/// </summary>
		private core.JinBiaoSai.roomInfo _roomInfo = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roomInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.JinBiaoSai.roomInfo roomInfo
		{
			get { return _roomInfo; }
			set { _roomInfo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
