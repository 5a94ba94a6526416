/*
 * Carries one int id at tag 1 and a repeated list of ints at tag 2, both encoded as plain varints.
 */
namespace c2g.C_CardStarLevelUp
{
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _sId = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"sId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sId
		{
			get { return _sId; }
			set { _sId = value; }
		}
		
		private readonly global::System.Collections.Generic.List<int> _sIdList = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// The list is not packed, so three entries such as [7, 8, 9] are written as three separate
		/// tag-value pairs of two bytes each. The list reference never changes, so callers add to
		/// it rather than assign it.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, Name=@"sIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> sIdList
		{
			get { return _sIdList; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
