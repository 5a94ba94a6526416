/*
 * Holds the reply data for fetching a small treasure as a protobuf-net message with three optional
 * numbered fields: a general result code and two integers. The serializer fills these fields when
 * reading and reads them when writing.
 */
namespace c2g.S_SearchLevel_FetchSmallTreasure
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// There is no initializer, so a new instance holds the enum's zero member, and it keeps
		/// that member when field 1 is missing from the input.
		/// </summary>
		private core.ProtoEnum.GeneralErrorResult _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.GeneralErrorResult result
		{
			get { return _result; }
			set { _result = value; }
		}
		
		/// <summary>
		/// DefaultValue of 0 makes protobuf-net skip this field when it is 0, so a reader sees the
		/// same 0 whether it was set to 0 or never sent.
		/// </summary>
		private int _pos = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pos
		{
			get { return _pos; }
			set { _pos = value; }
		}
		
		private int _rewardId = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rewardId
		{
			get { return _rewardId; }
			set { _rewardId = value; }
		}
		/// <summary>
		/// Holds any fields the contract does not declare, so protobuf-net can write them back
		/// unchanged when the object is serialized again.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
