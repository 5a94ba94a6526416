/*
 * Returns a result code and a list of integer reward ids under tags 1 and 2.
 */
namespace c2g.S_JinBiaoSaiFetchReward
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// The declared default is the enum's zero value, so that value is not written, and a
		/// missing tag 1 reads back as it.
		/// </summary>
		private core.ProtoEnum.GeneralErrorResult _result = default(core.ProtoEnum.GeneralErrorResult);
		[global::System.ComponentModel.DefaultValue(default(core.ProtoEnum.GeneralErrorResult))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.GeneralErrorResult result
		{
			get { return _result; }
			set { _result = value; }
		}
		
		/// <summary>
		/// The ints are written as separate tag-2 varints, not packed; for example, ids 3 and 7
		/// become 10 03 10 07. Order and duplicates are kept.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _rewardIds = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(2, Name=@"rewardIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> rewardIds
		{
			get { return _rewardIds; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
