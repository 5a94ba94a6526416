/*
 * Returns a result code and a single award record under tags 1 and 2.
 */
namespace c2g.S_IA_FetchAward
{
	
	/// <summary>
	/// An invite reward taken (12/0xd7): the result and the reward. Fields as the client code reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Written as a varint enum under tag 1, with no DefaultValue attribute here.
		/// </summary>
		private core.ProtoEnum.GeneralErrorResult _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.GeneralErrorResult result
		{
			get { return _result; }
			set { _result = value; }
		}
		
		/// <summary>
		/// This field holds one award, not a collection, and it is null when tag 2 is absent. The
		/// invite panel message carries a list of this same type.
		/// </summary>
		private core.InviteActivity.award _list = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.InviteActivity.award list
		{
			get { return _list; }
			set { _list = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
