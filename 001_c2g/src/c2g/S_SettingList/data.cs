namespace c2g.S_SettingList
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private core.SettingEntry.data _lst;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"lst", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.SettingEntry.data lst
		{
			get { return _lst; }
			set { _lst = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
