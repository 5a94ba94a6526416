/*
 * Returns a SettingResult in field 1 and the changed setting entry as nested message field 2 of a
 * protobuf-net message.
 */
namespace c2g.S_BuyGridLimit
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// An optional enum without an initializer; when it is absent on the wire, it reads as the
		/// enum's zero value.
		/// </summary>
		private core.ProtoEnum.SettingResult _ret;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.SettingResult ret
		{
			get { return _ret; }
			set { _ret = value; }
		}
		
		/// <summary>
		/// Null by default and not written while null, so a reply without field 2 leaves newSetting
		/// null; check it before use.
		/// </summary>
		private core.SettingEntry.data _newSetting = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"newSetting", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.SettingEntry.data newSetting
		{
			get { return _newSetting; }
			set { _newSetting = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
