/*
 * Combines a result code, one info record and a list of award records under tags 1 to 3. The award
 * type is the same one the fetch-award reply sends as a single value.
 */
namespace c2g.S_InviteActivity
{
	
	/// <summary>
	/// The invite panel (12/0xd5): the invite's limits and counts, and its rewards. Fields as the
	/// client code reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private core.ProtoEnum.GeneralErrorResult _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.GeneralErrorResult result
		{
			get { return _result; }
			set { _result = value; }
		}
		
		/// <summary>
		/// A nested message, null until tag 2 is read or the field is set. A null value is skipped
		/// when writing.
		/// </summary>
		private core.InviteActivity.info _info = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.InviteActivity.info info
		{
			get { return _info; }
			set { _info = value; }
		}
		
		/// <summary>
		/// Repeated tag 3, with one length-prefixed award per entry. Order and duplicates are kept,
		/// and an empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.InviteActivity.award> _list = new global::System.Collections.Generic.List<core.InviteActivity.award>();
		[global::ProtoBuf.ProtoMember(3, Name=@"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.InviteActivity.award> list
		{
			get { return _list; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
