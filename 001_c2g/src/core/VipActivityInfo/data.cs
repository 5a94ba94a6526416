/*
 * Carries a title and two int status fields of the VIP activity as a protobuf-net message; each
 * field is optional and left out of the stream when it holds its default.
 */
namespace core.VipActivityInfo
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private string _title = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string title
		{
			get { return _title; }
			set { _title = value; }
		}
		
		/// <summary>
		/// welStatus and honorStatus are bare ints with no named values here. For values 0 to 127
		/// each costs one key byte plus one value byte, and 0 costs nothing.
		/// </summary>
		private int _welStatus = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"welStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int welStatus
		{
			get { return _welStatus; }
			set { _welStatus = value; }
		}
		
		private int _honorStatus = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"honorStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int honorStatus
		{
			get { return _honorStatus; }
			set { _honorStatus = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
