/*
 * Holds three optional integers and three lists for protobuf-net. One list holds ExchangeReward
 * messages, which carry their own UniformItem lists; the other two are UniformItem lists of this
 * message. Serializing nests each ExchangeReward, inner lists included, inside a single
 * length-delimited field.
 */
namespace core.ExchangeRewardInfo
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _refid = default(int);
		/// <summary>
		/// A refid of 0 is never written, so it cannot be told apart from an absent field.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"refid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int refid
		{
			get { return _refid; }
			set { _refid = value; }
		}
		
		private int _recieved = default(int);
		/// <summary>
		/// recieved and recieveLimit are independent optional ints, and both are omitted at zero.
		/// Nothing here stops recieved from exceeding recieveLimit.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"recieved", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int recieved
		{
			get { return _recieved; }
			set { _recieved = value; }
		}
		
		private int _recieveLimit = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"recieveLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int recieveLimit
		{
			get { return _recieveLimit; }
			set { _recieveLimit = value; }
		}
		
		private readonly global::System.Collections.Generic.List<core.ExchangeReward.data> _exchangeRewards = new global::System.Collections.Generic.List<core.ExchangeReward.data>();
		/// <summary>
		/// This gives two levels of nesting. Each element is written under key 22 with its length,
		/// and that length covers the element's own tag-2 and tag-3 item lists.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"exchangeRewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.ExchangeReward.data> exchangeRewards
		{
			get { return _exchangeRewards; }
		}
		
		private readonly global::System.Collections.Generic.List<core.UniformItem.data> _conditon = new global::System.Collections.Generic.List<core.UniformItem.data>();
		/// <summary>
		/// This list has the same name and message type as the one in ExchangeReward but is a
		/// separate object: it is tag 5 here and tag 2 there.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, Name=@"conditon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.UniformItem.data> conditon
		{
			get { return _conditon; }
		}
		
		private readonly global::System.Collections.Generic.List<core.UniformItem.data> _rewards = new global::System.Collections.Generic.List<core.UniformItem.data>();
		/// <summary>
		/// Tag 6, with key 32. An empty list contributes no bytes at all.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.UniformItem.data> rewards
		{
			get { return _rewards; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
