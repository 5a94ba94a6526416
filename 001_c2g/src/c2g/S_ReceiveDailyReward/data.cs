/*
 * Carries an integer result, rslt, and a list of integer ids.
 */
namespace c2g.S_ReceiveDailyReward
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// A plain int rather than an enum, so any number can arrive here. Zero is the default and
		/// is not written.
		/// </summary>
		private int _rslt = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rslt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rslt
		{
			get { return _rslt; }
			set { _rslt = value; }
		}
		
		/// <summary>
		/// Repeated field 2 is not packed, so ids 5 and 9 go out as two separate tag-and-varint
		/// pairs, and an empty list writes none.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _idList = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(2, Name=@"idList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> idList
		{
			get { return _idList; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
