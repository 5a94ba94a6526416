/*
 * Holds one offer: an exchangeID, three nested UniformItem.data messages for the condition, the
 * item reward and the score reward, and a surplus count. The nested fields default to null, and a
 * null one is left off the wire.
 */
namespace core.RichRisk
{
	
	/// <summary>
	/// An offer of a board-game store square: what it takes, the item and the score it gives, and the times left.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Goods")]
	public class Goods : global::ProtoBuf.IExtensible
	{
		public Goods() {}
		
		private int _exchangeID = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"exchangeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int exchangeID
		{
			get { return _exchangeID; }
			set { _exchangeID = value; }
		}
		
		/// <summary>
		/// A null sub-message is not written, and a reader leaves this null when field 2 is absent.
		/// Callers must check for null before using its members.
		/// </summary>
		private core.UniformItem.data _condition = null;
		/// <summary>
		/// DataFormat.Default on a class-typed member means a length-prefixed nested message.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"condition", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.UniformItem.data condition
		{
			get { return _condition; }
			set { _condition = value; }
		}
		
		private core.UniformItem.data _rewardItem = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rewardItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.UniformItem.data rewardItem
		{
			get { return _rewardItem; }
			set { _rewardItem = value; }
		}
		
		private core.UniformItem.data _rewardScore = null;
		/// <summary>
		/// This uses the same item type as rewardItem, so a score is sent in the same shape as an
		/// item, just under field 4.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rewardScore", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.UniformItem.data rewardScore
		{
			get { return _rewardScore; }
			set { _rewardScore = value; }
		}
		
		private int _surplus = default(int);
		/// <summary>
		/// An int with default 0, so a surplus of 0 is left off the wire and reads back as 0.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"surplus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int surplus
		{
			get { return _surplus; }
			set { _surplus = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
