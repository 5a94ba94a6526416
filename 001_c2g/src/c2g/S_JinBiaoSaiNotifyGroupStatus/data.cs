/*
 * Pushes a group number and its new status as two integers under tags 1 and 2.
 */
namespace c2g.S_JinBiaoSaiNotifyGroupStatus
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Zero is omitted, so a group numbered 0 arrives with no tag 1 and still reads as 0.
		/// </summary>
		private int _groupNo = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"groupNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int groupNo
		{
			get { return _groupNo; }
			set { _groupNo = value; }
		}
		
		/// <summary>
		/// A plain int, not an enum. With groupNo 2 and newStatus 1, the body is 08 02 10 01.
		/// </summary>
		private int _newStatus = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"newStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int newStatus
		{
			get { return _newStatus; }
			set { _newStatus = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
