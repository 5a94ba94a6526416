/*
 * Carries six optional strings as protobuf fields 1 to 6: clientVer, assetPath, announcement,
 * exInfo, assetversion and versionconstant. Each starts empty, is skipped on write while empty and
 * is length-prefixed otherwise, so a reader can receive any subset and sees empty strings for the
 * rest. The field numbers, not the property names, tie this class to the wire; renumbering one
 * breaks exchange with peers built on the old numbers.
 */
namespace c2a.R_ClientVersion
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Field 1; a value of "1.0" goes out as 0x0A, 0x03 and the three characters' bytes.
		/// </summary>
		private string _clientVer = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"clientVer", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string clientVer
		{
			get { return _clientVer; }
			set { _clientVer = value; }
		}
		
		private string _assetPath = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"assetPath", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string assetPath
		{
			get { return _assetPath; }
			set { _assetPath = value; }
		}
		
		private string _announcement = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"announcement", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string announcement
		{
			get { return _announcement; }
			set { _announcement = value; }
		}
		
		private string _exInfo = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"exInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string exInfo
		{
			get { return _exInfo; }
			set { _exInfo = value; }
		}
		
		/// <summary>
		/// Field 5, carried apart from clientVer in field 1; neither is derived from the other
		/// here, so each must be set on its own.
		/// </summary>
		private string _assetversion = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"assetversion", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string assetversion
		{
			get { return _assetversion; }
			set { _assetversion = value; }
		}
		
		/// <summary>
		/// Field 6 uses key 0x32 when written; left empty, it adds nothing to the message.
		/// </summary>
		private string _versionconstant = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"versionconstant", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string versionconstant
		{
			get { return _versionconstant; }
			set { _versionconstant = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
