namespace c2g.S_FetchVipAwardPanel
{
	
	/// <summary>
	/// Fields as the client code reads them: the VIP gift's state and its gifts (awardID 1000 and
	/// 2000 plus the VIP level: welfare and honour).
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private core.VipActivityInfo.data _info = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.VipActivityInfo.data info
		{
			get { return _info; }
			set { _info = value; }
		}
		
		private readonly global::System.Collections.Generic.List<core.VipActivityAward.data> _awards = new global::System.Collections.Generic.List<core.VipActivityAward.data>();
		[global::ProtoBuf.ProtoMember(2, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.VipActivityAward.data> awards
		{
			get { return _awards; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
