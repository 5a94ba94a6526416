namespace c2g.C_RefreshArenaDefenders
{
	
	/// <summary>
	/// Fields as the client code fills and reads them, as its arena-cost twin has them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private bool _reload = default(bool);
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reload", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool reload
		{
			get { return _reload; }
			set { _reload = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
