/*
 * Holds a nested sign-prize award set and an integer status as two optional protobuf-net fields.
 */
namespace c2g.S_SignPrizePannel
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private core.SignPrizeActivityInfo.data _awards = null;
		/// <summary>
		/// Starts as null and is written only when assigned, so a message without field 1 leaves it
		/// null and readers must check before use.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.SignPrizeActivityInfo.data awards
		{
			get { return _awards; }
			set { _awards = value; }
		}
		
		private int _fetchStatus = default(int);
		/// <summary>
		/// A status of 0 is the default and is skipped, so a reader gets 0 both for an explicit 0
		/// and for a missing field 2.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fetchStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int fetchStatus
		{
			get { return _fetchStatus; }
			set { _fetchStatus = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
